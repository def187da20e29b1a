/*
 * Wraps an Excel chart's Floor COM object behind the Floor interface and forwards each call to a
 * held instance that must first be assigned through WrappedObject. Each call runs in a loop that
 * retries on one specific COM error code, pausing 50 ms between attempts and giving up after ten,
 * while any other error propagates at once. Values read from the floor pass through
 * ExcelBandageBase.Resolve and are cast to the interface's type. Values written to PictureType and
 * Thickness, and the void Paste, go straight to the held object with no such step.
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
    //declare BandagedFloor class
    public class BandagedFloor : ExcelBandageBase, Floor
    {
        //get wrapped object
        private Floor wrappedObject { get; set; }
        /// <summary>
        /// Exposes the held Floor as a plain object; setting this property is the only way the held
        /// instance is assigned in this class.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // A value that is not a Floor fails the cast with InvalidCastException and the
                // previous instance stays in place; null is accepted.
                this.wrappedObject = (Floor)value;
            }
        }

        //declare and implement constructor
        public BandagedFloor() : base()
        {
        }
        //declare and implement Equals method
        public override bool Equals(object obj)
        {
            // Unwrap is applied to the argument only, not to the held instance, and the held
            // instance's own Equals compares it with whatever Unwrap returns.
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        //declare and implement GetHashCode method
        public override int GetHashCode()
        {
            // Throws NullReferenceException if no instance has been assigned, so a fresh
            // BandagedFloor cannot be put in a hash set or used as a dictionary key until
            // WrappedObject is set.
            return wrappedObject.GetHashCode();
        }
        //declare and implement Select method
        public object Select()
        {
            // At most ten attempts: for example, if the first two calls fail with the checked code
            // and the third succeeds, retry ends at 8, 100 ms has been slept, and the third result
            // is returned.
            uint retry = 10;
            while(true)
            {
                try
                {
                    return ExcelBandageBase.Resolve(wrappedObject.Select());
                }
                catch (COMException e)
                {
                    // ErrorCode carries the COM HRESULT as a signed int, so failure codes such as
                    // this one are negative; a match is the only case that is retried.
                    if (e.ErrorCode == -2146777998)
                    {
                        retry--;
                        // The decrement comes before the test, so the tenth matching failure sees
                        // zero and rethrows instead of sleeping again.
                        if (retry == 0)
                            throw;
                        else
                        {
                            // Sleeping happens only between attempts, never after the last one,
                            // because the rethrow on zero comes first.
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
            }
        }//method ends here

        //declare and implement ClearFormats method
        public object ClearFormats()
        {
            uint retry = 10;
            while(true)
            {
                try
                {
                    // On a matching failure the whole ClearFormats call is issued again with
                    // nothing undone in between; its object result goes through Resolve like each
                    // getter's.
                    return ExcelBandageBase.Resolve(wrappedObject.ClearFormats());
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

        //declare and implement Paste method
        public void Paste()
        {
            uint retry = 10;
            while(true)
            {
                try
                {
                    wrappedObject.Paste();
                    // Paste returns nothing, so success leaves the loop with break instead of
                    // return, and no Resolve step applies.
                    break;
                }
                catch (COMException e)
                {
                    // The retry rule for Paste is the same as for the value-returning methods:
                    // same code, same 50 ms pause, same ten-attempt limit.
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
                        // The cast to the interop Application interface happens inside the try,
                        // but an InvalidCastException from it is not caught and is not retried.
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
                        // Unboxing into the XlCreator enum requires the resolved value to be a
                        // boxed XlCreator or boxed int; anything else throws.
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
                        // Parent is left as object; callers must cast it themselves to the type
                        // they expect.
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
                        // Name may come back null after the string cast if Resolve yields null; no
                        // empty-string substitute is supplied.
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
                        // The Interior getter follows the same pattern; a missing held instance
                        // surfaces as NullReferenceException, which the loop does not catch.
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
                        // Fill is typed as ChartFillFormat, distinct from the Format property's
                        // ChartFormat; both have only a getter in this wrapper.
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
        //declare and implement PictureType property
        public object PictureType
        {
            get {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        // PictureType is untyped on the interface, so the getter returns Resolve's
                        // output with no cast that could throw.
                        return ExcelBandageBase.Resolve(wrappedObject.PictureType);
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
            // The setter gets its own retry budget of ten, separate from the getter's, so a get
            // followed by a set can make up to twenty calls in total.
            set {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        // The value is written to the held object exactly as given, with no Unwrap
                        // or Resolve step; a rejected write is retried with the same value.
                        wrappedObject.PictureType = value;
                        // break leaves the loop after a successful write; without it the loop
                        // would repeat the assignment forever.
                        break;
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
        //declare and implement Thickness property
        public Int32 Thickness
        {
            get {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        // The Int32 cast unboxes, so it succeeds only if the resolved value is a
                        // boxed int; a boxed double or other numeric type throws
                        // InvalidCastException.
                        return (Int32)ExcelBandageBase.Resolve(wrappedObject.Thickness);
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
            set {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        // No range check is made here; any error the write raises comes back as a
                        // COMException and is retried only if it carries the checked code.
                        wrappedObject.Thickness = value;
                        break;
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
                        // Like the other members, Format rethrows the final COMException after ten
                        // matching failures rather than returning a default.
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
