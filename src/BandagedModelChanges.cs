/*
 * Wraps six Excel data-model change objects in classes derived from ExcelBandageBase: the change
 * summary, table-name changes, column names and column changes, the last three each with a
 * collection type. Each class implements the same interop interface it wraps and forwards every
 * member to a private field. That field is filled through the WrappedObject override, so it must
 * be set before any other member is used. Each forwarded call first passes index arguments through
 * Unwrap, then passes the interop result through the base class's Resolve and casts it back to the
 * interface's declared type. A retry loop surrounds every forwarded call except enumeration: one
 * specific COM error code gets up to ten attempts 50 ms apart, and any other COM error is rethrown
 * at once.
 */
namespace ExcelBandage
{
    /// <summary>
    /// Wraps a ModelTableNameChanges collection and also implements non-generic IEnumerable, so a
    /// foreach can run directly on the wrapper and receive each element after Resolve.
    /// </summary>
    public class BandagedModelTableNameChanges : ExcelBandageBase, Microsoft.Office.Interop.Excel.ModelTableNameChanges, System.Collections.IEnumerable
    {
        /// <summary>
        /// The interop collection that every member forwards to; it stays null until WrappedObject
        /// is assigned, and every member dereferences it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ModelTableNameChanges wrappedObject;
        /// <summary>
        /// The setter casts to ModelTableNameChanges, so assigning an object that lacks that
        /// interface throws InvalidCastException at assignment time rather than on first use; null
        /// passes the cast.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.ModelTableNameChanges)(value));
            }
        }
        /// <summary>
        /// Equality is decided by the wrapped interop object's own Equals, with the other operand
        /// passed through Unwrap first, not by comparing wrapper references.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Taken from the wrapped object so that it follows the same object Equals compares,
        /// keeping the wrapper usable as a hash key.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Returns one element by index through the interop Item method, inside the shared retry
        /// loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ModelTableNameChange Item(object Index)
        {
            // Unwrap runs once, before the loop, so every retry reuses the same converted index.
            Index = ExcelBandageBase.Unwrap(Index);
            // Retry budget shared by all attempts of this call. Worked through: failures 1 to 9
            // each leave tries at 9 down to 1 and sleep 50 ms (450 ms in total), and failure 10
            // drops it to 0 and rethrows, so at most ten COM calls are made.
            uint tries = 10;
        // Jump target for a retry; control re-enters the try block from the top and re-issues the
        // COM call.
        Retry:
            try
            {
                // The interop result goes through Resolve and is cast to ModelTableNameChange; the
                // cast succeeds for any object implementing that interface.
                return (Microsoft.Office.Interop.Excel.ModelTableNameChange)Resolve(wrappedObject.Item(Index));
            }
            catch (System.Runtime.InteropServices.COMException exc)
            {
                // ErrorCode is a signed int, and the hex literal has its high bit set and so is a
                // uint; casting ErrorCode to uint makes the comparison match bit for bit.
                if(0x800AC472 == (uint)exc.ErrorCode)
                {
                    // Pre-decrement: the first failure takes tries from 10 to 9, so only the tenth
                    // failure sees 0. The bare throw keeps the original exception and stack trace.
                    if(0 == --tries) throw;
                    // Blocks the calling thread for 50 ms before the next attempt.
                    System.Threading.Thread.Sleep(50);
                    goto Retry;
                }
                else
                {
                    // Any other COM error code is rethrown at once without sleeping. Exceptions
                    // that are not COMException are never caught here and pass straight through.
                    throw;
                }
            }
        }
        /// <summary>
        /// Iterator method, so the COM collection is not touched until the first MoveNext, and each
        /// element is passed through Resolve as it is yielded. It has no retry loop, so a COM error
        /// raised during enumeration reaches the caller directly.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // The interop collection is enumerated afresh each time GetEnumerator is called;
            // nothing is cached between enumerations.
            foreach (object element in wrappedObject)
            {
                yield return Resolve(element);
            }
        }
        /// <summary>
        /// Same loop as Item, but with no argument to unwrap; the result is cast to Application.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    // A failure here with the matched code re-reads the Application property
                    // itself, not just the Resolve step, because the goto re-enters the whole try
                    // block.
                    return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the Creator value through the retry loop and casts the Resolve result to the
        /// XlCreator enum.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Parent is returned exactly as Resolve produces it, with no cast, so its runtime type
        /// depends entirely on Resolve.
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return Resolve(wrappedObject.Parent);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Each read is a new COM call with its own ten-attempt budget. A loop that checks Count on
        /// every pass therefore makes one COM call per check.
        /// </summary>
        public int Count
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    // The Resolve result is cast to int before returning.
                    return (int)Resolve(wrappedObject.Count);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Renames the indexer's metadata property from the default Item to IndexerName, which lets
        /// it coexist with the Item method above in the same class.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.ModelTableNameChange this[object Index]
        {
            get
            {
                // As in Item, the index is converted once before the loop.
                Index = ExcelBandageBase.Unwrap(Index);
                uint tries = 10;
            Retry:
                try
                {
                    // Goes through the interop default indexer rather than Item, with the same
                    // Resolve, cast and retry handling.
                    return (Microsoft.Office.Interop.Excel.ModelTableNameChange)Resolve(wrappedObject[Index]);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        // Budget is per indexer access. Ten rapid indexings each get their own ten
                        // attempts.
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The explicit interface indexer forwards to the public one, so callers holding the
        /// interface type get the same unwrapping and retries.
        /// </summary>
        Microsoft.Office.Interop.Excel.ModelTableNameChange Microsoft.Office.Interop.Excel.ModelTableNameChanges.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
    /// <summary>
    /// Wraps a ModelChanges summary. Every member is a read-only getter in the retry loop, and
    /// three of them return the collection interfaces that other wrappers in this file implement.
    /// </summary>
    public class BandagedModelChanges : ExcelBandageBase, Microsoft.Office.Interop.Excel.ModelChanges
    {
        /// <summary>
        /// The interop summary object; it must be assigned through WrappedObject before any getter
        /// runs, or the getter throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ModelChanges wrappedObject;
        /// <summary>
        /// Assigning an object that is not a ModelChanges fails the cast here with
        /// InvalidCastException.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.ModelChanges)(value));
            }
        }
        /// <summary>
        /// Compares the wrapped summary with the unwrapped argument using the interop object's
        /// Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hash code of the wrapped summary, matching the object Equals uses.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Application of the summary, read with up to ten attempts.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        // The counter is local to this getter call. A later read of another
                        // property starts again at 10, even if this one ran out.
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Creator enum value, cast from the Resolve result.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Returned uncast, as with every Parent getter in this file.
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return Resolve(wrappedObject.Parent);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Names of tables added. Each read repeats the COM call rather than keeping the first
        /// result.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ModelTableNames TablesAdded
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    // The cast to ModelTableNames accepts any object implementing that interface.
                    return (Microsoft.Office.Interop.Excel.ModelTableNames)Resolve(wrappedObject.TablesAdded);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Names of deleted tables, with the same loop and cast as TablesAdded.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ModelTableNames TablesDeleted
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.ModelTableNames)Resolve(wrappedObject.TablesDeleted);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Names of modified tables, read the same way as the two getters above.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ModelTableNames TablesModified
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.ModelTableNames)Resolve(wrappedObject.TablesModified);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to ModelTableNameChanges, the interface BandagedModelTableNameChanges implements,
        /// so either the raw collection or that wrapper satisfies the cast.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ModelTableNameChanges TableNamesChanged
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.ModelTableNameChanges)Resolve(wrappedObject.TableNamesChanged);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Flag read through Resolve and cast to bool.
        /// </summary>
        public bool RelationshipChange
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (bool)Resolve(wrappedObject.RelationshipChange);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to ModelColumnNames, the interface BandagedModelColumnNames implements.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ModelColumnNames ColumnsAdded
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.ModelColumnNames)Resolve(wrappedObject.ColumnsAdded);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Deleted column names, with the same cast and loop as ColumnsAdded.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ModelColumnNames ColumnsDeleted
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.ModelColumnNames)Resolve(wrappedObject.ColumnsDeleted);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Cast to ModelColumnChanges, the interface that BandagedModelColumnChanges implements.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ModelColumnChanges ColumnsChanged
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.ModelColumnChanges)Resolve(wrappedObject.ColumnsChanged);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Added measure names, cast to ModelMeasureNames.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ModelMeasureNames MeasuresAdded
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.ModelMeasureNames)Resolve(wrappedObject.MeasuresAdded);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Second boolean flag, handled exactly like RelationshipChange.
        /// </summary>
        public bool UnknownChange
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (bool)Resolve(wrappedObject.UnknownChange);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Source enum value, cast from the Resolve result after up to ten attempts.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlModelChangeSource Source
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlModelChangeSource)Resolve(wrappedObject.Source);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        // Nine sleeps of 50 ms can pass before the tenth failure is rethrown, so
                        // one slow read may block for about half a second plus the COM call times.
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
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
    /// Wraps one ModelColumnName. Its only data members are getters for the owning table's name and
    /// the column's name, each forwarded through the retry loop.
    /// </summary>
    public class BandagedModelColumnName : ExcelBandageBase, Microsoft.Office.Interop.Excel.ModelColumnName
    {
        /// <summary>
        /// The single interop column-name object; null until WrappedObject is set.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ModelColumnName wrappedObject;
        /// <summary>
        /// The cast in the setter rejects objects that do not implement ModelColumnName.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.ModelColumnName)(value));
            }
        }
        /// <summary>
        /// Delegates to the wrapped object's Equals after unwrapping the argument.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hash comes from the wrapped object, so it follows the same object Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Application getter with the standard ten-attempt loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Creator getter, cast to XlCreator.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Parent getter returning the Resolve result as object.
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return Resolve(wrappedObject.Parent);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Name of the table the column belongs to, cast to string. A null result stays null
        /// through the cast.
        /// </summary>
        public string TableName
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    // On a retryable failure the goto re-reads TableName from COM; a partial
                    // result is never reused.
                    return (string)Resolve(wrappedObject.TableName);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The column's own name, read like TableName.
        /// </summary>
        public string ColumnName
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (string)Resolve(wrappedObject.ColumnName);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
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
    /// Collection wrapper for ModelColumnNames, iterable through non-generic IEnumerable. Its
    /// elements have the ModelColumnName interface that BandagedModelColumnName implements.
    /// </summary>
    public class BandagedModelColumnNames : ExcelBandageBase, Microsoft.Office.Interop.Excel.ModelColumnNames, System.Collections.IEnumerable
    {
        /// <summary>
        /// The interop collection used by every member below.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ModelColumnNames wrappedObject;
        /// <summary>
        /// Setter cast ties the instance to ModelColumnNames.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.ModelColumnNames)(value));
            }
        }
        /// <summary>
        /// Equality follows the wrapped collection, compared against the unwrapped argument.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hash code of the wrapped collection.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Element lookup through the interop Item method, with the argument unwrapped first.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ModelColumnName Item(object Index)
        {
            // Converted once, so all up to ten attempts send the same index.
            Index = ExcelBandageBase.Unwrap(Index);
            uint tries = 10;
        Retry:
            try
            {
                // Result is cast to ModelColumnName, which either a raw element or a
                // BandagedModelColumnName satisfies.
                return (Microsoft.Office.Interop.Excel.ModelColumnName)Resolve(wrappedObject.Item(Index));
            }
            catch (System.Runtime.InteropServices.COMException exc)
            {
                if(0x800AC472 == (uint)exc.ErrorCode)
                {
                    // The tenth matching failure rethrows the last COMException unchanged.
                    if(0 == --tries) throw;
                    System.Threading.Thread.Sleep(50);
                    goto Retry;
                }
                else
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Lazy iterator over the interop collection with no retry. Each yielded element is the
        /// Resolve result, not the raw element.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // A new COM enumeration starts on every GetEnumerator call.
            foreach (object element in wrappedObject)
            {
                yield return Resolve(element);
            }
        }
        /// <summary>
        /// Application getter, same loop as in the other wrappers.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Creator getter, cast to XlCreator.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Parent returned uncast.
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return Resolve(wrappedObject.Parent);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Element count, read fresh from COM on every access.
        /// </summary>
        public int Count
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (int)Resolve(wrappedObject.Count);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Renamed so the indexer does not clash with the Item method of the same class.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.ModelColumnName this[object Index]
        {
            get
            {
                // Unwrapped once before the loop, as in Item.
                Index = ExcelBandageBase.Unwrap(Index);
                uint tries = 10;
            Retry:
                try
                {
                    // Uses the interop default indexer, with the same cast to ModelColumnName.
                    return (Microsoft.Office.Interop.Excel.ModelColumnName)Resolve(wrappedObject[Index]);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        // Each indexer access has its own budget of ten attempts.
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Interface indexer routed to the public indexer so both entry points share unwrapping and
        /// retries.
        /// </summary>
        Microsoft.Office.Interop.Excel.ModelColumnName Microsoft.Office.Interop.Excel.ModelColumnNames.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
    /// <summary>
    /// Wraps one ModelColumnChange. Its shape matches BandagedModelColumnName: table and column
    /// name getters plus Application, Creator and Parent.
    /// </summary>
    public class BandagedModelColumnChange : ExcelBandageBase, Microsoft.Office.Interop.Excel.ModelColumnChange
    {
        /// <summary>
        /// The interop column-change object; null until assigned through WrappedObject.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ModelColumnChange wrappedObject;
        /// <summary>
        /// The setter cast accepts only objects implementing ModelColumnChange.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.ModelColumnChange)(value));
            }
        }
        /// <summary>
        /// Equality deferred to the wrapped object after unwrapping the argument.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hash code of the wrapped column change.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Application getter in the ten-attempt loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Creator getter, cast to XlCreator.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Parent returned as Resolve produces it.
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return Resolve(wrappedObject.Parent);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Table name of the changed column, cast to string.
        /// </summary>
        public string TableName
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (string)Resolve(wrappedObject.TableName);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        // When this reaches 0 the getter rethrows instead of sleeping again.
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Name of the changed column, read with the same loop as TableName.
        /// </summary>
        public string ColumnName
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (string)Resolve(wrappedObject.ColumnName);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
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
    /// Collection wrapper for ModelColumnChanges, also enumerable. Its elements have the
    /// ModelColumnChange interface that BandagedModelColumnChange implements.
    /// </summary>
    public class BandagedModelColumnChanges : ExcelBandageBase, Microsoft.Office.Interop.Excel.ModelColumnChanges, System.Collections.IEnumerable
    {
        /// <summary>
        /// The interop collection behind every member of this wrapper.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ModelColumnChanges wrappedObject;
        /// <summary>
        /// Setter cast restricts the wrapped value to ModelColumnChanges.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return this.wrappedObject;
            }
            set
            {
                this.wrappedObject = ((Microsoft.Office.Interop.Excel.ModelColumnChanges)(value));
            }
        }
        /// <summary>
        /// Equality from the wrapped collection against the unwrapped argument.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hash code of the wrapped collection.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Indexed lookup via the interop Item method, with the argument unwrapped and the result
        /// cast to ModelColumnChange.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ModelColumnChange Item(object Index)
        {
            // Done outside the loop, so retries resend the same converted index.
            Index = ExcelBandageBase.Unwrap(Index);
            uint tries = 10;
        Retry:
            try
            {
                // The cast is met by a raw element or by a BandagedModelColumnChange, since both
                // implement ModelColumnChange.
                return (Microsoft.Office.Interop.Excel.ModelColumnChange)Resolve(wrappedObject.Item(Index));
            }
            catch (System.Runtime.InteropServices.COMException exc)
            {
                if(0x800AC472 == (uint)exc.ErrorCode)
                {
                    if(0 == --tries) throw;
                    System.Threading.Thread.Sleep(50);
                    goto Retry;
                }
                else
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Lazy enumeration with Resolve applied per element and no retry loop.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each call starts a new enumeration of the COM collection.
            foreach (object element in wrappedObject)
            {
                yield return Resolve(element);
            }
        }
        /// <summary>
        /// Application getter with the standard loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Creator getter, cast to XlCreator.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Parent returned uncast.
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return Resolve(wrappedObject.Parent);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Element count, with a fresh COM call and a fresh ten-attempt budget on each read.
        /// </summary>
        public int Count
        {
            get
            {
                uint tries = 10;
            Retry:
                try
                {
                    return (int)Resolve(wrappedObject.Count);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The metadata name IndexerName avoids a collision with this class's Item method.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.ModelColumnChange this[object Index]
        {
            get
            {
                // Index converted once before any attempt.
                Index = ExcelBandageBase.Unwrap(Index);
                uint tries = 10;
            Retry:
                try
                {
                    // Default interop indexer, cast to ModelColumnChange.
                    return (Microsoft.Office.Interop.Excel.ModelColumnChange)Resolve(wrappedObject[Index]);
                }
                catch (System.Runtime.InteropServices.COMException exc)
                {
                    if(0x800AC472 == (uint)exc.ErrorCode)
                    {
                        // Tenth failure with the matched code rethrows; earlier ones sleep 50 ms
                        // and jump back.
                        if(0 == --tries) throw;
                        System.Threading.Thread.Sleep(50);
                        goto Retry;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The explicit interface indexer delegates to the public indexer, so callers typed as
        /// ModelColumnChanges get the same handling.
        /// </summary>
        Microsoft.Office.Interop.Excel.ModelColumnChange Microsoft.Office.Interop.Excel.ModelColumnChanges.this[object Index]
        {
            get
            {
                return this[Index];
            }
        }
    }
}
