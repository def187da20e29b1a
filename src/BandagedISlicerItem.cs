/*
 * Wraps an Excel slicer item behind ISlicerItem so that every access goes through one retry loop.
 * A COMException with ErrorCode 0x800ac472 causes a 50 ms sleep and another call, up to ten calls
 * in total; any other exception propagates at once. Each getter passes the raw value through
 * Resolve from ExcelBandageBase and casts it to the interface's type, and Selected is the only
 * property that can also be written. WrappedObject must be set first, and equality and hashing
 * defer to the wrapped item.
 */
using Microsoft.Office.Interop.Excel;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements ISlicerItem by forwarding to one wrapped item, so it can replace the raw item
    /// wherever that interface is accepted.
    /// </summary>
    public class BandagedISlicerItem : ExcelBandageBase, ISlicerItem
    {
        /// <summary>
        /// Null until WrappedObject is assigned. Until then every member, including Equals and
        /// GetHashCode, throws NullReferenceException.
        /// </summary>
        private ISlicerItem wrappedObject;
        /// <summary>
        /// The setter casts to ISlicerItem: an object of another type throws InvalidCastException,
        /// and null is accepted without complaint.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (ISlicerItem)value; } }
        /// <summary>
        /// The other object is passed through Unwrap before the wrapped item's own Equals decides
        /// the result.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        
        /// <summary>
        /// Mirrors Equals by hashing the wrapped item. Re-pointing WrappedObject changes the hash
        /// of a wrapper already stored in a hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }


        /// <summary>
        /// Up to ten attempts with 50 ms pauses. The resolved value is then cast by reference
        /// conversion to Application.
        /// </summary>
        public Application Application
        {
            get
            {
                uint count = 10;
                Application result;
                while (true)
                {
                    try
                    {
                        result = (Application)Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// XlCreator is an enum, so the cast unboxes. A null from Resolve throws
        /// NullReferenceException, which the loop does not retry.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint count = 10;
                XlCreator result;
                while (true)
                {
                    try
                    {
                        result = (XlCreator)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Typed as SlicerCache here, unlike the object-typed Parent on the slicer wrapper. The
        /// reference cast therefore throws InvalidCastException if Resolve returns anything else.
        /// </summary>
        public SlicerCache Parent
        {
            get
            {
                uint count = 10;
                SlicerCache result;
                while (true)
                {
                    try
                    {
                        result = (SlicerCache)Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Read-only on this interface, so only the getter loop exists. The string cast passes null
        /// through.
        /// </summary>
        public string Caption
        {
            get
            {
                uint count = 10;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string)Resolve(wrappedObject.Caption);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Read-only string, obtained with the same ten-attempt loop and reference cast as Caption.
        /// </summary>
        public string Name
        {
            get
            {
                uint count = 10;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string)Resolve(wrappedObject.Name);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Object-typed, so the resolved value is returned without any cast, whatever its runtime
        /// type.
        /// </summary>
        public object SourceName
        {
            get
            {
                uint count = 10;
                object result;
                while (true)
                {
                    try
                    {
                        result = Resolve(wrappedObject.SourceName);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Cast to string after Resolve. A non-string value fails with InvalidCastException rather
        /// than being retried.
        /// </summary>
        public string SourceNameStandard
        {
            get
            {
                uint count = 10;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string)Resolve(wrappedObject.SourceNameStandard);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Returned as a string. The cast is a reference conversion, so null is allowed while any
        /// other object type throws.
        /// </summary>
        public string Value
        {
            get
            {
                uint count = 10;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string)Resolve(wrappedObject.Value);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// The one writable member of this wrapper. Reading unboxes to bool, and the getter and the
        /// setter each have their own attempt counter.
        /// </summary>
        public bool Selected
        {
            get
            {
                uint count = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)Resolve(wrappedObject.Selected);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
            set
            {
                uint count = 10;
                while (true)
                {
                    try
                    {
                        // The flag goes to the wrapped item unchanged. A retried write re-sends
                        // the same value.
                        wrappedObject.Selected = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only boolean. The unboxing cast means a null from Resolve throws
        /// NullReferenceException.
        /// </summary>
        public bool HasData
        {
            get
            {
                uint count = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)Resolve(wrappedObject.HasData);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if ((uint)ex.ErrorCode == 0x800ac472)
                        {
                            if (--count == 0)
                            {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                return result;
            }
        }
        
    }
}
