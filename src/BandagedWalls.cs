/*
 * Wraps an Excel chart's Walls COM object behind the Walls interface and routes each method,
 * getter and setter to a held instance assigned through WrappedObject. All calls share one retry
 * loop: attempt the call, and if it fails with one specific COM error code, count down from ten,
 * sleep 50 ms and try again. When the count reaches zero the loop rethrows the last error. Read
 * results pass through ExcelBandageBase.Resolve and are cast to the declared type, while writes to
 * PictureType, PictureUnit and Thickness send the caller's value unchanged. Equality and hashing
 * are delegated to the held instance.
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
    //declare BandagedWalls class
    public class BandagedWalls : ExcelBandageBase, Walls
    {
        //get wrapped object
        private Walls wrappedObject { get; set; }
        /// <summary>
        /// Overrides the base member so the held Walls instance can be read or replaced as a plain
        /// object; no member of this class assigns the typed property any other way.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // Each retry attempt re-reads this property, so replacing the instance while
                // another thread is retrying sends the remaining attempts to the new object.
                this.wrappedObject = (Walls)value;
            }
        }

        //declare and implement constructor
        public BandagedWalls() : base()
        {
        }
        //declare and implement Equals method
        public override bool Equals(object obj)
        {
            // Whatever ExcelBandageBase.Unwrap returns for obj is what gets compared; the held
            // Walls instance's own Equals decides the result.
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        //declare and implement GetHashCode method
        public override int GetHashCode()
        {
            // The hash is the held instance's own, so it changes if WrappedObject is reassigned,
            // and a wrapper already used as a dictionary key can then no longer be found.
            return wrappedObject.GetHashCode();
        }
        //declare and implement Select method
        public object Select()
        {
            // The retry counter is unsigned and starts at ten; it is checked for zero right after
            // each decrement, so it never wraps below zero.
            uint retry = 10;
            while(true)
            {
                try
                {
                    // Select's result is passed through Resolve before being returned, as for each
                    // value-returning member here.
                    return ExcelBandageBase.Resolve(wrappedObject.Select());
                }
                catch (COMException e)
                {
                    // A COMException with any other ErrorCode goes straight back to the caller on
                    // the first attempt, with no pause.
                    if (e.ErrorCode == -2146777998)
                    {
                        retry--;
                        if (retry == 0)
                            throw;
                        else
                        {
                            // The 50 ms pause gives a worst-case delay of nine pauses, 450 ms,
                            // before the tenth and final failure is rethrown.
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
                    // ClearFormats is reissued in full on each matching failure; the method
                    // returns whatever Resolve produces from the call's result.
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
                    // A matching failure repeats the same argument-less Paste; this wrapper
                    // changes no state between attempts.
                    wrappedObject.Paste();
                    // break is used rather than return because Paste is void; leaving it out would
                    // paste again on every pass of the loop.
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
                        // Application is cast from Resolve's output; an InvalidCastException there
                        // is not among the caught exceptions and ends the call at once.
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
                        // Creator unboxes into an enum, so the resolved value must be a boxed
                        // XlCreator or its underlying int.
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
                                // continue restarts the loop at the try, which reads wrappedObject
                                // again on the next attempt.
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
                        // No cast: the parent comes back as object exactly as Resolve returns it.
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
                        // The string cast passes null through; a non-string result throws and is
                        // not retried.
                        return (string)ExcelBandageBase.Resolve(wrappedObject.Name);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            retry--;
                            // When retry reaches zero, the bare throw rethrows the current
                            // COMException with its original stack trace.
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
                        // The cast targets the interop Border interface; as in each getter, only
                        // COMException is caught.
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
                        // Interior is cast to the interop Interior interface; a missing held
                        // instance throws NullReferenceException, which this catch does not
                        // handle.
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
                        // The Fill, Border and Interior getters differ only in the property they
                        // read and the cast target; all follow the same retry rules.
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
                        // PictureType and PictureUnit are untyped on the interface, so their
                        // getters return Resolve's output with no cast.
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
            // Each setter starts a fresh budget of ten attempts, independent of any getter call
            // made before it.
            set {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        // The caller's value is written as is, without Unwrap; retries resend the
                        // same value.
                        wrappedObject.PictureType = value;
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
        //declare and implement PictureUnit property
        public object PictureUnit
        {
            get {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        return ExcelBandageBase.Resolve(wrappedObject.PictureUnit);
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
            // Example for this write: three matching failures followed by a success leave retry at
            // 7 after 150 ms of pauses, and the fourth write takes effect.
            set {
                uint retry = 10;
                while(true)
                {
                    try
                    {
                        // No validation happens here; an error raised by the write comes back as a
                        // COMException and is retried only if it carries the checked code.
                        wrappedObject.PictureUnit = value;
                        // Leaves the loop after one successful write, so from this side the
                        // property is set exactly once.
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
                        // The Int32 cast is an unbox, so a resolved value of any other boxed
                        // numeric type throws InvalidCastException instead of converting.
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
                        // Thickness is sent to the held object unchanged, with no range check in
                        // this wrapper.
                        wrappedObject.Thickness = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            // The setter's countdown works like the getter's: ten writes at most,
                            // with nine 50 ms pauses between them.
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
                        // Format, like Fill, has only a getter here; after ten matching failures
                        // it rethrows the last COMException rather than returning null.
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
