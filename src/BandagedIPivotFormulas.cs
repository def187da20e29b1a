/*
 * Wraps Excel's pivot formula collection behind IPivotFormulas so callers can add formulas, look
 * them up by key and enumerate them, with each call going to the wrapped COM object. Arguments
 * pass through the base class's Unwrap before the call, and results pass through Resolve after it.
 * Every call except enumeration retries up to ten times, 50 ms apart, when the COM error carries
 * one specific code; other errors surface at once. WrappedObject has to be assigned first, because
 * every member dereferences the field.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    public class BandagedIPivotFormulas : ExcelBandageBase, IPivotFormulas, IEnumerable
    {
        /// <summary>
        /// Holds the COM collection that every member forwards to. It is null until the
        /// WrappedObject setter runs, and that setter's cast rejects other types with
        /// InvalidCastException.
        /// </summary>
        private IPivotFormulas wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (IPivotFormulas)value; }
        }

        /// <summary>
        /// Delegates to the wrapped object with the unwrapped argument. It is paired with
        /// GetHashCode below so that equal wrappers hash alike.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.PivotFormula _Add(string Formula)
        {
            // The formula is unwrapped and cast back to string before the loop. An
            // InvalidCastException there happens once, outside the retry.
            Formula = (string)Unwrap(Formula);
            // Allows ten attempts at most. Failures one to nine lower the count from 9 to 1 and
            // sleep 50 ms each. The tenth failure lowers it to 0 and rethrows, after 450 ms of
            // sleeping in total.
            uint trycount = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.PivotFormula)Resolve(wrappedObject._Add(Formula));
                }
                catch (COMException ex)
                {
                    // Any COMException with another code, and every non-COM exception, leaves on
                    // the first attempt.
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--trycount == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        public Microsoft.Office.Interop.Excel.PivotFormula Item(object Index)
        {
            // Item and the indexer below both unwrap the key once, before retrying, and then call
            // the wrapped object's matching member.
            Index = Unwrap(Index);
            uint trycount = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.PivotFormula)Resolve(wrappedObject.Item(Index));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--trycount == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Works as a lazy iterator: the wrapped collection is cast to IEnumerable and walked only
        /// once enumeration starts, with each element passing through Resolve. No retry covers
        /// this, so a rejected call partway through the walk reaches the caller after the earlier
        /// elements have already been yielded.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object o in ((IEnumerable)wrappedObject))
                yield return Resolve(o);
        }

        public Microsoft.Office.Interop.Excel.PivotFormula Add(string Formula, object UseStandardFormula)
        {
            Formula = (string)Unwrap(Formula);
            // Both arguments are unwrapped before the loop, so every attempt sends identical
            // values.
            UseStandardFormula = Unwrap(UseStandardFormula);
            uint trycount = 10;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.PivotFormula)Resolve(wrappedObject.Add(Formula, UseStandardFormula));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--trycount == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public object Parent
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public int Count
        {
            get
            {
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        // The result is unboxed to int. A result of any other type throws an
                        // exception that is not retried.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gives the compiled indexer a name other than Item, which avoids a clash with the Item
        /// method above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.PivotFormula this[object Index]
        {
            get
            {
                Index = Unwrap(Index);
                uint trycount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.PivotFormula)Resolve(wrappedObject[Index]);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--trycount == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Routes interface indexer calls to the public indexer, so they also get unwrapping,
        /// resolving and retries.
        /// </summary>
        Microsoft.Office.Interop.Excel.PivotFormula IPivotFormulas.this[object Index] => this[Index];
    }
}
