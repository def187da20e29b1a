/*
 * Wraps an Excel page-setup COM object so that every property read, property write and indexed
 * PrintQuality call of Excel.IPageSetup is forwarded to one wrapped instance under a shared retry
 * policy. Each member runs its call inside a loop. When a COMException carries the single error
 * code checked here, the member sleeps 50 ms and tries again, up to 10 attempts in all. Any other
 * COM error, or the tenth matching failure, propagates unchanged. Values read back pass through
 * the base class's Resolve before being cast to the interface's type, while the PrintQuality Index
 * argument passes through Unwrap first. WrappedObject must be assigned before any other member is
 * used.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Delegates Excel.IPageSetup member by member and keeps no state of its own beyond the wrapped
    /// reference. Two wrappers over the same object therefore read and write the same page setup.
    /// </summary>
    public class BandagedIPageSetup : ExcelBandageBase, Excel.IPageSetup
    {
		/// <summary>
		/// This is the only field. It stays null until WrappedObject is set, and every member below
		/// dereferences it, so calling any of them earlier throws NullReferenceException, which the
		/// retry loops do not catch.
		/// </summary>
		private Excel.IPageSetup wrappedObject;

        override public object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast throws InvalidCastException for anything that is not an Excel.IPageSetup.
            // Null passes the cast and leaves the wrapper unusable until it is set again.
            set { this.wrappedObject = (Excel.IPageSetup)value; }
        }

        public override bool Equals(object obj)
        {
            // The argument goes through Unwrap before the comparison, so equality is decided on
            // the wrapped object rather than on wrapper identity.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Takes the hash from the same wrapped object that Equals compares against, which
            // keeps the two consistent for dictionaries and sets.
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Application is read-only, so only the get path carries the retry loop. The same loop
        /// shape is repeated in every getter, setter and method that follows.
        /// </summary>
        public Excel.Application Application
{
get
{
// The counter starts at 10 and is decremented only on the matching error code. A call is therefore
// attempted at most 10 times, with 9 sleeps of 50 ms, about 450 ms of waiting before the tenth
// failure is rethrown.
uint retryCount = 10;
while (true)
{
try
{
// Resolve runs inside the try, so a COMException raised while resolving the returned value is
// retried exactly like one raised by the property read itself.
return (Excel.Application)Resolve(this.wrappedObject.Application);
}
catch (COMException e)
{
// This one error code is the only failure treated as transient. Any other COM error leaves the
// loop at once through the bare throw.
if (e.ErrorCode == -2146777998)
{
// Trace of the counter: the first failure takes it from 10 to 9, and the tenth takes it to 0,
// which rethrows. Because the test runs right after the decrement, the unsigned counter never
// reaches a wrap below zero.
if (--retryCount == 0) throw;
// Blocks the calling thread for a fixed 50 ms. The delay does not grow between attempts.
System.Threading.Thread.Sleep(50);
}
else
{
// A throw without an operand keeps the original stack trace of the COM failure.
throw;
}
}
}
}
}

        /// <summary>
        /// The value returned by Resolve is cast to the XlCreator enum. Only COMException is
        /// caught, so a failing cast surfaces immediately and is not retried.
        /// </summary>
        public Excel.XlCreator Creator
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.XlCreator)Resolve(this.wrappedObject.Creator);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// Parent returns whatever Resolve produces, with no cast, so the caller receives its
        /// result as it is.
        /// </summary>
        public object Parent
{
get
{
uint retryCount = 10;
while (true)
{
try
{
// An exception from Resolve that is not a COMException escapes the catch on the first attempt.
return Resolve(this.wrappedObject.Parent);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// BlackAndWhite is the first read-write member. The getter and the setter each carry their
        /// own independent counter of 10, so a read followed by a write can wait up to about 900 ms
        /// in total.
        /// </summary>
        public bool BlackAndWhite
{
get
{
uint retryCount = 10;
while (true)
{
try
{
// Unboxing to bool throws NullReferenceException if Resolve returns null. That exception is not a
// COMException, so it is not retried.
return (bool)Resolve(this.wrappedObject.BlackAndWhite);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
// The setter passes value straight to the wrapped property, without Resolve or Unwrap, inside the
// same retry loop.
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.BlackAndWhite = value;
// This break is the only exit after a successful write. Without it, the while(true) loop would
// repeat the write forever.
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// BottomMargin follows the same pattern as the other margin properties below (Footer,
        /// Header, Left, Right, Top): the getter unboxes a double and the setter writes the double
        /// unchanged.
        /// </summary>
        public double BottomMargin
{
get
{
uint retryCount = 10;
while (true)
{
try
{
// Unboxing to double requires Resolve to return a boxed double. An int, for example, would throw
// InvalidCastException rather than convert.
return (double)Resolve(this.wrappedObject.BottomMargin);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
// A setter that fails with a non-matching COM error rethrows on the first attempt, so the caller
// cannot tell whether earlier matching failures happened.
this.wrappedObject.BottomMargin = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// The six header and footer text properties cast to string. A null from Resolve passes
        /// that cast and reaches the caller as null, not as an exception.
        /// </summary>
        public string CenterFooter
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (string)Resolve(this.wrappedObject.CenterFooter);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
// The string is forwarded as given, so an empty string or null reaches the wrapped object
// unchanged.
this.wrappedObject.CenterFooter = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public string CenterHeader
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (string)Resolve(this.wrappedObject.CenterHeader);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.CenterHeader = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// Like BlackAndWhite, the centering flags unbox to bool, so the null and type rules of
        /// that getter apply here too.
        /// </summary>
        public bool CenterHorizontally
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (bool)Resolve(this.wrappedObject.CenterHorizontally);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
// Each write attempt sends the same value. A retry repeats the assignment rather than resuming a
// partial one.
this.wrappedObject.CenterHorizontally = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public bool CenterVertically
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (bool)Resolve(this.wrappedObject.CenterVertically);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.CenterVertically = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// ChartSize is unboxed to the XlObjectSize enum. The setter passes the enum value itself,
        /// without resolving it.
        /// </summary>
        public Excel.XlObjectSize ChartSize
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.XlObjectSize)Resolve(this.wrappedObject.ChartSize);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.ChartSize = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// Draft repeats the bool read and write pattern, with its own 10-attempt budget per call.
        /// </summary>
        public bool Draft
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (bool)Resolve(this.wrappedObject.Draft);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.Draft = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// FirstPageNumber unboxes to int. A boxed long or double from Resolve would throw
        /// InvalidCastException rather than narrow.
        /// </summary>
        public int FirstPageNumber
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (int)Resolve(this.wrappedObject.FirstPageNumber);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.FirstPageNumber = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// FitToPagesTall and FitToPagesWide are typed object, so the getter returns Resolve's
        /// result uncast and the setter accepts a value of any type.
        /// </summary>
        public object FitToPagesTall
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return Resolve(this.wrappedObject.FitToPagesTall);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
// An argument that the wrapped object rejects with a different COM error code is rethrown at once,
// without sleeping.
this.wrappedObject.FitToPagesTall = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// Same shape as FitToPagesTall. The two fit settings are read and written independently,
        /// each with its own retry budget.
        /// </summary>
        public object FitToPagesWide
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return Resolve(this.wrappedObject.FitToPagesWide);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.FitToPagesWide = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// FooterMargin and HeaderMargin use the same double handling as the other margins.
        /// </summary>
        public double FooterMargin
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (double)Resolve(this.wrappedObject.FooterMargin);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.FooterMargin = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public double HeaderMargin
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (double)Resolve(this.wrappedObject.HeaderMargin);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.HeaderMargin = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// LeftFooter and LeftHeader follow the string rules described for CenterFooter.
        /// </summary>
        public string LeftFooter
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (string)Resolve(this.wrappedObject.LeftFooter);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.LeftFooter = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public string LeftHeader
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (string)Resolve(this.wrappedObject.LeftHeader);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.LeftHeader = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public double LeftMargin
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (double)Resolve(this.wrappedObject.LeftMargin);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.LeftMargin = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// Order unboxes to XlOrder. Like every getter here, the cast happens only after Resolve
        /// returns, still inside the try.
        /// </summary>
        public Excel.XlOrder Order
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.XlOrder)Resolve(this.wrappedObject.Order);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.Order = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// Orientation follows the same enum pattern. A cast failure is not a COMException, so it
        /// is never retried.
        /// </summary>
        public Excel.XlPageOrientation Orientation
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.XlPageOrientation)Resolve(this.wrappedObject.Orientation);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.Orientation = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// PaperSize unboxes to the XlPaperSize enum and writes it back unchanged.
        /// </summary>
        public Excel.XlPaperSize PaperSize
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.XlPaperSize)Resolve(this.wrappedObject.PaperSize);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.PaperSize = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// PrintArea is a string property, so null passes both the getter's cast and the setter
        /// unchanged.
        /// </summary>
        public string PrintArea
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (string)Resolve(this.wrappedObject.PrintArea);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.PrintArea = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// The three print flags (gridlines, headings, notes) share the bool pattern used by
        /// BlackAndWhite.
        /// </summary>
        public bool PrintGridlines
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (bool)Resolve(this.wrappedObject.PrintGridlines);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.PrintGridlines = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public bool PrintHeadings
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (bool)Resolve(this.wrappedObject.PrintHeadings);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.PrintHeadings = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public bool PrintNotes
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (bool)Resolve(this.wrappedObject.PrintNotes);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.PrintNotes = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// PrintTitleColumns and PrintTitleRows are strings handled exactly like the header texts.
        /// </summary>
        public string PrintTitleColumns
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (string)Resolve(this.wrappedObject.PrintTitleColumns);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.PrintTitleColumns = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public string PrintTitleRows
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (string)Resolve(this.wrappedObject.PrintTitleRows);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.PrintTitleRows = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// RightFooter and RightHeader complete the six header and footer text properties.
        /// </summary>
        public string RightFooter
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (string)Resolve(this.wrappedObject.RightFooter);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.RightFooter = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public string RightHeader
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (string)Resolve(this.wrappedObject.RightHeader);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.RightHeader = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// RightMargin and TopMargin finish the margin group with identical double handling.
        /// </summary>
        public double RightMargin
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (double)Resolve(this.wrappedObject.RightMargin);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.RightMargin = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public double TopMargin
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (double)Resolve(this.wrappedObject.TopMargin);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.TopMargin = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// Zoom is typed object like the fit settings: no cast on read, and any value is accepted
        /// on write.
        /// </summary>
        public object Zoom
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return Resolve(this.wrappedObject.Zoom);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.Zoom = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// PrintComments unboxes to XlPrintLocation, and PrintErrors below does the same with
        /// XlPrintErrors.
        /// </summary>
        public Excel.XlPrintLocation PrintComments
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.XlPrintLocation)Resolve(this.wrappedObject.PrintComments);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.PrintComments = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public Excel.XlPrintErrors PrintErrors
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.XlPrintErrors)Resolve(this.wrappedObject.PrintErrors);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.PrintErrors = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// The six header and footer picture properties are read-only. Each casts Resolve's result
        /// to Excel.Graphic, and a null result passes that cast.
        /// </summary>
        public Excel.Graphic CenterHeaderPicture
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.Graphic)Resolve(this.wrappedObject.CenterHeaderPicture);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public Excel.Graphic CenterFooterPicture
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.Graphic)Resolve(this.wrappedObject.CenterFooterPicture);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public Excel.Graphic LeftHeaderPicture
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.Graphic)Resolve(this.wrappedObject.LeftHeaderPicture);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public Excel.Graphic LeftFooterPicture
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.Graphic)Resolve(this.wrappedObject.LeftFooterPicture);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public Excel.Graphic RightHeaderPicture
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.Graphic)Resolve(this.wrappedObject.RightHeaderPicture);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public Excel.Graphic RightFooterPicture
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.Graphic)Resolve(this.wrappedObject.RightFooterPicture);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// The four header and footer layout flags below, from OddAndEvenPages through
        /// AlignMargins, are read-write bools with the usual retry.
        /// </summary>
        public bool OddAndEvenPagesHeaderFooter
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (bool)Resolve(this.wrappedObject.OddAndEvenPagesHeaderFooter);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.OddAndEvenPagesHeaderFooter = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public bool DifferentFirstPageHeaderFooter
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (bool)Resolve(this.wrappedObject.DifferentFirstPageHeaderFooter);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.DifferentFirstPageHeaderFooter = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public bool ScaleWithDocHeaderFooter
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (bool)Resolve(this.wrappedObject.ScaleWithDocHeaderFooter);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.ScaleWithDocHeaderFooter = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public bool AlignMarginsHeaderFooter
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (bool)Resolve(this.wrappedObject.AlignMarginsHeaderFooter);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
set
{
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.AlignMarginsHeaderFooter = value;
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// Pages is read-only and is cast to Excel.Pages. As with Parent, nothing here caches the
        /// result, so every read issues a fresh call.
        /// </summary>
        public Excel.Pages Pages
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.Pages)Resolve(this.wrappedObject.Pages);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// EvenPage and FirstPage are read-only and cast to Excel.Page.
        /// </summary>
        public Excel.Page EvenPage
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.Page)Resolve(this.wrappedObject.EvenPage);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
}
}

        public Excel.Page FirstPage
{
get
{
uint retryCount = 10;
while (true)
{
try
{
return (Excel.Page)Resolve(this.wrappedObject.FirstPage);
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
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
        /// The indexed getter takes an Index argument, which is unwrapped before the loop. Every
        /// retry reuses the same unwrapped value instead of unwrapping again.
        /// </summary>
        public object get_PrintQuality(object Index)
        {
            Index = Unwrap(Index);
uint retryCount = 10;
while (true)
{
try
{
// The result is returned uncast as object, in the same way as Parent and Zoom.
return Resolve(this.wrappedObject.get_PrintQuality(Index));
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
        }

        /// <summary>
        /// Only Index is unwrapped. The value argument is passed to the wrapped setter as given on
        /// each attempt.
        /// </summary>
        public void set_PrintQuality(object Index, object value)
        {
            Index = Unwrap(Index);
uint retryCount = 10;
while (true)
{
try
{
this.wrappedObject.set_PrintQuality(Index, value);
// As in the property setters, this break is what ends the loop once the write succeeds.
break;
}
catch (COMException e)
{
if (e.ErrorCode == -2146777998)
{
if (--retryCount == 0) throw;
System.Threading.Thread.Sleep(50);
}
else
{
throw;
}
}
}
        }
    }
}
