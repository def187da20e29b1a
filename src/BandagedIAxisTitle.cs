/*
 * Forwards each member of Excel's IAxisTitle interop interface to a wrapped instance, and retries
 * any call that fails with one particular COM error code. The wrapped object lives in a single
 * field that the WrappedObject override sets and reads, and every method and accessor reads that
 * field, so it must be assigned before any other member is used. Each call runs in a loop with its
 * own budget of 10 attempts. A COMException with the matching ErrorCode sleeps 50 ms and tries
 * again, while any other exception, or the tenth matching failure, is rethrown. Results pass
 * through the inherited Resolve before being cast, and incoming objects in Equals and
 * get_Characters pass through the inherited Unwrap.
 */
using System;
using System.Runtime.InteropServices;

namespace ExcelBandage {
    ///<summary>Wrapper for IAxisTitle.</summary>
    public class BandagedIAxisTitle : ExcelBandageBase, Microsoft.Office.Interop.Excel.IAxisTitle {

        // Wrapped object.
        private Microsoft.Office.Interop.Excel.IAxisTitle wrappedObject;

        // Wrapped object's accessor.
        public override object WrappedObject {
            // Returns the field as typed, so callers of the base-class property see the interop
            // object itself, not this wrapper.
            get {
                return wrappedObject;
            }
            set {
                // The cast makes the field's type an invariant: assigning an object that does not
                // implement IAxisTitle throws InvalidCastException here, rather than failing later
                // inside a forwarded call. A null reference passes the cast and is stored as is.
                wrappedObject = (Microsoft.Office.Interop.Excel.IAxisTitle)value;
            }
        }

