/*
 * Forwards each IPivotValueCell member to a wrapped instance, and puts every call inside a bounded
 * retry loop. Only a COMException with ErrorCode 0x800AC472 leads to a 50 ms pause and another
 * call, up to 10 calls in all; any other error escapes at once. Results pass through
 * ExcelBandageBase.Resolve and are cast to the declared type. The one method takes no arguments.
 * Equality and hashing defer to the wrapped object, which WrappedObject must set before any use.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    public class BandagedIPivotValueCell : ExcelBandageBase, Microsoft.Office.Interop.Excel.IPivotValueCell
    {
        /// <summary>
        /// Null until WrappedObject is assigned. The setter's cast rejects any object that does not
        /// implement IPivotValueCell with InvalidCastException.
        /// </summary>
        Microsoft.Office.Interop.Excel.IPivotValueCell wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Microsoft.Office.Interop.Excel.IPivotValueCell)value; }
        }
        public override bool Equals(object obj)
        {
            // Passes the argument through Unwrap and then delegates to the wrapped object's
            // Equals. GetHashCode below uses the same object, which keeps the two consistent.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
		/// <summary>
		/// ShowDetail returns nothing, so a successful call leaves the loop through break instead
		/// of return. If it keeps failing with the retried code, it is invoked ten times in total
		/// before the exception surfaces.
		/// </summary>
		public void ShowDetail()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ShowDetail();
                    break;
                }
                catch (COMException e)
                {
                    // Only this one HRESULT is retried. The test compares the signed ErrorCode,
                    // which is why the uint literal goes through an unchecked conversion.
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        // The 50 ms pause blocks the calling thread. At most nine pauses happen,
                        // because the tenth failure rethrows before sleeping.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Returns after the first call that does not throw. Resolve's result is
                        // cast to Application, and a failed cast raises InvalidCastException,
                        // which the COMException handler does not catch.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

        }
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

        }
        public object Parent
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Parent is declared as object, so no cast follows Resolve.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

        }
        public Microsoft.Office.Interop.Excel.PivotCell PivotCell
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.PivotCell)Resolve(wrappedObject.PivotCell);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

        }
        public object Value
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Value is also untyped. The caller receives Resolve's result as is and
                        // must check its runtime type.
                        return Resolve(wrappedObject.Value);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

        }
        public Microsoft.Office.Interop.Excel.Actions ServerActions
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // This member is read-only, and the Resolve result is cast to Actions.
                        return (Microsoft.Office.Interop.Excel.Actions)Resolve(wrappedObject.ServerActions);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

        }
    }
}
