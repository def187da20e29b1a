/*
 * Wraps an Excel ControlFormat object behind the same ControlFormat interface so that each call is
 * forwarded to the wrapped instance with a bounded retry. Method arguments pass through the base
 * class's Unwrap before the call. Each returned value passes through Resolve and is cast back to
 * the type the interface declares. Each forwarding member catches COMException and, only when its
 * ErrorCode equals one specific value, sleeps 50 ms and tries again, up to ten attempts in total.
 * Any other COMException, or the tenth failure, is rethrown unchanged, and WrappedObject must be
 * assigned before any other member is used because every member dereferences it.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the Excel ControlFormat interface with public members that each forward to
    /// wrappedObject. The only state this class adds is that field, and every retry counter is a
    /// local, so each call, including a getter followed by its setter, gets its own ten attempts.
    /// </summary>
    public class BandagedControlFormat : ExcelBandageBase, ControlFormat
    {
        /// <summary>
        /// The underlying Excel object that every member reads. It stays null until WrappedObject
        /// is set, and any call made before then fails with a NullReferenceException.
        /// </summary>
        ControlFormat wrappedObject;
        /// <summary>
        /// Typed as object to match the base class. The setter casts to ControlFormat, so assigning
        /// any other type throws InvalidCastException, while null is accepted.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                wrappedObject = (ControlFormat)value;
            }
        }
        /// <summary>
        /// Equality is delegated to the wrapped object, with obj passed through Unwrap first.
        /// GetHashCode below also delegates to the wrapped object, so the two stay consistent.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Returns the wrapped object's hash, so two wrappers around the same instance hash alike,
        /// which matches Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Text and Index go through Unwrap before they reach Excel. Text is cast back to string,
        /// so Unwrap must return a string for a string input or the cast throws.
        /// </summary>
        public void AddItem(string Text, object Index)
        {
            Text = (System.String) Unwrap(Text);
            Index = Unwrap(Index);
            // Each failure with the matching code decrements the counter before testing it, so the
            // counter goes 9, 8, … 1 across retries. The tenth failure takes it to 0 and rethrows,
            // which gives ten attempts and at most nine 50 ms sleeps, about 450 ms of waiting.
            uint retries = 10;
            // The label sits before the try, so goto re-runs only the call. The arguments were
            // unwrapped above and are not unwrapped again on a retry.
            again:
            try { wrappedObject.AddItem(Text, Index); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
        }

        /// <summary>
        /// Takes no arguments, so nothing is unwrapped and only the call itself is retried.
        /// </summary>
        public void RemoveAllItems()
        {
            uint retries = 10;
        again:
            try { wrappedObject.RemoveAllItems(); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
        }

        /// <summary>
        /// Index is unwrapped and cast back to int, which needs Unwrap to return a boxed int for an
        /// int argument. Count stays an object and is forwarded exactly as Unwrap returns it.
        /// </summary>
        public void RemoveItem(int Index, object Count)
        {
            Index = (System.Int32) Unwrap(Index);
            Count = Unwrap(Count);
            uint retries = 10;
            again:
            try { wrappedObject.RemoveItem(Index, Count); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
        }

        /// <summary>
        /// The Application from Excel is passed through Resolve and cast. If Resolve's result does
        /// not implement Application, the cast throws InvalidCastException, which the catch does
        /// not handle and so is not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10;
            again:
                try { return (Microsoft.Office.Interop.Excel.Application) Resolve(wrappedObject.Application); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        /// <summary>
        /// XlCreator is an enum, so its value is boxed on the way into Resolve and unboxed again by
        /// the cast.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;
            again:
                try { return (Microsoft.Office.Interop.Excel.XlCreator) Resolve(wrappedObject.Creator); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }


        /// <summary>
        /// Returned without a cast, so whatever Resolve produces for the parent reaches the caller
        /// as is.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retries = 10;
            again:
                try { return Resolve(wrappedObject.Parent); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        /// <summary>
        /// Like each int property below, the value read from Excel is boxed into Resolve and
        /// unboxed by the cast. That cast throws InvalidCastException, outside the retry, if
        /// Resolve returns anything other than an int.
        /// </summary>
        public int DropDownLines
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Int32) Resolve(wrappedObject.DropDownLines); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            // Setters forward value straight to Excel without Unwrap, unlike method arguments, but
            // use the same retry loop.
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.DropDownLines = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        public bool Enabled
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Boolean) Resolve(wrappedObject.Enabled); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.Enabled = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        public int LargeChange
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Int32) Resolve(wrappedObject.LargeChange); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.LargeChange = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        /// <summary>
        /// String results are cast from Resolve's object, so a null passes through as null rather
        /// than throwing.
        /// </summary>
        public string LinkedCell
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.String) Resolve(wrappedObject.LinkedCell); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.LinkedCell = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        public int ListCount
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Int32) Resolve(wrappedObject.ListCount); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            // The value is forwarded as is, and whether Excel accepts the write is left to Excel.
            // Any COMException other than the retried one is rethrown at once.
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.ListCount = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        public string ListFillRange
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.String) Resolve(wrappedObject.ListFillRange); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.ListFillRange = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        public int ListIndex
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Int32) Resolve(wrappedObject.ListIndex); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.ListIndex = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        public bool LockedText
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Boolean) Resolve(wrappedObject.LockedText); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.LockedText = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        /// <summary>
        /// Max and Min are forwarded separately, and nothing here checks that Min stays below Max,
        /// so any range rule is Excel's.
        /// </summary>
        public int Max
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Int32) Resolve(wrappedObject.Max); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.Max = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        public int Min
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Int32) Resolve(wrappedObject.Min); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.Min = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        public int MultiSelect
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Int32) Resolve(wrappedObject.MultiSelect); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.MultiSelect = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        public bool PrintObject
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Boolean) Resolve(wrappedObject.PrintObject); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.PrintObject = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        public int SmallChange
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Int32) Resolve(wrappedObject.SmallChange); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.SmallChange = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        /// <summary>
        /// _Default and Value are two distinct interface properties, each forwarded to its own
        /// member of the wrapped object.
        /// </summary>
        public int _Default
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Int32) Resolve(wrappedObject._Default); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject._Default = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        public int Value
        {
            get
            {
                uint retries = 10;
            again:
                try { return (System.Int32) Resolve(wrappedObject.Value); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
            set
            {
                uint retries = 10;
            again:
                try { wrappedObject.Value = value; } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
            }
        }

        /// <summary>
        /// Index is unwrapped once, outside the retry loop. The returned object goes through
        /// Resolve uncast, so its shape is whatever Resolve yields for the list data.
        /// </summary>
        public object get_List(object Index)
        {
            Index = Unwrap(Index);
            uint retries = 10;
        again:
            try { return Resolve(wrappedObject.get_List(Index)); } catch (COMException exc) { if (exc.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); goto again; } throw; }
        }

    }

}
