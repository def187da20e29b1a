/*
 * Wraps an Excel color-scale criteria collection. Count and both item lookups are retried on one
 * COM error code, and enumeration passes each item through Resolve. An index is unwrapped before
 * the lookup, and the explicit get__Default goes through the indexer so it takes the same path.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedIColorScaleCriteria : ExcelBandageBase, Excel.IColorScaleCriteria, IEnumerable
    {
        Excel.IColorScaleCriteria wrappedObject;

        public override Object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Excel.IColorScaleCriteria)value; }
        }

        public override Boolean Equals(Object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override Int32 GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public IEnumerator GetEnumerator()
        {
            // Runs lazily: nothing is read from the wrapped collection until the caller starts
            // enumerating. A COMException raised during enumeration reaches the caller without any
            // retry.
            foreach (var item in wrappedObject)
            {
                yield return Resolve(item);
            }
        }

        public Int32 Count
        {
            get
            {
                // Count is boxed with (object) so it can pass through Resolve, and then it is
                // unboxed back to Int32.
                UInt32 _timeout = 10; Int32 result; do { try { result = (Int32)Resolve((object)wrappedObject.Count); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }

        /// <summary>
        /// Renames the compiled indexer from Item to IndexerName, so its getter does not clash with
        /// the public get_Item method below.
        /// </summary>
        [IndexerName("IndexerName")]
        public Excel.ColorScaleCriterion this[object Index]
        {
            get
            {
                Index = Unwrap(Index); UInt32 _timeout = 10; Excel.ColorScaleCriterion result; do { try { result = (Excel.ColorScaleCriterion)Resolve(wrappedObject[Index]); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
            }
        }

        public Excel.ColorScaleCriterion get_Item(object Index)
        {
            Index = Unwrap(Index); UInt32 _timeout = 10; Excel.ColorScaleCriterion result; do { try { result = (Excel.ColorScaleCriterion)Resolve((object)wrappedObject.get_Item(Index)); } catch (COMException ex) { if ((ex.ErrorCode == -2146777998)) { if ((--_timeout == 0)) { throw; } Thread.Sleep(50); continue; } throw; } break; } while (true);return result;
        }

        Excel.ColorScaleCriterion Excel.IColorScaleCriteria.get__Default(object Index)
        {
            // Forwarding to the indexer reuses its unwrap and retry loop, so the index is
            // unwrapped exactly once.
            return this[Index];
        }
    }
}
