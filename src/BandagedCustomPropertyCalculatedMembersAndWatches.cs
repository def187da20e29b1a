/*
 * Wraps four Excel interop interfaces: CustomProperty, CalculatedMembers, CalculatedMember and
 * Watches. Each wrapper forwards its members to an inner object held in a private field, which is
 * assigned through WrappedObject. Every property accessor and method that calls into Excel, apart
 * from Equals, GetHashCode and the enumerators, runs the same retry loop: a COMException with one
 * particular error code causes a 50 ms sleep and another try, for up to ten attempts in all, while
 * any other exception propagates at once. Arguments pass through the base class's Unwrap before
 * the inner call, and results pass through Resolve and are cast back to the interface type.
 * WrappedObject must be set before any other member is used, because each of them dereferences the
 * field.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Wraps one CustomProperty. Delete, Name, Value and the read-only properties are forwarded
    /// through the retry loop; Name and Value are the only members here that can also be written.
    /// </summary>
    public class BandagedCustomProperty : ExcelBandageBase, CustomProperty
    {
        /// <summary>
        /// The inner object that every member forwards to. It stays null until WrappedObject is
        /// assigned, and any call made before then throws NullReferenceException.
        /// </summary>
        private CustomProperty wrappedObject;

        /// <summary>
        /// The base-class hook for reaching the inner object without knowing its concrete type; the
        /// getter hands back the field exactly as stored.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast accepts null but throws InvalidCastException for any object that does not
            // implement CustomProperty, so a wrapper can only ever hold the interface it exposes.
            set { wrappedObject = (CustomProperty) value; }
        }

        public override bool Equals(object obj)
        {
            // The argument is passed through Unwrap before the comparison, so the result depends
            // on what Unwrap returns for it and on the inner object's own Equals.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Delegates to the inner object, so two wrappers around the same inner object produce
            // the same hash code, in line with Equals above.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards the deletion to Excel, retrying only on the one error code below. Any other
        /// failure reaches the caller on the first attempt.
        /// </summary>
        public void Delete()
        {
            // Attempt budget. Each matching failure decrements it before the zero check. Trace:
            // the first failure leaves 9 and sleeps; the tenth leaves 0 and rethrows. That gives
            // at most ten calls and nine 50 ms sleeps, about 450 ms of waiting in the worst case.
            uint atmps = 10;

            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    // Leaves the loop after the first successful call; without it, a successful
                    // Delete would be attempted again forever.
                    break;
                }
                catch (COMException ex)
                {
                    // Only this exact HRESULT is treated as retryable. Every other COMException is
                    // rethrown at once with its original stack, and non-COM exceptions are never
                    // caught at all.
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    else if (--atmps == 0)
                    {
                        // The budget has run out, so the last matching COMException is rethrown
                        // unchanged rather than being wrapped or swallowed.
                        throw;
                    }

                    // Blocks the calling thread for 50 ms before the next attempt. Calls made on a
                    // UI thread will stall for that long on each retry.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Returns the inner object's Application after passing it through Resolve, using the same
        /// ten-attempt retry as Delete.
        /// </summary>
        public Application Application
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        // If Resolve returns an object that does not implement Application, the
                        // cast throws InvalidCastException, which is not caught by the
                        // COMException handler and so is never retried.
                        return (Application) Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Reads Creator. The cast unboxes Resolve's result to the XlCreator enum, so Resolve must
        /// hand back a boxed value of that enum or its underlying type.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (XlCreator) Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Parent is returned as a plain object with no cast, so whatever Resolve produces reaches
        /// the caller unchanged.
        /// </summary>
        public object Parent
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Name is readable and writable here. Each direction runs its own retry loop, with its own
        /// fresh budget of ten attempts.
        /// </summary>
        public string Name
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        // A null name from Excel passes through the string cast as null; any
                        // non-string result from Resolve throws InvalidCastException.
                        return (string) Resolve(wrappedObject.Name);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
            // The setter has no result to return, so success is signalled by the break below
            // instead of a return.
            set
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        // The value is assigned as given. Unlike the method arguments elsewhere in
                        // this file, it is not passed through Unwrap first.
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Value is typed as object in both directions, so the getter returns Resolve's output
        /// without any cast.
        /// </summary>
        public object Value
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Value);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
            // Each attempt repeats the same assignment, so a retried write sends the identical
            // value to Excel again.
            set
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        // The incoming value goes to the inner object directly, without Unwrap.
                        wrappedObject.Value = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only default member of the custom property, returned as an untyped object after
        /// Resolve.
        /// </summary>
        public object _Default
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject._Default);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Wraps the CalculatedMembers collection. It offers three ways to add a member, count,
    /// get_Item and indexer lookup, and lazy enumeration, with each lookup and add wrapped in the
    /// retry loop.
    /// </summary>
    public class BandagedCalculatedMembers : ExcelBandageBase, CalculatedMembers, IEnumerable
    {
        /// <summary>
        /// Inner collection; null until WrappedObject is set, so every member below except the
        /// WrappedObject getter depends on that assignment happening first.
        /// </summary>
        private CalculatedMembers wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Throws InvalidCastException for any value that is not a CalculatedMembers, while
            // still accepting null.
            set { wrappedObject = (CalculatedMembers) value; }
        }

        public override bool Equals(object obj)
        {
            // Compares the inner collection with the unwrapped argument, mirroring the other
            // wrappers in this file.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes by the inner collection so that equality and hashing agree.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// An iterator: nothing runs until the caller starts enumerating, and each element is
        /// produced one at a time as MoveNext is called.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Enumeration of the inner collection is not inside a retry loop, so a COMException
            // thrown while iterating reaches the caller immediately.
            foreach (object item in wrappedObject)
            {
                // Each raw element is passed through Resolve before it is yielded; elements are
                // typed only as object.
                yield return Resolve(item);
            }
        }

        /// <summary>
        /// Adds a calculated member. All four arguments are unwrapped once, before the loop, so
        /// every retry reuses the same unwrapped values.
        /// </summary>
        public CalculatedMember Add(string Name, string Formula, object SolveOrder, object Type)
        {
            // Unwrap returns object, so the result is cast back to string; a non-string result
            // would throw InvalidCastException before any call to Excel is made.
            Name = (string) Unwrap(Name);
            Formula = (string) Unwrap(Formula);
            SolveOrder = Unwrap(SolveOrder);
            Type = Unwrap(Type);

            // The budget is created after the arguments are prepared, so failures raised during
            // unwrapping are not retried.
            uint atmps = 10;

            while (true)
            {
                try
                {
                    // The new member comes back through Resolve and must implement
                    // CalculatedMember, or the cast throws outside the retry handling.
                    return (CalculatedMember) Resolve(wrappedObject.Add(Name, Formula, SolveOrder, Type));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    else if (--atmps == 0)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// The longer add variant, taking seven arguments. Every one of them is unwrapped, and
        /// Formula is typed as object here, unlike in Add.
        /// </summary>
        public CalculatedMember Add2(string Name, object Formula, object SolveOrder, object Type, object Dynamic, object DisplayFolder, object HierarchizeDistinct)
        {
            Name = (string) Unwrap(Name);
            // Formula is object in this signature, so its unwrapped value is stored without a
            // cast.
            Formula = Unwrap(Formula);
            SolveOrder = Unwrap(SolveOrder);
            Type = Unwrap(Type);
            Dynamic = Unwrap(Dynamic);
            DisplayFolder = Unwrap(DisplayFolder);
            HierarchizeDistinct = Unwrap(HierarchizeDistinct);

            // Fresh ten-attempt budget for this call, independent of any other call on the same
            // wrapper.
            uint atmps = 10;

            while (true)
            {
                try
                {
                    // All seven unwrapped arguments are forwarded positionally, in the same order
                    // as the method's parameters.
                    return (CalculatedMember) Resolve(wrappedObject.Add2(Name, Formula, SolveOrder, Type, Dynamic, DisplayFolder, HierarchizeDistinct));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    else if (--atmps == 0)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// The nine-argument add variant. As with the others, every argument is unwrapped up front
        /// and the call is retried only on the single recognised error code.
        /// </summary>
        public CalculatedMember AddCalculatedMember(string Name, object Formula, object SolveOrder, object Type, object DisplayFolder, object MeasureGroup, object ParentHierarchy, object ParentMember, object NumberFormat)
        {
            Name = (string) Unwrap(Name);
            Formula = Unwrap(Formula);
            SolveOrder = Unwrap(SolveOrder);
            Type = Unwrap(Type);
            DisplayFolder = Unwrap(DisplayFolder);
            MeasureGroup = Unwrap(MeasureGroup);
            ParentHierarchy = Unwrap(ParentHierarchy);
            ParentMember = Unwrap(ParentMember);
            // NumberFormat is the last of the nine arguments to be unwrapped; the order of these
            // assignments does not matter, because each one only overwrites its own parameter.
            NumberFormat = Unwrap(NumberFormat);

            uint atmps = 10;

            while (true)
            {
                try
                {
                    // Forwards all nine arguments and casts the resolved result to
                    // CalculatedMember.
                    return (CalculatedMember) Resolve(wrappedObject.AddCalculatedMember(Name, Formula, SolveOrder, Type, DisplayFolder, MeasureGroup, ParentHierarchy, ParentMember, NumberFormat));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    else if (--atmps == 0)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Same retry-wrapped Application lookup as on the custom property, applied to the
        /// collection's inner object.
        /// </summary>
        public Application Application
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (Application) Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Creator of the collection, unboxed to XlCreator after Resolve.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (XlCreator) Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Parent of the collection, returned untyped.
        /// </summary>
        public object Parent
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Explicit interface implementation that routes through the indexer below, so interface
        /// callers get the same Unwrap step and retry behaviour.
        /// </summary>
        CalculatedMember CalculatedMembers.get__Default(object Index)
        {
            return this[Index];
        }

        /// <summary>
        /// Count is fetched from Excel on every read, with no caching, so each call can pay the
        /// retry cost.
        /// </summary>
        public int Count
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        // Unboxing cast: Resolve must return a boxed int, or the cast throws
                        // InvalidCastException, which is not retried.
                        return (int) Resolve(wrappedObject.Count);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up one member by Index, which may be whatever Excel's get_Item accepts; the index
        /// is unwrapped once, before the loop.
        /// </summary>
        public CalculatedMember get_Item(object Index)
        {
            // The parameter itself is overwritten, so the retries below all use the unwrapped
            // index.
            Index = Unwrap(Index);

            uint atmps = 10;

            while (true)
            {
                try
                {
                    return (CalculatedMember) Resolve(wrappedObject.get_Item(Index));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    else if (--atmps == 0)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }
        
        /// <summary>
        /// Renames the indexer's metadata away from the default Item; keeping Item would make its
        /// generated get_Item accessor clash with the get_Item method declared above.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public CalculatedMember this[object Index]
        {
            get
            {
                // Same preparation as get_Item: the index is unwrapped once and then reused by
                // every attempt.
                Index = Unwrap(Index);

                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        // Goes through the inner collection's indexer rather than its get_Item,
                        // then resolves and casts the result.
                        return (CalculatedMember) Resolve(wrappedObject[Index]);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Wraps a single CalculatedMember. Apart from Delete and the two flag setters, every member is
    /// a read-only property forwarded through the retry loop and cast to its declared type.
    /// </summary>
    public class BandagedCalculatedMember : ExcelBandageBase, CalculatedMember
    {
        /// <summary>
        /// Inner member; it must be assigned through WrappedObject before use.
        /// </summary>
        private CalculatedMember wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Rejects any non-null value that is not a CalculatedMember with InvalidCastException.
            set { wrappedObject = (CalculatedMember) value; }
        }

        public override bool Equals(object obj)
        {
            // Equality is decided by the inner member against the unwrapped argument.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Uses the inner member's hash, consistent with Equals.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Deletes the calculated member through Excel, using the standard ten-attempt retry and 50
        /// ms pause.
        /// </summary>
        public void Delete()
        {
            uint atmps = 10;

            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    // Exits after the first success so that the delete is not sent twice.
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    else if (--atmps == 0)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Application of the calculated member, resolved and cast, with retry.
        /// </summary>
        public Application Application
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (Application) Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Creator of the calculated member, unboxed to XlCreator.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (XlCreator) Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Parent of the calculated member, untyped.
        /// </summary>
        public object Parent
        {
            get
            {
                uint atmps = 10;
                
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Name is read-only on this wrapper, unlike on BandagedCustomProperty, so there is no
        /// setter loop here.
        /// </summary>
        public string Name
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (string) Resolve(wrappedObject.Name);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Formula is read back as a string; a null from Excel stays null after the cast.
        /// </summary>
        public string Formula
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (string) Resolve(wrappedObject.Formula);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// SourceName is read and cast to string like the other text properties.
        /// </summary>
        public string SourceName
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (string) Resolve(wrappedObject.SourceName);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// SolveOrder is unboxed to int, so Resolve must return a boxed int here.
        /// </summary>
        public int SolveOrder
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (int) Resolve(wrappedObject.SolveOrder);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// IsValid is unboxed to bool; it is read fresh from Excel on every access.
        /// </summary>
        public bool IsValid
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (bool) Resolve(wrappedObject.IsValid);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the custom property's untyped _Default, this one is cast to string.
        /// </summary>
        public string _Default
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (string) Resolve(wrappedObject._Default);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Type is unboxed to the XlCalculatedMemberType enum after Resolve.
        /// </summary>
        public XlCalculatedMemberType Type
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (XlCalculatedMemberType) Resolve(wrappedObject.Type);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Dynamic is a read-only flag, unboxed to bool.
        /// </summary>
        public bool Dynamic
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (bool) Resolve(wrappedObject.Dynamic);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// DisplayFolder is read as a string with the usual retry.
        /// </summary>
        public string DisplayFolder
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (string) Resolve(wrappedObject.DisplayFolder);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// HierarchizeDistinct can be both read and written; each direction has its own retry loop
        /// and budget.
        /// </summary>
        public bool HierarchizeDistinct
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (bool) Resolve(wrappedObject.HierarchizeDistinct);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
            // Writes the flag, retrying on the recognised error code, and breaks out of the loop
            // once the assignment succeeds.
            set
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.HierarchizeDistinct = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// FlattenHierarchies is another read-write flag, with the same getter and setter retry
        /// structure as HierarchizeDistinct.
        /// </summary>
        public bool FlattenHierarchies
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (bool) Resolve(wrappedObject.FlattenHierarchies);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
            // The setter sends the same bool on every attempt and stops after the first success.
            set
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        wrappedObject.FlattenHierarchies = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// MeasureGroup is read-only text, cast to string after Resolve.
        /// </summary>
        public string MeasureGroup
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (string) Resolve(wrappedObject.MeasureGroup);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// ParentHierarchy is read as a string.
        /// </summary>
        public string ParentHierarchy
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (string) Resolve(wrappedObject.ParentHierarchy);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// ParentMember is read as a string.
        /// </summary>
        public string ParentMember
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (string) Resolve(wrappedObject.ParentMember);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// NumberFormat is unboxed to XlCalcMemNumberFormatType; this is the last property
        /// forwarded by this wrapper.
        /// </summary>
        public XlCalcMemNumberFormatType NumberFormat
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (XlCalcMemNumberFormatType) Resolve(wrappedObject.NumberFormat);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Wraps the Watches collection. Add, Delete, Count and both lookups go through the retry loop,
    /// while enumeration yields resolved items lazily.
    /// </summary>
    public class BandagedWatches : ExcelBandageBase, Watches, IEnumerable
    {
        /// <summary>
        /// Inner Watches collection, which must be set before any member other than the
        /// WrappedObject getter is used.
        /// </summary>
        private Watches wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Casting here means only a Watches instance, or null, can be stored.
            set { wrappedObject = (Watches) value; }
        }

        public override bool Equals(object obj)
        {
            // Compares the inner collection with the unwrapped argument.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hash taken from the inner collection, matching Equals.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Adds one watch for Source; Source is unwrapped once, and the retried calls reuse that
        /// value.
        /// </summary>
        public Watch Add(object Source)
        {
            Source = Unwrap(Source);

            uint atmps = 10;

            while (true)
            {
                try
                {
                    // The created watch is resolved and cast to Watch; a failed cast is not
                    // retried.
                    return (Watch) Resolve(wrappedObject.Add(Source));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    else if (--atmps == 0)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Lazy iterator over the inner collection; each element is resolved as it is yielded, and
        /// enumeration has no retry.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object item in wrappedObject)
            {
                yield return Resolve(item);
            }
        }

        /// <summary>
        /// Calls Delete on the whole collection object rather than on a single watch, under the
        /// usual retry loop.
        /// </summary>
        public void Delete()
        {
            uint atmps = 10;

            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    // Stops after a successful delete so that the call is not repeated.
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    else if (--atmps == 0)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Application of the watches collection, resolved and cast.
        /// </summary>
        public Application Application
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (Application) Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Creator of the watches collection, unboxed to XlCreator.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (XlCreator) Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Parent of the watches collection, returned untyped.
        /// </summary>
        public object Parent
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Watch count, read from Excel on every access and unboxed to int.
        /// </summary>
        public int Count
        {
            get
            {
                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (int) Resolve(wrappedObject.Count);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up a single watch by Index through get_Item, retried on the recognised error code.
        /// </summary>
        public Watch get_Item(object Index)
        {
            Index = Unwrap(Index);

            uint atmps = 10;

            while (true)
            {
                try
                {
                    // The resolved result must implement Watch, or the cast throws
                    // InvalidCastException.
                    return (Watch) Resolve(wrappedObject.get_Item(Index));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    else if (--atmps == 0)
                    {
                        throw;
                    }

                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Renamed for the same reason as the CalculatedMembers indexer: the default name would
        /// generate a get_Item that collides with the method above.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Watch this[object Index]
        {
            get
            {
                // The index is unwrapped once; all attempts below use this value.
                Index = Unwrap(Index);

                uint atmps = 10;

                while (true)
                {
                    try
                    {
                        return (Watch) Resolve(wrappedObject[Index]);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        else if (--atmps == 0)
                        {
                            throw;
                        }

                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Explicit interface default member that delegates to the indexer, so it inherits the
        /// indexer's unwrapping and retry behaviour.
        /// </summary>
        Watch Watches.get__Default(object Index)
        {
            return this[Index];
        }
    }
}
