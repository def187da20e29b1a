/*
 * Forwards every member of an Excel Arcs collection to a wrapped COM object, and retries a call
 * when it fails with the VBA_E_IGNORE error code. Methods pass their arguments through the base
 * class's Unwrap once, before the first attempt. Each call is tried up to ten times, with a 50 ms
 * pause after each matching failure. Returned values go through Resolve and are then cast to the
 * type the interface declares. Any other COMException, and the tenth matching failure, is rethrown
 * to the caller unchanged. WrappedObject must hold an Arcs before any member is used, because
 * every call dereferences it.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements Arcs itself, so an instance can stand in wherever an Arcs is expected. It also
    /// implements IEnumerable, so foreach over the wrapper yields resolved items.
    /// </summary>
    public class BandagedArcs : ExcelBandageBase, Arcs, IEnumerable
    {
        /// <summary>
        /// Only a COMException whose ErrorCode equals this value starts a retry. The literal is
        /// negative because ErrorCode is a signed int, and the comparison must match that signed
        /// form exactly.
        /// </summary>
        private const int VBA_E_IGNORE = -2146777998;

        /// <summary>
        /// Every forwarded call below reads this field, so each member throws
        /// NullReferenceException while it is still null.
        /// </summary>
        private Arcs wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for a non-null value that does not implement
            // Arcs. A null value passes the cast and is stored.
            set { wrappedObject = (Arcs)value; }
        }

        /// <summary>
        /// Equality is delegated to the wrapped reference, and the other operand goes through
        /// Unwrap first. That way a comparison with another wrapper, or with a raw object, is
        /// decided by the wrapped object's own Equals.
        /// </summary>
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        /// <summary>
        /// Hashes the same reference that Equals compares, so two instances that compare equal also
        /// hash alike when used as dictionary or set keys.
        /// </summary>
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }

        public void _Dummy3()
        {
            // Retry budget. Each matching failure pre-decrements s. Failures one to nine leave s
            // between 9 and 1 and sleep; failure ten brings s to 0 and rethrows. That makes at
            // most ten calls, nine pauses and about 450 ms of sleeping.
            uint s = 10; // number of attempts
            // The loop is left only by the return after a successful call or by the throw in the
            // catch block. That is why nothing follows it and the compiler needs no trailing
            // return.
            while (true) {
                try {
                    wrappedObject._Dummy3();
                    return;
                } catch (COMException ex) {
                    // The || short-circuits: an error with a different code rethrows immediately
                    // without touching s. The bare throw rethrows the caught exception object, so
                    // its original stack trace is kept.
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    // Thread.Sleep blocks the calling thread for each pause, so the caller is held
                    // for up to about 450 ms before a persistent matching error surfaces.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Object-returning methods hand the raw COM result to Resolve and return whatever Resolve
        /// produces, with no cast, because the declared return type is object.
        /// </summary>
        public object BringToFront()
        {
            uint s = 10; // number of attempts
            while (true) {
                try {
                    // A successful attempt returns straight out of the try, so the catch and the
                    // sleep run only on failure.
                    return Resolve(wrappedObject.BringToFront());
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Each retry issues the whole call again from scratch. No state is carried between
        /// attempts except the counter s.
        /// </summary>
        public object Copy()
        {
            uint s = 10; // number of attempts
            while (true) {
                try {
                    // Only a COMException is caught here, so an exception of any other type thrown
                    // by the call or by Resolve escapes on the first attempt.
                    return Resolve(wrappedObject.Copy());
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Both enum arguments are boxed into Unwrap, and the result is cast back to the enum type.
        /// That cast succeeds only if Unwrap returns a boxed value of the same enum type; otherwise
        /// InvalidCastException is thrown before any COM call is made.
        /// </summary>
        public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
        {
            Appearance = (XlPictureAppearance)Unwrap(Appearance);
            Format = (XlCopyPictureFormat)Unwrap(Format);
            uint s = 10; // number of attempts
            while (true) {
                try {
                    // Unwrapping happens once, above the loop, so every attempt sends identical
                    // argument values.
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format));
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same ten-attempt pattern as the other methods, with no arguments to unwrap.
        /// </summary>
        public object Cut()
        {
            uint s = 10; // number of attempts
            while (true) {
                try {
                    return Resolve(wrappedObject.Cut());
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// The result is forwarded through Resolve exactly as for the other object-returning
        /// methods, and the retry rules are identical.
        /// </summary>
        public object Delete()
        {
            uint s = 10; // number of attempts
            while (true) {
                try {
                    return Resolve(wrappedObject.Delete());
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same retry pattern. Whatever Resolve makes of the returned object is what the caller
        /// receives.
        /// </summary>
        public object Duplicate()
        {
            uint s = 10; // number of attempts
            while (true) {
                try {
                    return Resolve(wrappedObject.Duplicate());
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Void members call the wrapped method and return at once. Only the exception path loops,
        /// and nothing is resolved because there is no result.
        /// </summary>
        public void _Dummy12()
        {
            uint s = 10; // number of attempts
            while (true) {
                try {
                    wrappedObject._Dummy12();
                    return;
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same void-forwarding pattern, with its own budget of ten attempts that starts fresh on
        /// every call.
        /// </summary>
        public void _Dummy15()
        {
            uint s = 10; // number of attempts
            while (true) {
                try {
                    wrappedObject._Dummy15();
                    return;
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Replace is typed object, so it is unwrapped without any cast and forwarded as whatever
        /// Unwrap returns.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = Unwrap(Replace);
            uint s = 10; // number of attempts
            while (true) {
                try {
                    return Resolve(wrappedObject.Select(Replace));
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same retry pattern. Counting and pausing follow the trace given for the first method.
        /// </summary>
        public object SendToBack()
        {
            uint s = 10; // number of attempts
            while (true) {
                try {
                    return Resolve(wrappedObject.SendToBack());
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Void forwarding; a matching error on every one of the ten attempts ends in the tenth
        /// exception being rethrown.
        /// </summary>
        public void _Dummy22()
        {
            uint s = 10; // number of attempts
            while (true) {
                try {
                    wrappedObject._Dummy22();
                    return;
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// All four arguments are unwrapped before the try. An exception raised by Unwrap therefore
        /// escapes at once and is never retried.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            uint s = 10; // number of attempts
            while (true) {
                try {
                    // The four unwrapped values are passed in their declared order on every
                    // attempt.
                    return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Void forwarding with the same budget and pause as the other void members.
        /// </summary>
        public void _Dummy43()
        {
            uint s = 10; // number of attempts
            while (true) {
                try {
                    wrappedObject._Dummy43();
                    return;
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Each coordinate is boxed into Unwrap and unboxed with a Double cast. Unboxing succeeds
        /// only when Unwrap returns a boxed double; a boxed float or int would throw
        /// InvalidCastException here.
        /// </summary>
        public Arc Add(Double X1, Double Y1, Double X2, Double Y2)
        {
            X1 = (Double)Unwrap(X1);
            Y1 = (Double)Unwrap(Y1);
            X2 = (Double)Unwrap(X2);
            Y2 = (Double)Unwrap(Y2);
            uint s = 10; // number of attempts
            while (true) {
                try {
                    // The resolved value is cast to Arc. An object of another type throws
                    // InvalidCastException, which is not a COMException, so that failure is never
                    // retried.
                    return (Arc)Resolve(wrappedObject.Add(X1, Y1, X2, Y2));
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same pattern as Add with no arguments. The result must resolve to something castable to
        /// GroupObject.
        /// </summary>
        public GroupObject Group()
        {
            uint s = 10; // number of attempts
            while (true) {
                try {
                    return (GroupObject)Resolve(wrappedObject.Group());
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Index is unwrapped once, and the same value is sent on every attempt.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            uint s = 10; // number of attempts
            while (true) {
                try {
                    return Resolve(wrappedObject.Item(Index));
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// An iterator method: nothing runs until the first MoveNext. Each element of the wrapped
        /// collection is passed through Resolve as it is yielded. There is no retry loop, so a
        /// COMException raised while enumerating reaches the caller on its first occurrence.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object i in wrappedObject)
                yield return Resolve(i);
        }

        /// <summary>
        /// Property getters use the same ten-attempt loop as the methods, with the cast applied
        /// after Resolve.
        /// </summary>
        public Application Application
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        // Resolve's result must be castable to Application. A mismatch throws
                        // InvalidCastException outside the retry rule.
                        return (Application)Resolve(wrappedObject.Application);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// XlCreator is an enum, so the value is boxed on its way into Resolve and unboxed by the
        /// cast. This works only if Resolve returns a boxed XlCreator.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Typed object, so the resolved value is returned without a cast.
        /// </summary>
        public object Parent
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return Resolve(wrappedObject.Parent);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// A getter and a setter each keep an independent budget of ten attempts. A retry inside
        /// one never uses up attempts of the other.
        /// </summary>
        public bool Enabled
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        // Unboxing to bool requires Resolve to return a boxed bool exactly.
                        return (bool)Resolve(wrappedObject.Enabled);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        // Setters pass value straight to the COM property. Unwrap is applied only
                        // to method arguments.
                        wrappedObject.Enabled = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The double cast unboxes the resolved value, so Resolve must return a boxed double for
        /// the getter to succeed.
        /// </summary>
        public double Height
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (double)Resolve(wrappedObject.Height);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        // Assignment is retried under the same rules as a read. A matching error
                        // makes the whole assignment run again.
                        wrappedObject.Height = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same pair of independent retry loops as Height.
        /// </summary>
        public double Left
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (double)Resolve(wrappedObject.Left);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.Left = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Both accessors follow the same bool pattern as Enabled.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.Locked);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.Locked = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// A null string from the COM side passes the string cast and is returned as null.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.OnAction);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        // The string is assigned as given, and each retry sends the same
                        // reference.
                        wrappedObject.OnAction = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Both accessors are typed object: the getter returns Resolve's result uncast, and the
        /// setter forwards value unchanged.
        /// </summary>
        public object Placement
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return Resolve(wrappedObject.Placement);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.Placement = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same bool getter and setter pattern as Enabled.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.PrintObject);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.PrintObject = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same double pattern as Height and Left.
        /// </summary>
        public double Top
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (double)Resolve(wrappedObject.Top);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.Top = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same bool pattern. Each accessor retries independently.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.Visible);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.Visible = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same double pattern; the getter's unboxing needs a boxed double from Resolve.
        /// </summary>
        public double Width
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (double)Resolve(wrappedObject.Width);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.Width = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only here because the interface declares only a getter. The int cast unboxes, so a
        /// boxed value of any other numeric type would fail.
        /// </summary>
        public int ZOrder
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (int)Resolve(wrappedObject.ZOrder);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The resolved value must be castable to ShapeRange.
        /// </summary>
        public ShapeRange ShapeRange
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (ShapeRange)Resolve(wrappedObject.ShapeRange);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same bool getter and setter pattern.
        /// </summary>
        public bool AddIndent
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.AddIndent);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.AddIndent = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Typed object in both directions, so no cast or unboxing is involved.
        /// </summary>
        public object AutoScaleFont
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return Resolve(wrappedObject.AutoScaleFont);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.AutoScaleFont = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same bool pattern.
        /// </summary>
        public bool AutoSize
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.AutoSize);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.AutoSize = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same string pattern as OnAction; a null from the COM side stays null.
        /// </summary>
        public string Caption
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.Caption);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.Caption = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The resolved value is cast to Font.
        /// </summary>
        public Font Font
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (Font)Resolve(wrappedObject.Font);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same string getter and setter pattern.
        /// </summary>
        public string Formula
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.Formula);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.Formula = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Typed object, so whatever Resolve returns is passed through uncast.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return Resolve(wrappedObject.HorizontalAlignment);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.HorizontalAlignment = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same bool pattern.
        /// </summary>
        public bool LockedText
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (bool)Resolve(wrappedObject.LockedText);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.LockedText = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Typed object in both directions, like HorizontalAlignment.
        /// </summary>
        public object Orientation
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return Resolve(wrappedObject.Orientation);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.Orientation = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Same string pattern. Each accessor has its own ten attempts.
        /// </summary>
        public string Text
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (string)Resolve(wrappedObject.Text);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.Text = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Typed object in both directions.
        /// </summary>
        public object VerticalAlignment
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return Resolve(wrappedObject.VerticalAlignment);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.VerticalAlignment = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The int getter unboxes, so it needs a boxed int from Resolve. The setter forwards value
        /// unchanged.
        /// </summary>
        public int ReadingOrder
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (int)Resolve(wrappedObject.ReadingOrder);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
            set
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        wrappedObject.ReadingOrder = value;
                        return;
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The resolved value is cast to Border.
        /// </summary>
        public Border Border
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (Border)Resolve(wrappedObject.Border);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only. The resolved value is cast to Interior.
        /// </summary>
        public Interior Interior
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (Interior)Resolve(wrappedObject.Interior);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The int cast unboxes and fails if Resolve returns any other boxed numeric type, such as
        /// a long.
        /// </summary>
        public int Count
        {
            get
            {
                uint s = 10; // number of attempts
                while (true) {
                    try {
                        return (int)Resolve(wrappedObject.Count);
                    } catch (COMException ex) {
                        if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The parameterized Characters property appears to C# as this get_ method. Start and
        /// Length are unwrapped once, and the result is resolved and cast to Characters, following
        /// the same retry rules as the other methods.
        /// </summary>
        public Characters get_Characters(object Start, object Length)
        {
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            uint s = 10; // number of attempts
            while (true) {
                try {
                    return (Characters)Resolve(wrappedObject.get_Characters(Start, Length));
                } catch (COMException ex) {
                    if (ex.ErrorCode != VBA_E_IGNORE || --s == 0) throw;
                    Thread.Sleep(50);
                }
            }
        }
    }
}
