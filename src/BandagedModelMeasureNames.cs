/*
 * Wraps a ModelMeasureNames collection so that Item, the indexer and enumeration all return
 * elements that have passed through Resolve. Object indexes pass through Unwrap first. Item, the
 * indexer and the four property getters retry a call up to ten times, 50 ms apart, when it fails
 * with one specific COM error, and rethrow anything else at once. Enumeration has no retry.
 * Equality and hash code follow the wrapped collection.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// A wrapper class for ModelMeasureNames.
    /// Wraps all return values with ExcelBandageBase.
    /// </summary>
    public class BandagedModelMeasureNames : ExcelBandageBase, ModelMeasureNames
    {
        /// <summary>
        /// This field is set only through the WrappedObject setter, whose cast rejects anything
        /// that is not a ModelMeasureNames.
        /// </summary>
        private ModelMeasureNames wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (ModelMeasureNames)value; }
        }

        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        #region ModelMeasureNames Members

        public ModelMeasureName Item(object Index)
        {
            // The index is unwrapped once before the loop, so every retry sends the same value.
            Index = Unwrap(Index);

            uint retryCount = 10;

            do
            {
                try
                {
                    // Only COMException is caught, so an InvalidCastException from this cast
                    // escapes on the first attempt.
                    return (ModelMeasureName)Resolve(wrappedObject.Item(Index));
                }

                // Handle VBA_E_IGNORE (0x800AC472)
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                        throw;
                }

            } while (true);
        }



        #endregion

        #region IEnumerable Members

        /// <summary>
        /// This is an iterator method, so the wrapped collection is not enumerated until the caller
        /// starts iterating. Each element goes through Resolve as it is yielded. There is no retry
        /// loop, so a COMException during enumeration reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object o in wrappedObject)
                yield return Resolve(o);
        }

        #endregion

        #region ModelMeasureNames Members

        public Application Application
        {
            get
            {
                uint retryCount = 10;

                do
                {
                    try
                    {
                        return (Application)Resolve(wrappedObject.Application);
                    }

                    // Handle VBA_E_IGNORE (0x800AC472)
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }

                } while (true);
            }
        }


        public XlCreator Creator
        {
            get
            {
                uint retryCount = 10;

                do
                {
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }

                    // Handle VBA_E_IGNORE (0x800AC472)
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }

                } while (true);
            }
        }


        public object Parent
        {
            get
            {
                uint retryCount = 10;

                do
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }

                    // Handle VBA_E_IGNORE (0x800AC472)
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }

                } while (true);
            }
        }


        public int Count
        {
            get
            {
                uint retryCount = 10;

                do
                {
                    try
                    {
                        // Count is unboxed to int, so Resolve must return a boxed int here.
                        return (int)Resolve(wrappedObject.Count);
                    }

                    // Handle VBA_E_IGNORE (0x800AC472)
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }

                } while (true);
            }
        }


        /// <summary>
        /// This renames the compiled indexer from the default Item, which would clash with the Item
        /// method above. C# callers still use the this[...] syntax.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public ModelMeasureName this[object Index]
        {
            get
            {
                // This works the same way as Item: the index is unwrapped once, and the result is
                // resolved and cast to ModelMeasureName under the same retry rule.
                Index = Unwrap(Index);

                uint retryCount = 10;

                do
                {
                    try
                    {
                        return (ModelMeasureName)Resolve(wrappedObject[Index]);
                    }

                    // Handle VBA_E_IGNORE (0x800AC472)
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            throw;
                    }

                } while (true);
            }
        }


        #endregion
    }
}
