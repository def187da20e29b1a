/*
 * Wraps an Excel interop PivotTable so that each member of the PivotTable interface forwards to
 * one held COM object. Each call is repeated when Excel refuses it with the error code marked
 * VBA_E_IGNORE. Method arguments first pass through the base class's Unwrap, and each returned
 * value goes through ExcelBandageBase.Resolve and is then cast to the type the interface declares.
 * Every member runs the same loop: at most ten attempts, a 50 ms sleep between them, and the
 * original exception rethrown on any other error or on the tenth refusal. The held object can only
 * be set through WrappedObject, so that must happen before any other member is used. Equals and
 * GetHashCode both defer to the held object.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop PivotTable interface by delegation, with no logic of its own beyond
    /// argument unwrapping, result resolving and retrying. Method arguments are unwrapped once,
    /// before the loop, and reused on every attempt. A getter resolves and casts its result inside
    /// the try, so a failed cast is not a COMException: it escapes at once and is never retried.
    /// Property setters hand their value to the held object exactly as received, without Unwrap.
    /// Each member declares its own attempt counter, so one call's refusals never use up another
    /// call's attempts.
    /// </summary>
    public class BandagedPivotTable : ExcelBandageBase, Microsoft.Office.Interop.Excel.PivotTable
    {
        /// <summary>
        /// The class's only state: the interop pivot table that every member forwards to. Only the
        /// WrappedObject setter assigns it, so it stays null until that setter runs. Any member
        /// used before then throws NullReferenceException, and the retry handlers do not catch that
        /// because it is not a COMException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.PivotTable wrappedObject;

        /// <summary>
        /// Gives the base class untyped access to the held object. The setter casts to the interop
        /// PivotTable interface before it assigns anything. Handing in any other kind of object
        /// therefore throws InvalidCastException and leaves the field as it was, while null is
        /// accepted and clears it.
        /// </summary>
        public override Object WrappedObject { get => wrappedObject; set => wrappedObject = (Microsoft.Office.Interop.Excel.PivotTable)value; }

        /// <summary>
        /// Equality is decided by the held object, not by this wrapper. The other operand goes
        /// through Unwrap, and the held object's own Equals compares itself against whatever Unwrap
        /// returns. So whether two wrappers compare equal depends on Unwrap handing back their held
        /// objects. If the held object has not been set, this throws NullReferenceException.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Takes the hash from the held object, the same object Equals defers to, so the two agree.
        /// Re-pointing WrappedObject changes both the hash and the equality result. A wrapper
        /// stored as a dictionary or set key must therefore keep its held object while it is
        /// stored.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Swaps the pivot table's workbook connection. This method is the template for every other
        /// member here, so the notes on its steps describe the loop everywhere: unwrap the
        /// arguments, make up to ten attempts, and rethrow on the first foreign error.
        /// </summary>
        public void ChangeConnection(WorkbookConnection conn)
        {
            // The parameter is overwritten with Unwrap's result, cast back to the interop
            // WorkbookConnection interface. If Unwrap returns some other type, the cast throws
            // InvalidCastException before Excel is called. This runs once, outside the loop, so
            // every attempt sends the same object.
            conn = (Microsoft.Office.Interop.Excel.WorkbookConnection)Unwrap(conn);

            // Counts attempts left, not extra retries: starting at 10 allows at most ten calls in
            // total. Being unsigned is harmless, because the code rethrows as soon as the count
            // reaches zero and never decrements past it.
            uint retries = 10;
            // Loops until the call returns; the only other way out is a rethrown exception.
            while (true)
            {
                try
                {
                    // The actual call into the held Excel object. When it returns normally, the
                    // break below ends the loop and the method returns.
                    wrappedObject.ChangeConnection(conn);
                    break;
                }
                catch (COMException ex)
                {
                    // Only this one HRESULT leads to a retry. ErrorCode is a signed int, so the
                    // unsigned hex literal needs the unchecked cast to compare equal. Every other
                    // COMException goes straight to the rethrow below.
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        // Uses up one attempt. Trace of ten refusals in a row: the counter goes 9,
                        // 8, … 1 with a sleep after each, then reaches 0 on the tenth, and that
                        // refusal is rethrown.
                        retries--;
                        // Retries while attempts remain. At zero it falls through to the rethrow,
                        // which bounds the wait at nine sleeps of 50 ms, about 450 ms plus the
                        // time of the calls.
                        if (retries != 0)
                        {
                            // Blocks the calling thread for 50 ms before asking Excel again.
                            // Example: the first three calls are refused and the fourth succeeds.
                            // The counter ends at 7 and the caller has slept about 150 ms in
                            // total.
                            System.Threading.Thread.Sleep(50);
                            // Goes back to the top of the loop and repeats the call with the same,
                            // already unwrapped, arguments.
                            continue;
                        }
                    }

                    // A bare throw keeps the original exception and its stack trace. It is reached
                    // at once for any other COM error code, and for the watched code only after
                    // the tenth refusal.
                    throw;
                }
            }
        }

        /// <summary>
        /// Points the pivot table at another pivot cache. The parameter is typed Object and goes
        /// through Unwrap without a cast, so whatever Unwrap returns is what Excel receives on
        /// every attempt. If Excel rejects the argument, its COM error is rethrown after the first
        /// try unless it carries the watched code. The PivotCache method further down reads the
        /// current cache through the same loop.
        /// </summary>
        public void ChangePivotCache(Object PivotCache)
        {
            PivotCache = Unwrap(PivotCache);

            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ChangePivotCache(PivotCache);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// A command with no arguments and no result, forwarded under the shared loop. It either
        /// returns normally or throws the exception Excel raised, after up to ten attempts for the
        /// watched code and after one attempt for anything else. CommitChanges, DiscardChanges and
        /// the Allocation properties below follow the same pattern.
        /// </summary>
        public void AllocateChanges()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.AllocateChanges();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Same shape as AllocateChanges. Because the loop breaks on the first normal return, the
        /// command completes at most once per call here. A call that ends in an exception may have
        /// been sent up to ten times.
        /// </summary>
        public void CommitChanges()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.CommitChanges();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards the discard command with no arguments. Any COMException other than the watched
        /// code reaches the caller after a single attempt, with no sleep.
        /// </summary>
        public void DiscardChanges()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.DiscardChanges();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// A parameterless command forwarded through the retry loop. Nothing precedes the loop, so
        /// the first attempt starts as soon as the method is entered.
        /// </summary>
        public void RefreshDataSourceValues()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.RefreshDataSourceValues();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// The enum argument is boxed for Unwrap and unboxed straight back to
        /// XlPivotFieldRepeatLabels. The unbox succeeds only if Unwrap returns a boxed value of
        /// exactly that enum type; otherwise InvalidCastException is thrown before Excel is called.
        /// Every parameter typed as an enum, bool or string in this class makes the same round
        /// trip.
        /// </summary>
        public void RepeatAllLabels(XlPivotFieldRepeatLabels Repeat)
        {
            Repeat = (Microsoft.Office.Interop.Excel.XlPivotFieldRepeatLabels)Unwrap(Repeat);

            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.RepeatAllLabels(Repeat);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Looks up a value cell from a row line and a column line. Both arguments are unwrapped
        /// once, before the loop, in parameter order.
        /// </summary>
        public PivotValueCell PivotValueCell(Object rowline, Object columnline)
        {
            rowline = Unwrap(rowline);
            columnline = Unwrap(columnline);

            uint retries = 10;
            Microsoft.Office.Interop.Excel.PivotValueCell result_;
            while (true)
            {
                try
                {
                    // Resolve and the cast to PivotValueCell run inside the try, so they are
                    // repeated with each attempt. If Resolve yields another type, the
                    // InvalidCastException is not a COMException and leaves the method at once.
                    result_ = (Microsoft.Office.Interop.Excel.PivotValueCell)ExcelBandageBase.Resolve(wrappedObject.PivotValueCell(rowline, columnline));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            // result_ is assigned only on the path that reaches break; every other path throws.
            // That is why returning it after the loop is definitely assigned.
            return result_;
        }

        /// <summary>
        /// Unwraps the pivot item, cast back to the PivotItem interface, and the untyped line
        /// argument, then forwards both. Both unwraps finish before the first attempt, so an
        /// exception from either means Excel is never called.
        /// </summary>
        public void DrillDown(PivotItem PivotItem, Object PivotLine)
        {
            PivotItem = (Microsoft.Office.Interop.Excel.PivotItem)Unwrap(PivotItem);
            PivotLine = Unwrap(PivotLine);

            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.DrillDown(PivotItem, PivotLine);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Like DrillDown, plus an untyped LevelUniqueName. All three arguments are unwrapped in
        /// declaration order and passed positionally, so their order in the forwarded call must
        /// match the interop signature.
        /// </summary>
        public void DrillUp(PivotItem PivotItem, Object PivotLine, Object LevelUniqueName)
        {
            PivotItem = (Microsoft.Office.Interop.Excel.PivotItem)Unwrap(PivotItem);
            PivotLine = Unwrap(PivotLine);
            LevelUniqueName = Unwrap(LevelUniqueName);

            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.DrillUp(PivotItem, PivotLine, LevelUniqueName);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// PivotItem and CubeField are each cast back to their interop interfaces after Unwrap, and
        /// PivotLine stays Object. If Unwrap yields null, the interface casts let it through and
        /// Excel receives null.
        /// </summary>
        public void DrillTo(PivotItem PivotItem, CubeField CubeField, Object PivotLine)
        {
            PivotItem = (Microsoft.Office.Interop.Excel.PivotItem)Unwrap(PivotItem);
            CubeField = (Microsoft.Office.Interop.Excel.CubeField)Unwrap(CubeField);
            PivotLine = Unwrap(PivotLine);

            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.DrillTo(PivotItem, CubeField, PivotLine);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards four untyped arguments, each unwrapped once. The result goes through Resolve
        /// and is returned as Object, with no cast to narrow or check it.
        /// </summary>
        public Object Dummy2(Object Arg1, Object Arg2, Object Arg3, Object Arg4)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);

            uint retries = 10;
            Object result_;
            while (true)
            {
                try
                {
                    result_ = ExcelBandageBase.Resolve(wrappedObject.Dummy2(Arg1, Arg2, Arg3, Arg4));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// Parameterless and without a result. Each refused attempt costs a 50 ms sleep, so a call
        /// refused twice and then accepted returns after about 100 ms of sleeping.
        /// </summary>
        public void Update()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Update();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// The parameter shares the method's name. Inside the body, Format means the
        /// XlPivotFormatType argument: it is unboxed back to that enum after Unwrap and then passed
        /// to the held object's Format method.
        /// </summary>
        public void Format(XlPivotFormatType Format)
        {
            Format = (Microsoft.Office.Interop.Excel.XlPivotFormatType)Unwrap(Format);

            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Format(Format);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Selects part of the table by name. Name is cast back to string and Mode unboxed to
        /// XlPTSelectionMode after Unwrap, while UseStandardName stays Object. _PivotSelect further
        /// down is the two-argument form without UseStandardName.
        /// </summary>
        public void PivotSelect(string Name, XlPTSelectionMode Mode, Object UseStandardName)
        {
            Name = (System.String)Unwrap(Name);
            Mode = (Microsoft.Office.Interop.Excel.XlPTSelectionMode)Unwrap(Mode);
            UseStandardName = Unwrap(UseStandardName);

            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.PivotSelect(Name, Mode, UseStandardName);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards a data field followed by fourteen Field and Item pairs. Each of the twenty-nine
        /// arguments is unwrapped in its own statement before the loop and passed in the same
        /// positional order. The result goes through Resolve and is cast to Range.
        /// </summary>
        public Range GetPivotData(Object DataField, Object Field1, Object Item1, Object Field2, Object Item2, Object Field3, Object Item3, Object Field4, Object Item4, Object Field5, Object Item5, Object Field6, Object Item6, Object Field7, Object Item7, Object Field8, Object Item8, Object Field9, Object Item9, Object Field10, Object Item10, Object Field11, Object Item11, Object Field12, Object Item12, Object Field13, Object Item13, Object Field14, Object Item14)
        {
            // The unwrap list mirrors the forwarded call: DataField, then Field1, Item1 through
            // Field14, Item14. Adding, removing or reordering a pair means editing both places.
            DataField = Unwrap(DataField);
            Field1 = Unwrap(Field1);
            Item1 = Unwrap(Item1);
            Field2 = Unwrap(Field2);
            Item2 = Unwrap(Item2);
            Field3 = Unwrap(Field3);
            Item3 = Unwrap(Item3);
            Field4 = Unwrap(Field4);
            Item4 = Unwrap(Item4);
            Field5 = Unwrap(Field5);
            Item5 = Unwrap(Item5);
            Field6 = Unwrap(Field6);
            Item6 = Unwrap(Item6);
            Field7 = Unwrap(Field7);
            Item7 = Unwrap(Item7);
            Field8 = Unwrap(Field8);
            Item8 = Unwrap(Item8);
            Field9 = Unwrap(Field9);
            Item9 = Unwrap(Item9);
            Field10 = Unwrap(Field10);
            Item10 = Unwrap(Item10);
            Field11 = Unwrap(Field11);
            Item11 = Unwrap(Item11);
            Field12 = Unwrap(Field12);
            Item12 = Unwrap(Item12);
            Field13 = Unwrap(Field13);
            Item13 = Unwrap(Item13);
            Field14 = Unwrap(Field14);
            Item14 = Unwrap(Item14);

            uint retries = 10;
            Microsoft.Office.Interop.Excel.Range result_;
            while (true)
            {
                try
                {
                    // The cast to Range sits inside the try and runs again after each refused
                    // attempt. A Range cast that fails throws InvalidCastException straight to the
                    // caller without retries.
                    result_ = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.GetPivotData(DataField, Field1, Item1, Field2, Item2, Field3, Item3, Field4, Item4, Field5, Item5, Field6, Item6, Field7, Item7, Field8, Item8, Field9, Item9, Field10, Item10, Field11, Item11, Field12, Item12, Field13, Item13, Field14, Item14));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// Adds a data field. Field, Caption and Function are untyped and unwrapped once. The
        /// returned object goes through Resolve and is cast to PivotField, so callers get that
        /// interface rather than Object.
        /// </summary>
        public PivotField AddDataField(Object Field, Object Caption, Object Function)
        {
            Field = Unwrap(Field);
            Caption = Unwrap(Caption);
            Function = Unwrap(Function);

            uint retries = 10;
            Microsoft.Office.Interop.Excel.PivotField result_;
            while (true)
            {
                try
                {
                    result_ = (Microsoft.Office.Interop.Excel.PivotField)ExcelBandageBase.Resolve(wrappedObject.AddDataField(Field, Caption, Function));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// Forwards thirty untyped arguments, Arg1 to Arg30, each unwrapped in order before the
        /// loop. The result goes through Resolve and is returned without a cast. As with
        /// GetPivotData, the unwrap list and the forwarded call must keep the same positional
        /// order.
        /// </summary>
        public Object Dummy15(Object Arg1, Object Arg2, Object Arg3, Object Arg4, Object Arg5, Object Arg6, Object Arg7, Object Arg8, Object Arg9, Object Arg10, Object Arg11, Object Arg12, Object Arg13, Object Arg14, Object Arg15, Object Arg16, Object Arg17, Object Arg18, Object Arg19, Object Arg20, Object Arg21, Object Arg22, Object Arg23, Object Arg24, Object Arg25, Object Arg26, Object Arg27, Object Arg28, Object Arg29, Object Arg30)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7);
            Arg8 = Unwrap(Arg8);
            Arg9 = Unwrap(Arg9);
            Arg10 = Unwrap(Arg10);
            Arg11 = Unwrap(Arg11);
            Arg12 = Unwrap(Arg12);
            Arg13 = Unwrap(Arg13);
            Arg14 = Unwrap(Arg14);
            Arg15 = Unwrap(Arg15);
            Arg16 = Unwrap(Arg16);
            Arg17 = Unwrap(Arg17);
            Arg18 = Unwrap(Arg18);
            Arg19 = Unwrap(Arg19);
            Arg20 = Unwrap(Arg20);
            Arg21 = Unwrap(Arg21);
            Arg22 = Unwrap(Arg22);
            Arg23 = Unwrap(Arg23);
            Arg24 = Unwrap(Arg24);
            Arg25 = Unwrap(Arg25);
            Arg26 = Unwrap(Arg26);
            Arg27 = Unwrap(Arg27);
            Arg28 = Unwrap(Arg28);
            Arg29 = Unwrap(Arg29);
            Arg30 = Unwrap(Arg30);

            uint retries = 10;
            Object result_;
            while (true)
            {
                try
                {
                    result_ = ExcelBandageBase.Resolve(wrappedObject.Dummy15(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// File is cast back to string after Unwrap, and Measures, Levels, Members and Properties
        /// stay Object. The result goes through Resolve and is cast to string. A null result passes
        /// that cast and is returned as null.
        /// </summary>
        public string CreateCubeFile(string File, Object Measures, Object Levels, Object Members, Object Properties)
        {
            File = (System.String)Unwrap(File);
            Measures = Unwrap(Measures);
            Levels = Unwrap(Levels);
            Members = Unwrap(Members);
            Properties = Unwrap(Properties);

            uint retries = 10;
            System.String result_;
            while (true)
            {
                try
                {
                    result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.CreateCubeFile(File, Measures, Levels, Members, Properties));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// A parameterless command with the shared loop. An exception other than the watched COM
        /// code ends the call on its first attempt.
        /// </summary>
        public void ClearTable()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ClearTable();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// The enum argument is unboxed back to XlLayoutRowType after Unwrap and forwarded. The
        /// LayoutRowDefault property further down reads and writes a value of the same enum type,
        /// with no Unwrap on its setter.
        /// </summary>
        public void RowAxisLayout(XlLayoutRowType RowLayout)
        {
            RowLayout = (Microsoft.Office.Interop.Excel.XlLayoutRowType)Unwrap(RowLayout);

            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.RowAxisLayout(RowLayout);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// The enum parameter is written with its full namespace. After Unwrap it is unboxed back
        /// to that exact type, which throws InvalidCastException before any call to Excel if Unwrap
        /// returns a different type.
        /// </summary>
        public void SubtotalLocation(Microsoft.Office.Interop.Excel.XlSubtototalLocationType Location)
        {
            Location = (Microsoft.Office.Interop.Excel.XlSubtototalLocationType)Unwrap(Location);

            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.SubtotalLocation(Location);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Parameterless and without a result. Each call starts with a fresh count of ten attempts,
        /// regardless of refusals seen by earlier calls.
        /// </summary>
        public void ClearAllFilters()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ClearAllFilters();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// The bool is boxed for Unwrap and unboxed back to bool. If Unwrap returns null, the unbox
        /// throws NullReferenceException; a non-bool throws InvalidCastException. Either happens
        /// before the first attempt.
        /// </summary>
        public void ConvertToFormulas(bool ConvertFilters)
        {
            ConvertFilters = (System.Boolean)Unwrap(ConvertFilters);

            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ConvertToFormulas(ConvertFilters);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Four untyped arguments are unwrapped once. The result comes back as Object through
        /// Resolve, uncast, so any checking of its type is left to the caller.
        /// </summary>
        public Object AddFields(Object RowFields, Object ColumnFields, Object PageFields, Object AddToTable)
        {
            RowFields = Unwrap(RowFields);
            ColumnFields = Unwrap(ColumnFields);
            PageFields = Unwrap(PageFields);
            AddToTable = Unwrap(AddToTable);

            uint retries = 10;
            Object result_;
            while (true)
            {
                try
                {
                    result_ = ExcelBandageBase.Resolve(wrappedObject.AddFields(RowFields, ColumnFields, PageFields, AddToTable));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// A single untyped argument, unwrapped once. The result is returned as Object straight
        /// from Resolve.
        /// </summary>
        public Object ShowPages(Object PageField)
        {
            PageField = Unwrap(PageField);

            uint retries = 10;
            Object result_;
            while (true)
            {
                try
                {
                    result_ = ExcelBandageBase.Resolve(wrappedObject.ShowPages(PageField));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// Index is untyped and the result is returned as Object without a cast, so the same method
        /// serves whatever Excel returns for different Index values. The get_ methods at the end of
        /// the class use the same untyped pattern for each field group.
        /// </summary>
        public Object PivotFields(Object Index)
        {
            Index = Unwrap(Index);

            uint retries = 10;
            Object result_;
            while (true)
            {
                try
                {
                    result_ = ExcelBandageBase.Resolve(wrappedObject.PivotFields(Index));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// Returns the bool produced by the refresh. The value from Resolve is unboxed to bool
        /// inside the try. A null would make the unbox throw NullReferenceException, which is not a
        /// COMException and so escapes without retries.
        /// </summary>
        public bool RefreshTable()
        {
            uint retries = 10;
            System.Boolean result_;
            while (true)
            {
                try
                {
                    result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.RefreshTable());
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// A method rather than a property. The result goes through Resolve and is cast to the
        /// interop CalculatedFields interface, with the same ten-attempt limit as every member.
        /// </summary>
        public CalculatedFields CalculatedFields()
        {
            uint retries = 10;
            Microsoft.Office.Interop.Excel.CalculatedFields result_;
            while (true)
            {
                try
                {
                    result_ = (Microsoft.Office.Interop.Excel.CalculatedFields)ExcelBandageBase.Resolve(wrappedObject.CalculatedFields());
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// Name is cast back to string after Unwrap. The result is unboxed to double, so Resolve
        /// must yield exactly a boxed double; a boxed int or decimal would throw
        /// InvalidCastException rather than convert.
        /// </summary>
        public double GetData(string Name)
        {
            Name = (System.String)Unwrap(Name);

            uint retries = 10;
            System.Double result_;
            while (true)
            {
                try
                {
                    result_ = (System.Double)ExcelBandageBase.Resolve(wrappedObject.GetData(Name));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// A parameterless command forwarded under the retry loop. Nothing is unwrapped, so the
        /// first attempt happens immediately.
        /// </summary>
        public void ListFormulas()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ListFormulas();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the table's current pivot cache, cast to the interop PivotCache interface after
        /// Resolve. ChangePivotCache above is the member that replaces it.
        /// </summary>
        public PivotCache PivotCache()
        {
            uint retries = 10;
            Microsoft.Office.Interop.Excel.PivotCache result_;
            while (true)
            {
                try
                {
                    result_ = (Microsoft.Office.Interop.Excel.PivotCache)ExcelBandageBase.Resolve(wrappedObject.PivotCache());
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// Sixteen untyped arguments are unwrapped one by one in declaration order and forwarded
        /// positionally; nothing is returned. All unwrapping finishes before the first attempt, so
        /// a failure there never reaches Excel.
        /// </summary>
        public void PivotTableWizard(Object SourceType, Object SourceData, Object TableDestination, Object TableName, Object RowGrand, Object ColumnGrand, Object SaveData, Object HasAutoFormat, Object AutoPage, Object Reserved, Object BackgroundQuery, Object OptimizeCache, Object PageFieldOrder, Object PageFieldWrapCount, Object ReadData, Object Connection)
        {
            SourceType = Unwrap(SourceType);
            SourceData = Unwrap(SourceData);
            TableDestination = Unwrap(TableDestination);
            TableName = Unwrap(TableName);
            RowGrand = Unwrap(RowGrand);
            ColumnGrand = Unwrap(ColumnGrand);
            SaveData = Unwrap(SaveData);
            HasAutoFormat = Unwrap(HasAutoFormat);
            AutoPage = Unwrap(AutoPage);
            Reserved = Unwrap(Reserved);
            BackgroundQuery = Unwrap(BackgroundQuery);
            OptimizeCache = Unwrap(OptimizeCache);
            PageFieldOrder = Unwrap(PageFieldOrder);
            PageFieldWrapCount = Unwrap(PageFieldWrapCount);
            ReadData = Unwrap(ReadData);
            Connection = Unwrap(Connection);

            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.PivotTableWizard(SourceType, SourceData, TableDestination, TableName, RowGrand, ColumnGrand, SaveData, HasAutoFormat, AutoPage, Reserved, BackgroundQuery, OptimizeCache, PageFieldOrder, PageFieldWrapCount, ReadData, Connection);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// The two-argument form of PivotSelect: Name is cast back to string and Mode unboxed to
        /// XlPTSelectionMode after Unwrap, and no UseStandardName is sent.
        /// </summary>
        public void _PivotSelect(System.String Name, XlPTSelectionMode Mode)
        {
            Name = (System.String)Unwrap(Name);
            Mode = (Microsoft.Office.Interop.Excel.XlPTSelectionMode)Unwrap(Mode);

            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject._PivotSelect(Name, Mode);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Exposes only a getter here. It reads the held object's Application, passes it through
        /// Resolve and casts it to the interop Application interface. The whole read is retried up
        /// to ten times for the watched code.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.Application result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Getter only. The value from Resolve is unboxed to the XlCreator enum, so Resolve must
        /// hand back a boxed XlCreator; any other type throws InvalidCastException without retries.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.XlCreator result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Getter only, and untyped: the parent is returned exactly as Resolve yields it, with no
        /// cast.
        /// </summary>
        public Object Parent { 
            get
            {
                uint retries = 10;
                Object result_;
                while (true)
                {
                    try
                    {
                        result_ = ExcelBandageBase.Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Read-write bool. The getter unboxes the value from Resolve to bool inside its loop.
        /// </summary>
        public bool ColumnGrand { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.ColumnGrand);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            // The setter has its own counter, so a read and a later write each get ten attempts
            // independently. The value is assigned directly to the held object, with no Unwrap.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ColumnGrand = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter only. The value goes through Resolve and is cast to Range; the cast throws
        /// InvalidCastException if Resolve returns any other type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range ColumnRange { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.Range result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.ColumnRange);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Getter only. Same pattern as ColumnRange: a Range obtained through Resolve, retried only
        /// while Excel keeps refusing with the watched code.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range DataBodyRange { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.Range result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.DataBodyRange);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Getter only, cast to Range after Resolve. A refusal with another code stops the read
        /// after its first attempt.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range DataLabelRange { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.Range result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.DataLabelRange);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Read-write string. The getter casts the value from Resolve to string, which lets null
        /// through. The setter passes value to the held object unchanged.
        /// </summary>
        public string _Default { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject._Default);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject._Default = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. Reads unbox to bool after Resolve; writes assign straight to the held
        /// object, each under a separate ten-attempt loop.
        /// </summary>
        public bool HasAutoFormat { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.HasAutoFormat);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.HasAutoFormat = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string. The getter's cast from Resolve to string throws only for a
        /// non-string; the setter assigns as given.
        /// </summary>
        public string InnerDetail { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.InnerDetail);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.InnerDetail = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string, same shape as InnerDetail. A write refused ten times in a row throws
        /// after about 450 ms of sleeping, and no further attempt is made.
        /// </summary>
        public string Name { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.Name);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter only, returning a Range cast from the value Resolve yields.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range PageRange { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.Range result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.PageRange);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Getter only, a Range obtained through Resolve. The cast happens inside the try and is
        /// repeated with each attempt.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range PageRangeCells { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.Range result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.PageRangeCells);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Getter only. The value from Resolve is unboxed to DateTime, so it must be exactly a
        /// boxed DateTime. A double or string would throw InvalidCastException rather than convert.
        /// </summary>
        public System.DateTime RefreshDate { 
            get
            {
                uint retries = 10;
                System.DateTime result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.DateTime)ExcelBandageBase.Resolve(wrappedObject.RefreshDate);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Getter only, a string cast from the value Resolve yields; null passes through unchanged.
        /// </summary>
        public string RefreshName { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.RefreshName);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Read-write bool, same loops as ColumnGrand. The setter forwards the caller's value
        /// without Unwrap.
        /// </summary>
        public bool RowGrand { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.RowGrand);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.RowGrand = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter only, a Range cast after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range RowRange { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.Range result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.RowRange);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Read-write bool. The getter unboxes the value from Resolve to bool; a null would throw
        /// NullReferenceException out of the loop at once.
        /// </summary>
        public bool SaveData { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.SaveData);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.SaveData = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter returns the value from Resolve without a cast.
        /// </summary>
        public Object SourceData { 
            get
            {
                uint retries = 10;
                Object result_;
                while (true)
                {
                    try
                    {
                        result_ = ExcelBandageBase.Resolve(wrappedObject.SourceData);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            // Unlike method arguments, the assigned value is not passed through Unwrap, so the
            // held object receives exactly the object the caller supplied.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.SourceData = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter only, a Range cast from the value Resolve yields.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range TableRange1 { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.Range result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.TableRange1);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Getter only, the same pattern as TableRange1.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range TableRange2 { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.Range result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.TableRange2);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Read-write string. The getter casts the value from Resolve to string, and the setter
        /// assigns as given, each with ten attempts for the watched code.
        /// </summary>
        public string Value { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.Value);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Value = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write int. The getter unboxes the value from Resolve to int, so a boxed short or
        /// long would throw InvalidCastException rather than widen or narrow.
        /// </summary>
        public int CacheIndex { 
            get
            {
                uint retries = 10;
                System.Int32 result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Int32)ExcelBandageBase.Resolve(wrappedObject.CacheIndex);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            // Forwards the int unchanged. Any range check is left to Excel, whose COM error is
            // rethrown after one attempt unless it carries the watched code.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.CacheIndex = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. The string it is paired with by name, ErrorString, is a separate
        /// property below with its own loops; the two are not read or written together here.
        /// </summary>
        public bool DisplayErrorString { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.DisplayErrorString);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayErrorString = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool, paired by name with the NullString property below. Each is read and
        /// written independently, through its own retry loops.
        /// </summary>
        public bool DisplayNullString { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.DisplayNullString);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayNullString = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. Reading unboxes the value from Resolve to bool, and writing assigns the
        /// value straight through.
        /// </summary>
        public bool EnableDrilldown { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.EnableDrilldown);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EnableDrilldown = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool with the shared get and set loops. A refused write is repeated with the
        /// same value until it is accepted or ten attempts are spent.
        /// </summary>
        public bool EnableFieldDialog { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.EnableFieldDialog);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EnableFieldDialog = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. Reads and writes each allow up to nine 50 ms sleeps before the tenth
        /// refusal is rethrown.
        /// </summary>
        public bool EnableWizard { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.EnableWizard);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EnableWizard = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string. The getter casts the value from Resolve to string; the setter assigns
        /// without Unwrap.
        /// </summary>
        public string ErrorString { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.ErrorString);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ErrorString = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. Setting it forwards the value immediately; nothing here defers or
        /// batches other calls based on it.
        /// </summary>
        public bool ManualUpdate { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.ManualUpdate);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ManualUpdate = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool, forwarded both ways under separate ten-attempt loops.
        /// </summary>
        public bool MergeLabels { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.MergeLabels);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.MergeLabels = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string. A null read passes the string cast, and a null write is handed to
        /// Excel as is.
        /// </summary>
        public string NullString { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.NullString);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.NullString = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter only. The value from Resolve is cast to the interop PivotFormulas interface.
        /// </summary>
        public PivotFormulas PivotFormulas { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.PivotFormulas result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.PivotFormulas)ExcelBandageBase.Resolve(wrappedObject.PivotFormulas);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Read-write bool. The getter's unbox and the setter's assignment each run inside their
        /// own retry loop.
        /// </summary>
        public bool SubtotalHiddenPageItems { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.SubtotalHiddenPageItems);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.SubtotalHiddenPageItems = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write int. The getter unboxes exactly an int from Resolve. PivotTableWizard's
        /// PageFieldOrder argument is a separate, untyped parameter and is not routed through this
        /// property.
        /// </summary>
        public int PageFieldOrder { 
            get
            {
                uint retries = 10;
                System.Int32 result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Int32)ExcelBandageBase.Resolve(wrappedObject.PageFieldOrder);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PageFieldOrder = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string, forwarded as given on writes and cast after Resolve on reads.
        /// </summary>
        public string PageFieldStyle { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.PageFieldStyle);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PageFieldStyle = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write int. Values are forwarded unchanged, so zero or negative counts reach Excel,
        /// which decides whether to accept them.
        /// </summary>
        public int PageFieldWrapCount { 
            get
            {
                uint retries = 10;
                System.Int32 result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Int32)ExcelBandageBase.Resolve(wrappedObject.PageFieldWrapCount);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PageFieldWrapCount = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool with the standard get and set loops.
        /// </summary>
        public bool PreserveFormatting { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.PreserveFormatting);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PreserveFormatting = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string. PivotSelectionStandard further down is a separate string property
        /// with its own loops; nothing here keeps the two in step.
        /// </summary>
        public string PivotSelection { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.PivotSelection);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PivotSelection = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write XlPTSelectionMode. The getter unboxes the value from Resolve to that enum
        /// type; the setter assigns the enum value directly.
        /// </summary>
        public XlPTSelectionMode SelectionMode { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.XlPTSelectionMode result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.XlPTSelectionMode)ExcelBandageBase.Resolve(wrappedObject.SelectionMode);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.SelectionMode = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string. TableStyle2 below is a separate, untyped property and is not linked
        /// to this one here.
        /// </summary>
        public string TableStyle { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.TableStyle);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TableStyle = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string. Each write is repeated with the same value only while Excel refuses
        /// it with the watched code.
        /// </summary>
        public string Tag { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.Tag);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Tag = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string, cast from the value Resolve yields on read and assigned as given on
        /// write.
        /// </summary>
        public string VacatedStyle { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.VacatedStyle);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.VacatedStyle = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool with independent ten-attempt loops for get and set.
        /// </summary>
        public bool PrintTitles { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.PrintTitles);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PrintTitles = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter only. The value from Resolve is cast to the interop CubeFields interface.
        /// </summary>
        public CubeFields CubeFields { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.CubeFields result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.CubeFields)ExcelBandageBase.Resolve(wrappedObject.CubeFields);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Read-write string. The setter forwards the caller's string, null included, without
        /// Unwrap.
        /// </summary>
        public string GrandTotalName { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.GrandTotalName);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.GrandTotalName = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. The getter unboxes; a non-bool from Resolve throws InvalidCastException
        /// without retries.
        /// </summary>
        public bool SmallGrid { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.SmallGrid);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.SmallGrid = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool, forwarded through the usual pair of loops.
        /// </summary>
        public bool RepeatItemsOnEachPrintedPage { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.RepeatItemsOnEachPrintedPage);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.RepeatItemsOnEachPrintedPage = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. A refused read and a refused write each wait 50 ms between attempts, on
        /// the calling thread.
        /// </summary>
        public bool TotalsAnnotation { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.TotalsAnnotation);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TotalsAnnotation = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string. It is a separate property from PivotSelection, with its own loops.
        /// </summary>
        public string PivotSelectionStandard { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.PivotSelectionStandard);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PivotSelectionStandard = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter only. The value from Resolve is cast to the interop PivotField interface, the
        /// same type AddDataField returns.
        /// </summary>
        public PivotField DataPivotField { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.PivotField result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.PivotField)ExcelBandageBase.Resolve(wrappedObject.DataPivotField);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Read-write bool, unboxed on read and assigned directly on write.
        /// </summary>
        public bool EnableDataValueEditing { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.EnableDataValueEditing);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EnableDataValueEditing = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter only, a string cast from the value Resolve yields. There is no setter here, so
        /// the value can only be read through this wrapper.
        /// </summary>
        public string MDX { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.MDX);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Read-write bool with the shared get and set loops.
        /// </summary>
        public bool ViewCalculatedMembers { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.ViewCalculatedMembers);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ViewCalculatedMembers = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter only. The value from Resolve is cast to the interop CalculatedMembers interface.
        /// </summary>
        public CalculatedMembers CalculatedMembers { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.CalculatedMembers result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.CalculatedMembers)ExcelBandageBase.Resolve(wrappedObject.CalculatedMembers);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Read-write bool. Each accessor starts its own count of ten attempts.
        /// </summary>
        public bool DisplayImmediateItems { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.DisplayImmediateItems);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayImmediateItems = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. The value is unboxed after Resolve on reads and assigned unchanged on
        /// writes.
        /// </summary>
        public bool EnableFieldList { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.EnableFieldList);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EnableFieldList = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. VisualTotalsForSets further down is a separate property with its own
        /// loops.
        /// </summary>
        public bool VisualTotals { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.VisualTotals);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.VisualTotals = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool, forwarded in both directions under the retry rule.
        /// </summary>
        public bool ShowPageMultipleItemLabel { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.ShowPageMultipleItemLabel);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowPageMultipleItemLabel = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter only. The value from Resolve is unboxed to the XlPivotTableVersionList enum, so
        /// it must be a boxed value of exactly that type.
        /// </summary>
        public XlPivotTableVersionList Version { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.XlPivotTableVersionList result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.XlPivotTableVersionList)ExcelBandageBase.Resolve(wrappedObject.Version);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Read-write bool, paired by name with DisplayEmptyColumn. Each is forwarded on its own
        /// and never touches the other.
        /// </summary>
        public bool DisplayEmptyRow { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.DisplayEmptyRow);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayEmptyRow = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool with the same loops as DisplayEmptyRow.
        /// </summary>
        public bool DisplayEmptyColumn { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.DisplayEmptyColumn);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayEmptyColumn = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. A write refused three times and then accepted returns after about 150
        /// ms of sleeping.
        /// </summary>
        public bool ShowCellBackgroundFromOLAP { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.ShowCellBackgroundFromOLAP);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowCellBackgroundFromOLAP = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter only. The value from Resolve is cast to the interop PivotAxis interface.
        /// </summary>
        public PivotAxis PivotColumnAxis { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.PivotAxis result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.PivotAxis)ExcelBandageBase.Resolve(wrappedObject.PivotColumnAxis);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Getter only, the same PivotAxis cast as PivotColumnAxis.
        /// </summary>
        public PivotAxis PivotRowAxis { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.PivotAxis result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.PivotAxis)ExcelBandageBase.Resolve(wrappedObject.PivotRowAxis);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Read-write bool. PrintDrillIndicators below is separate and forwarded on its own.
        /// </summary>
        public bool ShowDrillIndicators { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.ShowDrillIndicators);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowDrillIndicators = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool with independent get and set loops.
        /// </summary>
        public bool PrintDrillIndicators { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.PrintDrillIndicators);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PrintDrillIndicators = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool, unboxed on read and passed through unchanged on write.
        /// </summary>
        public bool DisplayMemberPropertyTooltips { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.DisplayMemberPropertyTooltips);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayMemberPropertyTooltips = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool with the standard get and set loops.
        /// </summary>
        public bool DisplayContextTooltips { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.DisplayContextTooltips);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayContextTooltips = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write int. The getter unboxes exactly an int, and the setter forwards the value
        /// without a range check of its own.
        /// </summary>
        public int CompactRowIndent { 
            get
            {
                uint retries = 10;
                System.Int32 result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Int32)ExcelBandageBase.Resolve(wrappedObject.CompactRowIndent);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.CompactRowIndent = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write XlLayoutRowType. It is the same enum that RowAxisLayout takes as its
        /// argument, but here the setter does not pass the value through Unwrap.
        /// </summary>
        public XlLayoutRowType LayoutRowDefault { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.XlLayoutRowType result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.XlLayoutRowType)ExcelBandageBase.Resolve(wrappedObject.LayoutRowDefault);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.LayoutRowDefault = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool, forwarded both ways under ten-attempt loops.
        /// </summary>
        public bool DisplayFieldCaptions { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.DisplayFieldCaptions);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayFieldCaptions = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter only. The value from Resolve is cast to the interop PivotFilters interface.
        /// </summary>
        public PivotFilters ActiveFilters { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.PivotFilters result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.PivotFilters)ExcelBandageBase.Resolve(wrappedObject.ActiveFilters);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Read-write bool with the usual loops.
        /// </summary>
        public bool InGridDropZones { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.InGridDropZones);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.InGridDropZones = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write and untyped. The getter returns the value from Resolve without a cast, and
        /// the setter assigns the caller's object as given, without Unwrap.
        /// </summary>
        public Object TableStyle2 { 
            get
            {
                uint retries = 10;
                Object result_;
                while (true)
                {
                    try
                    {
                        result_ = ExcelBandageBase.Resolve(wrappedObject.TableStyle2);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TableStyle2 = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. This property and the four ShowTableStyle properties that follow each
        /// have their own accessors; none reads or writes another.
        /// </summary>
        public bool ShowTableStyleLastColumn { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.ShowTableStyleLastColumn);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowTableStyleLastColumn = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool with its own get and set loops.
        /// </summary>
        public bool ShowTableStyleRowStripes { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.ShowTableStyleRowStripes);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowTableStyleRowStripes = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool, forwarded like the other ShowTableStyle properties.
        /// </summary>
        public bool ShowTableStyleColumnStripes { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.ShowTableStyleColumnStripes);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowTableStyleColumnStripes = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. A non-bool value from Resolve throws InvalidCastException on read.
        /// </summary>
        public bool ShowTableStyleRowHeaders { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.ShowTableStyleRowHeaders);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowTableStyleRowHeaders = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool, the last of the ShowTableStyle group, with the same pattern.
        /// </summary>
        public bool ShowTableStyleColumnHeaders { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.ShowTableStyleColumnHeaders);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowTableStyleColumnHeaders = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. Writes are assigned directly and repeated only for the watched code.
        /// </summary>
        public bool AllowMultipleFilters { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.AllowMultipleFilters);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AllowMultipleFilters = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string, paired by name with CompactLayoutColumnHeader. Each is forwarded on
        /// its own.
        /// </summary>
        public string CompactLayoutRowHeader { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.CompactLayoutRowHeader);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.CompactLayoutRowHeader = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string with the same loops as CompactLayoutRowHeader.
        /// </summary>
        public string CompactLayoutColumnHeader { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.CompactLayoutColumnHeader);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.CompactLayoutColumnHeader = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool, unboxed on read and assigned on write.
        /// </summary>
        public bool FieldListSortAscending { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.FieldListSortAscending);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.FieldListSortAscending = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool with independent ten-attempt loops.
        /// </summary>
        public bool SortUsingCustomLists { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.SortUsingCustomLists);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.SortUsingCustomLists = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string. A refused write is repeated with the same string, while other COM
        /// errors reach the caller after one attempt.
        /// </summary>
        public string Location { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.Location);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Location = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. It is forwarded independently of the Allocation properties and of
        /// AllocateChanges, CommitChanges and DiscardChanges.
        /// </summary>
        public bool EnableWriteback { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.EnableWriteback);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EnableWriteback = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write XlAllocation. The getter unboxes the value from Resolve to exactly that enum
        /// type; the setter assigns directly.
        /// </summary>
        public XlAllocation Allocation { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.XlAllocation result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.XlAllocation)ExcelBandageBase.Resolve(wrappedObject.Allocation);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Allocation = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write XlAllocationValue, with the same unbox-on-read and direct-write pattern as
        /// Allocation.
        /// </summary>
        public XlAllocationValue AllocationValue { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.XlAllocationValue result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.XlAllocationValue)ExcelBandageBase.Resolve(wrappedObject.AllocationValue);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AllocationValue = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write XlAllocationMethod. It follows the same pattern as the other Allocation
        /// properties, each with its own counter.
        /// </summary>
        public XlAllocationMethod AllocationMethod { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.XlAllocationMethod result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.XlAllocationMethod)ExcelBandageBase.Resolve(wrappedObject.AllocationMethod);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AllocationMethod = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string. It is cast to string after Resolve on reads, so null passes through,
        /// and forwarded as given on writes.
        /// </summary>
        public string AllocationWeightExpression { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.AllocationWeightExpression);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AllocationWeightExpression = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter only. The value from Resolve is cast to the interop PivotTableChangeList
        /// interface.
        /// </summary>
        public PivotTableChangeList ChangeList { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.PivotTableChangeList result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.PivotTableChangeList)ExcelBandageBase.Resolve(wrappedObject.ChangeList);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Getter only. The value from Resolve is cast to the interop Slicers interface.
        /// </summary>
        public Slicers Slicers { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.Slicers result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.Slicers)ExcelBandageBase.Resolve(wrappedObject.Slicers);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Read-write string with the standard get and set loops.
        /// </summary>
        public string AlternativeText { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.AlternativeText);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AlternativeText = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write string, cast on read and assigned without Unwrap on write.
        /// </summary>
        public string Summary { 
            get
            {
                uint retries = 10;
                System.String result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.String)ExcelBandageBase.Resolve(wrappedObject.Summary);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Summary = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool, separate from VisualTotals and forwarded on its own.
        /// </summary>
        public bool VisualTotalsForSets { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.VisualTotalsForSets);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.VisualTotalsForSets = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool with independent ten-attempt loops.
        /// </summary>
        public bool ShowValuesRow { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.ShowValuesRow);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowValuesRow = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-write bool. A null from Resolve would make the unbox throw NullReferenceException,
        /// outside the retry handling.
        /// </summary>
        public bool CalculatedMembersInFilters { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.CalculatedMembersInFilters);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.CalculatedMembersInFilters = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Getter only. The value from Resolve is unboxed to bool; no setter is offered here.
        /// </summary>
        public bool Hidden { 
            get
            {
                uint retries = 10;
                System.Boolean result_;
                while (true)
                {
                    try
                    {
                        result_ = (System.Boolean)ExcelBandageBase.Resolve(wrappedObject.Hidden);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Getter only. The value from Resolve is cast to the interop Shape interface.
        /// </summary>
        public Shape PivotChart { 
            get
            {
                uint retries = 10;
                Microsoft.Office.Interop.Excel.Shape result_;
                while (true)
                {
                    try
                    {
                        result_ = (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(wrappedObject.PivotChart);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                        {
                            retries--;
                            if (retries != 0)
                            {
                                System.Threading.Thread.Sleep(50);
                                continue;
                            }
                        }

                        throw;
                    }
                }
                return result_;
            }
        }

        /// <summary>
        /// Indexed read of the column field group. Index is unwrapped once, and the value from
        /// Resolve is returned as Object, uncast, like PivotFields above.
        /// </summary>
        public Object get_ColumnFields(Object Index)
        {
            Index = Unwrap(Index);

            uint retries = 10;
            Object result_;
            while (true)
            {
                try
                {
                    result_ = ExcelBandageBase.Resolve(wrappedObject.get_ColumnFields(Index));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// Same shape as get_ColumnFields for the data field group: untyped Index, untyped result,
        /// ten attempts for the watched code.
        /// </summary>
        public Object get_DataFields(Object Index)
        {
            Index = Unwrap(Index);

            uint retries = 10;
            Object result_;
            while (true)
            {
                try
                {
                    result_ = ExcelBandageBase.Resolve(wrappedObject.get_DataFields(Index));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// The hidden field group, read through the same untyped Index and untyped result pattern.
        /// </summary>
        public Object get_HiddenFields(Object Index)
        {
            Index = Unwrap(Index);

            uint retries = 10;
            Object result_;
            while (true)
            {
                try
                {
                    result_ = ExcelBandageBase.Resolve(wrappedObject.get_HiddenFields(Index));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// The page field group. Index is unwrapped once before the loop and reused for every
        /// attempt.
        /// </summary>
        public Object get_PageFields(Object Index)
        {
            Index = Unwrap(Index);

            uint retries = 10;
            Object result_;
            while (true)
            {
                try
                {
                    result_ = ExcelBandageBase.Resolve(wrappedObject.get_PageFields(Index));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// The row field group, returning whatever Resolve yields as Object.
        /// </summary>
        public Object get_RowFields(Object Index)
        {
            Index = Unwrap(Index);

            uint retries = 10;
            Object result_;
            while (true)
            {
                try
                {
                    result_ = ExcelBandageBase.Resolve(wrappedObject.get_RowFields(Index));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

        /// <summary>
        /// The visible field group, the last of the indexed get_ readers. It shares their pattern
        /// of untyped Index, untyped result and the shared retry loop.
        /// </summary>
        public Object get_VisibleFields(Object Index)
        {
            Index = Unwrap(Index);

            uint retries = 10;
            Object result_;
            while (true)
            {
                try
                {
                    result_ = ExcelBandageBase.Resolve(wrappedObject.get_VisibleFields(Index));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))  //VBA_E_IGNORE
                    {
                        retries--;
                        if (retries != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    throw;
                }
            }
            return result_;
        }

    }
}
