/*
 * Wraps an Excel freeform-builder COM object behind Excel.IFreeformBuilder and forwards each
 * interface member through a retry loop. Arguments are unwrapped once before the loop, and results
 * pass through Resolve and are cast to the declared type. Only COMException code -2146777998 is
 * retried, with at most ten attempts and a 50 ms sleep between them. WrappedObject must be
 * assigned before any member is used.
 */
namespace ExcelBandage;

using System;
using Microsoft.Office.Interop.Excel;
using Core = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;

[Serializable]
public class BandagedIFreeformBuilder : ExcelBandageBase, Excel.IFreeformBuilder
{
    /// <summary>
    /// Excel内部のCOMオブジェクト本体
    /// </summary>
    private Excel.IFreeformBuilder wrappedObject;

    /// <summary>
    /// Excel内部のCOMオブジェクト本体
    /// </summary>        
    public override object WrappedObject
    {
        get { return this.wrappedObject; }
        // The cast throws InvalidCastException for a value that is not an Excel.IFreeformBuilder,
        // and the previous field stays in place.
        set { this.wrappedObject = (Excel.IFreeformBuilder)value; }
    }

    public override bool Equals(object obj)
    {
        // Equality here and the hash code below both come from the wrapped object, so they stay
        // consistent with each other.
        return this.wrappedObject.Equals(Unwrap(obj));
    }

    public override int GetHashCode()
    {
        return this.wrappedObject.GetHashCode();
    }

    #region IFreeformBuilder メンバ

    public void AddNodes(Core.MsoSegmentType SegmentType, Core.MsoEditingType EditingType, float X1, float Y1, object X2, object Y2, object X3, object Y3)
    {
        // All eight arguments are unwrapped before the first attempt, so every retry sends
        // identical values. The enum and float casts unbox, and they throw InvalidCastException
        // before any call if Unwrap returns a different type.
        SegmentType = (Core.MsoSegmentType)Unwrap(SegmentType);
        EditingType = (Core.MsoEditingType)Unwrap(EditingType);
        X1 = (float)Unwrap(X1);
        Y1 = (float)Unwrap(Y1);
        // The object-typed coordinates X2 to Y3 are passed on as Unwrap returns them, without a
        // cast.
        X2 = Unwrap(X2);
        Y2 = Unwrap(Y2);
        X3 = Unwrap(X3);
        Y3 = Unwrap(Y3);

        // At most ten attempts: the tenth matching failure brings the counter to 0 and rethrows
        // that failure.
        uint retry = 10;
        while (true)
        {
            try
            {
                this.wrappedObject.AddNodes(SegmentType, EditingType, X1, Y1, X2, Y2, X3, Y3);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retry == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    continue; // retry
                }

                throw;
            }
            break;
        }
    }

    public Excel.Shape ConvertToShape()
    {
        uint retry = 10;
        while (true)
        {
            try
            {
                // Returned from inside the try, so success leaves the loop directly. If the Shape
                // cast fails, it throws InvalidCastException, which is not retried.
                return (Excel.Shape)Resolve(this.wrappedObject.ConvertToShape());
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retry == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    continue; // retry
                }

                throw;
            }
        }
    }

    #endregion
    #region _Application メンバ

    public Excel.Application Application
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // Follows the same pattern as the control-format wrapper's Application getter.
                    return (Excel.Application)Resolve(this.wrappedObject.Application);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
    }

    public Excel.XlCreator Creator
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    return (Excel.XlCreator)Resolve(this.wrappedObject.Creator);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
    }

    public object Parent
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // Parent is returned uncast as object.
                    return Resolve(this.wrappedObject.Parent);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
    }

    #endregion
}
