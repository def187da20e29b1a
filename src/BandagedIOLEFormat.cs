/*
 * Wraps an Excel OLE-format COM object behind Excel.IOLEFormat and forwards each interface member
 * to it inside a retry loop. Arguments go through Unwrap once before the loop, and results come
 * back through Resolve. Only COMException code -2146777998 is retried, with at most ten attempts
 * and a 50 ms sleep between them; other errors are rethrown at once. WrappedObject must be
 * assigned first, because each member dereferences the private field.
 */
namespace ExcelBandage;

using System;
using Microsoft.Office.Interop.Excel;
using Core = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;

[Serializable]
public class BandagedIOLEFormat : ExcelBandageBase, Excel.IOLEFormat
{
    /// <summary>
    /// Excel内部のCOMオブジェクト本体
    /// </summary>
    private Excel.IOLEFormat wrappedObject;

    /// <summary>
    /// Excel内部のCOMオブジェクト本体
    /// </summary>        
    public override object WrappedObject
    {
        get { return this.wrappedObject; }
        // The cast throws InvalidCastException for a value that is not an Excel.IOLEFormat, and
        // the previous field stays in place. A null value empties the wrapper.
        set { this.wrappedObject = (Excel.IOLEFormat)value; }
    }

    public override bool Equals(object obj)
    {
        // Compares against Unwrap(obj) rather than obj itself, so equality is decided by the
        // wrapped object; a null field throws NullReferenceException.
        return this.wrappedObject.Equals(Unwrap(obj));
    }

    public override int GetHashCode()
    {
        return this.wrappedObject.GetHashCode();
    }

    #region _Representation メンバ

    public void Activate()
    {
        // Activate takes no arguments. A successful attempt reaches the break after the try, while
        // ten failures with the retried code rethrow the last one after about 450 ms of sleeping.
        uint retry = 10;
        while (true)
        {
            try
            {
                this.wrappedObject.Activate();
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

    public void Verb(object Verb)
    {
        // The Verb argument is unwrapped once and reused unchanged by every attempt.
        Verb = Unwrap(Verb);

        uint retry = 10;
        while (true)
        {
            try
            {
                // The parameter shares the method's name. Inside the method, Verb as a value
                // refers to the parameter, while the call on the wrapped object goes to that
                // object's method.
                this.wrappedObject.Verb(Verb);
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
                    // Returns from inside the try. An InvalidCastException from the Application
                    // cast escapes on the first attempt without retry.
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
                    // The enum cast unboxes Resolve's result.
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
                    // Parent and Object are both returned uncast as object.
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
    #region IOLEFormat メンバ

    public object Object
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // No cast is applied, so whatever Resolve returns reaches the caller as
                    // object, and no member of it is called here.
                    return Resolve(this.wrappedObject.Object);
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

    public String progID
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // String is System.String through using System, so this is a plain string
                    // cast: null passes through, and any other type throws InvalidCastException
                    // without retry.
                    return (String)Resolve(this.wrappedObject.progID);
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
