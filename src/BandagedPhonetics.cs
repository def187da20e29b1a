/*
 * Wraps an Excel Phonetics object and forwards its methods, properties and indexed access to it,
 * with one guard on every direct COM call. A COMException with the one error code checked here
 * causes a 50 ms sleep and another attempt, up to ten attempts, while any other exception
 * propagates at once. Method and indexer arguments pass through Unwrap before the first attempt,
 * and values read back pass through Resolve; property setters hand value to the wrapped object as
 * is. The interface's get__Default is routed to the public indexer, and enumeration yields each
 * element through Resolve without a retry loop.
 */
using System;
using System.Collections;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedPhonetics : ExcelBandageBase, Phonetics, IEnumerable
    {
        /// <summary>
        /// Every member reads this field; it is null until WrappedObject is assigned, so that
        /// assignment must come first.
        /// </summary>
        Phonetics wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // Throws InvalidCastException when value does not implement Phonetics; null is
            // accepted.
            set { this.wrappedObject = (Phonetics)value; }
        }

        public override bool Equals(object obj)
        {
            // Compares the wrapped object with the argument after Unwrap, so equality is decided
            // entirely by the COM object's Equals.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Uses the wrapped object's hash, matching Equals, which also judges by the wrapped
            // object.
            return wrappedObject.GetHashCode();
        }
        public void Delete()
        {
            // Counts from 10 down: failures with the checked code at tries 10 through 2 sleep 50
            // ms and retry, and the failure at tries 1 is rethrown. That gives at most ten calls
            // and 450 ms of waiting.
            for (uint tries = 10; ; --tries)
            {
                try
                {
                    // Void calls leave the loop with break instead of return; without it the loop
                    // would go round again and repeat a call that already succeeded.
                    wrappedObject.Delete();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // unchecked turns the unsigned hex constant into the negative int form that
                    // ErrorCode holds, so the comparison can match.
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (tries == 1)
                        {
                            // Reached on the tenth failing call; the bare throw keeps the original
                            // stack trace.
                            throw;
                        }

                        Thread.Sleep(50);
                        continue;
                    }
                    // Any other COM error is rethrown on its first occurrence without sleeping.
                    throw;
                }
            }
        }
        public void Add(int Start, int Length, string Text)
        {
            // All three arguments are unwrapped once, before any attempt, so a retry sends exactly
            // the same Start, Length and Text.
            Start = (int)Unwrap(Start);
            Length = (int)Unwrap(Length);
            // String here is System.String, the same type as string; the cast lets a null Text
            // through.
            Text = (String)Unwrap(Text);

            for (uint tries = 10; ; --tries)
            {
                try
                {
                    wrappedObject.Add(Start, Length, Text);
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
        /// <summary>
        /// Lazy iterator: each element is passed through Resolve only as the caller reaches it. A
        /// COMException thrown while enumerating is not retried.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object x in wrappedObject)
            {
                yield return Resolve(x);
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
                        // The cast accepts null or any Application implementer; other types throw
                        // InvalidCastException, which escapes because only COMException is caught.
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
                        // Unboxes to the XlCreator enum; a result of another type throws
                        // InvalidCastException outside the retry.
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
                        // No cast, so the caller receives Resolve's result as a plain object.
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
                        // Unboxing: a null from Resolve throws NullReferenceException, a boxed
                        // non-int throws InvalidCastException; the same holds for Start, Length,
                        // CharacterType and Alignment.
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
        public int Start
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Start);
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
        public int Length
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.Length);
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
        public bool Visible
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // Unboxes to bool, so Resolve must return a boxed bool here.
                        return (bool)Resolve(wrappedObject.Visible);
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
            // Setters retry the assignment with the same value and use break to stop once the
            // assignment returns without throwing.
            set
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // value is passed straight to the wrapped object without going through
                        // Unwrap; only method and indexer arguments are unwrapped.
                        wrappedObject.Visible = value;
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
        }
        public int CharacterType
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.CharacterType);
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
            set
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // Retried under the same rules as the getter: at most ten assignments,
                        // with 50 ms between them.
                        wrappedObject.CharacterType = value;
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
        }
        public int Alignment
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // Returns the wrapped Alignment as an int after Resolve, with no
                        // conversion to an enum on this side.
                        return (int)Resolve(wrappedObject.Alignment);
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
            set
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        wrappedObject.Alignment = value;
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
        }
        public Microsoft.Office.Interop.Excel.Font Font
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // The cast targets the interop Font interface and accepts null or any
                        // implementer of it.
                        return (Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font);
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
        public string Text
        {
            get
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // The string cast lets a null result through as null.
                        return (string)Resolve(wrappedObject.Text);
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
            set
            {
                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // A null value is handed on unchanged; what the wrapped object does with
                        // it is up to that object.
                        wrappedObject.Text = value;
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
        }
        public object get_Item(int Index)
        {
            // Unwrapped once before the loop, so every retry uses the same Index.
            Index = (int)Unwrap(Index);

            for (uint tries = 10; ; --tries)
            {
                try
                {
                    // Calls the wrapped object's get_Item directly instead of the wrapper's
                    // indexer, so this path and this[int] each carry their own retry loop; the
                    // result is returned uncast.
                    return Resolve(wrappedObject.get_Item(Index));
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
        /// Explicit implementation of the interface's default member. It goes through the public
        /// indexer, so Index is unwrapped and retried there, not here.
        /// </summary>
        object Phonetics.get__Default(int Index)
        {
            return this[Index];
        }

        /// <summary>
        /// Names the indexer's property IndexerName instead of Item; the default name would give
        /// its getter the signature get_Item(int), which collides with the get_Item method above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public object this[int Index]
        {
            get {
                Index = (int)Unwrap(Index);

                for (uint tries = 10; ; --tries)
                {
                    try
                    {
                        // Reads through the wrapped object's indexer rather than its get_Item
                        // method.
                        return Resolve(wrappedObject[Index]);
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
