/*
 * Wraps Excel's Workbooks and IMenuBars COM collections in two classes that forward each member to
 * the wrapped object. Arguments go through ExcelBandageBase.Unwrap before the call, and results go
 * through ExcelBandageBase.Resolve before they are returned. Every forwarded call, apart from
 * enumeration, sits in the same retry loop. When the COM call throws a COMException with the
 * single error code -2146777998, the loop sleeps 50 ms and tries again, up to ten attempts in
 * total, and then rethrows. Each instance holds only its wrappedObject, which must be set through
 * WrappedObject before any other member is used.
 */
using System;
using System.Collections;
using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using Microsoft.Vbe.Interop;

namespace ExcelBandage
{
    /// <summary>
    /// Implements Excel.Workbooks by forwarding each member to wrappedObject with the shared retry
    /// loop; IEnumerable lets foreach run over the resolved workbooks.
    /// </summary>
    public class BandagedWorkbooks : ExcelBandageBase, Excel.Workbooks, IEnumerable
    {
        /// <summary>
        /// The COM collection every member forwards to; it stays null until WrappedObject is
        /// assigned, and any member used before then dereferences null.
        /// </summary>
        private Excel.Workbooks wrappedObject;
        /// <summary>
        /// Overrides the base class's untyped handle so shared ExcelBandageBase code can read or
        /// replace the wrapped collection without knowing its type.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for a value that is not an Excel.Workbooks, so
            // a wrong object fails here and not at a later call; null passes the cast.
            set { wrappedObject = (Excel.Workbooks) value; }
        }

