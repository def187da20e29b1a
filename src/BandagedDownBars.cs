/*
 * Wraps an Excel chart's DownBars COM object behind the same DownBars interface and forwards each
 * call to a held instance, retrying the call when it fails with one specific COM error code. The
 * held instance is set through the WrappedObject property, which overrides the ExcelBandageBase
 * member. It must be assigned before any other member is used, because each member dereferences
 * it. Each method and getter runs the same loop: call through, pass the result to
 * ExcelBandageBase.Resolve, and cast it to the interface's declared type. On that error code the
 * loop sleeps 50 ms and tries again, up to ten attempts in all.
 */
using System;
using System.Data;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using Core = Microsoft.Office.Core;
using System.Runtime.InteropServices;
using System.Threading;

//declare ExcelBandage namespace
namespace ExcelBandage
{
    //declare BandagedDownBars class
    public class BandagedDownBars : ExcelBandageBase, DownBars
    {
        //get wrapped object
        private DownBars wrappedObject { get; set; }
        /// <summary>
        /// Untyped view of the held instance that overrides the ExcelBandageBase member of the same
        /// name; the getter hands back the private typed property unchanged.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for any object that does not implement
                // DownBars; null passes the cast and leaves the wrapper unusable until reassigned.
                this.wrappedObject = (DownBars)value;
            }
        }

        //declare and implement constructor
        public BandagedDownBars() : base()
        {
        }
        //declare and implement Equals method
        public override bool Equals(object obj)
        {
            // Equality is decided by the held COM object, compared against the argument after
            // ExcelBandageBase.Unwrap; with no held instance this throws NullReferenceException
            // rather than returning false.
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        //declare and implement GetHashCode method
        public override int GetHashCode()
        {
            // Hash comes from the held instance, matching Equals, which also defers to it, so two
            // wrappers around the same reference hash alike.
            return wrappedObject.GetHashCode();
        }
        //declare and implement Select method
        public object Select()
        {
            // Attempt budget: each failure with the checked error code spends one, and the error
            // is rethrown when the budget reaches zero, so at most ten calls are made. Trace:
            // failures take the counter 10, 9, ... 1 with a 50 ms pause after each of the first
            // nine, and the tenth failure takes it to 0 and rethrows, giving about 450 ms of
            // sleeping in the worst case.
            uint retry = 10;
            // The loop exits only by returning a result or by throwing; there is no other break.
            while(true)
            {
                try
                {
                    // The raw interop result goes through ExcelBandageBase.Resolve before being
                    // handed back; the object return type matches the interface's Select
                    // signature.
                    return ExcelBandageBase.Resolve(wrappedObject.Select());
                }
                catch (COMException e)
                {
                    // Only this one HRESULT is retried; any other COMException is rethrown at
                    // once, and non-COM exceptions are not caught at all.
                    if (e.ErrorCode == -2146777998)
                    {
                        retry--;
                        // A bare throw keeps the original COMException and its stack trace, so
                        // callers see the COM error itself rather than a new exception.
                        if (retry == 0)
                            throw;
                        else
                        {
                            // Blocks the calling thread for 50 ms before the next attempt, so
                            // whichever thread made the call is stalled for each pause.
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
            }
        }//method ends here

        //declare and implement Delete method
        public object Delete()
        {
            // Same retry scheme as Select; a Delete that fails with any other code, or on its
            // tenth attempt, passes the exception to the caller.
            uint retry = 10;
            while(true)
            {
                try
                {
                    return ExcelBandageBase.Resolve(wrappedObject.Delete());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        retry--;
                        if (retry == 0)
                            throw;
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
            }
        }//method ends here

        //declare and implement Application property
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        // The cast assumes Resolve returns something implementing the interop
                        // Application interface; if it does not, InvalidCastException escapes,
                        // since only COMException is caught.
                        return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            retry--;
                            if (retry == 0)
                                throw;
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }//property ends here
        //declare and implement Creator property
        public XlCreator Creator
        {
            get {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        // XlCreator is an enum, so this cast unboxes; it needs the resolved value
                        // to be a boxed XlCreator or its underlying int, otherwise it throws
                        // InvalidCastException.
                        return (XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            retry--;
                            if (retry == 0)
                                throw;
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }//property ends here
        //declare and implement Parent property
        public object Parent
        {
            get {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        // Parent is returned as object with no cast, so whatever Resolve yields
                        // reaches the caller as is.
                        return ExcelBandageBase.Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            retry--;
                            if (retry == 0)
                                throw;
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }//property ends here
        //declare and implement Name property
        public string Name
        {
            get {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        // A null resolved value casts to a null string; a non-string value throws
                        // InvalidCastException, which is not caught here.
                        return (string)ExcelBandageBase.Resolve(wrappedObject.Name);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            retry--;
                            if (retry == 0)
                                throw;
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }//property ends here
        //declare and implement Border property
        public Microsoft.Office.Interop.Excel.Border Border
        {
            get {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Border)ExcelBandageBase.Resolve(wrappedObject.Border);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            retry--;
                            if (retry == 0)
                                throw;
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }//property ends here
        //declare and implement Interior property
        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Interior)ExcelBandageBase.Resolve(wrappedObject.Interior);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            retry--;
                            if (retry == 0)
                                throw;
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }//property ends here
        //declare and implement Fill property
        public Microsoft.Office.Interop.Excel.ChartFillFormat Fill
        {
            get {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.ChartFillFormat)ExcelBandageBase.Resolve(wrappedObject.Fill);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            retry--;
                            if (retry == 0)
                                throw;
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }//property ends here
        //declare and implement Format property
        public ChartFormat Format
        {
            get {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        // As in every getter of this class, a failure on the tenth attempt
                        // surfaces as the last COMException; no fallback value is returned.
                        return (ChartFormat)ExcelBandageBase.Resolve(wrappedObject.Format);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            retry--;
                            if (retry == 0)
                                throw;
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                            throw;
                    }
                }
            }
        }//property ends here
    } //class ends here
}
