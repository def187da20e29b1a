/*
 * Wraps an Excel PublishObjects collection, covering adding, deleting and publishing its items,
 * reading its properties and looking items up by index through get_Item or the indexer. Each
 * direct COM call runs inside a loop that retries only a COMException with the one error code
 * checked here. That loop sleeps 50 ms between at most ten attempts and rethrows everything else.
 * Arguments are unwrapped before the first attempt, and results pass through Resolve. The
 * interface's get__Default routes to the public indexer, and enumeration yields resolved elements
 * lazily without retrying.
 */
using System;
using System.Collections;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedPublishObjects : ExcelBandageBase, PublishObjects, IEnumerable
    {
        /// <summary>
        /// Assigned only by the WrappedObject setter; each member dereferences it.
        /// </summary>
        PublishObjects wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // Throws InvalidCastException for a value that is not a PublishObjects; null is
            // accepted.
            set { this.wrappedObject = (PublishObjects)value; }
        }

        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped COM object, compared with the argument after
            // Unwrap.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        public PublishObject Add(XlSourceType SourceType, string Filename, object Sheet, object Source, object HtmlType, object DivID, object Title)
        {
            // All seven arguments are unwrapped before the loop, so a retry repeats Add with
            // identical values. SourceType is boxed for Unwrap and must come back as something
            // that unboxes to XlSourceType, or this cast throws.
            SourceType = (XlSourceType)Unwrap(SourceType);
            Filename = (String)Unwrap(Filename);
            // The object-typed parameters take whatever Unwrap returns, with no cast and no type
            // check on this side.
            Sheet = Unwrap(Sheet);
            Source = Unwrap(Source);
            HtmlType = Unwrap(HtmlType);
            DivID = Unwrap(DivID);
            Title = Unwrap(Title);

            for (uint tries = 10; ; --tries)
            {
                try
                {
                    // The cast lets null through and throws InvalidCastException for a result that
                    // is not a PublishObject; that exception is not retried.
                    return (PublishObject)Resolve(wrappedObject.Add(SourceType, Filename, Sheet, Source, HtmlType, DivID, Title));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (tries == 1)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }

        }
        /// <summary>
        /// Iterator: no COM enumeration starts until the caller begins iterating, and each element
        /// is resolved as it is reached. COMExceptions during enumeration go straight to the
        /// caller.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object x in wrappedObject)
            {
                yield return Resolve(x);
            }

        }
        /// <summary>
        /// Acts on the wrapped collection as a whole and leaves the loop with break once the call
        /// returns without throwing.
        /// </summary>
        public void Delete()
        {
            for (uint tries = 10; ; --tries)
            {
                try
                {
                    wrappedObject.Delete();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (tries == 1)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        public void Publish()
        {
            for (uint tries = 10; ; --tries)
            {
                try
                {
                    // If this call fails with the checked code, Publish is called again, up to ten
                    // calls in all; the break after it stops repetition once a call succeeds.
                    wrappedObject.Publish();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (tries == 1)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        public Application Application
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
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
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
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
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // Returned uncast as object, exactly as Resolve produced it.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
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
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // Unboxes to int; a null throws NullReferenceException and a non-int
                        // InvalidCastException, both outside the retry.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public PublishObject get_Item(object Index)
        {
            // Index is typed object and is passed on after Unwrap without any cast. It is
            // unwrapped once, so each retry sends the same key.
            Index = Unwrap(Index);

            for (uint tries = 10; ; --tries)
            {
                try
                {
                    return (PublishObject)Resolve(wrappedObject.get_Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (tries == 1)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        PublishObject PublishObjects.get__Default(object Index)
        {
            // Routes the interface's default member through the public indexer, which does the
            // unwrapping and retrying.
            return this[Index];
        }

        /// <summary>
        /// Gives the indexer's property the CLR name IndexerName; the default Item would make its
        /// getter get_Item(object), which collides with the get_Item method above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public PublishObject this[object Index]
        {
            get {
                Index = Unwrap(Index);

                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // Reads through the wrapped collection's indexer rather than its get_Item
                        // method, so the two lookups reach the COM object by different members.
                        return (PublishObject)Resolve(wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (tries == 1)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