        /// <summary>
        /// Two wrappers holding the same COM object compare equal, and obj is unwrapped first so a
        /// raw Excel.Workbooks compares the same way as a wrapper; equality is whatever the wrapped
        /// object's Equals reports.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(BandagedWorkbooks.Unwrap(obj));
        }

        /// <summary>
        /// Hashes the wrapped object to match Equals, so a wrapper and anything equal to it land in
        /// the same hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards Add and returns the new workbook after Resolve, retrying on the one error code;
        /// the pattern here is the template for every retrying member below.
        /// </summary>
        public Excel.Workbook Add(object Template)
        {
            // The template is unwrapped before the loop and only once, so each retry passes the
            // same unwrapped value to COM.
            Template = ExcelBandageBase.Unwrap(Template);
            // Attempt budget: the first failure drops i to 9 and sleeps, and so on; the tenth
            // failure drops i to 0 and rethrows. That is 10 calls and at most 9 pauses, about 450
            // ms of sleeping.
            uint i = 10;
            while (true) {
                try {
                    return (Excel.Workbook)ExcelBandageBase.Resolve(wrappedObject.Add(Template));
                } catch (COMException cex) {
                    // Only this one HRESULT is treated as transient; the loop keeps no other
                    // state, so a retry repeats the identical call.
                    if (cex.ErrorCode == -2146777998) {
                        // Pre-decrement on the uint counter means the check fires at 0 before the
                        // counter could wrap past zero, and the bare throw keeps the original
                        // COMException and stack trace.
                        if (--i == 0)
                            throw;
                        // Blocks the calling thread for each pause; a caller on a UI thread stalls
                        // for up to about 450 ms before the final rethrow.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        // Any other COM error code fails at once with no retry; exceptions that
                        // are not COMException are not caught at all and propagate directly.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards Close with the same retry budget; break leaves the loop after the first call
        /// that does not throw.
        /// </summary>
        public void Close()
        {
            uint i = 10;
            while (true) {
                try {
                    wrappedObject.Close();
                    // Without this break the loop would call Close again forever, since only the
                    // catch paths leave the loop by throwing.
                    break;
                } catch (COMException cex) {
                    if (cex.ErrorCode == -2146777998) {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An iterator block, so nothing runs until the caller starts enumerating; each item is
        /// resolved as it is reached, and COM errors raised while iterating are not retried.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object x in wrappedObject) {
                yield return ExcelBandageBase.Resolve(x);
            }
        }

        /// <summary>
        /// Forwards the thirteen-argument _Open; every argument is unwrapped, the returned workbook
        /// is resolved, and the retry loop applies.
        /// </summary>
        public Excel.Workbook _Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru)
        {
            // Unwrap returns object, so Filename is cast back to string; the cast throws if Unwrap
            // returns an object that is not a string.
            Filename = (string)ExcelBandageBase.Unwrap(Filename);
            UpdateLinks = ExcelBandageBase.Unwrap(UpdateLinks);
            ReadOnly = ExcelBandageBase.Unwrap(ReadOnly);
            Format = ExcelBandageBase.Unwrap(Format);
            Password = ExcelBandageBase.Unwrap(Password);
            WriteResPassword = ExcelBandageBase.Unwrap(WriteResPassword);
            IgnoreReadOnlyRecommended = ExcelBandageBase.Unwrap(IgnoreReadOnlyRecommended);
            Origin = ExcelBandageBase.Unwrap(Origin);
            Delimiter = ExcelBandageBase.Unwrap(Delimiter);
            Editable = ExcelBandageBase.Unwrap(Editable);
            Notify = ExcelBandageBase.Unwrap(Notify);
            Converter = ExcelBandageBase.Unwrap(Converter);
            AddToMru = ExcelBandageBase.Unwrap(AddToMru);
            // Retries reuse the already unwrapped arguments, so the unwrapping above happens once
            // no matter how many attempts follow.
            uint i = 10;
            while (true) {
                try {
                    return (Excel.Workbook)ExcelBandageBase.Resolve(wrappedObject._Open(Filename, UpdateLinks, ReadOnly, Format, Password, WriteResPassword, IgnoreReadOnlyRecommended, Origin, Delimiter, Editable, Notify, Converter, AddToMru));
                } catch (COMException cex) {
                    if (cex.ErrorCode == -2146777998) {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the fourteen-argument __OpenText and returns nothing, so only the call itself
        /// is inside the loop and break ends it on success.
        /// </summary>
        public void __OpenText(string Filename, object Origin, object StartRow, object DataType, Excel.XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout)
        {
            Filename = (string)ExcelBandageBase.Unwrap(Filename);
            Origin = ExcelBandageBase.Unwrap(Origin);
            StartRow = ExcelBandageBase.Unwrap(StartRow);
            DataType = ExcelBandageBase.Unwrap(DataType);
            // TextQualifier is boxed as it passes into Unwrap and is cast back to the enum; if
            // Unwrap hands back the same boxed value, the value is unchanged.
            TextQualifier = (Excel.XlTextQualifier)ExcelBandageBase.Unwrap(TextQualifier);
            ConsecutiveDelimiter = ExcelBandageBase.Unwrap(ConsecutiveDelimiter);
            Tab = ExcelBandageBase.Unwrap(Tab);
            Semicolon = ExcelBandageBase.Unwrap(Semicolon);
            Comma = ExcelBandageBase.Unwrap(Comma);
            Space = ExcelBandageBase.Unwrap(Space);
            Other = ExcelBandageBase.Unwrap(Other);
            OtherChar = ExcelBandageBase.Unwrap(OtherChar);
            FieldInfo = ExcelBandageBase.Unwrap(FieldInfo);
            TextVisualLayout = ExcelBandageBase.Unwrap(TextVisualLayout);
            uint i = 10;
            while (true) {
                try {
                    wrappedObject.__OpenText(Filename, Origin, StartRow, DataType, TextQualifier, ConsecutiveDelimiter, Tab, Semicolon, Comma, Space, Other, OtherChar, FieldInfo, TextVisualLayout);
                    break;
                } catch (COMException cex) {
                    if (cex.ErrorCode == -2146777998) {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Same as __OpenText with DecimalSeparator and ThousandsSeparator added; all sixteen
        /// arguments are unwrapped before the first attempt.
        /// </summary>
        public void _OpenText(string Filename, object Origin, object StartRow, object DataType, Excel.XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout, object DecimalSeparator, object ThousandsSeparator)
        {
            Filename = (string)ExcelBandageBase.Unwrap(Filename);
            Origin = ExcelBandageBase.Unwrap(Origin);
            StartRow = ExcelBandageBase.Unwrap(StartRow);
            DataType = ExcelBandageBase.Unwrap(DataType);
            TextQualifier = (Excel.XlTextQualifier)ExcelBandageBase.Unwrap(TextQualifier);
            ConsecutiveDelimiter = ExcelBandageBase.Unwrap(ConsecutiveDelimiter);
            Tab = ExcelBandageBase.Unwrap(Tab);
            Semicolon = ExcelBandageBase.Unwrap(Semicolon);
            Comma = ExcelBandageBase.Unwrap(Comma);
            Space = ExcelBandageBase.Unwrap(Space);
            Other = ExcelBandageBase.Unwrap(Other);
            OtherChar = ExcelBandageBase.Unwrap(OtherChar);
            FieldInfo = ExcelBandageBase.Unwrap(FieldInfo);
            TextVisualLayout = ExcelBandageBase.Unwrap(TextVisualLayout);
            DecimalSeparator = ExcelBandageBase.Unwrap(DecimalSeparator);
            ThousandsSeparator = ExcelBandageBase.Unwrap(ThousandsSeparator);
            uint i = 10;
            while (true) {
                try {
                    wrappedObject._OpenText(Filename, Origin, StartRow, DataType, TextQualifier, ConsecutiveDelimiter, Tab, Semicolon, Comma, Space, Other, OtherChar, FieldInfo, TextVisualLayout, DecimalSeparator, ThousandsSeparator);
                    break;
                } catch (COMException cex) {
                    if (cex.ErrorCode == -2146777998) {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the full fifteen-argument Open, including Local and CorruptLoad, and resolves
        /// the opened workbook before it is returned.
        /// </summary>
        public Excel.Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            Filename = (string)ExcelBandageBase.Unwrap(Filename);
            UpdateLinks = ExcelBandageBase.Unwrap(UpdateLinks);
            ReadOnly = ExcelBandageBase.Unwrap(ReadOnly);
            Format = ExcelBandageBase.Unwrap(Format);
            Password = ExcelBandageBase.Unwrap(Password);
            WriteResPassword = ExcelBandageBase.Unwrap(WriteResPassword);
            IgnoreReadOnlyRecommended = ExcelBandageBase.Unwrap(IgnoreReadOnlyRecommended);
            Origin = ExcelBandageBase.Unwrap(Origin);
            Delimiter = ExcelBandageBase.Unwrap(Delimiter);
            Editable = ExcelBandageBase.Unwrap(Editable);
            Notify = ExcelBandageBase.Unwrap(Notify);
            Converter = ExcelBandageBase.Unwrap(Converter);
            AddToMru = ExcelBandageBase.Unwrap(AddToMru);
            Local = ExcelBandageBase.Unwrap(Local);
            CorruptLoad = ExcelBandageBase.Unwrap(CorruptLoad);
            uint i = 10;
            while (true) {
                try {
                    return (Excel.Workbook)ExcelBandageBase.Resolve(wrappedObject.Open(Filename, UpdateLinks, ReadOnly, Format, Password, WriteResPassword, IgnoreReadOnlyRecommended, Origin, Delimiter, Editable, Notify, Converter, AddToMru, Local, CorruptLoad));
                } catch (COMException cex) {
                    if (cex.ErrorCode == -2146777998) {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Widest of the text-import forwards at eighteen arguments; like the other void forwards
        /// it leaves the loop through break after one call that does not throw.
        /// </summary>
        public void OpenText(string Filename, object Origin, object StartRow, object DataType, Excel.XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout, object DecimalSeparator, object ThousandsSeparator, object TrailingMinusNumbers, object Local)
        {
            Filename = (string)ExcelBandageBase.Unwrap(Filename);
            Origin = ExcelBandageBase.Unwrap(Origin);
            StartRow = ExcelBandageBase.Unwrap(StartRow);
            DataType = ExcelBandageBase.Unwrap(DataType);
            TextQualifier = (Excel.XlTextQualifier)ExcelBandageBase.Unwrap(TextQualifier);
            ConsecutiveDelimiter = ExcelBandageBase.Unwrap(ConsecutiveDelimiter);
            Tab = ExcelBandageBase.Unwrap(Tab);
            Semicolon = ExcelBandageBase.Unwrap(Semicolon);
            Comma = ExcelBandageBase.Unwrap(Comma);
            Space = ExcelBandageBase.Unwrap(Space);
            Other = ExcelBandageBase.Unwrap(Other);
            OtherChar = ExcelBandageBase.Unwrap(OtherChar);
            FieldInfo = ExcelBandageBase.Unwrap(FieldInfo);
            TextVisualLayout = ExcelBandageBase.Unwrap(TextVisualLayout);
            DecimalSeparator = ExcelBandageBase.Unwrap(DecimalSeparator);
            ThousandsSeparator = ExcelBandageBase.Unwrap(ThousandsSeparator);
            TrailingMinusNumbers = ExcelBandageBase.Unwrap(TrailingMinusNumbers);
            Local = ExcelBandageBase.Unwrap(Local);
            uint i = 10;
            while (true) {
                try {
                    wrappedObject.OpenText(Filename, Origin, StartRow, DataType, TextQualifier, ConsecutiveDelimiter, Tab, Semicolon, Comma, Space, Other, OtherChar, FieldInfo, TextVisualLayout, DecimalSeparator, ThousandsSeparator, TrailingMinusNumbers, Local);
                    break;
                } catch (COMException cex) {
                    if (cex.ErrorCode == -2146777998) {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards OpenDatabase with five unwrapped arguments and casts the resolved result to
        /// Excel.Workbook, which throws if Resolve returns something else.
        /// </summary>
        public Excel.Workbook OpenDatabase(string Filename, object CommandText, object CommandType, object BackgroundQuery, object ImportDataAs)
        {
            Filename = (string)ExcelBandageBase.Unwrap(Filename);
            CommandText = ExcelBandageBase.Unwrap(CommandText);
            CommandType = ExcelBandageBase.Unwrap(CommandType);
            BackgroundQuery = ExcelBandageBase.Unwrap(BackgroundQuery);
            ImportDataAs = ExcelBandageBase.Unwrap(ImportDataAs);
            uint i = 10;
            while (true) {
                try {
                    return (Excel.Workbook)ExcelBandageBase.Resolve(wrappedObject.OpenDatabase(Filename, CommandText, CommandType, BackgroundQuery, ImportDataAs));
                } catch (COMException cex) {
                    if (cex.ErrorCode == -2146777998) {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Only Filename is unwrapped; the void call is retried on the single error code and then
        /// exits through break.
        /// </summary>
        public void CheckOut(string Filename)
        {
            Filename = (string)ExcelBandageBase.Unwrap(Filename);
            uint i = 10;
            while (true) {
                try {
                    wrappedObject.CheckOut(Filename);
                    break;
                } catch (COMException cex) {
                    if (cex.ErrorCode == -2146777998) {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the COM answer after Resolve.
        /// </summary>
        public bool CanCheckOut(string Filename)
        {
            Filename = (string)ExcelBandageBase.Unwrap(Filename);
            uint i = 10;
            while (true) {
                try {
                    // The (bool) cast is an unboxing, so it succeeds only if Resolve hands back a
                    // boxed bool; any other type throws InvalidCastException, which the catch does
                    // not handle.
                    return (bool)ExcelBandageBase.Resolve(wrappedObject.CanCheckOut(Filename));
                } catch (COMException cex) {
                    if (cex.ErrorCode == -2146777998) {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Two-argument XML open; both arguments are unwrapped, and the returned workbook is
        /// resolved and cast.
        /// </summary>
        public Excel.Workbook _OpenXML(string Filename, object Stylesheets)
        {
            Filename = (string)ExcelBandageBase.Unwrap(Filename);
            Stylesheets = ExcelBandageBase.Unwrap(Stylesheets);
            uint i = 10;
            while (true) {
                try {
                    return (Excel.Workbook)ExcelBandageBase.Resolve(wrappedObject._OpenXML(Filename, Stylesheets));
                } catch (COMException cex) {
                    if (cex.ErrorCode == -2146777998) {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Same as _OpenXML with LoadOption added and unwrapped before the retry loop starts.
        /// </summary>
        public Excel.Workbook OpenXML(string Filename, object Stylesheets, object LoadOption)
        {
            Filename = (string)ExcelBandageBase.Unwrap(Filename);
            Stylesheets = ExcelBandageBase.Unwrap(Stylesheets);
            LoadOption = ExcelBandageBase.Unwrap(LoadOption);
            uint i = 10;
            while (true) {
                try {
                    return (Excel.Workbook)ExcelBandageBase.Resolve(wrappedObject.OpenXML(Filename, Stylesheets, LoadOption));
                } catch (COMException cex) {
                    if (cex.ErrorCode == -2146777998) {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only property whose getter runs the retry loop around the COM property read and
        /// resolves the returned application object.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                uint i = 10;
                while (true) {
                    try {
                        return (Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                    } catch (COMException cex) {
                        if (cex.ErrorCode == -2146777998) {
                            if (--i == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The enum value from COM goes through Resolve and is cast back; the cast throws if the
        /// value Resolve returns is not boxed as XlCreator.
        /// </summary>
        public Excel.XlCreator Creator
        {
            get
            {
                uint i = 10;
                while (true) {
                    try {
                        return (Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                    } catch (COMException cex) {
                        if (cex.ErrorCode == -2146777998) {
                            if (--i == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returned as object without a cast, so whatever Resolve produces for the parent reaches
        /// the caller unchanged in type.
        /// </summary>
        public object Parent
        {
            get
            {
                uint i = 10;
                while (true) {
                    try {
                        return ExcelBandageBase.Resolve(wrappedObject.Parent);
                    } catch (COMException cex) {
                        if (cex.ErrorCode == -2146777998) {
                            if (--i == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unboxing cast to int; each read is a fresh COM call with the retry loop, and nothing is
        /// cached between reads.
        /// </summary>
        public int Count
        {
            get
            {
                uint i = 10;
                while (true) {
                    try {
                        return (int)ExcelBandageBase.Resolve(wrappedObject.Count);
                    } catch (COMException cex) {
                        if (cex.ErrorCode == -2146777998) {
                            if (--i == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method form of item access; Index is unwrapped so a wrapper passed as the key reaches
        /// COM as the underlying value.
        /// </summary>
        public Excel.Workbook get_Item(object Index)
        {
            Index = ExcelBandageBase.Unwrap(Index);
            uint i = 10;
            while (true) {
                try {
                    return (Excel.Workbook)ExcelBandageBase.Resolve(wrappedObject.get_Item(Index));
                } catch (COMException cex) {
                    if (cex.ErrorCode == -2146777998) {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Renaming the indexer moves its accessor away from the default name get_Item, which would
        /// otherwise clash with the get_Item(object) method declared above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.Workbook this[object Index]
        {
            get
            {
                // Index is a by-value parameter, so reassigning it changes only the local copy the
                // retry loop reuses, never the caller's variable.
                Index = ExcelBandageBase.Unwrap(Index);
                uint i = 10;
                while (true) {
                    try {
                        return (Excel.Workbook)ExcelBandageBase.Resolve(wrappedObject[Index]);
                    } catch (COMException cex) {
                        if (cex.ErrorCode == -2146777998) {
                            if (--i == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Explicit interface indexer that delegates to the public indexer, so callers typed as
        /// Excel.Workbooks get the same unwrapping, resolving and retrying.
        /// </summary>
        Excel.Workbook Excel.Workbooks.this[object Index]
        {
            get { return this[Index]; }
        }

    }
}

namespace ExcelBandage
{
    /// <summary>
    /// Implements Excel.IMenuBars with the same forwarding and retry pattern as BandagedWorkbooks,
    /// and IEnumerable yields resolved menu bars.
    /// </summary>
    public class BandagedIMenuBars : ExcelBandageBase, Excel.IMenuBars, IEnumerable
    {
        /// <summary>
        /// The wrapped menu bar collection; it must be set through WrappedObject before any member
        /// is called.
        /// </summary>
        private Excel.IMenuBars wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws for objects that do not implement Excel.IMenuBars; null is accepted.
            set { wrappedObject = (Excel.IMenuBars) value; }
        }

        /// <summary>
        /// Unwraps obj first, so a wrapper and the raw IMenuBars it wraps compare equal through the
        /// wrapped object's Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(BandagedIMenuBars.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Name is unwrapped once, and the new menu bar from COM is resolved and cast to
        /// Excel.MenuBar; a failed call gets up to ten attempts.
        /// </summary>
        public Excel.MenuBar Add(object Name)
        {
            Name = ExcelBandageBase.Unwrap(Name);
            uint i = 10;
            while (true) {
                try {
                    return (Excel.MenuBar)ExcelBandageBase.Resolve(wrappedObject.Add(Name));
                } catch (COMException cex) {
                    if (cex.ErrorCode == -2146777998) {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Deferred like the workbook enumerator: items are resolved one by one as the caller
        /// advances, and enumeration has no retry loop.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (object x in wrappedObject) {
                yield return ExcelBandageBase.Resolve(x);
            }
        }

        /// <summary>
        /// Each read makes a new COM property call inside the retry loop and returns the resolved
        /// application.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                uint i = 10;
                while (true) {
                    try {
                        return (Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                    } catch (COMException cex) {
                        if (cex.ErrorCode == -2146777998) {
                            if (--i == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unboxes the resolved result as XlCreator, which throws InvalidCastException if Resolve
        /// returns another type.
        /// </summary>
        public Excel.XlCreator Creator
        {
            get
            {
                uint i = 10;
                while (true) {
                    try {
                        return (Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                    } catch (COMException cex) {
                        if (cex.ErrorCode == -2146777998) {
                            if (--i == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parent is passed back as object after Resolve, with no cast that could fail.
        /// </summary>
        public object Parent
        {
            get
            {
                uint i = 10;
                while (true) {
                    try {
                        return ExcelBandageBase.Resolve(wrappedObject.Parent);
                    } catch (COMException cex) {
                        if (cex.ErrorCode == -2146777998) {
                            if (--i == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the COM count each time under the retry loop; the int cast requires Resolve to
        /// return a boxed int.
        /// </summary>
        public int Count
        {
            get
            {
                uint i = 10;
                while (true) {
                    try {
                        return (int)ExcelBandageBase.Resolve(wrappedObject.Count);
                    } catch (COMException cex) {
                        if (cex.ErrorCode == -2146777998) {
                            if (--i == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// As in BandagedWorkbooks, the renamed indexer keeps its generated accessor from colliding
        /// with the get_Item method further down.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Excel.MenuBar this[object Index]
        {
            get
            {
                Index = ExcelBandageBase.Unwrap(Index);
                uint i = 10;
                while (true) {
                    try {
                        return (Excel.MenuBar)ExcelBandageBase.Resolve(wrappedObject[Index]);
                    } catch (COMException cex) {
                        if (cex.ErrorCode == -2146777998) {
                            if (--i == 0)
                                throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Index is unwrapped and the resolved item is cast to Excel.MenuBar; it behaves the same
        /// as the indexer but calls get_Item on the COM side.
        /// </summary>
        public Excel.MenuBar get_Item(object Index)
        {
            Index = ExcelBandageBase.Unwrap(Index);
            uint i = 10;
            while (true) {
                try {
                    return (Excel.MenuBar)ExcelBandageBase.Resolve(wrappedObject.get_Item(Index));
                } catch (COMException cex) {
                    if (cex.ErrorCode == -2146777998) {
                        if (--i == 0)
                            throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Routes interface-typed indexing through the public indexer, so it also unwraps, resolves
        /// and retries.
        /// </summary>
        Excel.MenuBar Excel.IMenuBars.this[object Index]
        {
            get { return this[Index]; }
        }
    }
}
