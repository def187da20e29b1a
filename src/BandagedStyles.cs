/*
 * Wraps the Excel Styles collection, forwarding each member to the wrapped COM collection through
 * the same 10-attempt, 50 ms retry loop used by BandagedStyle. Caller arguments are unwrapped once
 * before the loop, and results pass through Resolve before being cast to Style. Enumeration
 * streams the COM collection and resolves each element, but it has no retry around it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
    public class BandagedStyles : ExcelBandageBase, Styles, IEnumerable
    {
        /// <summary>
        /// This field must be assigned through WrappedObject before use, or every member fails with
        /// NullReferenceException.
        /// </summary>
        private Styles wrappedObject;
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Styles)value; } }
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }
        /// <summary>
        /// Name and BasedOn are unwrapped once, before the loop, so every retry sends the same
        /// values to COM.
        /// </summary>
        public Style Add(string Name, object BasedOn)
        {
            // The string cast runs after Unwrap. A non-string result throws InvalidCastException
            // before any COM call is made.
            Name = (string)Unwrap(Name);
            BasedOn = Unwrap(BasedOn);
            uint i = 10u;
            while (true)
            {
                try
                {
                    // The new style is resolved first and then cast to Style. A failed cast is not
                    // a COMException and is not retried.
                    Style obj = (Microsoft.Office.Interop.Excel.Style)Resolve(wrappedObject.Add(Name, BasedOn));
                    return obj;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if ((i = i - 1) == 0)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Merge unwraps the workbook argument once before retrying, and it returns the resolved
        /// COM result untyped.
        /// </summary>
        public object Merge(object Workbook)
        {
            Workbook = Unwrap(Workbook);
            uint i = 10u;
            while (true)
            {
                try
                {
                    object obj = Resolve(wrappedObject.Merge(Workbook));
                    return obj;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if ((i = i - 1) == 0)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The iterator is deferred, so the wrapped collection is touched only on the first
        /// MoveNext. A COMException during enumeration propagates with no retry.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object value in this.wrappedObject)
            {
                // Each element is passed through Resolve as it is yielded, so callers receive
                // resolved items rather than raw COM objects.
                yield return Resolve(value);
            }
        }
        public Application Application
        {
            get { uint i = 10u; while (true) { try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public XlCreator Creator
        {
            get { uint i = 10u; while (true) { try { return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public object Parent
        {
            get { uint i = 10u; while (true) { try { return Resolve(wrappedObject.Parent); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public int Count
        {
            // Count is read live from COM on every call and unboxed to int.
            get { uint i = 10u; while (true) { try { return (int)Resolve(wrappedObject.Count); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        /// <summary>
        /// Same lookup as the indexer. The Index is unwrapped once and reused across retries.
        /// </summary>
        public Style get_Item(object Index)
        {
            Index = Unwrap(Index);
            uint i = 10u;
            while (true)
            {
                try
                {
                    Style obj = (Microsoft.Office.Interop.Excel.Style)Resolve(wrappedObject.get_Item(Index));
                    return obj;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if ((i = i - 1) == 0)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// This attribute sets the metadata name of the indexer property, which other languages see
        /// instead of the default Item.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Style this[object Index]
        {
            get { Index = Unwrap(Index); uint i = 10u; while (true) { try { return (Microsoft.Office.Interop.Excel.Style)Resolve(wrappedObject[Index]); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        /// <summary>
        /// The explicit Styles indexer forwards to the public one, so calls made through the
        /// interface get the same unwrapping and retry behaviour.
        /// </summary>
        Style Styles.this[object Index] { get { return this[Index]; } }
    }
}
