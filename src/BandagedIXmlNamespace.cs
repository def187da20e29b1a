/*
 * Wraps an Excel XML namespace interop object so each of its six read-only properties is read
 * through the held COM object with retries. A read that fails with one specific COM error code is
 * repeated up to ten times in all, sleeping 50 ms between attempts, before the exception is
 * rethrown. Results pass through Resolve and a cast to the declared type. Equals and GetHashCode
 * defer to the wrapped object, so WrappedObject must be set before anything else is used.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Has no methods and no setters; every member is a getter over IXmlNamespace.
    /// </summary>
    public class BandagedIXmlNamespace : ExcelBandageBase, IXmlNamespace
    {
        private IXmlNamespace wrappedObject;
        /// <summary>
        /// The setter's cast rejects any object not implementing IXmlNamespace with
        /// InvalidCastException; null is accepted.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (IXmlNamespace)value; }
        /// <summary>
        /// Equality compares the wrapped object with the unwrapped argument, matching the hash
        /// taken from the wrapped object below.
        /// </summary>
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }

        public Application Application {
            get {
                // Attempt budget: each failure with the retried code decrements it and the tenth
                // one is rethrown, so at most 450 ms is spent sleeping.
                uint retries = 10;
                while(true) {
                    try {
                        return (Application)(Resolve(wrappedObject.Application));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public XlCreator Creator {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (XlCreator)(Resolve(wrappedObject.Creator));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public object Parent {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (object)(Resolve(wrappedObject.Parent));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// _Default, Uri and Prefix are each cast to string after Resolve; a null from Resolve
        /// passes the cast as null.
        /// </summary>
        public string _Default {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (string)(Resolve(wrappedObject._Default));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public string Uri {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (string)(Resolve(wrappedObject.Uri));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Last property; a COMException with a code other than the retried one is rethrown on its
        /// first occurrence, as in every getter here.
        /// </summary>
        public string Prefix {
            get {
                uint retries = 10;
                while(true) {
                    try {
                        return (string)(Resolve(wrappedObject.Prefix));
                    } catch(COMException e) {
                        if(e.ErrorCode == -2146777998) {
                            if(--retries == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
