/*
 * Wraps an Excel Actions collection with the same retry handling used for single members. Each
 * property read and each item lookup is repeated, with a 50 ms sleep between tries, for up to 10
 * calls while the COM call fails with one particular error code; other errors propagate at once.
 * Index arguments go through ExcelBandageBase.Unwrap before they reach COM, and results, including
 * each enumerated element, go through ExcelBandageBase.Resolve. Equality and hashing follow the
 * wrapped collection.
 */
namespace ExcelBandage
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Adds IEnumerable on top of Excel.Actions, so a foreach over this wrapper yields resolved
    /// elements rather than the raw ones.
    /// </summary>
    public class BandagedActions : ExcelBandageBase, Excel.Actions, IEnumerable
    {
        private Excel.Actions wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Accepts only an Excel.Actions; anything else throws InvalidCastException here, and
            // null leaves every later member call to fail.
            set { wrappedObject = (Excel.Actions) value; }
        }

        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped collection's Equals against the unwrapped
            // argument.
            return ((object) wrappedObject).Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return ((object) wrappedObject).GetHashCode();
        }

        /// <summary>
        /// An iterator: nothing runs until enumeration starts, and each element is resolved only at
        /// the moment it is yielded.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // The foreach over the COM collection has no retry loop, so a COMException raised
            // while moving through it, even the code retried elsewhere in this class, reaches the
            // caller directly.
            foreach (object item in wrappedObject)
            {
                yield return ExcelBandageBase.Resolve(item);
            }
        }

        public Excel.Application Application
        {
            get
            {
                uint attempts = 10;
                Excel.Application result;
                while (true)
                {
                    try
                    {
                        result = (Excel.Application) ExcelBandageBase.Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            // The tenth consecutive failure with the retried code rethrows; the
                            // nine before it each cost a 50 ms sleep.
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
        }

        public Excel.XlCreator Creator
        {
            get
            {
                uint attempts = 10;
                Excel.XlCreator result;
                while (true)
                {
                    try
                    {
                        result = (Excel.XlCreator) ExcelBandageBase.Resolve((object) wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
        }

        public object Parent
        {
            get
            {
                uint attempts = 10;
                object result;
                while (true)
                {
                    try
                    {
                        result = ExcelBandageBase.Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
        }

        public int Count
        {
            get
            {
                uint attempts = 10;
                int result;
                while (true)
                {
                    try
                    {
                        // Count is boxed as int, resolved and unboxed, and the unboxing needs
                        // Resolve to return a boxed int.
                        result = (int) ExcelBandageBase.Resolve((object) wrappedObject.Count);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
        }

        /// <summary>
        /// C# would otherwise name this indexer Item with a get_Item accessor, which would clash
        /// with the get_Item method below; renaming it lets both exist.
        /// </summary>
        [IndexerName("IndexerName")]
        public Excel.Action this[object Index]
        {
            get
            {
                // Index is unwrapped once, before the loop, so every retry sends the same
                // unwrapped value.
                Index = ExcelBandageBase.Unwrap(Index);
                uint attempts = 10;
                Excel.Action result;
                while (true)
                {
                    try
                    {
                        // The resolved element is cast to Excel.Action, so Resolve must return
                        // something implementing that interface.
                        result = (Excel.Action) ExcelBandageBase.Resolve(wrappedObject[Index]);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--attempts == 0) throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return result;
            }
        }

        /// <summary>
        /// Performs the same lookup as the indexer through the interface's get_Item call; both
        /// unwrap the index and resolve the result in the same way.
        /// </summary>
        public Excel.Action get_Item(object Index)
        {
            Index = ExcelBandageBase.Unwrap(Index);
            uint attempts = 10;
            Excel.Action result;
            while (true)
            {
                try
                {
                    result = (Excel.Action) ExcelBandageBase.Resolve(wrappedObject.get_Item(Index));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--attempts == 0) throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Creates an empty wrapper; WrappedObject must be set before enumeration or any property
        /// access.
        /// </summary>
        public BandagedActions()
        {
        }
    }
}
