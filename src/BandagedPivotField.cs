/*
 * Wraps an Excel interop PivotField so that each member call is forwarded to the wrapped object
 * and retried when COM raises one specific error code. Every method, indexed accessor and property
 * accessor runs the same loop. Method arguments go through Unwrap once, the wrapped member is
 * called, and a COMException carrying RETRY_ERROR_CODE causes a 50 ms sleep and another attempt,
 * up to ten attempts in all. Any other exception, or the tenth matching failure, is rethrown
 * unchanged. Values read back pass through Resolve and are then cast to the member's declared
 * type. The wrapped instance is the only per-instance state and must be assigned through
 * WrappedObject before any other member is used.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using VBA = Microsoft.Vbe.Interop;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop PivotField interface directly, so an instance can be handed to any
    /// code that expects that interface. Unwrap and Resolve are called unqualified throughout but
    /// are not declared in this class, so they come from the ExcelBandageBase hierarchy.
    /// </summary>
    public class BandagedPivotField : ExcelBandageBase, PivotField
    {
        /// <summary>
        /// Counts attempts, not retries. The counter starts at 10, each matching failure decrements
        /// it, and the exception is rethrown when it reaches 0. Trace: failures 1 to 9 leave 9 down
        /// to 1 and each is followed by a sleep; failure 10 makes it 0 and throws, giving 10 calls
        /// and 9 sleeps at most. Because it is checked at 0 before any further decrement, the
        /// unsigned counter never wraps.
        /// </summary>
        private const uint RETRY_COUNT = 10u;
        /// <summary>
        /// The single HRESULT, compared against the signed int in COMException.ErrorCode, that is
        /// treated as retryable. Every other COMException propagates on its first occurrence, as
        /// does every exception that is not a COMException.
        /// </summary>
        private const int RETRY_ERROR_CODE = -2146777998;
        /// <summary>
        /// Pause between attempts, applied with Thread.Sleep on the calling thread. With
        /// RETRY_COUNT at 10, a call that keeps failing sleeps 9 × 50 = 450 ms in total, plus the
        /// time of its ten calls, before the exception reaches the caller.
        /// </summary>
        private const int RETRY_INTERVAL_MS = 50;

        /// <summary>
        /// The only instance field. It is null until WrappedObject is assigned, and every
        /// forwarding member dereferences it without a null check, so using the wrapper earlier
        /// throws NullReferenceException.
        /// </summary>
        private PivotField wrappedObject;
        /// <summary>
        /// The setter casts its value to PivotField, so assigning an object of another type throws
        /// InvalidCastException. Null passes the cast and leaves the wrapper unusable until it is
        /// reassigned. The getter hands back the stored interop reference as it is.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (PivotField)value; }

        /// <summary>
        /// The argument goes through Unwrap, and the result is judged by the wrapped object's own
        /// Equals. This member has no retry loop, so any COM error propagates at once.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        /// <summary>
        /// The hash comes from the wrapped object alone, as does the result of Equals above. Like
        /// Equals, it runs without a retry loop.
        /// </summary>
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// Both arguments are unwrapped once, before the loop, so every retry resends identical
        /// values. The string cast needs Unwrap to return a string or null; anything else throws
        /// InvalidCastException before any COM call is made. In members that return nothing, break
        /// after the try ends the loop on success, and continue in the catch restarts it after the
        /// sleep. A bare throw rethrows with the original stack trace.
        /// </summary>
        public void AddPageItem(string Item, object ClearList) { Item = (string)Unwrap(Item); ClearList = Unwrap(ClearList); uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.AddPageItem(Item, ClearList); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } }
        /// <summary>
        /// Follows the same void retry pattern with one string argument. Trace: if the first two
        /// calls fail with RETRY_ERROR_CODE and the third succeeds, retryCount goes 10→9→8, two 50
        /// ms sleeps occur, and the break exits.
        /// </summary>
        public void DrillTo(string Field) { Field = (string)Unwrap(Field); uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.DrillTo(Field); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } }
        /// <summary>
        /// Takes no arguments, so nothing is unwrapped. A COMException with any other code leaves
        /// through the inner throw on the first attempt, without sleeping.
        /// </summary>
        public void ClearManualFilter() { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.ClearManualFilter(); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } }
        /// <summary>
        /// The counter is a local, so each call gets its own budget of ten attempts. Separate
        /// calls, even to the same member, never share or use up a common limit.
        /// </summary>
        public void ClearAllFilters() { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.ClearAllFilters(); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } }
        /// <summary>
        /// Retries are strictly sequential on the calling thread: Thread.Sleep blocks it between
        /// attempts, and nothing in this class starts other threads.
        /// </summary>
        public void ClearValueFilters() { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.ClearValueFilters(); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } }
        /// <summary>
        /// The catch filters only on COMException. An InvalidCastException or
        /// NullReferenceException raised inside the try is not caught here and leaves on the first
        /// attempt.
        /// </summary>
        public void ClearLabelFilters() { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.ClearLabelFilters(); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } }
        /// <summary>
        /// The four arguments are unwrapped in declaration order before the first attempt. Order is
        /// boxed into Unwrap and unboxed back to int. That throws InvalidCastException if Unwrap
        /// returns anything but a boxed int, and NullReferenceException if it returns null.
        /// PivotLine and CustomSubtotal stay object and carry whatever Unwrap returns.
        /// </summary>
        public void AutoSortEx(int Order, string Field, object PivotLine, object CustomSubtotal) { Order = (int)Unwrap(Order); Field = (string)Unwrap(Field); PivotLine = Unwrap(PivotLine); CustomSubtotal = Unwrap(CustomSubtotal); uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.AutoSortEx(Order, Field, PivotLine, CustomSubtotal); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } }
        /// <summary>
        /// Members that return a value have no break. The return inside the try leaves both the
        /// loop and the method on success, and a retryable failure simply falls out of the catch
        /// back to the top of the while. The result goes through Resolve and is returned as object
        /// without a cast, so any value, null included, reaches the caller.
        /// </summary>
        public object PivotItems(object Index) { Index = Unwrap(Index); uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.PivotItems(Index)); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } }
        /// <summary>
        /// The value from Resolve is cast to CalculatedItems. Null passes the cast; an object of
        /// another type throws InvalidCastException, which the COMException filter does not catch,
        /// so it is not retried.
        /// </summary>
        public CalculatedItems CalculatedItems() { uint retryCount = RETRY_COUNT; while (true) { try { return (CalculatedItems)Resolve(wrappedObject.CalculatedItems()); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } }
        /// <summary>
        /// Uses the void pattern. A retryable error makes Delete run again on the same
        /// wrappedObject, and the wrapper keeps holding that reference after the call returns.
        /// </summary>
        public void Delete() { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.Delete(); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } }
        /// <summary>
        /// Order is unboxed to int from Unwrap's result, with the same InvalidCastException and
        /// NullReferenceException cases as AutoSortEx. Field must come back as a string or null.
        /// </summary>
        public void AutoSort(int Order, string Field) { Order = (int)Unwrap(Order); Field = (string)Unwrap(Field); uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.AutoSort(Order, Field); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } }
        /// <summary>
        /// Three int arguments and one string are all unwrapped before the first attempt. A failed
        /// cast on any of them throws before the COM call is ever made, so the retry budget is
        /// never touched.
        /// </summary>
        public void AutoShow(int Type, int Range, int Count, string Field) { Type = (int)Unwrap(Type); Range = (int)Unwrap(Range); Count = (int)Unwrap(Count); Field = (string)Unwrap(Field); uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.AutoShow(Type, Range, Count, Field); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } }
        /// <summary>
        /// Property getters use the returning pattern, and each read runs its own loop and budget.
        /// The value read from the wrapped object goes through Resolve and is cast to the interop
        /// Application interface; null passes the cast.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.Application Application { get { uint retryCount = RETRY_COUNT; while (true) { try { return (global::Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// The cast from object to the XlCreator enum is an unboxing. It succeeds for a boxed
        /// XlCreator and throws NullReferenceException if Resolve returns null. Neither exception
        /// is caught by the retry filter.
        /// </summary>
        public XlCreator Creator { get { uint retryCount = RETRY_COUNT; while (true) { try { return (XlCreator)Resolve(wrappedObject.Creator); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Declared as object, so no cast follows Resolve and the caller receives whatever it
        /// returns.
        /// </summary>
        public object Parent { get { uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.Parent); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Getter and setter each run their own loop. The setter uses the void pattern with
        /// continue and break, and passes value to the wrapped property exactly as received,
        /// without Unwrap. A successful set followed by a get costs two independent attempt
        /// sequences.
        /// </summary>
        public XlPivotFieldCalculation Calculation { get { uint retryCount = RETRY_COUNT; while (true) { try { return (XlPivotFieldCalculation)Resolve(wrappedObject.Calculation); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.Calculation = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Resolve's result is cast to the interop PivotField interface. A null result passes; a
        /// result of another type throws InvalidCastException and is not retried.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.PivotField ChildField { get { uint retryCount = RETRY_COUNT; while (true) { try { return (global::Microsoft.Office.Interop.Excel.PivotField)Resolve(wrappedObject.ChildField); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Read and written as object in both directions. The getter returns Resolve's output
        /// uncast, and the setter hands value on unchanged.
        /// </summary>
        public object CurrentPage { get { uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.CurrentPage); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.CurrentPage = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// The result is cast to the interop Range interface after Resolve. Null passes the cast;
        /// any non-Range object throws outside the retry filter.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.Range DataRange { get { uint retryCount = RETRY_COUNT; while (true) { try { return (global::Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.DataRange); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Enum unboxing: a null from Resolve throws NullReferenceException instead of yielding a
        /// default value.
        /// </summary>
        public XlPivotFieldDataType DataType { get { uint retryCount = RETRY_COUNT; while (true) { try { return (XlPivotFieldDataType)Resolve(wrappedObject.DataType); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// A string cast after Resolve accepts null. The setter forwards value directly and retries
        /// only on RETRY_ERROR_CODE.
        /// </summary>
        public string _Default { get { uint retryCount = RETRY_COUNT; while (true) { try { return (string)Resolve(wrappedObject._Default); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject._Default = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Reads unbox to XlConsolidationFunction, so a null result throws NullReferenceException.
        /// Writes forward the enum value as given.
        /// </summary>
        public XlConsolidationFunction Function { get { uint retryCount = RETRY_COUNT; while (true) { try { return (XlConsolidationFunction)Resolve(wrappedObject.Function); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.Function = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Read-only, with no cast: the object from Resolve is returned as is.
        /// </summary>
        public object GroupLevel { get { uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.GroupLevel); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Cast to Range after Resolve, on the same terms as DataRange.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.Range LabelRange { get { uint retryCount = RETRY_COUNT; while (true) { try { return (global::Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.LabelRange); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Name's getter and setter each have their own ten-attempt budget. Reading Name right
        /// after setting it can still retry even if the set succeeded on its first attempt.
        /// </summary>
        public string Name { get { uint retryCount = RETRY_COUNT; while (true) { try { return (string)Resolve(wrappedObject.Name); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.Name = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// A string round trip. A null from Resolve passes the cast, and the setter sends value
        /// without unwrapping it.
        /// </summary>
        public string NumberFormat { get { uint retryCount = RETRY_COUNT; while (true) { try { return (string)Resolve(wrappedObject.NumberFormat); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.NumberFormat = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// The getter unboxes to XlPivotFieldOrientation and throws NullReferenceException on a
        /// null result. The setter passes the enum through to the wrapped object.
        /// </summary>
        public XlPivotFieldOrientation Orientation { get { uint retryCount = RETRY_COUNT; while (true) { try { return (XlPivotFieldOrientation)Resolve(wrappedObject.Orientation); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.Orientation = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Boolean getters unbox. A null from Resolve throws NullReferenceException and a non-bool
        /// throws InvalidCastException, both outside the COMException filter.
        /// </summary>
        public bool ShowAllItems { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.ShowAllItems); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.ShowAllItems = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Cast to the interop PivotField interface. Null passes; any other type throws and is not
        /// retried.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.PivotField ParentField { get { uint retryCount = RETRY_COUNT; while (true) { try { return (global::Microsoft.Office.Interop.Excel.PivotField)Resolve(wrappedObject.ParentField); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Object in both directions. Neither the value written nor the value read is cast.
        /// </summary>
        public object Position { get { uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.Position); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.Position = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Read-only here, since only a getter is provided, with a string cast that accepts null.
        /// </summary>
        public string SourceName { get { uint retryCount = RETRY_COUNT; while (true) { try { return (string)Resolve(wrappedObject.SourceName); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Object-typed read and write. The setter forwards value without Unwrap, unlike the method
        /// arguments above.
        /// </summary>
        public object BaseField { get { uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.BaseField); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.BaseField = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Same object read/write shape as BaseField, with a separate loop for each direction.
        /// </summary>
        public object BaseItem { get { uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.BaseItem); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.BaseItem = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Read-only object value returned straight from Resolve.
        /// </summary>
        public object TotalLevels { get { uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.TotalLevels); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// String read/write. The getter's cast fails only when Resolve yields a non-string object.
        /// </summary>
        public string Value { get { uint retryCount = RETRY_COUNT; while (true) { try { return (string)Resolve(wrappedObject.Value); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.Value = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// This boolean and the four drag flags after it are read and written through the same pair
        /// of loops: unboxing on read, direct forwarding on write.
        /// </summary>
        public bool DragToColumn { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.DragToColumn); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.DragToColumn = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Boolean read/write on the drag-flag pattern. A null read throws NullReferenceException.
        /// </summary>
        public bool DragToHide { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.DragToHide); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.DragToHide = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Boolean read/write on the drag-flag pattern. Each direction has its own ten attempts.
        /// </summary>
        public bool DragToPage { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.DragToPage); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.DragToPage = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Boolean read/write on the drag-flag pattern. A non-bool read throws
        /// InvalidCastException.
        /// </summary>
        public bool DragToRow { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.DragToRow); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.DragToRow = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// The last of the drag flags. Its getter and setter match the four above.
        /// </summary>
        public bool DragToData { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.DragToData); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.DragToData = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// String read/write. Only RETRY_ERROR_CODE causes another attempt; any other COM error
        /// from setting it reaches the caller at once.
        /// </summary>
        public string Formula { get { uint retryCount = RETRY_COUNT; while (true) { try { return (string)Resolve(wrappedObject.Formula); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.Formula = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Read-only boolean, with the same unboxing rules on read.
        /// </summary>
        public bool IsCalculated { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.IsCalculated); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Read-only int. The cast unboxes, so Resolve must return a boxed int; null throws
        /// NullReferenceException.
        /// </summary>
        public int MemoryUsed { get { uint retryCount = RETRY_COUNT; while (true) { try { return (int)Resolve(wrappedObject.MemoryUsed); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Boolean read/write, with separate budgets for the get and the set.
        /// </summary>
        public bool ServerBased { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.ServerBased); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.ServerBased = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Read-only int, unboxed after Resolve.
        /// </summary>
        public int AutoSortOrder { get { uint retryCount = RETRY_COUNT; while (true) { try { return (int)Resolve(wrappedObject.AutoSortOrder); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Read-only string, where null passes the cast.
        /// </summary>
        public string AutoSortField { get { uint retryCount = RETRY_COUNT; while (true) { try { return (string)Resolve(wrappedObject.AutoSortField); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Read-only int, unboxed; a value of another boxed numeric type throws
        /// InvalidCastException.
        /// </summary>
        public int AutoShowType { get { uint retryCount = RETRY_COUNT; while (true) { try { return (int)Resolve(wrappedObject.AutoShowType); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Read-only int, with the same unboxing rule as AutoShowType.
        /// </summary>
        public int AutoShowRange { get { uint retryCount = RETRY_COUNT; while (true) { try { return (int)Resolve(wrappedObject.AutoShowRange); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Read-only int, with the same unboxing rule.
        /// </summary>
        public int AutoShowCount { get { uint retryCount = RETRY_COUNT; while (true) { try { return (int)Resolve(wrappedObject.AutoShowCount); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Read-only string, where null passes the cast.
        /// </summary>
        public string AutoShowField { get { uint retryCount = RETRY_COUNT; while (true) { try { return (string)Resolve(wrappedObject.AutoShowField); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Boolean read/write on the common pattern.
        /// </summary>
        public bool LayoutBlankLine { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.LayoutBlankLine); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.LayoutBlankLine = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Enum read/write. The getter unboxes to XlSubtototalLocationType, with the type name as
        /// declared in the interop library, and the setter forwards the enum unchanged.
        /// </summary>
        public XlSubtototalLocationType LayoutSubtotalLocation { get { uint retryCount = RETRY_COUNT; while (true) { try { return (XlSubtototalLocationType)Resolve(wrappedObject.LayoutSubtotalLocation); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.LayoutSubtotalLocation = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Boolean read/write; each accessor call starts a fresh counter at 10.
        /// </summary>
        public bool LayoutPageBreak { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.LayoutPageBreak); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.LayoutPageBreak = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Enum read/write with XlLayoutFormType. A null read throws NullReferenceException.
        /// </summary>
        public XlLayoutFormType LayoutForm { get { uint retryCount = RETRY_COUNT; while (true) { try { return (XlLayoutFormType)Resolve(wrappedObject.LayoutForm); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.LayoutForm = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// String read/write, where a null read passes the cast.
        /// </summary>
        public string SubtotalName { get { uint retryCount = RETRY_COUNT; while (true) { try { return (string)Resolve(wrappedObject.SubtotalName); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.SubtotalName = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// String read/write. The setter's loop ends at the break after the first successful
        /// assignment.
        /// </summary>
        public string Caption { get { uint retryCount = RETRY_COUNT; while (true) { try { return (string)Resolve(wrappedObject.Caption); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.Caption = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Boolean read/write on the common pattern.
        /// </summary>
        public bool DrilledDown { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.DrilledDown); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.DrilledDown = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Read-only value cast to the interop CubeField interface. Null passes the cast.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.CubeField CubeField { get { uint retryCount = RETRY_COUNT; while (true) { try { return (global::Microsoft.Office.Interop.Excel.CubeField)Resolve(wrappedObject.CubeField); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// String read/write, forwarded without Unwrap.
        /// </summary>
        public string CurrentPageName { get { uint retryCount = RETRY_COUNT; while (true) { try { return (string)Resolve(wrappedObject.CurrentPageName); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.CurrentPageName = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// String read/write on the same pattern as Formula, with independent retry budgets.
        /// </summary>
        public string StandardFormula { get { uint retryCount = RETRY_COUNT; while (true) { try { return (string)Resolve(wrappedObject.StandardFormula); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.StandardFormula = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Object read/write. The getter returns Resolve's output uncast, and the setter passes
        /// value as received.
        /// </summary>
        public object HiddenItemsList { get { uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.HiddenItemsList); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.HiddenItemsList = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Boolean read/write on the common pattern.
        /// </summary>
        public bool DatabaseSort { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.DatabaseSort); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.DatabaseSort = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Read-only boolean, unboxed after Resolve.
        /// </summary>
        public bool IsMemberProperty { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.IsMemberProperty); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Read-only value cast to the interop PivotField interface, on the same terms as
        /// ChildField and ParentField.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.PivotField PropertyParentField { get { uint retryCount = RETRY_COUNT; while (true) { try { return (global::Microsoft.Office.Interop.Excel.PivotField)Resolve(wrappedObject.PropertyParentField); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Int read/write. The getter unboxes and throws NullReferenceException on null; the setter
        /// passes the int straight through.
        /// </summary>
        public int PropertyOrder { get { uint retryCount = RETRY_COUNT; while (true) { try { return (int)Resolve(wrappedObject.PropertyOrder); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.PropertyOrder = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Boolean read/write on the common pattern.
        /// </summary>
        public bool EnableItemSelection { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.EnableItemSelection); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.EnableItemSelection = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Object read/write; neither direction casts or unwraps.
        /// </summary>
        public object CurrentPageList { get { uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.CurrentPageList); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.CurrentPageList = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Boolean read/write, with separate retry loops for get and set.
        /// </summary>
        public bool Hidden { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.Hidden); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.Hidden = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Boolean read/write on the common pattern.
        /// </summary>
        public bool UseMemberPropertyAsCaption { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.UseMemberPropertyAsCaption); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.UseMemberPropertyAsCaption = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// String read/write, where a null read passes the cast.
        /// </summary>
        public string MemberPropertyCaption { get { uint retryCount = RETRY_COUNT; while (true) { try { return (string)Resolve(wrappedObject.MemberPropertyCaption); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.MemberPropertyCaption = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Boolean read/write on the common pattern.
        /// </summary>
        public bool DisplayAsTooltip { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.DisplayAsTooltip); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.DisplayAsTooltip = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Boolean read/write on the common pattern.
        /// </summary>
        public bool DisplayInReport { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.DisplayInReport); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.DisplayInReport = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Read-only boolean; only a getter is provided.
        /// </summary>
        public bool DisplayAsCaption { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.DisplayAsCaption); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Boolean read/write on the common pattern.
        /// </summary>
        public bool LayoutCompactRow { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.LayoutCompactRow); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.LayoutCompactRow = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Boolean read/write, with ten attempts per accessor call.
        /// </summary>
        public bool IncludeNewItemsInFilter { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.IncludeNewItemsInFilter); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.IncludeNewItemsInFilter = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Object read/write on the same shape as HiddenItemsList.
        /// </summary>
        public object VisibleItemsList { get { uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.VisibleItemsList); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.VisibleItemsList = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Read-only value cast to PivotFilters after Resolve. A non-matching type throws
        /// InvalidCastException and is not retried.
        /// </summary>
        public PivotFilters PivotFilters { get { uint retryCount = RETRY_COUNT; while (true) { try { return (PivotFilters)Resolve(wrappedObject.PivotFilters); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Read-only value cast to PivotLine after Resolve; null passes the cast.
        /// </summary>
        public PivotLine AutoSortPivotLine { get { uint retryCount = RETRY_COUNT; while (true) { try { return (PivotLine)Resolve(wrappedObject.AutoSortPivotLine); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Read-only int, unboxed, so a null from Resolve throws NullReferenceException.
        /// </summary>
        public int AutoSortCustomSubtotal { get { uint retryCount = RETRY_COUNT; while (true) { try { return (int)Resolve(wrappedObject.AutoSortCustomSubtotal); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Read-only boolean, unboxed after Resolve.
        /// </summary>
        public bool ShowingInAxis { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.ShowingInAxis); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Boolean read/write on the common pattern.
        /// </summary>
        public bool EnableMultiplePageItems { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.EnableMultiplePageItems); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.EnableMultiplePageItems = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Read-only boolean on the same rules.
        /// </summary>
        public bool AllItemsVisible { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.AllItemsVisible); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Read-only string, where null passes the cast.
        /// </summary>
        public string SourceCaption { get { uint retryCount = RETRY_COUNT; while (true) { try { return (string)Resolve(wrappedObject.SourceCaption); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } }
        /// <summary>
        /// Boolean read/write on the common pattern.
        /// </summary>
        public bool ShowDetail { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.ShowDetail); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.ShowDetail = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// Boolean read/write, and the last property wrapper. The indexed accessors below return to
        /// the method pattern.
        /// </summary>
        public bool RepeatLabels { get { uint retryCount = RETRY_COUNT; while (true) { try { return (bool)Resolve(wrappedObject.RepeatLabels); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } } set { uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.RepeatLabels = value; } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } } }
        /// <summary>
        /// An indexed getter exposed as a method. Index goes through Unwrap once before the loop,
        /// so each retry uses the same index. The result goes through Resolve and is returned as
        /// object without a cast.
        /// </summary>
        public object get_ChildItems(object Index) { Index = Unwrap(Index); uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.get_ChildItems(Index)); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } }
        /// <summary>
        /// Same indexed shape as get_ChildItems: the index is unwrapped once and the result is
        /// returned uncast.
        /// </summary>
        public object get_HiddenItems(object Index) { Index = Unwrap(Index); uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.get_HiddenItems(Index)); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } }
        /// <summary>
        /// Same indexed shape: the index is unwrapped once and the result is returned uncast.
        /// </summary>
        public object get_ParentItems(object Index) { Index = Unwrap(Index); uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.get_ParentItems(Index)); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } }
        /// <summary>
        /// Indexed read that pairs with set_Subtotals below. It uses its own loop and returns
        /// Resolve's result as object.
        /// </summary>
        public object get_Subtotals(object Index) { Index = Unwrap(Index); uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.get_Subtotals(Index)); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } }
        /// <summary>
        /// Only Index goes through Unwrap; value is passed on as received. The void pattern
        /// applies: break on success, and continue after a retryable failure and its sleep.
        /// </summary>
        public void set_Subtotals(object Index, object value) { Index = Unwrap(Index); uint retryCount = RETRY_COUNT; while (true) { try { wrappedObject.set_Subtotals(Index, value); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); continue; } else { throw; } } break; } }
        /// <summary>
        /// The final indexed getter, on the same pattern as the others: the index is unwrapped
        /// once, up to ten attempts are made, and the resolved result is returned as object.
        /// </summary>
        public object get_VisibleItems(object Index) { Index = Unwrap(Index); uint retryCount = RETRY_COUNT; while (true) { try { return Resolve(wrappedObject.get_VisibleItems(Index)); } catch (System.Runtime.InteropServices.COMException ex) { if (ex.ErrorCode == RETRY_ERROR_CODE) { if (--retryCount == 0)throw; Thread.Sleep(RETRY_INTERVAL_MS); } else { throw; } } } }
    }
}
