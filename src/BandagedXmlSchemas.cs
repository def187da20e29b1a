/*
 * Wraps an Excel XmlSchemas collection behind the same interface and adds IEnumerable. Every
 * property, the indexer and get_Item call the held COM collection inside a loop. That loop retries
 * a COMException with one specific error code up to ten times, 50 ms apart, and rethrows any other
 * failure at once. Index arguments go through Unwrap first, and every returned value goes through
 * Resolve. Enumeration yields the collection's elements one by one after Resolve. The explicit
 * interface indexer forwards interface callers to the same public indexer.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedXmlSchemas : ExcelBandageBase, Excel.XmlSchemas, IEnumerable
    {
        /// <summary>
        /// The collection that every member forwards to. It is set only through WrappedObject.
        /// </summary>
        private Excel.XmlSchemas wrappedObject;

        public override object WrappedObject
        {
            get => wrappedObject;
            // The cast fails with InvalidCastException for any value that is not an
            // Excel.XmlSchemas.
            set => wrappedObject = (Excel.XmlSchemas)value;
        }

        /// <summary>
        /// Equality and hash both come from the wrapped collection, with the argument unwrapped
        /// before comparing.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// Deferred: the wrapped collection is first touched when iteration starts. Each element is
        /// passed through Resolve, and errors during enumeration are not retried.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var x in wrappedObject)
                yield return Resolve(x);
        }

        public Excel.Application Application
        {
            get
            {
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        return (Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (i == 1) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                // The loop ends only by returning or throwing. The tenth matching failure (i = 1)
                // is rethrown after nine 50 ms pauses.
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        // The first cast to XlCreator precedes Resolve, and the outer cast
                        // converts its result back to the enum type.
                        return (Excel.XlCreator)Resolve((Excel.XlCreator)wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (i == 1) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Interface callers are sent to the public indexer, so they also get unwrapping, retries
        /// and Resolve.
        /// </summary>
        Excel.XmlSchema Excel.XmlSchemas.this[object Index] => this[Index];

        public object Parent
        {
            get
            {
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (i == 1) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public int Count
        {
            get
            {
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        // Unboxes the resolved count, which must be a boxed int or the cast
                        // throws.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (i == 1) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Renames the compiled indexer so that its accessor is not get_Item(object); that name
        /// would collide with the get_Item method below.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.XmlSchema this[object Index]
        {
            get
            {
                // Index is unwrapped once, outside the loop, so all attempts use the same key.
                Index = Unwrap(Index);
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        return (Excel.XmlSchema)Resolve(wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException exc)
                    {
                        if (exc.ErrorCode == -2146777998)
                        {
                            if (i == 1) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Calls the wrapped collection's get_Item method directly, with the same unwrap, retry and
        /// resolve steps as the indexer.
        /// </summary>
        public Excel.XmlSchema get_Item(object Index)
        {
            Index = Unwrap(Index);
            for (uint i = 10; true; i--)
            {
                try
                {
                    return (Excel.XmlSchema)Resolve(wrappedObject.get_Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if (exc.ErrorCode == -2146777998)
                    {
                        // Any COMException other than the matching code skips this branch and is
                        // rethrown on the first attempt.
                        if (i == 1) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

    }
}
