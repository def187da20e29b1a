/*
 * Forwards each member of the Excel ErrorBars interface to one held instance, and retries any call
 * that fails with one specific COM error code. Every interface member runs the same loop: up to 10
 * attempts, 50 ms apart, with other exceptions and a tenth matching failure rethrown unchanged.
 * The Select, Delete and ClearFormats methods return values here, and those also pass through
 * ExcelBandageBase.Resolve before reaching the caller. EndStyle is the only write, and it goes to
 * the held object as given.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implements ErrorBars directly, so an instance can stand wherever the interop interface is
    /// expected.
    /// </summary>
    public class BandagedErrorBars : ExcelBandageBase, ErrorBars
    {
        /// <summary>
        /// Held target of every forwarded call; it is null until WrappedObject is assigned, after
        /// which each interface member dereferences it.
        /// </summary>
        private ErrorBars wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // A value that does not implement ErrorBars throws InvalidCastException here; null
                // is accepted.
                wrappedObject = (ErrorBars)value;
            }
        }
        /// <summary>
        /// Defers to the held object's Equals, passing the argument through Unwrap first, so the
        /// result depends on the held object and not on this instance's identity.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        /// <summary>
        /// The hash comes from the same held object Equals consults, so instances holding one
        /// object hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Returns the held object's Select result after Resolve. On a matching COM failure the
        /// select is reissued, up to 10 calls and 450 ms of pauses in total.
        /// </summary>
        public object Select()
        {
            uint num = 10u;
            object result;
            while (true)
            {
                try
                {
                    result = ExcelBandageBase.Resolve(this.wrappedObject.Select());
                }
                catch (COMException ex)
                {
                    // Only this one code is retried; every other failure propagates from the first
                    // attempt with its stack trace intact.
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    // The counter runs 9, 8, down to 1 over failures one to nine, then reaches 0
                    // on the tenth and the exception is rethrown.
                    if ((num -= 1u) <= 0u)
                    {
                        throw;
                    }
                    // Thread.Sleep blocks the calling thread for each pause.
                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                break;
            }
            // The result is definitely assigned here because break follows the try only when the
            // call completed.
            return result;
        }
        /// <summary>
        /// Deletion is retried the same way. Since a retry happens only after an exception, a call
        /// that returned is never repeated.
        /// </summary>
        public object Delete()
        {
            uint num = 10u;
            object result;
            while (true)
            {
                try
                {
                    result = ExcelBandageBase.Resolve(this.wrappedObject.Delete());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((num -= 1u) <= 0u)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                break;
            }
            return result;
        }
        /// <summary>
        /// ClearFormats also returns the held object's result through Resolve, and gets a fresh
        /// budget of 10 attempts per call.
        /// </summary>
        public object ClearFormats()
        {
            uint num = 10u;
            object result;
            while (true)
            {
                try
                {
                    result = ExcelBandageBase.Resolve(this.wrappedObject.ClearFormats());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if ((num -= 1u) <= 0u)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                break;
            }
            return result;
        }
        /// <summary>
        /// The returned Application is cast after Resolve; an InvalidCastException from that cast
        /// escapes the COMException filter immediately.
        /// </summary>
        public Application Application
        {
            get
            {
                uint num = 10u;
                Application result;
                while (true)
                {
                    try
                    {
                        result = (Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                
                return result;
            }
        }
        public XlCreator Creator
        {
            get
            {
                uint num = 10u;
                XlCreator result;
                while (true)
                {
                    try
                    {
                        result = (XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
        }
        /// <summary>
        /// Parent needs no cast, so the Resolve result reaches the caller as whatever type it has.
        /// </summary>
        public object Parent
        {
            get
            {
                uint num = 10u;
                object result;
                while (true)
                {
                    try
                    {
                        result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                
                return result;
            }
        }
        /// <summary>
        /// Casting to string accepts a null result from Resolve and returns null; any non-string
        /// object raises InvalidCastException.
        /// </summary>
        public string Name
        {
            get
            {
                uint num = 10u;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string)ExcelBandageBase.Resolve(this.wrappedObject.Name);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
        }
        /// <summary>
        /// Read-only. Only fetching the Border is retried, and calls on the returned object are
        /// handled by that object.
        /// </summary>
        public Border Border
        {
            get
            {
                uint num = 10u;
                Border result;
                while (true)
                {
                    try
                    {
                        result = (Border)ExcelBandageBase.Resolve(this.wrappedObject.Border);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
        }
        /// <summary>
        /// EndStyle is the only writable property on this interface; its getter casts the Resolve
        /// result to XlEndStyleCap.
        /// </summary>
        public XlEndStyleCap EndStyle
        {
            get
            {
                uint num = 10u;
                XlEndStyleCap result;
                while (true)
                {
                    try
                    {
                        result = (XlEndStyleCap)ExcelBandageBase.Resolve(this.wrappedObject.EndStyle);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
            // The setter forwards the enum value to the held object unchanged and retries the
            // assignment with its own counter.
            set
            {
                uint num = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.EndStyle = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                
            }
        }
        /// <summary>
        /// Read-only chart format, fetched and cast the same way as Border.
        /// </summary>
        public ChartFormat Format
        {
            get
            {
                uint num = 10u;
                ChartFormat result;
                while (true)
                {
                    try
                    {
                        result = (ChartFormat)ExcelBandageBase.Resolve(this.wrappedObject.Format);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
        }
    }
}
