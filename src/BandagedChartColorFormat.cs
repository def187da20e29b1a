using System;
using System.Runtime.InteropServices;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using Vbe=Microsoft.Vbe.Interop;
using office=Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop interface itself, so it can be passed wherever a ChartColorFormat is
    /// expected. Every member forwards to the wrapped object and retries while the application
    /// reports it is busy.
    /// </summary>
    public class BandagedChartColorFormat : ExcelBandageBase , Microsoft.Office.Interop.Excel.ChartColorFormat
    {

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for anything that is not a
                // ChartColorFormat, so this wrapper never holds another COM type.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.ChartColorFormat) value;
            }
        }
        private Microsoft.Office.Interop.Excel.ChartColorFormat wrappedObject;

        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compares equal to another wrapper or
            // to the raw COM object it holds.
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the wrapped object, matching Equals, so wrappers around the same object land
            // in the same hash bucket.
            return this.wrappedObject.GetHashCode();
        }
        
        /// <summary>
        /// Returns a Microsoft.Office.Interop.Excel.Application object that represents the creator of the specified object. Read-only.
        /// </summary>
        /// <returns>Returns a Microsoft.Office.Interop.Excel.Application object that represents the creator of the specified object. Read-only.</returns>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retry = 10;
                while (true)
                {
                    try
                    {
                        // Only a COMException with the busy error code is caught. Any other
                        // failure passes straight to the caller on the first attempt.
                        return (Microsoft.Office.Interop.Excel.Application) Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException e)
                        when (e.ErrorCode == -2146777998) 
                    {
                        // Ten calls in all, with nine waits between them, so at most about 450 ms
                        // is spent sleeping. After the tenth busy error the original COMException
                        // is rethrown with its stack intact.
                        if (--retry == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns a Microsoft.Office.Interop.Excel.XlCreator value that represents the application in which an object was created. Read-only.
        /// </summary>
        /// <returns>Returns a Microsoft.Office.Interop.Excel.XlCreator value that represents the application in which an object was created. Read-only.</returns>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retry = 10;
                while (true)
                {
                    try
                    {
                        // The enum is boxed because Resolve takes an object. It is cast back
                        // afterwards, so Resolve must hand back a value of the same type.
                        return (Microsoft.Office.Interop.Excel.XlCreator) Resolve((object) this.wrappedObject.Creator);
                    }
                    catch (COMException e)
                        when (e.ErrorCode == -2146777998) 
                    {
                        if (--retry == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the parent object for the specified object. Read-only.
        /// </summary>
        /// <returns>Returns the parent object for the specified object. Read-only.</returns>
        public object Parent
        {
            get
            {
                uint retry = 10;
                while (true)
                {
                    try
                    {
                        // The parent's type varies, so it stays object after Resolve.
                        return (object) Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException e)
                        when (e.ErrorCode == -2146777998) 
                    {
                        if (--retry == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets or sets an integer from 1 to 8 oing to indicate which theme color this ChartColorFormat object references.
        /// </summary>
        /// <returns>Gets or sets an integer from 1 to 8 oing to indicate which theme color this ChartColorFormat object references.</returns>
        public int SchemeColor
        {
            get
            {
                uint retry = 10;
                while (true)
                {
                    try
                    {
                        // The value is boxed for Resolve and unboxed as int. Anything Resolve
                        // returns that is not a boxed int would throw InvalidCastException.
                        return (int) Resolve((object) this.wrappedObject.SchemeColor);
                    }
                    catch (COMException e)
                        when (e.ErrorCode == -2146777998) 
                    {
                        if (--retry == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
            }
            set
            {
                // The same busy-retry rule as the getters: ten attempts, 50 ms apart, and only the
                // busy error code is retried. A setter has no return value to leave the loop, so
                // it relies on the break below.
                uint retry = 10;
                while (true)
                {
                    try
                    {
                        // The value is passed to the COM object unchanged. Range checking of the
                        // theme color index is left to the application.
                        this.wrappedObject.SchemeColor = value; 
                    }
                    catch (COMException e)
                        when (e.ErrorCode == -2146777998) 
                    {
                        if (--retry == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // Reached only when the assignment returns without throwing. Without this
                    // break the loop would set the value again forever.
                    break;
                }
            }
        }
        
        /// <summary>
        /// Returns an integer that represents the red-green-blue (RGB) value of the specified color. Read-only.
        /// </summary>
        /// <returns>Returns an integer that represents the red-green-blue (RGB) value of the specified color. Read-only.</returns>
        public int RGB
        {
            get
            {
                uint retry = 10;
                while (true)
                {
                    try
                    {
                        return (int) Resolve((object) this.wrappedObject.RGB);
                    }
                    catch (COMException e)
                        when (e.ErrorCode == -2146777998) 
                    {
                        if (--retry == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns or sets the default value for the corresponding member. Read-only.
        /// </summary>
        /// <returns>Returns or sets the default value for the corresponding member. Read-only.</returns>
        public int _Default
        {
            get
            {
                uint retry = 10;
                while (true)
                {
                    try
                    {
                        return (int) Resolve((object) this.wrappedObject._Default);
                    }
                    catch (COMException e)
                        when (e.ErrorCode == -2146777998) 
                    {
                        if (--retry == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the fill type, which indicates whether the specified color is a custom color (based on an RGB value), a theme color, or a compound color that blends a theme color with a custom color. Read-only.
        /// </summary>
        /// <returns>Returns the fill type, which indicates whether the specified color is a custom color (based on an RGB value), a theme color, or a compound color that blends a theme color with a custom color. Read-only.</returns>
        public int Type
        {
            get
            {
                uint retry = 10;
                while (true)
                {
                    try
                    {
                        return (int) Resolve((object) this.wrappedObject.Type);
                    }
                    catch (COMException e)
                        when (e.ErrorCode == -2146777998) 
                    {
                        if (--retry == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
    }
}
