/*
 * Wraps an Excel ISlicers collection so slicers can be added, counted, looked up and enumerated
 * through the wrapper. Each property, Add and lookup forwards to the wrapped interop object inside
 * a loop that retries up to ten times, pausing 50 ms, when a COMException carries one specific
 * error code, and rethrows anything else at once. Arguments are passed through Unwrap before the
 * loop and results through ExcelBandageBase.Resolve before casting. The explicit get__Default
 * forwards to the indexer, and enumeration yields resolved slicers lazily without retry.
 */
namespace ExcelBandage
{
    /// <summary>
    /// Implements both the ISlicers interop interface and IEnumerable, so foreach over the wrapper
    /// yields resolved items.
    /// </summary>
    public class BandagedISlicers : ExcelBandage.ExcelBandageBase, Microsoft.Office.Interop.Excel.ISlicers, System.Collections.IEnumerable
    {
        /// <summary>
        /// Sole state; null until WrappedObject is set, and until then every member throws
        /// NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ISlicers wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for any value that does not implement
                // ISlicers.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.ISlicers)(value);
            }
        }

        /// <summary>
        /// Compares the unwrapped argument using the wrapped collection's Equals, and GetHashCode
        /// defers to the same object so the two agree.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Runs lazily as an iterator; each item is resolved as it is yielded, and COM errors
        /// during iteration are not retried.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            foreach (var item in this.wrappedObject)
            {
                yield return Resolve(item);
            }
            yield break;
        }

        /// <summary>
        /// All eight arguments, including optional ones, are unwrapped before the first attempt so
        /// every retry sends identical values; Add is then invoked afresh on each retry, and the
        /// new slicer is resolved and cast to Slicer.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Slicer Add(object SlicerDestination, object Level, object Name, object Caption, object Top, object Left, object Width, object Height)
        {
            SlicerDestination = Unwrap(SlicerDestination);
            Level = Unwrap(Level);
            Name = Unwrap(Name);
            Caption = Unwrap(Caption);
            Top = Unwrap(Top);
            Left = Unwrap(Left);
            Width = Unwrap(Width);
            Height = Unwrap(Height);
            const uint MAX_RETRY = 10;
            uint retry = MAX_RETRY;
            while (true)
            {
                try
                {
                    // Pass through the call to the wrapped object, resolving output as a wrapper
                    return (Microsoft.Office.Interop.Excel.Slicer)(ExcelBandageBase.Resolve(this.wrappedObject.Add(SlicerDestination, Level, Name, Caption, Top, Left, Width, Height)));
                }
                catch (System.Runtime.InteropServices.COMException cx)
                {
                    // The same error code is retried here as elsewhere; with retry starting at 10,
                    // nine failures leave it at 1 after nine pauses, and the tenth sets it to 0
                    // and rethrows, so Add is attempted at most ten times.
                    if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (Microsoft.Office.Interop.Excel.Application)(ExcelBandageBase.Resolve(this.wrappedObject.Application));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (Microsoft.Office.Interop.Excel.XlCreator)(ExcelBandageBase.Resolve(this.wrappedObject.Creator));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the resolved parent uncast, as object.
        /// </summary>
        public object Parent
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// The resolved count is unboxed as int; any other type throws InvalidCastException outside
        /// the retry.
        /// </summary>
        public int Count
        {
            get
            {
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (int)(ExcelBandageBase.Resolve(this.wrappedObject.Count));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Slicer get_Item(object Index)
        {
            // Unwrapped once, before the loop, so retries reuse the same key.
            Index = Unwrap(Index);
            const uint MAX_RETRY = 10;
            uint retry = MAX_RETRY;
            while (true)
            {
                try
                {
                    // Pass through the call to the wrapped object, resolving output as a wrapper
                    return (Microsoft.Office.Interop.Excel.Slicer)(ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index)));
                }
                catch (System.Runtime.InteropServices.COMException cx)
                {
                    if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Gives the compiled indexer a name other than the default Item, whose generated get_Item
        /// accessor would collide with the get_Item(object) method above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.Slicer this[object Index]
        {
            get
            {
                // Reaches the slicer through the wrapped collection's default indexer rather than
                // get_Item, with the same unwrap and retry steps.
                Index = Unwrap(Index);
                const uint MAX_RETRY = 10;
                uint retry = MAX_RETRY;
                while (true)
                {
                    try
                    {
                        // Pass through the call to the wrapped object, resolving output as a wrapper
                        return (Microsoft.Office.Interop.Excel.Slicer)(ExcelBandageBase.Resolve(this.wrappedObject[Index]));
                    }
                    catch (System.Runtime.InteropServices.COMException cx)
                    {
                        if ((unchecked((int)cx.ErrorCode) != -2146777998) || ((retry = (retry - 1)) == 0))
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Explicit ISlicers member that delegates to the indexer, so it inherits the indexer's
        /// unwrapping, retry and Resolve handling.
        /// </summary>
        Microsoft.Office.Interop.Excel.Slicer Microsoft.Office.Interop.Excel.ISlicers.get__Default(object Index)
        {
            return this[Index];
        }
    }
}