        #region object overrides
        /// <summary>
        /// Equality is judged on the wrapped objects. The argument goes through the inherited
        /// Unwrap first, so comparing two wrappers compares what they hold rather than the wrapper
        /// instances. No retry loop is used here, so any COMException from the comparison reaches
        /// the caller at once.
        /// </summary>
        public override bool Equals(Object obj) {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Takes the hash from the same wrapped object that Equals compares. Two wrappers that
        /// Equals treats as equal therefore hash alike, as long as the wrapped object's own Equals
        /// and GetHashCode agree.
        /// </summary>
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Unlike most members, this one takes no result type from the interface, so the value from
        /// Resolve is returned as object without a cast.
        /// </summary>
        public object Select() {
            // The counter is local, so every call starts with a fresh budget of 10 attempts, and
            // concurrent callers never share or drain each other's count. Every retry loop in the
            // class keeps this same pattern.
            uint tries = 10;
            while (true) {
                try {
                    // A successful call leaves the loop through return, so the loop only continues
                    // after a caught exception. The whole call, Resolve included, sits inside the
                    // try, so a matching COMException raised by Resolve is retried too.
                    return Resolve(wrappedObject.Select());
                } catch (COMException e) {
                    // Only this exact HRESULT is retried. Any other COMException goes to the else
                    // branch, and exceptions of other types are not caught at all, so both reach
                    // the caller unchanged on their first occurrence.
                    if (e.ErrorCode == -2146777998) {
                        // Pre-decrement counts the failure before the test. Trace: the first
                        // failure takes tries from 10 to 9, and the tenth takes it from 1 to 0,
                        // which rethrows. That makes ten calls in all, with nine waits between
                        // them. The bare throw keeps the original COMException and its stack
                        // trace.
                        if (--tries == 0)
                            throw;
                        // Waits 50 ms, blocking the calling thread, before the next attempt. At
                        // most nine waits happen, so the added delay is capped at 450 ms per call,
                        // plus the time the failing calls themselves take.
                        System.Threading.Thread.Sleep(50);
                        // Restarts the loop at the top of the try and repeats the full wrapped
                        // call. Nothing done by a failed attempt is rolled back.
                        continue;
                    } else
                        throw;
                }
            }
        }
        
        /// <summary>
        /// Uses the same retry loop as Select. A retry repeats the whole call, so a failure that
        /// Excel reports after partly acting on the first attempt will lead to a second call.
        /// </summary>
        public object Delete() {
            uint tries = 10;
            while (true) {
                try {
                    // Whatever the interop Delete returns is handed to Resolve and returned as
                    // object, with no cast and no check for null.
                    return Resolve(wrappedObject.Delete());
                } catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--tries == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else
                        throw;
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Every getter with a declared interface type follows this shape: call the wrapped getter,
        /// hand the value to Resolve, then cast. If Resolve yields an object that does not
        /// implement the target interface, the cast throws InvalidCastException. That exception is
        /// not a COMException, so it is not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        // A null from Resolve passes this reference cast and is returned as null.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The enum result is unboxed from object. Unboxing to an enum accepts a boxed value of
        /// that enum or of its underlying integer type. A value of any other type throws
        /// InvalidCastException, and a null throws NullReferenceException, neither of which the
        /// loop retries.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        // The wrapped getter already returns the enum, so it is boxed on the way
                        // into Resolve and unboxed again by the cast.
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The declared type is object, so whatever Resolve produces, null included, comes back
        /// without a cast.
        /// </summary>
        public object Parent {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        // A matching failure repeats only this single property read, so retrying
                        // has no side effects beyond the wait.
                        return Resolve(wrappedObject.Parent);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A string cast of null yields null, while any non-string value from Resolve throws
        /// InvalidCastException.
        /// </summary>
        public string Name {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        // The retry loop covers both the read and the Resolve call, but not the
                        // caller's later use of the returned string.
                        return (string)Resolve(wrappedObject.Name);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only, like Application, Creator, Parent, Name, Interior, Fill, Font, Format, Height
        /// and Width, because no setter is defined for it.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Border Border {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.Border)Resolve(wrappedObject.Border);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same get-resolve-cast path as Border, with up to ten attempts before the COMException
        /// escapes.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The result is cast to ChartFillFormat, so Resolve must return something implementing
        /// that interface, or null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ChartFillFormat Fill {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.ChartFillFormat)Resolve(wrappedObject.Fill);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write. The getter resolves and casts, while the setter further down forwards the
        /// value straight to the wrapped object.
        /// </summary>
        public string Caption {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.Caption);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            // Every setter in the class uses this loop, but it ends through break rather than
            // return, because there is no value to hand back.
            set {
                uint tries = 10;
                while (true) {
                    try {
                        wrappedObject.Caption = value;
                        // Only reached when the assignment did not throw. Without this break, the
                        // while (true) loop would assign the same value again and again, and the
                        // setter would never return.
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The wrapped Font reference goes through Resolve before the cast, and a matching
        /// COMException here retries just like a plain value read.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Font Font {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Typed as object in both directions. The getter returns Resolve's result uncast, and the
        /// setter accepts any value for the wrapped property to check.
        /// </summary>
        public object HorizontalAlignment {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        // No unboxing happens, so a boxed number or a null passes through to the
                        // caller untouched.
                        return Resolve(wrappedObject.HorizontalAlignment);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // The incoming value is assigned without Unwrap, so the wrapped object
                        // receives exactly what the caller passed.
                        wrappedObject.HorizontalAlignment = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast unboxes, so Resolve must return a boxed double. A boxed int or float throws
        /// InvalidCastException instead of converting, and a null throws NullReferenceException.
        /// Neither is retried.
        /// </summary>
        public double Left {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        // Hands the double to Resolve as a boxed object, then unboxes the result.
                        // Top, Height and Width follow the same path.
                        return (double)Resolve(wrappedObject.Left);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // A double needs no conversion on the way in. Only the matching
                        // COMException is retried, and a value the wrapped object refuses with any
                        // other error surfaces at once.
                        wrappedObject.Left = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Like HorizontalAlignment, this is object-typed both ways, so no cast or unboxing can
        /// fail in this wrapper.
        /// </summary>
        public object Orientation {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.Orientation);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        wrappedObject.Orientation = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A bool property: the getter unboxes a bool and the setter forwards the caller's value,
        /// both inside their own ten-attempt loops.
        /// </summary>
        public bool Shadow {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        // Unboxing requires an actual boxed bool. A null or a value of another
                        // type throws, and the exception escapes without a retry.
                        return (bool)Resolve(wrappedObject.Shadow);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        wrappedObject.Shadow = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write string. Reads give null back unchanged, and writes hand the caller's string
        /// over as is.
        /// </summary>
        public string Text {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.Text);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        wrappedObject.Text = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same shape as Left: the getter unboxes a double, and the setter assigns directly within
        /// the shared retry pattern.
        /// </summary>
        public double Top {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (double)Resolve(wrappedObject.Top);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        wrappedObject.Top = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Object-typed, so the setter forwards any value, null included, and leaves validation to
        /// the wrapped object.
        /// </summary>
        public object VerticalAlignment {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.VerticalAlignment);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        wrappedObject.VerticalAlignment = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Typed as int, so the getter needs Resolve to return a boxed int exactly. A boxed enum
        /// value of another type throws InvalidCastException when unboxed to int.
        /// </summary>
        public int ReadingOrder {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        // The wrapped int is boxed for Resolve and unboxed back. A COMException
                        // raised during the read is retried, but a failed cast is not.
                        return (int)Resolve(wrappedObject.ReadingOrder);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        wrappedObject.ReadingOrder = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Declared as object in both accessors, matching the interface member, so no unboxing
        /// happens here.
        /// </summary>
        public object AutoScaleFont {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return Resolve(wrappedObject.AutoScaleFont);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        wrappedObject.AutoScaleFont = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Bool-typed like Shadow, and the getter and setter each keep their own ten-attempt loop.
        /// </summary>
        public bool IncludeInLayout {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.IncludeInLayout);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        wrappedObject.IncludeInLayout = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The getter unboxes into XlChartElementPosition. A boxed integer of the enum's underlying
        /// type is also accepted, and other types throw InvalidCastException.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlChartElementPosition Position {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        // The cast only unboxes and does not check the value against the named
                        // members of the enum.
                        return (Microsoft.Office.Interop.Excel.XlChartElementPosition)Resolve(wrappedObject.Position);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        wrappedObject.Position = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only, and the result must implement ChartFormat, or be null, for the cast to
        /// succeed.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ChartFormat Format {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (Microsoft.Office.Interop.Excel.ChartFormat)Resolve(wrappedObject.Format);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only double, unboxed from Resolve's result. Any exception other than the matching
        /// COMException reaches the caller on its first occurrence.
        /// </summary>
        public double Height {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (double)Resolve(wrappedObject.Height);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Like Height, this has no setter, and it unboxes a double after Resolve.
        /// </summary>
        public double Width {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (double)Resolve(wrappedObject.Width);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write string. The setter passes the text through unchanged and retries only on the
        /// matching COMException.
        /// </summary>
        public string Formula {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.Formula);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        wrappedObject.Formula = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same string get and set pattern as Formula, each accessor with its own budget of 10
        /// attempts.
        /// </summary>
        public string FormulaR1C1 {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.FormulaR1C1);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        wrappedObject.FormulaR1C1 = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern again, forwarding the caller's string unchanged.
        /// </summary>
        public string FormulaLocal {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.FormulaLocal);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        wrappedObject.FormulaLocal = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The last string property, with the same retry budget and the same casting and assignment
        /// behaviour.
        /// </summary>
        public string FormulaR1C1Local {
            get {
                uint tries = 10;
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.FormulaR1C1Local);
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        wrappedObject.FormulaR1C1Local = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == -2146777998) {
                            if (--tries == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else
                            throw;
                    }
                }
            }
        }
        #endregion
        #region Parameterized properties
        /// <summary>
        /// Exposes the indexed Characters property as a method, as interop does for parameterized
        /// properties. Both arguments are objects, so a caller may pass Type.Missing or another
        /// wrapper.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(Object Start, Object Length) {
            // The arguments are unwrapped once, before the loop, so every retry reuses the same
            // unwrapped values rather than unwrapping again.
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            // The budget starts only after unwrapping, so an exception from Unwrap itself is never
            // retried.
            uint tries = 10;
            while (true) {
                try {
                    // The same unwrapped Start and Length go to every attempt. The result then
                    // goes through Resolve and is cast to Characters, and a mismatched type throws
                    // InvalidCastException without a retry.
                    return (Microsoft.Office.Interop.Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
                } catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--tries == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else
                        throw;
                }
            }
        }
        #endregion
    }
}
