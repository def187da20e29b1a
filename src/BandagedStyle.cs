/*
 * Wraps an Excel interop Style so that each member forwards to the wrapped COM object and retries
 * the call while it fails with one specific HRESULT. Every method, getter and setter repeats the
 * same loop. A counter starts at 10, and each matching COMException lowers it by one and sleeps 50
 * ms before trying again. When the counter reaches zero the exception is rethrown, and any other
 * COM error is rethrown at once. Getters and Delete pass the raw COM result through the inherited
 * Resolve before casting it, while setters assign the caller's value directly. Equality and
 * hashing are delegated to the wrapped object, so a wrapper compares like the Style it holds.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
    public class BandagedStyle : ExcelBandageBase, Style
    {
        /// <summary>
        /// Every member dereferences this field. It must be set through WrappedObject before any
        /// other member is used, because a null here throws NullReferenceException, and that
        /// exception is never caught by the retry loops.
        /// </summary>
        private Style wrappedObject;
        /// <summary>
        /// The setter's cast rejects any value that does not implement Style with
        /// InvalidCastException, but a null reference passes the cast and is stored.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Style)value; } }
        /// <summary>
        /// The other operand goes through Unwrap before the comparison, so a wrapper can equal
        /// either another wrapper or a raw Style, depending on what Unwrap returns for it.
        /// </summary>
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        /// <summary>
        /// Hashing the wrapped object keeps this consistent with Equals: two wrappers over the same
        /// Style produce the same hash.
        /// </summary>
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }
        /// <summary>
        /// Deletes the wrapped style and returns whatever Resolve makes of the COM result, typed
        /// only as object.
        /// </summary>
        public object Delete()
        {
            // This allows at most 10 attempts. For example, if three calls fail with the retried
            // code and the fourth succeeds, i goes 10, 9, 8, 7, three 50 ms sleeps happen, and the
            // fourth result is returned.
            uint i = 10u;
            while (true)
            {
                try
                {
                    // Only the COM call and Resolve sit inside the try, so these are the only
                    // steps that can be retried.
                    object obj = Resolve(wrappedObject.Delete());
                    return obj;
                }
                catch (COMException ex)
                {
                    // The hex literal is larger than int.MaxValue, so unchecked turns it into the
                    // negative int that COMException.ErrorCode reports. Without it the constant
                    // would not compile as an int.
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        // The decrement happens before the test, so the tenth matching failure
                        // brings i to 0 and ends the retries. Because i is unsigned and starts
                        // above zero, it never wraps.
                        if ((i = i - 1) == 0)
                        {
                            // A bare throw rethrows the same exception with its original stack
                            // trace after the last attempt.
                            throw;
                        }
                        else
                        {
                            // The sleep blocks the calling thread. The worst case waits through
                            // nine sleeps, about 450 ms, before the final exception surfaces.
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                    {
                        // Any other COM error code is not retried and propagates immediately.
                        throw;
                    }
                }
            }
        }
        public Application Application
        {
            // The cast runs after Resolve, outside the COMException filter. If Resolve yields
            // something that is not an Application, the InvalidCastException propagates without
            // any retry.
            get { uint i = 10u; while (true) { try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public XlCreator Creator
        {
            // XlCreator is an enum, so this unboxes the resolved value. That works only if Resolve
            // returns a boxed XlCreator or a boxed value of its underlying integer type.
            get { uint i = 10u; while (true) { try { return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public object Parent
        {
            // Parent has no cast, so the caller gets exactly what Resolve returns for the COM
            // parent object.
            get { uint i = 10u; while (true) { try { return Resolve(wrappedObject.Parent); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public bool AddIndent
        {
            // Unboxing with (bool) needs a boxed bool. A null or differently typed result from
            // Resolve throws, and that exception is not retried.
            get { uint i = 10u; while (true) { try { return (bool)Resolve(wrappedObject.AddIndent); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            // A successful assignment reaches break, which is the only way out of a setter's loop
            // besides throwing. The value goes to COM as given, without Unwrap.
            set { uint i = 10u; while (true) { try { wrappedObject.AddIndent = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public bool BuiltIn
        {
            // BuiltIn has no setter, so it can only be read through this wrapper.
            get { uint i = 10u; while (true) { try { return (bool)Resolve(wrappedObject.BuiltIn); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public Borders Borders
        {
            // Borders is fetched freshly from COM on every read, and its wrapping depends entirely
            // on Resolve.
            get { uint i = 10u; while (true) { try { return (Microsoft.Office.Interop.Excel.Borders)Resolve(wrappedObject.Borders); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public Font Font
        {
            // Font comes straight from the COM style on each access and is passed through Resolve
            // like every other getter result.
            get { uint i = 10u; while (true) { try { return (Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public bool FormulaHidden
        {
            get { uint i = 10u; while (true) { try { return (bool)Resolve(wrappedObject.FormulaHidden); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            // Like the other setters, this retries the whole assignment, so COM may receive the
            // same value up to 10 times.
            set { uint i = 10u; while (true) { try { wrappedObject.FormulaHidden = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public XlHAlign HorizontalAlignment
        {
            // The resolved value is unboxed to the XlHAlign enum, so Resolve must return a boxed
            // XlHAlign or a boxed integer of the same underlying type.
            get { uint i = 10u; while (true) { try { return (Microsoft.Office.Interop.Excel.XlHAlign)Resolve(wrappedObject.HorizontalAlignment); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            set { uint i = 10u; while (true) { try { wrappedObject.HorizontalAlignment = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public bool IncludeAlignment
        {
            // Each Include flag follows the same read pattern: the result is unboxed straight to
            // bool after Resolve.
            get { uint i = 10u; while (true) { try { return (bool)Resolve(wrappedObject.IncludeAlignment); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            set { uint i = 10u; while (true) { try { wrappedObject.IncludeAlignment = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public bool IncludeBorder
        {
            get { uint i = 10u; while (true) { try { return (bool)Resolve(wrappedObject.IncludeBorder); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            set { uint i = 10u; while (true) { try { wrappedObject.IncludeBorder = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public bool IncludeFont
        {
            get { uint i = 10u; while (true) { try { return (bool)Resolve(wrappedObject.IncludeFont); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            set { uint i = 10u; while (true) { try { wrappedObject.IncludeFont = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public bool IncludeNumber
        {
            get { uint i = 10u; while (true) { try { return (bool)Resolve(wrappedObject.IncludeNumber); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            set { uint i = 10u; while (true) { try { wrappedObject.IncludeNumber = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public bool IncludePatterns
        {
            get { uint i = 10u; while (true) { try { return (bool)Resolve(wrappedObject.IncludePatterns); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            set { uint i = 10u; while (true) { try { wrappedObject.IncludePatterns = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public bool IncludeProtection
        {
            get { uint i = 10u; while (true) { try { return (bool)Resolve(wrappedObject.IncludeProtection); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            set { uint i = 10u; while (true) { try { wrappedObject.IncludeProtection = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public int IndentLevel
        {
            // Unboxing with (int) needs a boxed int exactly. A boxed double or a null from Resolve
            // throws InvalidCastException or NullReferenceException, and neither is retried.
            get { uint i = 10u; while (true) { try { return (int)Resolve(wrappedObject.IndentLevel); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            // The int is handed to COM unchanged. No range check happens in the wrapper, so COM
            // decides which indent levels are accepted.
            set { uint i = 10u; while (true) { try { wrappedObject.IndentLevel = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public Interior Interior
        {
            // Interior is read-only here and resolved on each access, like Borders and Font.
            get { uint i = 10u; while (true) { try { return (Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public bool Locked
        {
            get { uint i = 10u; while (true) { try { return (bool)Resolve(wrappedObject.Locked); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            set { uint i = 10u; while (true) { try { wrappedObject.Locked = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public object MergeCells
        {
            // MergeCells is typed object, so it is returned uncast and the caller must inspect the
            // runtime type.
            get { uint i = 10u; while (true) { try { return Resolve(wrappedObject.MergeCells); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            // The object value is assigned to COM as passed. Unlike the argument handling in
            // BandagedStyles, it is not run through Unwrap first.
            set { uint i = 10u; while (true) { try { wrappedObject.MergeCells = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public string Name
        {
            // The (string) cast lets a null result through unchanged, but it throws for any
            // non-string object that Resolve returns.
            get { uint i = 10u; while (true) { try { return (string)Resolve(wrappedObject.Name); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public string NameLocal
        {
            // NameLocal is read-only here and goes through the same string cast as Name.
            get { uint i = 10u; while (true) { try { return (string)Resolve(wrappedObject.NameLocal); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public string NumberFormat
        {
            get { uint i = 10u; while (true) { try { return (string)Resolve(wrappedObject.NumberFormat); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            // The format string is passed to COM unchanged. Any validation of its content happens
            // on the COM side, and a rejection with a different HRESULT surfaces at once.
            set { uint i = 10u; while (true) { try { wrappedObject.NumberFormat = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public string NumberFormatLocal
        {
            get { uint i = 10u; while (true) { try { return (string)Resolve(wrappedObject.NumberFormatLocal); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            // This setter writes the local-format string in the same way as NumberFormat, retrying
            // only the one HRESULT.
            set { uint i = 10u; while (true) { try { wrappedObject.NumberFormatLocal = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public XlOrientation Orientation
        {
            // The resolved value is unboxed to the XlOrientation enum, with the same rules as the
            // other enum getters.
            get { uint i = 10u; while (true) { try { return (Microsoft.Office.Interop.Excel.XlOrientation)Resolve(wrappedObject.Orientation); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            set { uint i = 10u; while (true) { try { wrappedObject.Orientation = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public bool ShrinkToFit
        {
            get { uint i = 10u; while (true) { try { return (bool)Resolve(wrappedObject.ShrinkToFit); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            // This setter follows the standard pattern: assign, then break on success.
            set { uint i = 10u; while (true) { try { wrappedObject.ShrinkToFit = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public string Value
        {
            // Value has no setter, so it is read-only through this wrapper.
            get { uint i = 10u; while (true) { try { return (string)Resolve(wrappedObject.Value); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public XlVAlign VerticalAlignment
        {
            get { uint i = 10u; while (true) { try { return (Microsoft.Office.Interop.Excel.XlVAlign)Resolve(wrappedObject.VerticalAlignment); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            // The enum value is assigned as given, and retries repeat the identical assignment.
            set { uint i = 10u; while (true) { try { wrappedObject.VerticalAlignment = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public bool WrapText
        {
            get { uint i = 10u; while (true) { try { return (bool)Resolve(wrappedObject.WrapText); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            set { uint i = 10u; while (true) { try { wrappedObject.WrapText = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public string _Default
        {
            // _Default is read-only and is cast to string after Resolve.
            get { uint i = 10u; while (true) { try { return (string)Resolve(wrappedObject._Default); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
        public int ReadingOrder
        {
            // The ReadingOrder getter unboxes to int under the same exact-type rule as
            // IndentLevel.
            get { uint i = 10u; while (true) { try { return (int)Resolve(wrappedObject.ReadingOrder); } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
            // The int goes to COM unchanged, and only the matching HRESULT causes a retry.
            set { uint i = 10u; while (true) { try { wrappedObject.ReadingOrder = value; break; } catch (COMException ex) { if (ex.ErrorCode == unchecked((int)0x800AC472)) { if ((i = i - 1) == 0) { throw; } else { Thread.Sleep(50); continue; } } else { throw; } } } }
        }
    }
}
