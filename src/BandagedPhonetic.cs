/*
 * Forwards each member of the Excel Phonetic interface to one held instance, and retries calls
 * that fail with one particular COM error code. Each interface member wraps its call in a loop
 * that tries up to 10 times, sleeping 50 ms between attempts. It rethrows any other exception, or
 * the tenth matching failure. Reads pass through ExcelBandageBase.Resolve and are cast to the
 * declared type; writes to Visible, CharacterType, Alignment and Text go straight to the held
 * object. WrappedObject has to be assigned before any interface member is called.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the Phonetic interface alongside the ExcelBandageBase contract, letting the
    /// instance replace the interop object in typed code.
    /// </summary>
    public class BandagedPhonetic : ExcelBandageBase, Microsoft.Office.Interop.Excel.Phonetic
    {
        /// <summary>
        /// Held target of all forwarding. A call before WrappedObject is set dereferences null and
        /// throws NullReferenceException, which no retry loop catches.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Phonetic wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast rejects objects that do not implement Phonetic with
                // InvalidCastException; null is stored as is.
                wrappedObject = (Microsoft.Office.Interop.Excel.Phonetic)value;
            }
        }
        /// <summary>
        /// Equality is delegated to the held object, compared with the Unwrap result for the
        /// argument.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        /// <summary>
        /// Matches Equals by hashing the same held object.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Application is read with the same retry loop as the other members here: each
        /// COMException with the matching code costs one of 10 attempts and a 50 ms pause.
        /// </summary>
        public Application Application
        {
            get
            {
                uint num = 10u;
                Application result;
                while (true)
                {
                    try
                    {
                        result = (Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        // Any other COM code ends the loop at once, as do exceptions of other
                        // types, including an InvalidCastException from the cast above.
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        // Because the decrement comes before the test, the tenth matching failure,
                        // with the counter at 0, is rethrown; the first nine each lead to a pause
                        // and another call.
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
        }
        public XlCreator Creator
        {
            get
            {
                uint num = 10u;
                XlCreator result;
                while (true)
                {
                    try
                    {
                        result = (XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
        }
        /// <summary>
        /// Parent is returned uncast, so no type mismatch can occur after Resolve.
        /// </summary>
        public object Parent
        {
            get
            {
                uint num = 10u;
                object result;
                while (true)
                {
                    try
                    {
                        result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        // Each pause blocks the calling thread; nine pauses give about 450 ms of
                        // waiting before the final failure.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                
                return result;
            }
        }
        /// <summary>
        /// Visible is unboxed to bool after Resolve; a null or non-bool result throws and is not
        /// retried.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint num = 10u;
                bool result;
                while (true)
                {
                    try
                    {
                        result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Visible);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
            // The setter hands the bool to the held object directly and retries the assignment
            // only on the matching COM code.
            set
            {
                uint num = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Visible = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                
            }
        }
        /// <summary>
        /// CharacterType is exposed as a plain int rather than an enum, so values are neither
        /// validated nor converted in either direction.
        /// </summary>
        public int CharacterType
        {
            get
            {
                uint num = 10u;
                int result;
                while (true)
                {
                    try
                    {
                        // Unboxing to int needs a boxed int from Resolve; a boxed value of another
                        // numeric type raises InvalidCastException instead of converting.
                        result = (int)ExcelBandageBase.Resolve(this.wrappedObject.CharacterType);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
            // The int is forwarded unchecked. The held object decides whether it is acceptable,
            // and a rejection surfaces as its exception unless it carries the retry code.
            set
            {
                uint num = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.CharacterType = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                
            }
        }
        /// <summary>
        /// Alignment follows the same int-typed get and set pattern as CharacterType, with separate
        /// counters for reads and writes.
        /// </summary>
        public int Alignment
        {
            get
            {
                uint num = 10u;
                int result;
                while (true)
                {
                    try
                    {
                        result = (int)ExcelBandageBase.Resolve(this.wrappedObject.Alignment);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
            set
            {
                uint num = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Alignment = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                
            }
        }
        /// <summary>
        /// Read-only. Only the fetch of Font is retried, and later calls go to the object Resolve
        /// returned.
        /// </summary>
        public Font Font
        {
            get
            {
                uint num = 10u;
                Font result;
                while (true)
                {
                    try
                    {
                        result = (Font)ExcelBandageBase.Resolve(this.wrappedObject.Font);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
        }
        /// <summary>
        /// Text casts the Resolve result to string, so a null result is returned as null and a
        /// non-string throws InvalidCastException.
        /// </summary>
        public string Text
        {
            get
            {
                uint num = 10u;
                string result;
                while (true)
                {
                    try
                    {
                        result = (string)ExcelBandageBase.Resolve(this.wrappedObject.Text);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
                return result;
            }
            // Writes the caller's string, including null, straight to the held object with its own
            // 10-attempt budget.
            set
            {
                uint num = 10u;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Text = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if ((num -= 1u) <= 0u)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // The only normal exit; reaching it means the assignment returned without
                    // throwing.
                    break;
                }
                
            }
        }
    }
}
