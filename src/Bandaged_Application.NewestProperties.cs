/*
 * Forwards a group of Excel application properties to wrappedObject and retries each read or write
 * when it fails with one specific COM error code. Every getter passes the raw value through
 * Resolve and casts it to the declared property type. Every setter hands the incoming value
 * straight to wrappedObject. Each accessor call starts its own counter at 10, so attempts are
 * never shared between properties or between calls, and nothing is cached here. Any other
 * exception, and the tenth matching failure in one call, reaches the caller unchanged.
 */
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using System.Threading;
using Microsoft.Office.Core;

namespace ExcelBandage
{
	public partial class Bandaged_Application : ExcelBandageBase, Microsoft.Office.Interop.Excel._Application
	{
        /// <summary>
        /// Read-write bool. Its getter and setter set out the retry pattern that every later
        /// accessor repeats with only the member name and the cast changed. Getter and setter each
        /// keep their own budget, so reading then writing can make up to 20 calls in total.
        /// </summary>
        public bool DisplayDocumentActionTaskPane
        {
            get
            {
            	// The counter is decremented before it is tested. Attempts 1 to 9 fail and leave 9
            	// down to 1, each followed by a sleep. Attempt 10 fails, the counter hits 0, and
            	// the exception is rethrown. That gives at most 10 calls and 9 sleeps, at least
            	// 450 ms of waiting. The start value must be at least 1, because --retry on a uint
            	// at 0 wraps to uint.MaxValue.
            	uint retry = 10u;

                // Declared outside the loop so the return below can use it. The compiler accepts
                // it as definitely assigned because the only way out of the loop without throwing
                // is the break that follows the assignment.
                bool res;
                // The loop ends only by the break after a successful call or by an exception
                // escaping the catch filter or the rethrow.
                while (true)
                {
            		try
            		{
		                // The cast to bool is an unboxing, so it succeeds only if Resolve returns
		                // a boxed bool. A null or any other boxed type raises InvalidCastException
		                // or NullReferenceException, which the COMException filter does not catch,
		                // so there is no retry.
		                res = (bool)Resolve(wrappedObject.DisplayDocumentActionTaskPane);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		// The when filter is evaluated before the stack unwinds. COMExceptions
	            		// with any other ErrorCode are never caught here and propagate on the
	            		// first attempt. A bare throw keeps the original stack trace and
	            		// ErrorCode.
	            		if (--retry == 0)
	            			throw;

	            		// Blocks the calling thread for 50 ms before the next attempt. The wait is
	            		// fixed, with no growth between retries.
	            		Thread.Sleep(50);
	            	}
            	}
            	
                // Reached only after a successful read. A failure always leaves through an
                // exception, so no default value is ever returned.
                return res;
            }
            set
            {
            	// Fresh budget of 10 for this write, independent of any earlier read through the
            	// getter.
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                // The value is forwarded as is, without going through Resolve and without
		                // validation. If the call throws, the break below is skipped and the same
		                // value is sent again on the next attempt.
		                wrappedObject.DisplayDocumentActionTaskPane = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-only. Only the getter's retry loop exists, so a matching failure costs at most 10
        /// reads and 450 ms of sleep.
        /// </summary>
        public bool ArbitraryXMLSupportAvailable
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.ArbitraryXMLSupportAvailable);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
        }
        /// <summary>
        /// Read-write int. The getter's (int) cast is an unboxing and needs a boxed int exactly. A
        /// boxed short, long or double from Resolve throws InvalidCastException, which is not
        /// retried.
        /// </summary>
        public int MeasurementUnit
        {
            get
            {
            	uint retry = 10u;

                int res;
                while (true)
                {
            		try
            		{
		                res = (int)Resolve(wrappedObject.MeasurementUnit);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                // The value is passed on unchecked. Any range rule for this unit setting
		                // is enforced only by wrappedObject, and a rejection that is not the
		                // matching COM code surfaces at once.
		                wrappedObject.MeasurementUnit = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write bool. A matching failure on the getter cannot affect a later set, because
        /// nothing survives between calls apart from wrappedObject itself.
        /// </summary>
        public bool ShowSelectionFloaties
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.ShowSelectionFloaties);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                // If all 10 attempts fail, the exception leaves the setter and nothing in
		                // this wrapper has been changed, since it stores no copy of the value.
		                wrappedObject.ShowSelectionFloaties = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write bool with the same 10-attempt, 50 ms loop in each accessor.
        /// </summary>
        public bool ShowMenuFloaties
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                // The break sits after the assignment inside the try. A throwing call
		                // therefore skips both lines, and res keeps no partial value.
		                res = (bool)Resolve(wrappedObject.ShowMenuFloaties);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.ShowMenuFloaties = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write bool. The getter unwraps through Resolve, but the setter sends the caller's
        /// value directly, so the two directions are handled asymmetrically.
        /// </summary>
        public bool ShowDevTools
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.ShowDevTools);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.ShowDevTools = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write bool. The getter and setter may each sleep up to 9 times, so a toggle through
        /// both can stall the calling thread for at least 900 ms before the final error surfaces.
        /// </summary>
        public bool EnableLivePreview
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.EnableLivePreview);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.EnableLivePreview = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write bool following the shared pattern. Only COMException is filtered, so
        /// exceptions of other types pass straight through, even if they wrap a COM failure.
        /// </summary>
        public bool DisplayDocumentInformationPanel
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.DisplayDocumentInformationPanel);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.DisplayDocumentInformationPanel = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write bool. A success on any attempt up to the tenth returns normally, and the
        /// caller cannot tell how many retries it took.
        /// </summary>
        public bool AlwaysUseClearType
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.AlwaysUseClearType);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.AlwaysUseClearType = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write bool. ErrorCode is the HRESULT as a signed int. Failure codes have the high
        /// bit set, which is why the compared constant is negative.
        /// </summary>
        public bool WarnOnFunctionNameConflict
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.WarnOnFunctionNameConflict);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.WarnOnFunctionNameConflict = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write int. The getter needs a boxed int from Resolve. The setter forwards any int,
        /// including zero or negative values, for wrappedObject to accept or reject.
        /// </summary>
        public int FormulaBarHeight
        {
            get
            {
            	uint retry = 10u;

                int res;
                while (true)
                {
            		try
            		{
		                res = (int)Resolve(wrappedObject.FormulaBarHeight);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.FormulaBarHeight = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write bool using the same unbox cast on read and the direct assignment on write.
        /// </summary>
        public bool DisplayFormulaAutoComplete
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.DisplayFormulaAutoComplete);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.DisplayFormulaAutoComplete = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write enum. Unboxing to an enum type succeeds when Resolve returns either the boxed
        /// enum or a boxed value of its underlying integer type. Any other boxed type throws
        /// InvalidCastException without a retry.
        /// </summary>
        public XlGenerateTableRefs GenerateTableRefs
        {
            get
            {
            	uint retry = 10u;

                XlGenerateTableRefs res;
                while (true)
                {
            		try
            		{
		                res = (XlGenerateTableRefs)Resolve(wrappedObject.GenerateTableRefs);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.GenerateTableRefs = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-only reference type. The cast lets null through unchanged. An object that does not
        /// implement the interface throws InvalidCastException, which the filter does not catch.
        /// </summary>
        public Microsoft.Office.Core.IAssistance Assistance
        {
            get
            {
            	uint retry = 10u;

                Microsoft.Office.Core.IAssistance res;
                while (true)
                {
            		try
            		{
		                res = (Microsoft.Office.Core.IAssistance)Resolve(wrappedObject.Assistance);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
        }
        /// <summary>
        /// Read-write bool, retried only on the one filtered COM code.
        /// </summary>
        public bool EnableLargeOperationAlert
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.EnableLargeOperationAlert);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.EnableLargeOperationAlert = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write int. The getter's cast needs a boxed int. The setter applies no bounds of its
        /// own, so zero, negative or very large counts all go straight to wrappedObject.
        /// </summary>
        public int LargeOperationCellThousandCount
        {
            get
            {
            	uint retry = 10u;

                int res;
                while (true)
                {
            		try
            		{
		                res = (int)Resolve(wrappedObject.LargeOperationCellThousandCount);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.LargeOperationCellThousandCount = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write bool with independent retry budgets for read and write.
        /// </summary>
        public bool DeferAsyncQueries
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.DeferAsyncQueries);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.DeferAsyncQueries = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-only object property. The result of Resolve is cast to the interop type, so a null
        /// result is returned as null rather than raising an error here.
        /// </summary>
        public Microsoft.Office.Interop.Excel.MultiThreadedCalculation MultiThreadedCalculation
        {
            get
            {
            	uint retry = 10u;

                Microsoft.Office.Interop.Excel.MultiThreadedCalculation res;
                while (true)
                {
            		try
            		{
		                res = (Microsoft.Office.Interop.Excel.MultiThreadedCalculation)Resolve(wrappedObject.MultiThreadedCalculation);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
        }
        /// <summary>
        /// Read-only int. The getter unboxes, so Resolve must return a boxed int. Ten matching
        /// failures in a row rethrow the last COMException.
        /// </summary>
        public int ActiveEncryptionSession
        {
            get
            {
            	uint retry = 10u;

                int res;
                while (true)
                {
            		try
            		{
		                res = (int)Resolve(wrappedObject.ActiveEncryptionSession);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
        }
        /// <summary>
        /// Read-write bool following the shared retry loop.
        /// </summary>
        public bool HighQualityModeForGraphics
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.HighQualityModeForGraphics);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.HighQualityModeForGraphics = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-only collection object. It is cast from Resolve's result, and a null result passes
        /// through as null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.FileExportConverters FileExportConverters
        {
            get
            {
            	uint retry = 10u;

                Microsoft.Office.Interop.Excel.FileExportConverters res;
                while (true)
                {
            		try
            		{
		                res = (Microsoft.Office.Interop.Excel.FileExportConverters)Resolve(wrappedObject.FileExportConverters);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
        }
        /// <summary>
        /// Read-only. The type is written fully qualified, although Microsoft.Office.Core is also
        /// imported at the top, so either form names the same type.
        /// </summary>
        public Microsoft.Office.Core.SmartArtLayouts SmartArtLayouts
        {
            get
            {
            	uint retry = 10u;

                Microsoft.Office.Core.SmartArtLayouts res;
                while (true)
                {
            		try
            		{
		                res = (Microsoft.Office.Core.SmartArtLayouts)Resolve(wrappedObject.SmartArtLayouts);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
        }
        /// <summary>
        /// Read-only reference-type property. It follows the same loop as the other SmartArt
        /// getters around it.
        /// </summary>
        public Microsoft.Office.Core.SmartArtQuickStyles SmartArtQuickStyles
        {
            get
            {
            	uint retry = 10u;

                Microsoft.Office.Core.SmartArtQuickStyles res;
                while (true)
                {
            		try
            		{
		                res = (Microsoft.Office.Core.SmartArtQuickStyles)Resolve(wrappedObject.SmartArtQuickStyles);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
        }
        /// <summary>
        /// Read-only reference-type property. An InvalidCastException from the cast escapes at
        /// once, because only COMException is filtered.
        /// </summary>
        public Microsoft.Office.Core.SmartArtColors SmartArtColors
        {
            get
            {
            	uint retry = 10u;

                Microsoft.Office.Core.SmartArtColors res;
                while (true)
                {
            		try
            		{
		                res = (Microsoft.Office.Core.SmartArtColors)Resolve(wrappedObject.SmartArtColors);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
        }
        /// <summary>
        /// Read-only collection getter following the shared loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.AddIns2 AddIns2
        {
            get
            {
            	uint retry = 10u;

                Microsoft.Office.Interop.Excel.AddIns2 res;
                while (true)
                {
            		try
            		{
		                res = (Microsoft.Office.Interop.Excel.AddIns2)Resolve(wrappedObject.AddIns2);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
        }
        /// <summary>
        /// Read-write bool. Each set is a single forwarded assignment, repeated only while the
        /// filtered COM code comes back and attempts remain.
        /// </summary>
        public bool PrintCommunication
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.PrintCommunication);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.PrintCommunication = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write bool, paired in this group with the string property below.
        /// </summary>
        public bool UseClusterConnector
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.UseClusterConnector);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.UseClusterConnector = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write string. Casting to string lets a null from Resolve through as null, and a
        /// non-string object throws InvalidCastException. The setter forwards null or empty strings
        /// unchanged.
        /// </summary>
        public string ClusterConnector
        {
            get
            {
            	uint retry = 10u;

                string res;
                while (true)
                {
            		try
            		{
		                res = (string)Resolve(wrappedObject.ClusterConnector);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                // No trimming or checks are applied here. A rejection of the text by
		                // wrappedObject surfaces at once unless it carries the filtered COM code.
		                wrappedObject.ClusterConnector = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-only bool. A read is retried like any other, so the value returned is whatever the
        /// last successful attempt produced.
        /// </summary>
        public bool Quitting
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.Quitting);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
        }
        /// <summary>
        /// Read-write bool with the same unbox-on-read and direct-write handling as the other bool
        /// members.
        /// </summary>
        public bool Dummy22
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.Dummy22);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                // Forwarded as is. Retried up to 10 times on the filtered COM code, like
		                // every other setter here.
		                wrappedObject.Dummy22 = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-write bool with the same pattern as the member just above.
        /// </summary>
        public bool Dummy23
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.Dummy23);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                // A failed final attempt rethrows from the catch and leaves the while loop
		                // without reaching break.
		                wrappedObject.Dummy23 = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-only collection getter. Its result is cast to the interop type, and null passes
        /// through.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ProtectedViewWindows ProtectedViewWindows
        {
            get
            {
            	uint retry = 10u;

                Microsoft.Office.Interop.Excel.ProtectedViewWindows res;
                while (true)
                {
            		try
            		{
		                res = (Microsoft.Office.Interop.Excel.ProtectedViewWindows)Resolve(wrappedObject.ProtectedViewWindows);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
        }
        /// <summary>
        /// Read-only. Being a reference-type cast, a null result from Resolve is returned as null,
        /// so callers must handle no active window themselves.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ProtectedViewWindow ActiveProtectedViewWindow
        {
            get
            {
            	uint retry = 10u;

                Microsoft.Office.Interop.Excel.ProtectedViewWindow res;
                while (true)
                {
            		try
            		{
		                res = (Microsoft.Office.Interop.Excel.ProtectedViewWindow)Resolve(wrappedObject.ActiveProtectedViewWindow);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
        }
        /// <summary>
        /// Read-only bool. Resolve must yield a boxed bool, or the unbox throws without a retry.
        /// </summary>
        public bool IsSandboxed
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.IsSandboxed);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
        }
        /// <summary>
        /// Read-write bool using the shared loop in both directions.
        /// </summary>
        public bool SaveISO8601Dates
        {
            get
            {
            	uint retry = 10u;

                bool res;
                while (true)
                {
            		try
            		{
		                res = (bool)Resolve(wrappedObject.SaveISO8601Dates);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                wrappedObject.SaveISO8601Dates = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
        /// <summary>
        /// Read-only. The (object) cast never fails, so whatever Resolve returns, including null,
        /// is handed back unchanged. Only COM errors from the read itself can trigger retries.
        /// </summary>
        public object HinstancePtr
        {
            get
            {
            	uint retry = 10u;

                object res;
                while (true)
                {
            		try
            		{
		                res = (object)Resolve(wrappedObject.HinstancePtr);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
        }
        /// <summary>
        /// Read-write enum. Reads accept a boxed enum value or its underlying integer type. Writes
        /// pass the enum straight to wrappedObject with the same 10-attempt limit.
        /// </summary>
        public Microsoft.Office.Core.MsoFileValidationMode FileValidation
        {
            get
            {
            	uint retry = 10u;

                Microsoft.Office.Core.MsoFileValidationMode res;
                while (true)
                {
            		try
            		{
		                res = (Microsoft.Office.Core.MsoFileValidationMode)Resolve(wrappedObject.FileValidation);
		            	break;
		            }
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            	
                return res;
            }
            set
            {
            	uint retry = 10u;

                while (true)
                {
            		try
            		{
		                // Assigned without conversion. Each of up to 10 attempts resends the same
		                // value after a 50 ms pause.
		                wrappedObject.FileValidation = value;
		                break;
	            	}
	            	catch (COMException ex) when (ex.ErrorCode == -2146777998)
	            	{
	            		if (--retry == 0)
	            			throw;

	            		Thread.Sleep(50);
	            	}
            	}
            }
        }
    }
}
