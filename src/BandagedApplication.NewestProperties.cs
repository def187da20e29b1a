/*
 * Exposes a set of Excel application properties by forwarding each get and set to the COM object
 * held in wrappedObject. Every accessor runs the same retry loop. A COMException carrying one
 * specific error code is retried after a 50 ms pause, for at most ten attempts in total. Any other
 * exception, or a tenth failure, is rethrown to the caller. Getters pass the raw COM result
 * through Resolve before casting it to the declared type, while setters hand the caller's value
 * straight to the COM object. The only state the accessors share is wrappedObject; each access
 * keeps its own local attempt counter.
 */
using ExcelBandage;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage {
	public partial class BandagedApplication : ExcelBandageBase, Application, _Application, AppEvents_Event {

		/// <summary>
		/// Read and write go through the same bounded retry. Trace for a getter whose COM call
		/// keeps failing with the matched code: attempt 1 fails, num becomes 9, sleep; this repeats
		/// until attempt 10 fails, num becomes 0, the test `&gt; 0u` is false and the exception
		/// propagates. That is at most ten COM calls and nine sleeps, about 450 ms of blocking on
		/// the calling thread.
		/// </summary>
		public int FormulaBarHeight {
			get {
				// num counts the attempts left, including the one in progress. It is local, so
				// concurrent or nested accesses never share or drain each other's budget.
				uint num = 10u;
                while (true) {
                    try {
						// Resolve's result is unboxed with a direct cast. If Resolve does not
						// return a boxed int, the cast throws InvalidCastException or
						// NullReferenceException, which this catch does not handle, so no retry
						// happens.
						return (int)Resolve(wrappedObject.FormulaBarHeight);
					}
					catch (COMException com) {
						// The error code is tested first, and `&&` short-circuits, so num is
						// decremented only for the matched code. Every other COMException goes
						// straight to the rethrow below without using up an attempt.
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							// Thread.Sleep blocks the caller's thread, so a UI thread calling this
							// property can freeze for up to the full retry budget.
							Thread.Sleep(50);
							continue;
						}
						// A bare `throw;` rethrows the original COMException with its stack trace
						// and ErrorCode intact, so callers can still inspect the failing HRESULT.
						throw;
					}
					break;
				}
			}
			// The setter assigns value to the COM object unchanged, with no Resolve step. It
			// retries on the same error code and budget as the getter.
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.FormulaBarHeight = 
							value;
						// Returning straight after the assignment is the only way out of the loop
						// on success. Without it, the while (true) would repeat the assignment
						// forever.
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Each get or set builds a fresh counter. A read followed by a write is therefore two
		/// separate COM calls, and each may take up to ten attempts.
		/// </summary>
		public bool DisplayFormulaAutoComplete {
			get {
				uint num = 10u;
                while (true) {
                    try {
						// The bool cast unboxes, so a null or non-bool result from Resolve throws
						// rather than defaulting to false.
						return (bool)Resolve(wrappedObject.DisplayFormulaAutoComplete);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			// A retry after the matched error sends the same value again. The assignment is
			// assumed not to have taken effect when the exception was raised.
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.DisplayFormulaAutoComplete = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The cast from Resolve's result to the enum type needs a boxed value of that enum or its
		/// underlying type. The code does not check whether the number is a defined member.
		/// </summary>
		public XlGenerateTableRefs GenerateTableRefs {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (XlGenerateTableRefs)Resolve(wrappedObject.GenerateTableRefs);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						// The enum value is passed through as given. No range check is done here,
						// so out-of-range values reach the COM object and any rejection comes back
						// as a COMException.
						wrappedObject.GenerateTableRefs = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// This property is read-only: there is no setter, so no assignment can pass through the
		/// wrapper. The returned object is whatever Resolve yields, cast by reference.
		/// </summary>
		public IAssistance Assistance {
			get {
				uint num = 10u;
                while (true) {
                    try {
						// This is a reference cast: a null from Resolve comes back as null, while
						// a non-null object of another type throws InvalidCastException.
						return (IAssistance)Resolve(wrappedObject.Assistance);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The getter and setter are independent. Setting and then reading back is not atomic, and
		/// another caller can change the value in between.
		/// </summary>
		public bool EnableLargeOperationAlert {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.EnableLargeOperationAlert);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.EnableLargeOperationAlert = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The int returned here is unboxed directly from Resolve's result, with no scaling or
		/// conversion in this code.
		/// </summary>
		public int LargeOperationCellThousandCount {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (int)Resolve(wrappedObject.LargeOperationCellThousandCount);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						// Any int, including zero or negative values, is forwarded unchecked;
						// validation happens only on the COM side.
						wrappedObject.LargeOperationCellThousandCount = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// This uses the same retry pattern as FormulaBarHeight. Only the matched error code is
		/// retried, and all other failures are immediate.
		/// </summary>
		public bool DeferAsyncQueries {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.DeferAsyncQueries);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.DeferAsyncQueries = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// This read-only accessor hands back the resolved object cast to the interop type. Callers
		/// receive no setter through this wrapper.
		/// </summary>
		public MultiThreadedCalculation MultiThreadedCalculation {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (MultiThreadedCalculation)Resolve(wrappedObject.MultiThreadedCalculation);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The int is unboxed from Resolve's result. A null result throws instead of returning
		/// zero.
		/// </summary>
		public int ActiveEncryptionSession {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (int)Resolve(wrappedObject.ActiveEncryptionSession);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// A true/false property with the standard retry on both get and set; each direction keeps
		/// its own counter.
		/// </summary>
		public bool HighQualityModeForGraphics {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.HighQualityModeForGraphics);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.HighQualityModeForGraphics = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// These read-only collection-style accessors all share one shape: resolve, then
		/// reference-cast, with the retry loop around the COM read.
		/// </summary>
		public FileExportConverters FileExportConverters {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (FileExportConverters)Resolve(wrappedObject.FileExportConverters);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Each read makes a new call to wrappedObject. Results are not cached in this class, so
		/// repeated reads repeat the COM round trip and the retry risk.
		/// </summary>
		public SmartArtLayouts SmartArtLayouts {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (SmartArtLayouts)Resolve(wrappedObject.SmartArtLayouts);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		public SmartArtQuickStyles SmartArtQuickStyles {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (SmartArtQuickStyles)Resolve(wrappedObject.SmartArtQuickStyles);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		public SmartArtColors SmartArtColors {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (SmartArtColors)Resolve(wrappedObject.SmartArtColors);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The wrapper itself does not release the object returned from Resolve; ownership passes
		/// to whatever the caller does with it.
		/// </summary>
		public AddIns2 AddIns2 {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (AddIns2)Resolve(wrappedObject.AddIns2);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// This is a writable flag. Toggling it means one set call with up to ten attempts, and
		/// confirming it means a separate get with its own ten.
		/// </summary>
		public bool PrintCommunication {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.PrintCommunication);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.PrintCommunication = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The retry loop here matches the one in FormulaBarHeight, including the unboxing cast in
		/// the getter.
		/// </summary>
		public bool UseClusterConnector {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.UseClusterConnector);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.UseClusterConnector = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The string getter uses a reference cast, so a null from Resolve is returned as null
		/// without an exception. An empty string is also returned unchanged.
		/// </summary>
		public string ClusterConnector {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (string)Resolve(wrappedObject.ClusterConnector);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						// null and empty strings are forwarded to the COM object as-is; any
						// rejection surfaces as a COMException that is retried only for the
						// matched code.
						wrappedObject.ClusterConnector = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// This property is read-only. A rapidly changing value may differ between the failed
		/// attempt and the retry that succeeds.
		/// </summary>
		public bool Quitting {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.Quitting);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// A read/write bool forwarded unchanged in both directions, using the shared retry
		/// pattern.
		/// </summary>
		public bool Dummy22 {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.Dummy22);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.Dummy22 = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// This uses the same pattern as Dummy22: unbox on get, pass-through on set, with ten
		/// attempts for the matched error code.
		/// </summary>
		public bool Dummy23 {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.Dummy23);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.Dummy23 = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// A read-only accessor that returns the resolved object reference-cast to the interop
		/// type.
		/// </summary>
		public ProtectedViewWindows ProtectedViewWindows {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (ProtectedViewWindows)Resolve(wrappedObject.ProtectedViewWindows);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// A null result is returned as null by the reference cast. Callers must handle a missing
		/// object themselves.
		/// </summary>
		public ProtectedViewWindow ActiveProtectedViewWindow {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (ProtectedViewWindow)Resolve(wrappedObject.ActiveProtectedViewWindow);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The bool is unboxed from Resolve's result, so a non-bool value throws
		/// InvalidCastException, which is not retried.
		/// </summary>
		public bool IsSandboxed {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.IsSandboxed);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The getter and setter each make one COM call per attempt. A failed set leaves the
		/// earlier value in place unless the COM side applied it before raising the error.
		/// </summary>
		public bool SaveISO8601Dates {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.SaveISO8601Dates);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.SaveISO8601Dates = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// This is the only getter here that returns Resolve's result with no cast. Any type,
		/// including null, reaches the caller unchanged and no cast exception can occur.
		/// </summary>
		public object HinstancePtr {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return Resolve(wrappedObject.HinstancePtr);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The getter casts to an enum from the Office core library rather than the Excel one.
		/// Unboxing still requires a matching boxed value.
		/// </summary>
		public MsoFileValidationMode FileValidation {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (MsoFileValidationMode)Resolve(wrappedObject.FileValidation);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						// The enum is forwarded without a defined-value check, the same as in the
						// other enum setters.
						wrappedObject.FileValidation = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// This uses the same enum handling as FileValidation, but with Excel's own enum type.
		/// </summary>
		public XlFileValidationPivotMode FileValidationPivot {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (XlFileValidationPivotMode)Resolve(wrappedObject.FileValidationPivot);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.FileValidationPivot = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// A read/write flag. The setter retries only the matched code, and other COM failures
		/// reach the caller on the first attempt.
		/// </summary>
		public bool ShowQuickAnalysis {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.ShowQuickAnalysis);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.ShowQuickAnalysis = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// A read-only object accessor. Each read returns a fresh resolved reference rather than a
		/// stored one.
		/// </summary>
		public QuickAnalysis QuickAnalysis {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (QuickAnalysis)Resolve(wrappedObject.QuickAnalysis);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The getter unboxes to bool and the setter passes the value through, each with its own
		/// ten-attempt budget.
		/// </summary>
		public bool FlashFill {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.FlashFill);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.FlashFill = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// This follows the same retry shape. The 50 ms pause between attempts is fixed, with no
		/// growing delay.
		/// </summary>
		public bool EnableMacroAnimations {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.EnableMacroAnimations);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.EnableMacroAnimations = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The retry counter is decremented before it is compared. Starting at 10 therefore allows
		/// nine retries after the first attempt, not ten.
		/// </summary>
		public bool ChartDataPointTrack {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.ChartDataPointTrack);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						wrappedObject.ChartDataPointTrack = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The last accessor follows the same loop. Changing the shared retry count or delay means
		/// editing every getter and setter separately, since none of them call a common helper.
		/// </summary>
		public bool FlashFillMode {
			get {
				uint num = 10u;
                while (true) {
                    try {
						return (bool)Resolve(wrappedObject.FlashFillMode);
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
			set {
				uint num = 10u;
                while (true) {
                    try {
						// The value is assigned directly. Success returns at once, and a matched
						// failure sleeps and repeats this assignment.
						wrappedObject.FlashFillMode = 
							value;
						return;
					}
					catch (COMException com) {
						if (com.ErrorCode == -2146777998 && (num -= 1) > 0u) {
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
    }
}
