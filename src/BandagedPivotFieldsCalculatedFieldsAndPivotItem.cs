/*
 * Wraps three Excel interop interfaces (the pivot field collection, the calculated field
 * collection and a single pivot item) so that calls on them pass through one retry guard. Each
 * wrapper keeps the live COM object in a private field assigned through WrappedObject. It passes
 * incoming arguments through the base class's Unwrap and passes returned values through the base
 * class's Resolve, casting them back to the type the interface declares. Every member other than
 * WrappedObject, Equals, GetHashCode and the enumerators runs its COM call inside a loop. The loop
 * retries only a COMException carrying the code 0x800AC472, sleeps 50 ms between attempts and
 * gives up after ten failures; any other exception leaves at once. WrappedObject must be assigned
 * before any other member is used.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the PivotFields interface by forwarding to a wrapped instance. Item and the
    /// enumerator hand back Resolve's result as a plain object, while Application, Creator, Parent
    /// and Count cast it to their declared types.
    /// </summary>
    public class BandagedPivotFields : ExcelBandageBase, Microsoft.Office.Interop.Excel.PivotFields
    {
        /// <summary>
        /// The live COM collection every member forwards to. It stays null until WrappedObject is
        /// set, and any member used before then throws NullReferenceException on this field.
        /// </summary>
        private Microsoft.Office.Interop.Excel.PivotFields wrappedObject;
        /// <summary>
        /// The setter casts to the PivotFields interface, so assigning an object that does not
        /// implement it throws InvalidCastException at assignment time. A null value passes the
        /// cast unchanged.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Microsoft.Office.Interop.Excel.PivotFields)value; }
        /// <summary>
        /// Equality is delegated to the wrapped COM object, which is compared with the Unwrap form
        /// of obj. The result therefore depends on what Unwrap returns for the argument and on the
        /// wrapped object's own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hashes the wrapped object rather than this wrapper, so two wrappers holding the same
        /// wrapped reference hash alike, in step with Equals above.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// The index is unwrapped once before the loop, so each retry sends the same value. The
        /// result is returned as object because the interface declares it that way.
        /// </summary>
        public object Item(object Index)
        {
            Index = Unwrap(Index);
            // Worked trace: the first failure with the retried code takes the counter from 10 to 9
            // and sleeps, and the tenth such failure takes it to 0 and rethrows. At most ten calls
            // are made, with nine 50 ms sleeps between them, about 450 ms of waiting in all.
            uint tryCountOverall = 10;
            while (true)
            {
                // A successful call returns straight out of the loop; this is the only normal
                // exit.
                try { return Resolve(wrappedObject.Item(Index)); }
                catch (System.Runtime.InteropServices.COMException exceptionObject)
                {
                    // unchecked is needed because 0x800AC472 as a literal exceeds int.MaxValue.
                    // The cast reinterprets its bits as the negative int that ErrorCode holds, so
                    // the comparison matches the HRESULT.
                    if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                    {
                        // The counter is decremented before it is tested, so the tenth failure is
                        // the one that rethrows. A bare throw keeps the original stack trace of
                        // the last attempt's COM failure.
                        if (--tryCountOverall == 0) throw;
                        // Thread.Sleep blocks the calling thread for the whole pause before the
                        // loop tries the call again.
                        System.Threading.Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// An iterator: nothing touches the COM collection until the first MoveNext, and each
        /// element is passed through Resolve as it is yielded. Unlike the other members there is no
        /// retry here, so a COMException raised while enumerating reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object item in wrappedObject)
            {
                yield return Resolve(item);
            }
        }

        /// <summary>
        /// Uses the same retry guard as Item, with Resolve's result cast to the interop Application
        /// type. If the cast fails, the InvalidCastException is not a COMException, so the loop
        /// lets it through without retrying.
        /// </summary>
        public Application Application
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (Application)Resolve(wrappedObject.Application); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// XlCreator is an enum, so the cast unboxes Resolve's object result. It succeeds only when
        /// the boxed value is that enum or its underlying integer type.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (XlCreator)Resolve(wrappedObject.Creator); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// The parent is typed as PivotTable here, matching the PivotFields interface's
        /// declaration.
        /// </summary>
        public PivotTable Parent
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (PivotTable)Resolve(wrappedObject.Parent); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// (int) unboxes the object from Resolve. A boxed value of another numeric type would throw
        /// InvalidCastException rather than convert.
        /// </summary>
        public int Count
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.Count); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Forwards the CalculatedFields interface. Besides Item it exposes the same lookup as an
    /// indexer, and it offers two add methods: one taking only a name and a formula, and one with
    /// an extra option argument.
    /// </summary>
    public class BandagedCalculatedFields : ExcelBandageBase, Microsoft.Office.Interop.Excel.CalculatedFields
    {
        /// <summary>
        /// The wrapped collection that all members below forward to; it is null until WrappedObject
        /// assigns it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.CalculatedFields wrappedObject;
        /// <summary>
        /// Casting to CalculatedFields rejects any other object at assignment time with
        /// InvalidCastException.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Microsoft.Office.Interop.Excel.CalculatedFields)value; }
        /// <summary>
        /// Follows the same unwrap-then-compare rule as the pivot-field wrapper, so a wrapper and
        /// the object it holds can compare equal through Unwrap.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Both strings go through Unwrap and are cast back to string, so Unwrap must return a
        /// string or null for them; otherwise the cast throws before any COM call is made. The new
        /// field comes back through Resolve, cast to PivotField.
        /// </summary>
        public PivotField _Add(string Name, string Formula)
        {
            Name = (string)Unwrap(Name);
            Formula = (string)Unwrap(Formula);
            uint tryCountOverall = 10;
            while (true)
            {
                // Each retry repeats the full add call with the same name and formula.
                try { return (PivotField)Resolve(wrappedObject._Add(Name, Formula)); }
                catch (System.Runtime.InteropServices.COMException exceptionObject)
                {
                    if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tryCountOverall == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Inside the class, this[Field] binds to the public indexer declared below, not to this
        /// explicit implementation. Callers using the interface therefore get the same
        /// unwrap-and-retry path as direct callers.
        /// </summary>
        PivotField Microsoft.Office.Interop.Excel.CalculatedFields.this[object Field] 
        {
            get
            {
                return this[Field];
            }
        }

        /// <summary>
        /// The typed counterpart of PivotFields.Item: the result is cast to PivotField instead of
        /// being returned as object.
        /// </summary>
        public PivotField Item(object Index)
        {
            Index = Unwrap(Index);
            uint tryCountOverall = 10;
            while (true)
            {
                try { return (PivotField)Resolve(wrappedObject.Item(Index)); }
                catch (System.Runtime.InteropServices.COMException exceptionObject)
                {
                    if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tryCountOverall == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// Iterates lazily and without retry, as in the pivot-field wrapper; each element is passed
        /// through Resolve as it is yielded.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object item in wrappedObject)
            {
                yield return Resolve(item);
            }
        }

        /// <summary>
        /// All three arguments are unwrapped before the loop. UseStandardFormula stays typed as
        /// object through Unwrap and is forwarded unchanged in type.
        /// </summary>
        public PivotField Add(string Name, string Formula, object UseStandardFormula)
        {
            Name = (string)Unwrap(Name);
            Formula = (string)Unwrap(Formula);
            UseStandardFormula = Unwrap(UseStandardFormula);
            uint tryCountOverall = 10;
            while (true)
            {
                // Each retry repeats the add with the same three unwrapped arguments.
                try { return (PivotField)Resolve(wrappedObject.Add(Name, Formula, UseStandardFormula)); }
                catch (System.Runtime.InteropServices.COMException exceptionObject)
                {
                    if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tryCountOverall == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Reads the owning application through the retry guard and casts Resolve's result to the
        /// interop Application type.
        /// </summary>
        public Application Application
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (Application)Resolve(wrappedObject.Application); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Unboxes the creator enum from Resolve's result, as in the pivot-field wrapper.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (XlCreator)Resolve(wrappedObject.Creator); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the other two wrappers, the parent here is returned as plain object with no cast,
        /// so whatever Resolve yields reaches the caller.
        /// </summary>
        public object Parent
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return Resolve(wrappedObject.Parent); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Unboxes the count from Resolve's result. A null result would throw
        /// NullReferenceException on the unbox, and the loop does not catch it.
        /// </summary>
        public int Count
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.Count); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// A C# indexer is emitted as a property named Item by default, which would clash with the
        /// Item method above. The attribute renames the emitted property so both members can
        /// coexist.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public PivotField this[object Field]
        {
            get
            {
                // Field is reassigned to its unwrapped form. The parameter is a local copy, so the
                // caller's argument is unaffected.
                Field = Unwrap(Field);
                uint tryCountOverall = 10;
                while (true)
                {
                    // Each attempt indexes the wrapped collection afresh with the same unwrapped
                    // key and casts the resolved result to PivotField.
                    try { return (PivotField)Resolve(wrappedObject[Field]); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }

    }
    /// <summary>
    /// Wraps a single pivot item. It offers two void actions, read-only navigation properties such
    /// as Parent, ParentItem and the two ranges, and read-write properties whose setters forward
    /// value without calling Unwrap.
    /// </summary>
    public class BandagedPivotItem : ExcelBandageBase, Microsoft.Office.Interop.Excel.PivotItem
    {
        /// <summary>
        /// The wrapped pivot item every member forwards to; it must be set through WrappedObject
        /// before use.
        /// </summary>
        private Microsoft.Office.Interop.Excel.PivotItem wrappedObject;
        /// <summary>
        /// Casting to PivotItem here makes a wrong object type fail on assignment instead of on
        /// first use.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Microsoft.Office.Interop.Excel.PivotItem)value; }
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// A void call has no result to pass to Resolve, so success is signalled by break, which
        /// leaves the loop. Without the break, the delete would be attempted again on the next
        /// pass.
        /// </summary>
        public void Delete()
        {
            uint tryCountOverall = 10;
            while (true)
            {
                try { wrappedObject.Delete(); break; }
                catch (System.Runtime.InteropServices.COMException exceptionObject)
                {
                    if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tryCountOverall == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }
        /// <summary>
        /// The field name is unwrapped and cast back to string before the loop. As with Delete,
        /// break ends the loop after one successful call.
        /// </summary>
        public void DrillTo(string Field)
        {
            Field = (string)Unwrap(Field);
            uint tryCountOverall = 10;
            while (true)
            {
                try { wrappedObject.DrillTo(Field); break; }
                catch (System.Runtime.InteropServices.COMException exceptionObject)
                {
                    if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tryCountOverall == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Reads the application through the retry guard and casts the resolved value to
        /// Application.
        /// </summary>
        public Application Application
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (Application)Resolve(wrappedObject.Application); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Unboxes the creator enum from Resolve's result.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (XlCreator)Resolve(wrappedObject.Creator); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// An item's parent is typed as PivotField, so Resolve's result must implement that
        /// interface for the cast to pass.
        /// </summary>
        public PivotField Parent
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (PivotField)Resolve(wrappedObject.Parent); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// The resolved value is cast to the interop Range interface. A failed cast is not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range DataRange
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.DataRange); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write string property. The getter casts Resolve's result to string, and the
        /// setter passes value straight to the COM object inside its own copy of the retry loop.
        /// </summary>
        public string _Default
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject._Default); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            // The setter has nothing to return, so it uses break after the assignment to leave the
            // loop. Its counter is separate from the getter's.
            set
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { wrappedObject._Default = value; break; }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same read pattern as DataRange: retry, Resolve, then a cast to the interop
        /// Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range LabelRange
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.LabelRange); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// The getter and setter each keep their own counter. A read followed by a write can
        /// therefore spend up to ten attempts in each.
        /// </summary>
        public string Name
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.Name); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    // value is a plain string, so it is assigned directly without passing through
                    // Unwrap.
                    try { wrappedObject.Name = value; break; }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// The result is cast to PivotItem, so Resolve's result must implement that interface.
        /// </summary>
        public PivotItem ParentItem
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (PivotItem)Resolve(wrappedObject.ParentItem); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-only boolean. (bool) unboxes, so a null from Resolve would throw
        /// NullReferenceException rather than yield false.
        /// </summary>
        public bool ParentShowDetail
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.ParentShowDetail); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Position is an int both ways: the getter unboxes Resolve's result, and the setter hands
        /// value unchanged to the COM property.
        /// </summary>
        public int Position
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.Position); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    // The assignment and the break share the try block, so break runs only when
                    // the assignment did not throw.
                    try { wrappedObject.Position = value; break; }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write boolean using the same getter unbox and setter pass-through as Position.
        /// </summary>
        public bool ShowDetail
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.ShowDetail); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { wrappedObject.ShowDetail = value; break; }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// Returned as object without a cast, so the caller receives whatever type Resolve yields.
        /// </summary>
        public object SourceName
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return Resolve(wrappedObject.SourceName); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// A string in both directions: the getter casts Resolve's result to string, and the setter
        /// forwards value unchanged.
        /// </summary>
        public string Value
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.Value); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { wrappedObject.Value = value; break; }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write boolean. Each direction retries independently, up to ten attempts apiece.
        /// </summary>
        public bool Visible
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.Visible); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { wrappedObject.Visible = value; break; }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-only boolean unboxed from Resolve's result, with no setter.
        /// </summary>
        public bool IsCalculated
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.IsCalculated); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-only int unboxed from Resolve's result. A boxed value of another numeric type
        /// fails the unbox rather than converting.
        /// </summary>
        public int RecordCount
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (int)Resolve(wrappedObject.RecordCount); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write string. A setter call that keeps failing with the retried code makes ten
        /// assignment attempts before rethrowing.
        /// </summary>
        public string Formula
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.Formula); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { wrappedObject.Formula = value; break; }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write string using the same cast-on-read and direct-assign-on-write pattern as
        /// Name.
        /// </summary>
        public string Caption
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.Caption); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { wrappedObject.Caption = value; break; }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write boolean. The getter's unbox and the setter's direct assignment each run
        /// inside their own retry loop.
        /// </summary>
        public bool DrilledDown
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (bool)Resolve(wrappedObject.DrilledDown); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { wrappedObject.DrilledDown = value; break; }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-write string, forwarded the same way as Formula, with separate retry counters for
        /// get and set.
        /// </summary>
        public string StandardFormula
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.StandardFormula); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { wrappedObject.StandardFormula = value; break; }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        /// <summary>
        /// A read-only string cast from Resolve's result. A failed cast throws InvalidCastException
        /// without a retry.
        /// </summary>
        public string SourceNameStandard
        {
            get
            {
                uint tryCountOverall = 10;
                while (true)
                {
                    try { return (string)Resolve(wrappedObject.SourceNameStandard); }
                    catch (System.Runtime.InteropServices.COMException exceptionObject)
                    {
                        if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tryCountOverall == 0) throw;
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// The method form of an indexed COM property. The index is unwrapped once, and the result
        /// comes back through Resolve as object with no cast.
        /// </summary>
        public object get_ChildItems(object Index)
        {
            Index = Unwrap(Index);
            uint tryCountOverall = 10;
            while (true)
            {
                // Each retry sends the same unwrapped index, and the first successful call returns
                // from the loop.
                try { return Resolve(wrappedObject.get_ChildItems(Index)); }
                catch (System.Runtime.InteropServices.COMException exceptionObject)
                {
                    if (exceptionObject.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tryCountOverall == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                    else throw;
                }
            }
        }
    }
}
