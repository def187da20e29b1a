/*
 * Wraps an Excel XmlNamespaces collection behind the same interface and adds IEnumerable. The
 * properties, the indexer, get_Item and InstallManifest each forward to the held COM collection
 * inside a loop. That loop retries a COMException with one specific error code up to ten times, 50
 * ms apart, and rethrows anything else at once. Arguments pass through Unwrap before the call, and
 * returned items, counts and strings pass through Resolve. Enumeration yields each element of the
 * wrapped collection after Resolve. The explicit interface indexer routes interface callers to the
 * same retrying public indexer.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedXmlNamespaces : ExcelBandageBase, Excel.XmlNamespaces, IEnumerable
    {
        /// <summary>
        /// The collection all members read from. It is assigned only through the WrappedObject
        /// setter and is null until then.
        /// </summary>
        private Excel.XmlNamespaces wrappedObject;

        public override object WrappedObject
        {
            get => wrappedObject;
            // The cast rejects any value that does not implement Excel.XmlNamespaces with an
            // InvalidCastException.
            set => wrappedObject = (Excel.XmlNamespaces)value;
        }

        /// <summary>
        /// Both Equals and GetHashCode delegate to the wrapped collection, and the compared object
        /// is unwrapped first, so a wrapper can equal the object it wraps.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// An iterator, so nothing runs until the caller first calls MoveNext. Each element is
        /// resolved as it is yielded. Enumeration has no retry loop, so a COMException raised while
        /// iterating reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var x in wrappedObject)
                yield return Resolve(x);
        }

        public void InstallManifest(string Path, object InstallForAllUsers)
        {
            // Both arguments are converted once, before the loop, so every retry sends the same
            // values.
            Path = (string)Unwrap(Path);
            InstallForAllUsers = Unwrap(InstallForAllUsers);
            // At most ten attempts: i falls from 10 to 1, and the failure at i = 1 is rethrown
            // instead of retried after a pause.
            for (uint i = 10; true; i--)
            {
                try
                {
                    wrappedObject.InstallManifest(Path, InstallForAllUsers);
                    // Needed because the loop condition is always true and the call returns
                    // nothing; without it the manifest would be installed again after success.
                    break;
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
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        // The enum is cast before Resolve and cast back afterwards, because
                        // Resolve's result must be converted to XlCreator again.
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
        /// Explicit implementation of the interface indexer. It calls the public indexer, so
        /// interface callers get the same unwrap, retry and resolve steps.
        /// </summary>
        Excel.XmlNamespace Excel.XmlNamespaces.this[object Index] => this[Index];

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
                        // The (int) cast unboxes the resolved value, so it throws
                        // InvalidCastException unless Resolve returns a boxed int.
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

        public string Value
        {
            get
            {
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        // A null string from the COM object passes through the cast as null.
                        return (string)Resolve(wrappedObject.Value);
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
        /// Renames the compiled indexer. Under the default name Item, the indexer's accessor would
        /// be get_Item(object), which clashes with the get_Item method below, and C# rejects that.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.XmlNamespace this[object Index]
        {
            get
            {
                // Index is typed object and is unwrapped once, so every attempt looks up the same
                // key.
                Index = Unwrap(Index);
                for (uint i = 10; true; i--)
                {
                    try
                    {
                        return (Excel.XmlNamespace)Resolve(wrappedObject[Index]);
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
        /// Follows the same unwrap, retry and resolve steps as the indexer, but calls the wrapped
        /// object's get_Item method instead of its indexer.
        /// </summary>
        public Excel.XmlNamespace get_Item(object Index)
        {
            Index = Unwrap(Index);
            for (uint i = 10; true; i--)
            {
                try
                {
                    return (Excel.XmlNamespace)Resolve(wrappedObject.get_Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if (exc.ErrorCode == -2146777998)
                    {
                        // On the tenth matching failure the exception is rethrown unchanged, after
                        // nine pauses totalling 450 ms.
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
