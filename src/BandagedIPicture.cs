/*
 * Wraps an Excel picture COM object so that every member of the Excel.IPicture interface is
 * forwarded to one inner instance, and each call that fails with one particular COM error code is
 * retried. The inner instance lives in a single field that is filled through the WrappedObject
 * property, so that property must be set before any other member is used. Method arguments pass
 * through the base class's Unwrap before they reach the inner object, and method and getter
 * results pass through Resolve before they are returned. Every method, getter and setter runs the
 * same bounded loop of up to ten attempts with a 50 ms pause between them.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Implements Excel.IPicture by delegation, so callers can hold this object wherever an
    /// Excel.IPicture is expected while every call still lands on the inner COM object.
    /// </summary>
    public class BandagedIPicture : ExcelBandageBase, Excel.IPicture
    {
        /// <summary>
        /// The inner COM object that all members call into; it stays null until WrappedObject is
        /// assigned, and any member used before then fails with a NullReferenceException, which no
        /// retry loop catches.
        /// </summary>
        private Excel.IPicture wrappedObject;

        /// <summary>
        /// The base-class entry point for storing and reading the inner object as a plain object,
        /// so shared code can handle wrappers without knowing their interface type.
        /// </summary>
        public override object WrappedObject
        {
            get => wrappedObject;
            // The cast rejects any value that is not an Excel.IPicture with an
            // InvalidCastException before the field changes, while a null value passes the cast
            // and clears the field.
            set => wrappedObject = (Excel.IPicture)value;
        }

        /// <summary>
        /// Unwraps the argument first, so comparing against another wrapper compares the two inner
        /// objects; the comparison itself is left to the inner object's own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Taken from the inner object so that it agrees with Equals, which also compares inner
        /// objects; it throws if the field is still null.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        //IMethod Code
        public object BringToFront()
        {

            // The counter starts at 10 and drops only on a matching failure, so there are at most
            // ten attempts; success leaves the loop through return, and there is no loop condition
            // because the only other exit is the rethrow.
            for (uint i = 10; ; )
            {
                try
                {
                    // The call is made again on every attempt, so one BringToFront from a caller
                    // can reach the inner object up to ten times.
                    return Resolve(wrappedObject.BringToFront());
                }
                catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                {
                    // Traced: the first failure leaves i at 9 and sleeps, and the tenth failure
                    // takes i to 0 and rethrows, so a caller waits through at most nine 50 ms
                    // pauses, 450 ms in all, before seeing the error.
                    if (--i == 0)
                        throw;
                    // Blocks the calling thread rather than yielding it, so a caller on a UI
                    // thread stays unresponsive for the whole pause.
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        public object Copy()
        {

            // Same ten-attempt loop as BringToFront; only COMExceptions carrying the filtered code
            // are retried, and any other exception leaves on the first attempt.
            for (uint i = 10; ; )
            {
                try
                {
                    // The when filter is checked before the stack unwinds, so an exception with a
                    // different HRESULT goes straight to the caller unchanged.
                    return Resolve(wrappedObject.Copy());
                }
                catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                {
                    if (--i == 0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format)
        {

            // Both enum arguments are unwrapped once before the loop and reused on every attempt;
            // the casts back to the enum types throw InvalidCastException if Unwrap returns a
            // value that cannot be unboxed to them.
            Appearance = (Excel.XlPictureAppearance)Unwrap(Appearance);
            Format = (Excel.XlCopyPictureFormat)Unwrap(Format);

            // Unwrapping happens outside the loop, so an exception thrown by Unwrap or by the
            // casts is never retried.
            for (uint i = 10; ; )
            {
                try
                {
                    // The same unwrapped Appearance and Format values are sent on each attempt.
                    return Resolve(wrappedObject.CopyPicture(Appearance, Format));
                }
                catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                {
                    if (--i == 0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        public object Cut()
        {

            // Cut and the methods below share the retry shape: ten attempts at most, 50 ms apart,
            // with only the filtered COM code retried.
            for (uint i = 10; ; )
            {
                try
                {
                    return Resolve(wrappedObject.Cut());
                }
                catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                {
                    // Here throw without an operand rethrows the caught exception and keeps its
                    // original stack trace, which a plain throw ex would reset.
                    if (--i == 0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        public object Delete()
        {

            // Delete follows the same loop; if an attempt fails with the filtered code, the whole
            // call is issued again.
            for (uint i = 10; ; )
            {
                try
                {
                    // The result of the inner call passes through Resolve like every other method
                    // result in this class.
                    return Resolve(wrappedObject.Delete());
                }
                catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                {
                    if (--i == 0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        public object Duplicate()
        {

            // Retried as in the other methods; a later attempt repeats the call from the start.
            for (uint i = 10; ; )
            {
                try
                {
                    // Whatever the inner call returns is handed to Resolve before it goes back to
                    // the caller.
                    return Resolve(wrappedObject.Duplicate());
                }
                catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                {
                    if (--i == 0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        public object Select(object Replace)
        {
            // The optional Replace argument is unwrapped once before the loop, so a wrapper passed
            // in reaches the inner call as its inner object, and the same value is reused on each
            // retry.
            Replace = Unwrap(Replace);

            for (uint i = 10; ; )
            {
                try
                {
                    // An exception from Unwrap is thrown before this loop starts, so it is never
                    // retried.
                    return Resolve(wrappedObject.Select(Replace));
                }
                catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                {
                    if (--i == 0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        public object SendToBack()
        {

            // Same loop as BringToFront, sending the call again up to ten times on the filtered
            // code.
            for (uint i = 10; ; )
            {
                try
                {
                    return Resolve(wrappedObject.SendToBack());
                }
                catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                {
                    if (--i == 0)
                        throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        //IProperty Code
        public Excel.Application Application {
            get
            {

                // Property getters reuse the method loop; the only difference is the cast applied
                // to what Resolve returns.
                for (uint i = 10; ; )
                {
                    try
                    {
                        // The cast is a reference conversion, so a Resolve result that is not an
                        // Excel.Application raises InvalidCastException, which is not a
                        // COMException and therefore is not retried.
                        return (Excel.Application)(Resolve(wrappedObject.Application));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Getter only; the inner value is passed through Resolve and then cast back to the enum
        /// type.
        /// </summary>
        public Excel.XlCreator Creator {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // Unboxing to the enum type throws InvalidCastException if Resolve hands
                        // back a boxed value of a type that cannot be unboxed to it.
                        return (Excel.XlCreator)(Resolve(wrappedObject.Creator));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Returned as a plain object with no cast, so whatever Resolve yields goes to the caller
        /// unchanged.
        /// </summary>
        public object Parent {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only; the Resolve result is cast to Excel.Range, and a null result passes the cast
        /// as null.
        /// </summary>
        public Excel.Range BottomRightCell {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // A null from Resolve passes this reference cast, so callers must handle a
                        // null Range.
                        return (Excel.Range)(Resolve(wrappedObject.BottomRightCell));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read and write go through separate loops, so a getter retry and a setter retry each have
        /// their own ten-attempt budget.
        /// </summary>
        public bool Enabled {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // Unboxing to bool throws NullReferenceException on null and
                        // InvalidCastException on any other type, and neither is retried.
                        return (bool)(Resolve(wrappedObject.Enabled));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set
            {

                // Setters pass the value straight to the inner object, with no Unwrap before the
                // write and no Resolve of a result.
                for (uint i = 10; ; )
                {
                    try
                    {
                        wrappedObject.Enabled = value;
                        // A setter has no return value to leave the loop with, so break ends the
                        // loop after the first write that does not throw.
                        break;
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        // Each write that fails with the filtered code is sent again with the same
                        // value, up to ten times in all.
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public double Height {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // Same unboxing rule as the bool getters, here for double.
                        return (double)(Resolve(wrappedObject.Height));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // The double is passed as given; no range check happens here, so any
                        // limits are left to the inner object.
                        wrappedObject.Height = value;
                        break;
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only int getter; the Resolve result is unboxed to int before return.
        /// </summary>
        public int Index {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // Unboxing needs the boxed value to be an int, so a boxed long or short
                        // from Resolve fails with InvalidCastException.
                        return (int)(Resolve(wrappedObject.Index));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Position getter and setter, each with its own retry loop.
        /// </summary>
        public double Left {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return (double)(Resolve(wrappedObject.Left));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // Written directly to the inner object on every attempt, with break ending
                        // the loop after success.
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Boolean property with read and write paths built the same way as Enabled.
        /// </summary>
        public bool Locked {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return (bool)(Resolve(wrappedObject.Locked));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // The same value is written again on each retried attempt.
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The string cast is a reference conversion, so a null from Resolve comes back as null
        /// instead of throwing.
        /// </summary>
        public string Name {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return (string)(Resolve(wrappedObject.Name));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // The name string goes to the inner object as given, with no Unwrap step.
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// String getter and setter with the same null behaviour as Name.
        /// </summary>
        public string OnAction {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // A null Resolve result is returned as null here, not turned into an empty
                        // string.
                        return (string)(Resolve(wrappedObject.OnAction));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // The string is passed through unchanged on each attempt.
                        wrappedObject.OnAction = value;
                        break;
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Typed as object on both sides, so the getter returns the Resolve result without any
        /// cast.
        /// </summary>
        public object Placement {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return Resolve(wrappedObject.Placement);
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // Unlike the method arguments, the object value is passed here as given,
                        // with no Unwrap applied before the write.
                        wrappedObject.Placement = value;
                        break;
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Boolean property; getter and setter each retry independently.
        /// </summary>
        public bool PrintObject {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // Unboxed to bool, so a non-bool result from Resolve throws and is not
                        // retried.
                        return (bool)(Resolve(wrappedObject.PrintObject));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        wrappedObject.PrintObject = value;
                        break;
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Double position property; read and write retry separately.
        /// </summary>
        public double Top {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return (double)(Resolve(wrappedObject.Top));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // Like Left, the value goes to the inner object without any check in this
                        // class.
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Range getter built the same way as BottomRightCell.
        /// </summary>
        public Excel.Range TopLeftCell {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return (Excel.Range)(Resolve(wrappedObject.TopLeftCell));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Boolean property; each read or write is retried at most ten times.
        /// </summary>
        public bool Visible {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return (bool)(Resolve(wrappedObject.Visible));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Double property with its own getter and setter loops, like Height.
        /// </summary>
        public double Width {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return (double)(Resolve(wrappedObject.Width));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // The same width value is sent again if an attempt fails with the filtered
                        // code.
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only int getter; the same unboxing rule as Index applies.
        /// </summary>
        public int ZOrder {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return (int)(Resolve(wrappedObject.ZOrder));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only; the Resolve result is cast to Excel.ShapeRange, with null passing through.
        /// </summary>
        public Excel.ShapeRange ShapeRange {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return (Excel.ShapeRange)(Resolve(wrappedObject.ShapeRange));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only; a non-Border result from Resolve fails the cast outside the retry filter.
        /// </summary>
        public Excel.Border Border {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return (Excel.Border)(Resolve(wrappedObject.Border));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only; cast to Excel.Interior after Resolve, with a null result returned as null.
        /// </summary>
        public Excel.Interior Interior {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return (Excel.Interior)(Resolve(wrappedObject.Interior));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Boolean property with independent read and write loops.
        /// </summary>
        public bool Shadow {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return (bool)(Resolve(wrappedObject.Shadow));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // Written as given; break ends the loop after the first write that
                        // succeeds.
                        wrappedObject.Shadow = value;
                        break;
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// String property; the getter returns null when Resolve yields null.
        /// </summary>
        public string Formula {
            get
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        return (string)(Resolve(wrappedObject.Formula));
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            set
            {

                for (uint i = 10; ; )
                {
                    try
                    {
                        // The formula text goes to the inner object unchanged on every attempt, up
                        // to ten in all.
                        wrappedObject.Formula = value;
                        break;
                    }
                    catch (COMException ex) when ((uint)ex.ErrorCode == 0x800AC472)
                    {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

    }
}
