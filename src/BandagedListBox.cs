/*
 * Wraps one Excel list box and re-exposes the Excel.ListBox interface by forwarding each member to
 * the held list box. Each interface method and property accessor runs its COM call inside the same
 * loop. The loop retries when the call fails with one particular COM error code, sleeping 50 ms
 * between attempts and rethrowing after the tenth failing call. Method parameters go through the
 * inherited Unwrap before the call, and results go through the inherited Resolve before they are
 * cast or returned. The held object must be set through WrappedObject before any other member is
 * used, because every member dereferences it.
 */
using Excel = Microsoft.Office.Interop.Excel;
using Vbe = Microsoft.Vbe.Interop;
using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Unwrap, Resolve and the overridable WrappedObject come from ExcelBandageBase. In this class,
    /// only the WrappedObject setter assigns the held list box.
    /// </summary>
    public class BandagedListBox : ExcelBandageBase, Excel.ListBox
    {
        /// <summary>
        /// The target of every forwarded call, assigned only by the WrappedObject setter. Any
        /// member used while this is null throws NullReferenceException when it dereferences it,
        /// including Equals and GetHashCode.
        /// </summary>
        private Excel.ListBox wrappedObject;
        /// <summary>
        /// Keeps the base declaration's object type. The getter hands back the held list box as
        /// object, and the setter narrows whatever it is given to Excel.ListBox.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // For a value that does not implement Excel.ListBox, the cast throws
            // InvalidCastException before the assignment, so the previously held list box stays in
            // place. A null value passes the cast and clears the field.
            set { wrappedObject = (Excel.ListBox)value; }
        }

        /// <summary>
        /// Equality is decided by the held list box's own Equals, called with whatever Unwrap
        /// returns for obj. The result therefore depends on Unwrap and on the COM object's
        /// equality, not on this wrapper's reference identity.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hashes the held object, so it stays consistent with Equals, which also compares through
        /// the held object. The hash changes if WrappedObject is reassigned, so an instance must
        /// not be reassigned while it serves as a dictionary key or set element.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        #region Interface Methods
        /// <summary>
        /// Every forwarding member repeats this loop. The COM call runs in a try block, and success
        /// breaks out with the resolved result. A COMException with the retried code sleeps and
        /// runs the call again. Any other exception, COM or not, leaves the method on its first
        /// occurrence with no delay.
        /// </summary>
        public object BringToFront()
        {
            // The counter is decremented before the test, so ten is the total number of calls, not
            // the number of retries. Trace: the first failure leaves 9 and sleeps, and the ninth
            // leaves 1 and sleeps. The tenth makes it 0 and rethrows, so nine 50 ms sleeps mean at
            // least 450 ms of waiting. Because the test stops at 0, the unsigned counter never
            // wraps.
            uint iAttempt = 10;
            // Assigned only on the break path. Returning it after the loop compiles because the
            // loop exits only through that break or a throw.
            object rtn;
            while (true)
            {
                try
                {
                    // The COM call and Resolve share the try block. A COMException with the
                    // retried code raised inside Resolve is therefore caught too, and the whole
                    // COM call is issued again.
                    rtn = Resolve(wrappedObject.BringToFront());
                    break;
                }
                catch (COMException ex)
                {
                    // Only this exact ErrorCode value is retried. ErrorCode is a signed int, so
                    // the HRESULT is compared in its negative int form.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // The bare throw rethrows the original exception object with its stack
                        // trace. The caller sees the COM error from the tenth attempt itself, not
                        // a wrapped or new exception.
                        if (--iAttempt == 0) throw;
                        // Blocks the calling thread for a fixed 50 ms. The delay does not grow
                        // between attempts, so every wait has the same length.
                        System.Threading.Thread.Sleep(50);
                        // Returns to the top of the loop and reissues the same call with the same
                        // arguments. Nothing but the counter changes between attempts.
                        continue;
                    }
                    else throw;
                }
            }
            // Reached only after a call that completed without an exception. The value returned is
            // what Resolve produced for that successful attempt.
            return rtn;
        }

        /// <summary>
        /// Takes no arguments, so nothing goes through Unwrap. Only the returned value is handed to
        /// Resolve.
        /// </summary>
        public object Copy()
        {
            // A fresh counter is created on each invocation. Every call gets its own ten attempts,
            // and no retry budget is shared between calls or members.
            uint iAttempt = 10;
            object rtn;
            while (true)
            {
                try
                {
                    rtn = Resolve(wrappedObject.Copy());
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--iAttempt == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
            return rtn;
        }

        /// <summary>
        /// Both enum parameters arrive boxed as object in Unwrap and are then unboxed back to their
        /// declared enum types before the loop begins.
        /// </summary>
        public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format)
        {
            // If Unwrap returns a value that cannot be unboxed to this enum type,
            // InvalidCastException is thrown here, before any COM call is attempted.
            Appearance = (Excel.XlPictureAppearance)Unwrap(Appearance);
            Format = (Excel.XlCopyPictureFormat)Unwrap(Format);
            // Unwrapping happens once, ahead of the loop, so every retry passes the same
            // already-unwrapped Appearance and Format values.
            uint iAttempt = 10;
            object rtn;
            while (true)
            {
                try
                {
                    rtn = Resolve(wrappedObject.CopyPicture(Appearance,Format));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--iAttempt == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
            return rtn;
        }

        /// <summary>
        /// Same shape as Copy: no arguments to unwrap, and the COM call's result goes through
        /// Resolve.
        /// </summary>
        public object Cut()
        {
            uint iAttempt = 10;
            object rtn;
            while (true)
            {
                try
                {
                    rtn = Resolve(wrappedObject.Cut());
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--iAttempt == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
            return rtn;
        }

        /// <summary>
        /// The held reference is left in place after a successful Delete, because nothing here
        /// clears wrappedObject. Later calls still reach the same COM object.
        /// </summary>
        public object Delete()
        {
            uint iAttempt = 10;
            object rtn;
            while (true)
            {
                try
                {
                    rtn = Resolve(wrappedObject.Delete());
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--iAttempt == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
            return rtn;
        }

        /// <summary>
        /// Returns what Resolve makes of the COM result as plain object. No cast to Excel.ListBox
        /// or any other type is applied, so the caller receives it untyped.
        /// </summary>
        public object Duplicate()
        {
            uint iAttempt = 10;
            object rtn;
            while (true)
            {
                try
                {
                    rtn = Resolve(wrappedObject.Duplicate());
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--iAttempt == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
            return rtn;
        }

        /// <summary>
        /// Replace is declared as object, so Unwrap's result is stored back without a cast. This
        /// step cannot raise InvalidCastException, unlike the enum parameters of CopyPicture.
        /// </summary>
        public object Select(object Replace)
        {
            Replace = Unwrap(Replace);
            uint iAttempt = 10;
            object rtn;
            while (true)
            {
                try
                {
                    // Replace was unwrapped before the loop, so every retry sends the identical
                    // value.
                    rtn = Resolve(wrappedObject.Select(Replace));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--iAttempt == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
            return rtn;
        }

        /// <summary>
        /// Mirrors BringToFront with the same counter, delay and error-code test. The two differ
        /// only in the COM method invoked.
        /// </summary>
        public object SendToBack()
        {
            uint iAttempt = 10;
            object rtn;
            while (true)
            {
                try
                {
                    rtn = Resolve(wrappedObject.SendToBack());
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--iAttempt == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
            return rtn;
        }

        /// <summary>
        /// Text and Index are both unwrapped, in that order, before the first attempt. Both are
        /// object, so no cast follows either Unwrap call.
        /// </summary>
        public object AddItem(object Text, object Index)
        {
            Text = Unwrap(Text);
            Index = Unwrap(Index);
            uint iAttempt = 10;
            object rtn;
            while (true)
            {
                try
                {
                    // Arguments reach the COM method positionally as Text then Index, in the same
                    // order as the interface signature.
                    rtn = Resolve(wrappedObject.AddItem(Text,Index));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--iAttempt == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
            return rtn;
        }

        /// <summary>
        /// A parameterless call like Cut. Only the result goes through Resolve.
        /// </summary>
        public object RemoveAllItems()
        {
            uint iAttempt = 10;
            object rtn;
            while (true)
            {
                try
                {
                    rtn = Resolve(wrappedObject.RemoveAllItems());
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--iAttempt == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
            return rtn;
        }

        /// <summary>
        /// Index is declared as int while Count is object, so the two parameters go through Unwrap
        /// differently.
        /// </summary>
        public object RemoveItem(int Index, object Count)
        {
            // Index is boxed to object for Unwrap and then unboxed with an int cast. An Unwrap
            // result that is not a boxed int throws InvalidCastException here, before the loop
            // starts.
            Index = (int)Unwrap(Index);
            // Count stays object, so Unwrap's result is stored back without any cast.
            Count = Unwrap(Count);
            uint iAttempt = 10;
            object rtn;
            while (true)
            {
                try
                {
                    rtn = Resolve(wrappedObject.RemoveItem(Index, Count));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--iAttempt == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
            return rtn;
        }
        #endregion
        #region Accessors
        /// <summary>
        /// Property getters use the same loop but assign to a typed local. The cast after Resolve
        /// sits inside the try, but an InvalidCastException is not a COMException, so it escapes on
        /// the first attempt without retry.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                uint iAttempt = 10;
                Excel.Application result;
                while (true)
                {
                    try
                    {
                        // A cast to an interface type lets a null result from Resolve pass through
                        // unchanged. Any other object must implement Excel.Application or the cast
                        // throws.
                        result = (Excel.Application)Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Resolve's result is unboxed to XlCreator. A null result would throw
        /// NullReferenceException, and a value that cannot be unboxed to XlCreator throws
        /// InvalidCastException.
        /// </summary>
        public Excel.XlCreator Creator
        {
            get
            {
                uint iAttempt = 10;
                Excel.XlCreator result;
                while (true)
                {
                    try
                    {
                        result = (Excel.XlCreator)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Returned as object with no cast, so whatever Resolve yields reaches the caller with its
        /// type unchanged.
        /// </summary>
        public object Parent
        {
            get
            {
                uint iAttempt = 10;
                object result;
                while (true)
                {
                    try
                    {
                        result = Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Read-only here, with only a getter declared. Like Application, a null result passes the
        /// interface cast to Excel.Range.
        /// </summary>
        public Excel.Range BottomRightCell
        {
            get
            {
                uint iAttempt = 10;
                Excel.Range result;
                while (true)
                {
                    try
                    {
                        result = (Excel.Range)Resolve(wrappedObject.BottomRightCell);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// The getter unboxes Resolve's result to bool, which needs a boxed bool. A null result
        /// throws NullReferenceException at the unbox and is not retried.
        /// </summary>
        public bool Enabled
        {
            get
            {
                uint iAttempt = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)Resolve(wrappedObject.Enabled);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            // Setters write the incoming value straight to the held list box, with neither Unwrap
            // nor Resolve and nothing to return. They retry the assignment exactly as getters
            // retry the read.
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        // The value captured by the setter is assigned again, unchanged, on each
                        // retry after a failure with the retried code.
                        wrappedObject.Enabled = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Unboxing to double requires a boxed double exactly. For example, a boxed int or float
        /// from Resolve throws InvalidCastException, which the loop does not retry.
        /// </summary>
        public double Height
        {
            get
            {
                uint iAttempt = 10;
                double result;
                while (true)
                {
                    try
                    {
                        result = (double)Resolve(wrappedObject.Height);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            // A double needs no conversion, so the setter passes value to the COM property as
            // received.
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Height = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only: only a getter is declared, so assigning Index through this class does not
        /// compile. The int unbox follows the same exact-type rule as the double properties.
        /// </summary>
        public int Index
        {
            get
            {
                uint iAttempt = 10;
                int result;
                while (true)
                {
                    try
                    {
                        result = (int)Resolve(wrappedObject.Index);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Read and write pair with the same double unboxing rule as Height. Each accessor runs its
        /// own retry loop with its own counter.
        /// </summary>
        public double Left
        {
            get
            {
                uint iAttempt = 10;
                double result;
                while (true)
                {
                    try
                    {
                        result = (double)Resolve(wrappedObject.Left);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            // Each setter invocation starts its own ten-attempt budget, independent of any earlier
            // read of Left.
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read and write pair holding a bool, with the same null and type rules for the getter's
        /// unbox as Enabled.
        /// </summary>
        public bool Locked
        {
            get
            {
                uint iAttempt = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)Resolve(wrappedObject.Locked);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// The string cast lets null through. Any non-string result throws InvalidCastException on
        /// the first attempt.
        /// </summary>
        public string Name
        {
            get
            {
                uint iAttempt = 10;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string)Resolve(wrappedObject.Name);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            // A null value is forwarded to the COM property as is, because the setter does no
            // checking of its own.
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// String property handled like Name: a null read is returned as null, and a written value
        /// is forwarded unmodified.
        /// </summary>
        public string OnAction
        {
            get
            {
                uint iAttempt = 10;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string)Resolve(wrappedObject.OnAction);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.OnAction = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Both accessors use object. The getter returns Resolve's result uncast, and the setter
        /// forwards value without Unwrap, unlike method parameters such as Select's Replace.
        /// </summary>
        public object Placement
        {
            get
            {
                uint iAttempt = 10;
                object result;
                while (true)
                {
                    try
                    {
                        result = Resolve(wrappedObject.Placement);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Placement = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Another bool pair. The getter's unbox throws InvalidCastException if Resolve yields
        /// anything other than a boxed bool.
        /// </summary>
        public bool PrintObject
        {
            get
            {
                uint iAttempt = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)Resolve(wrappedObject.PrintObject);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PrintObject = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Double pair like Height and Left. The setter forwards the double unchanged, and the
        /// getter demands a boxed double back.
        /// </summary>
        public double Top
        {
            get
            {
                uint iAttempt = 10;
                double result;
                while (true)
                {
                    try
                    {
                        result = (double)Resolve(wrappedObject.Top);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Range getter. Like BottomRightCell, it returns null when Resolve yields null
        /// and throws InvalidCastException for a non-Range object.
        /// </summary>
        public Excel.Range TopLeftCell
        {
            get
            {
                uint iAttempt = 10;
                Excel.Range result;
                while (true)
                {
                    try
                    {
                        result = (Excel.Range)Resolve(wrappedObject.TopLeftCell);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Bool pair. The setter retries the assignment independently of any earlier read, with its
        /// own counter.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint iAttempt = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)Resolve(wrappedObject.Visible);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Double pair completing the set with Left, Top and Height. Each accessor retries only its
        /// own COM access.
        /// </summary>
        public double Width
        {
            get
            {
                uint iAttempt = 10;
                double result;
                while (true)
                {
                    try
                    {
                        result = (double)Resolve(wrappedObject.Width);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only int. A result from Resolve that is not a boxed int throws InvalidCastException
        /// and is not retried.
        /// </summary>
        public int ZOrder
        {
            get
            {
                uint iAttempt = 10;
                int result;
                while (true)
                {
                    try
                    {
                        result = (int)Resolve(wrappedObject.ZOrder);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Read-only. The result of the interface cast to ShapeRange may be null if Resolve returns
        /// null.
        /// </summary>
        public Excel.ShapeRange ShapeRange
        {
            get
            {
                uint iAttempt = 10;
                Excel.ShapeRange result;
                while (true)
                {
                    try
                    {
                        result = (Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Bool pair. Reads follow the same unbox rule as Enabled, and writes pass the bool
        /// straight through.
        /// </summary>
        public bool Display3DShading
        {
            get
            {
                uint iAttempt = 10;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)Resolve(wrappedObject.Display3DShading);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Display3DShading = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Int pair. The getter unboxes Resolve's result to int, and the setter forwards the int it
        /// receives.
        /// </summary>
        public int _Default
        {
            get
            {
                uint iAttempt = 10;
                int result;
                while (true)
                {
                    try
                    {
                        result = (int)Resolve(wrappedObject._Default);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject._Default = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// String pair. The getter can return null, and the setter forwards null or any string
        /// without inspecting it.
        /// </summary>
        public string LinkedCell
        {
            get
            {
                uint iAttempt = 10;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string)Resolve(wrappedObject.LinkedCell);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.LinkedCell = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only and uncast, so the caller gets whatever Resolve returns, including null.
        /// </summary>
        public object LinkedObject
        {
            get
            {
                uint iAttempt = 10;
                object result;
                while (true)
                {
                    try
                    {
                        result = Resolve(wrappedObject.LinkedObject);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Read-only int, so it cannot be assigned through this class. The unbox requires Resolve
        /// to return a boxed int.
        /// </summary>
        public int ListCount
        {
            get
            {
                uint iAttempt = 10;
                int result;
                while (true)
                {
                    try
                    {
                        result = (int)Resolve(wrappedObject.ListCount);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// String pair like LinkedCell. Values pass through unchanged in both directions apart from
        /// Resolve on reads.
        /// </summary>
        public string ListFillRange
        {
            get
            {
                uint iAttempt = 10;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string)Resolve(wrappedObject.ListFillRange);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ListFillRange = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Int pair. The setter forwards the int directly, and any range checking is left to the
        /// COM object.
        /// </summary>
        public int ListIndex
        {
            get
            {
                uint iAttempt = 10;
                int result;
                while (true)
                {
                    try
                    {
                        result = (int)Resolve(wrappedObject.ListIndex);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ListIndex = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Int pair handled the same way as ListIndex, with separate retry budgets for reads and
        /// writes.
        /// </summary>
        public int MultiSelect
        {
            get
            {
                uint iAttempt = 10;
                int result;
                while (true)
                {
                    try
                    {
                        result = (int)Resolve(wrappedObject.MultiSelect);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.MultiSelect = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Int pair. The getter's int unbox throws if Resolve yields a non-int value, such as a
        /// boxed double or a string.
        /// </summary>
        public int Value
        {
            get
            {
                uint iAttempt = 10;
                int result;
                while (true)
                {
                    try
                    {
                        result = (int)Resolve(wrappedObject.Value);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
                return result;
            }
            set
            {
                 uint iAttempt = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Value = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--iAttempt == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// The indexed getter unwraps Index once before the loop and returns Resolve's result as
        /// object with no cast.
        /// </summary>
        public object get_List(object Index)
        {
            Index = Unwrap(Index);
            uint iAttempt = 10;
            object result;
            while (true)
            {
                try
                {
                    result = Resolve(wrappedObject.get_List(Index));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--iAttempt == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
            return result;
        }
        /// <summary>
        /// Only Index goes through Unwrap. The value argument is forwarded as given, matching how
        /// the property setters treat their values.
        /// </summary>
        public void set_List(object Index, object value)
        {
            Index = Unwrap(Index);
            uint iAttempt = 10;
            while (true)
            {
                try
                {
                    // Arguments are passed positionally as Index then value, and nothing is
                    // returned because this is a setter.
                    wrappedObject.set_List(Index,value);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--iAttempt == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }
    
        /// <summary>
        /// Unwraps Index once, then returns Resolve's uncast result. The same lookup index is
        /// reused across retries.
        /// </summary>
        public object get_Selected(object Index)
        {
            Index = Unwrap(Index);
            uint iAttempt = 10;
            object result;
            while (true)
            {
                try
                {
                    result = Resolve(wrappedObject.get_Selected(Index));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--iAttempt == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
            return result;
        }
        /// <summary>
        /// Like set_List, Index is unwrapped while value is forwarded as given. Each retry
        /// reapplies both unchanged.
        /// </summary>
        public void set_Selected(object Index, object value)
        {
            Index = Unwrap(Index);
            uint iAttempt = 10;
            while (true)
            {
                try
                {
                    wrappedObject.set_Selected(Index,value);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--iAttempt == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else throw;
                }
            }
        }
        #endregion    
    }
}
