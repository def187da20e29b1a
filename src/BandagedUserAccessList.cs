/*
 * Wraps an Excel UserAccessList collection, forwarding adding an entry, DeleteAll, counting, item
 * lookup and enumeration. Each forwarded call retries up to ten times, waiting 50 ms between
 * attempts, when it fails with one specific COM error code, and rethrows anything else. Arguments
 * go through Unwrap and results go through Resolve. Lookup is reachable through get_Item, the
 * indexer and the interface's get__Default, and the last of these calls the indexer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using MSO = Microsoft.Office.Core;
using VBIDE = Microsoft.Vbe.Interop;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// ExcelBandage wrapper for Microsoft.Office.Interop.Excel.UserAccessList
    /// </summary>
    public class BandagedUserAccessList : ExcelBandageBase, Microsoft.Office.Interop.Excel.UserAccessList, System.Collections.IEnumerable
    {
        /// <summary>
        /// The collection every member forwards to. It must be assigned through WrappedObject
        /// before first use.
        /// </summary>
        private Microsoft.Office.Interop.Excel.UserAccessList wrappedObject;

        public override object WrappedObject
        {
            set { wrappedObject = (Microsoft.Office.Interop.Excel.UserAccessList)value; }
            get { return wrappedObject; }
        }


        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.UserAccess Add(string Name, bool AllowEdit)
        {
            // Both arguments are boxed through Unwrap and cast back before the loop, so every
            // retry sends the same values.
            Name = (string) Unwrap(Name);
            AllowEdit = (bool) Unwrap(AllowEdit);

            uint maxTries = 10;
            while (true)
            {
                try
                {
                    // The new entry passes through Resolve and is cast to UserAccess, which throws
                    // if Resolve yields another type.
                    return (Microsoft.Office.Interop.Excel.UserAccess) Resolve(wrappedObject.Add(Name, AllowEdit));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public void DeleteAll()
        {
            uint maxTries = 10;
            while (true)
            {
                try
                {
                    // DeleteAll is forwarded as a single call. After a matching failure the whole
                    // call is repeated once the 50 ms pause is over.
                    wrappedObject.DeleteAll();
                    return    ;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A deferred iterator: each item is resolved only as the caller reaches it, and iteration
        /// itself is not retried.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var item in wrappedObject)
            {
                yield return Resolve(item);
            }
        }

        public int Count
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        // The resolved count is unboxed by the int cast.
                        return (int) Resolve(wrappedObject.Count);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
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

        public Microsoft.Office.Interop.Excel.UserAccess get_Item(object Index)
        {
            Index = Unwrap(Index);

            uint maxTries = 10;
            while (true)
            {
                try
                {
                    // The as operator yields null, rather than throwing, when the resolved item is
                    // not a UserAccess.
                    return Resolve(wrappedObject.get_Item(Index)) as Microsoft.Office.Interop.Excel.UserAccess;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

		/// <summary>
		/// Gives the indexer's compiled property a name other than Item, so that its accessor does
		/// not collide with the get_Item method above.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.UserAccess this[object Index]
        {
            get
            {
                Index = Unwrap(Index);

                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject[Index]) as Microsoft.Office.Interop.Excel.UserAccess;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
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

        /// <summary>
        /// An explicit implementation reached only through the interface. Forwarding to the indexer
        /// gives it the same unwrapping, retries and null result on a type mismatch.
        /// </summary>
        Microsoft.Office.Interop.Excel.UserAccess Microsoft.Office.Interop.Excel.UserAccessList.get__Default(object Index)
        {
            return this[Index];
        }
    }
}
