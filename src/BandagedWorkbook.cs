/*
 * Wraps one Excel Workbook COM object, forwards each member of the Workbook interface to it, and
 * retries calls that fail with one specific COMException error code. Most forwarding methods first
 * pass their parameters through ExcelBandageBase.Unwrap. They then call the wrapped object through
 * a _Workbook cast inside a loop that allows ten attempts, with a 50 ms Thread.Sleep between them.
 * Results go through ExcelBandageBase.Resolve and are then cast to the interface's return type.
 * Any other exception, and the tenth failure with the retried code, is rethrown with its original
 * stack. The wrappedObject field is the only shared state: it must be set through WrappedObject
 * before any other member is used. Event accessors skip the retry loop and attach handlers
 * directly to the wrapped object.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// A <see cref="Workbook" /> wrapper that gracefully manages "lock" COM errors.
    /// </summary>
    /// <remarks>
    /// Instances of this class are returned by <see cref="ExcelBandageBase" /> instance methods
    /// and properties that return <see cref="Workbook" />s. You will not have need to explicitly
    /// instantiate this class.
    /// </remarks>
    public class BandagedWorkbook : ExcelBandageBase, Workbook
    {
        /// <summary>
        /// The one workbook that every member forwards to. It is typed as Workbook, which inherits
        /// both _Workbook and WorkbookEvents_Event, so the casts to those interfaces below cannot
        /// fail for a non-null value. It is null until WrappedObject is assigned, and until then
        /// each forwarding member throws NullReferenceException.
        /// </summary>
        private Workbook wrappedObject;
        /// <summary>
        /// Gets or sets the <see cref="Workbook" /> object that this object wraps.
        /// </summary>
        public override object WrappedObject
        {
            // Returns the stored reference as object without touching COM, so this accessor needs
            // no retry loop.
            get
            {
                return wrappedObject;
            }
            // Accepts anything typed object, but only a Workbook is kept; see the cast below for
            // what other values do.
            set
            {
                // The cast throws InvalidCastException for any value that is not a Workbook, and
                // the previous field value is then left in place. A null value casts cleanly and
                // is stored, after which every forwarding member fails on first use.
                this.wrappedObject = (Workbook)value;
            }
        }


        /// <summary>
        /// Compares the wrapped <see cref="Workbook" /> with <paramref name="obj" />,
        /// after unwrapping <paramref name="obj" /> if it is itself a wrapper.
        /// </summary>
        /// <param name="obj">
        /// Another instance, which may or may not be a wrapper.
        /// </param>
        /// <returns>
        /// The result of the wrapped <see cref="Workbook" />'s <see cref="Object.Equals(object)" />
        /// against the unwrapped <paramref name="obj" />.
        /// </returns>
        /// <exception cref="NullReferenceException">
        /// The <see cref="WrappedObject" /> is null.
        /// </exception>
        public override bool Equals(object obj)
        {
            // Because obj is unwrapped first, comparing a wrapper with another wrapper, or with a
            // raw workbook, comes down to the wrapped object's own Equals. Nothing here is
            // retried, so any exception from that call reaches the caller directly.
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Returns <see cref="Workbook" />'s implementation of <see cref="Object.GetHashCode" />.
        /// This method exists for completeness and to reduce compiler warnings.
        /// </summary>
        /// <returns>
        /// Returns <see cref="Workbook" />'s implementation of <see cref="Object.GetHashCode" />.
        /// </returns>
        /// <exception cref="NullReferenceException">
        /// The <see cref="WrappedObject" /> is null.
        /// </exception>
        public override int GetHashCode()
        {
            // The hash comes from the wrapped object, which keeps it consistent with Equals above:
            // two wrappers around the same workbook produce the same value. No retry loop guards
            // this call either.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards CheckIn and sets the pattern that every void forwarding method below follows.
        /// Each argument is unwrapped once, then _Workbook.CheckIn is called inside the retry loop,
        /// and the loop is left by break on the first call that returns normally.
        /// </summary>
        public void CheckIn(object SaveChanges, object Comments, object MakePublic)
        {
            // Arguments are unwrapped once, before the loop, so every retry sends the same
            // already-unwrapped values and Unwrap is not called again on each attempt.
            SaveChanges = ExcelBandageBase.Unwrap(SaveChanges);
            Comments = ExcelBandageBase.Unwrap(Comments);
            MakePublic = ExcelBandageBase.Unwrap(MakePublic);
            // Budget of ten attempts. The counter is decremented before it is tested, so the nine
            // retried failures leave 9, 8, ..., 1 and each is followed by a sleep. The tenth
            // failure leaves 0 and rethrows. That makes at most 10 COM calls and 9 pauses.
            uint maxRetries = 10;
			// A fixed pause with no growth between attempts. Nine pauses of 50 ms add at most 450
			// ms of waiting per call, on top of the time the ten COM calls themselves take.
			int delayMilliseconds = 50;
			// The loop has only two exits: break after a successful call, or a throw from the
			// catch block.
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).CheckIn(SaveChanges, Comments, MakePublic);
								// Leaves the loop once the call has returned normally; without the
								// break, the while(true) would call CheckIn again after it had
								// already succeeded.
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					// Only this one ErrorCode value is retried. It is compared as the signed int
					// that COMException.ErrorCode returns, and every other code skips to the
					// rethrow at the end of the catch block.
					if (e.ErrorCode == -2146777998)
					{
						// The counter is a uint, but it is tested at 0 right after each decrement
						// and the method throws there. It therefore never wraps below zero.
						if (--maxRetries == 0)
						{
							// Uses throw; rather than throw e, so the caller sees the original COM
							// stack trace of the last failed attempt.
							throw;
						}
						// Thread.Sleep blocks the calling thread for the whole pause, so a UI
						// thread calling through this wrapper stays unresponsive while retries
						// run.
						System.Threading.Thread.Sleep(delayMilliseconds);
						// Goes back to the try block and repeats the whole call with the same
						// arguments. The loop has no way to tell whether the failed attempt had
						// any effect before it raised the error.
						continue;
					}
					// A COMException with any other code is rethrown at once and uses up no
					// retries. Exceptions that are not COMException are never caught, so they also
					// leave on the first attempt.
					throw;
				}
          
			}
		}

/// <summary>
/// Value-returning form of the loop. A successful call returns straight out of the try block, so no
/// break is needed, and the raw result goes through Resolve before the bool cast.
/// </summary>
public bool CanCheckIn()
        {
            // The counter and delay are locals, so every call, including concurrent or nested
            // calls on the same wrapper, gets its own fresh budget of ten attempts.
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
					// If Resolve returned null, unboxing to bool would throw
					// NullReferenceException rather than yield false. A value that is not a boxed
					// bool would throw InvalidCastException. Neither exception is caught by the
					// loop.
					return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).CanCheckIn());
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Unwraps all four optional arguments, then forwards them in the same order. When the retried code
/// comes back, the whole request is issued again with those same four values.
/// </summary>
public void SendForReview(object Recipients, object Subject, object ShowMessage, object IncludeAttachment)
        {
            Recipients = ExcelBandageBase.Unwrap(Recipients);
            Subject = ExcelBandageBase.Unwrap(Subject);
            ShowMessage = ExcelBandageBase.Unwrap(ShowMessage);
            IncludeAttachment = ExcelBandageBase.Unwrap(IncludeAttachment);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).SendForReview(Recipients, Subject, ShowMessage, IncludeAttachment);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Forwards its single argument after unwrapping it; otherwise it follows the CheckIn pattern
/// exactly.
/// </summary>
public void ReplyWithChanges(object ShowMessage)
        {
            ShowMessage = ExcelBandageBase.Unwrap(ShowMessage);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).ReplyWithChanges(ShowMessage);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Takes no arguments, so it goes straight into the retry loop around _Workbook.EndReview.
/// </summary>
public void EndReview()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).EndReview();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Unwraps each of the four encryption arguments independently and passes them on in their declared
/// positions. Nothing is checked or combined here; any validation happens in the wrapped call.
/// </summary>
public void SetPasswordEncryptionOptions(object PasswordEncryptionProvider, object PasswordEncryptionAlgorithm, object PasswordEncryptionKeyLength, object PasswordEncryptionFileProperties)
        {
            PasswordEncryptionProvider = ExcelBandageBase.Unwrap(PasswordEncryptionProvider);
            PasswordEncryptionAlgorithm = ExcelBandageBase.Unwrap(PasswordEncryptionAlgorithm);
            PasswordEncryptionKeyLength = ExcelBandageBase.Unwrap(PasswordEncryptionKeyLength);
            PasswordEncryptionFileProperties = ExcelBandageBase.Unwrap(PasswordEncryptionFileProperties);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).SetPasswordEncryptionOptions(PasswordEncryptionProvider, PasswordEncryptionAlgorithm, PasswordEncryptionKeyLength, PasswordEncryptionFileProperties);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// The three arguments are unwrapped into the parameter locals and reused on every retry. The
/// wrapper itself keeps no copy of the password after the method returns.
/// </summary>
public void Protect(object Password, object Structure, object Windows)
        {
            Password = ExcelBandageBase.Unwrap(Password);
            Structure = ExcelBandageBase.Unwrap(Structure);
            Windows = ExcelBandageBase.Unwrap(Windows);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).Protect(Password, Structure, Windows);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// A no-argument forwarder. A retried failure simply reissues RecheckSmartTags after the pause.
/// </summary>
public void RecheckSmartTags()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).RecheckSmartTags();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Unwraps recipients, subject and the show-message flag, then forwards them; a retry sends the
/// full request again.
/// </summary>
public void SendFaxOverInternet(object Recipients, object Subject, object ShowMessage)
        {
            Recipients = ExcelBandageBase.Unwrap(Recipients);
            Subject = ExcelBandageBase.Unwrap(Subject);
            ShowMessage = ExcelBandageBase.Unwrap(ShowMessage);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).SendFaxOverInternet(Recipients, Subject, ShowMessage);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Url is already a string but still goes through Unwrap and a string cast; a null Url casts to
/// null without error. The XmlMap out parameter is filled by the wrapped call itself.
/// </summary>
public XlXmlImportResult XmlImport(String Url, out XmlMap ImportMap, object Overwrite, object Destination)
        {
            Url = (string)ExcelBandageBase.Unwrap(Url);
            Overwrite = ExcelBandageBase.Unwrap(Overwrite);
            Destination = ExcelBandageBase.Unwrap(Destination);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
					// Only the XlXmlImportResult goes through Resolve. ImportMap is handed back
					// exactly as the wrapped call wrote it, and on a retry the next attempt writes
					// it again.
					return (XlXmlImportResult)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).XmlImport(Url, out ImportMap, Overwrite, Destination));
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Works like XmlImport, but the XML text is passed as Data instead of a URL. Again, the ImportMap
/// out value bypasses Resolve while the result does not.
/// </summary>
public XlXmlImportResult XmlImportXml(String Data, out XmlMap ImportMap, object Overwrite, object Destination)
        {
            Data = (string)ExcelBandageBase.Unwrap(Data);
            Overwrite = ExcelBandageBase.Unwrap(Overwrite);
            Destination = ExcelBandageBase.Unwrap(Destination);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
					return (XlXmlImportResult)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).XmlImportXml(Data, out ImportMap, Overwrite, Destination));
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Map is cast back to XmlMap after Unwrap, so Unwrap must return an XmlMap for a non-null map.
/// Otherwise InvalidCastException is thrown before any COM call is attempted.
/// </summary>
public void SaveAsXMLData(String Filename, XmlMap Map)
        {
            Filename = (string)ExcelBandageBase.Unwrap(Filename);
            Map = (XmlMap)ExcelBandageBase.Unwrap(Map);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).SaveAsXMLData(Filename, Map);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Each attempt issues another toggle call. The final state therefore depends on how many attempts
/// actually took effect, which the loop cannot see.
/// </summary>
public void ToggleFormsDesign()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).ToggleFormsDesign();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// The enum is boxed on its way into Unwrap and unboxed back by the cast. Unwrap must return the
/// same boxed enum for the cast to succeed.
/// </summary>
public void RemoveDocumentInformation(XlRemoveDocInfoType RemoveDocInfoType)
        {
            RemoveDocInfoType = (XlRemoveDocInfoType)ExcelBandageBase.Unwrap(RemoveDocInfoType);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).RemoveDocumentInformation(RemoveDocInfoType);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Extends the CheckIn pattern with a fourth argument, VersionType. All four are unwrapped before
/// the loop starts.
/// </summary>
public void CheckInWithVersion(object SaveChanges, object Comments, object MakePublic, object VersionType)
        {
            SaveChanges = ExcelBandageBase.Unwrap(SaveChanges);
            Comments = ExcelBandageBase.Unwrap(Comments);
            MakePublic = ExcelBandageBase.Unwrap(MakePublic);
            VersionType = ExcelBandageBase.Unwrap(VersionType);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).CheckInWithVersion(SaveChanges, Comments, MakePublic, VersionType);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// A no-argument forwarder inside the standard ten-attempt loop.
/// </summary>
public void LockServerFile()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).LockServerFile();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Returns whatever Resolve yields, cast to WorkflowTasks. A null result passes the reference cast
/// unchanged; a different type throws InvalidCastException outside the retried case.
/// </summary>
public WorkflowTasks GetWorkflowTasks()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
					return (WorkflowTasks)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).GetWorkflowTasks());
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Same shape as GetWorkflowTasks, with the result cast to WorkflowTemplates.
/// </summary>
public WorkflowTemplates GetWorkflowTemplates()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
					return (WorkflowTemplates)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).GetWorkflowTemplates());
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Nine arguments are unwrapped once. On a retried failure the complete print request, including
/// IgnorePrintAreas, is issued again with them.
/// </summary>
public void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName, object IgnorePrintAreas)
        {
            From = ExcelBandageBase.Unwrap(From);
            To = ExcelBandageBase.Unwrap(To);
            Copies = ExcelBandageBase.Unwrap(Copies);
            Preview = ExcelBandageBase.Unwrap(Preview);
            ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
            PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
            Collate = ExcelBandageBase.Unwrap(Collate);
            PrToFileName = ExcelBandageBase.Unwrap(PrToFileName);
            IgnorePrintAreas = ExcelBandageBase.Unwrap(IgnorePrintAreas);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).PrintOutEx(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName, IgnorePrintAreas);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// The file name is unwrapped and cast back to string before being forwarded; a null name stays
/// null.
/// </summary>
public void ApplyTheme(String Filename)
        {
            Filename = (string)ExcelBandageBase.Unwrap(Filename);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).ApplyTheme(Filename);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// A no-argument forwarder; a failure with any other code surfaces on the first attempt.
/// </summary>
public void EnableConnections()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).EnableConnections();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Type is an enum and makes the same boxed round trip through Unwrap as RemoveDocumentInformation.
/// The other eight optional arguments are unwrapped as objects.
/// </summary>
public void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr)
        {
            Type = (XlFixedFormatType)ExcelBandageBase.Unwrap(Type);
            Filename = ExcelBandageBase.Unwrap(Filename);
            Quality = ExcelBandageBase.Unwrap(Quality);
            IncludeDocProperties = ExcelBandageBase.Unwrap(IncludeDocProperties);
            IgnorePrintAreas = ExcelBandageBase.Unwrap(IgnorePrintAreas);
            From = ExcelBandageBase.Unwrap(From);
            To = ExcelBandageBase.Unwrap(To);
            OpenAfterPublish = ExcelBandageBase.Unwrap(OpenAfterPublish);
            FixedFormatExtClassPtr = ExcelBandageBase.Unwrap(FixedFormatExtClassPtr);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).ExportAsFixedFormat(Type, Filename, Quality, IncludeDocProperties, IgnorePrintAreas, From, To, OpenAfterPublish, FixedFormatExtClassPtr);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// The seven sharing and protection arguments are unwrapped in declared order and reused unchanged
/// across retries.
/// </summary>
public void ProtectSharingEx(object Filename, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object SharingPassword, object FileFormat)
        {
            Filename = ExcelBandageBase.Unwrap(Filename);
            Password = ExcelBandageBase.Unwrap(Password);
            WriteResPassword = ExcelBandageBase.Unwrap(WriteResPassword);
            ReadOnlyRecommended = ExcelBandageBase.Unwrap(ReadOnlyRecommended);
            CreateBackup = ExcelBandageBase.Unwrap(CreateBackup);
            SharingPassword = ExcelBandageBase.Unwrap(SharingPassword);
            FileFormat = ExcelBandageBase.Unwrap(FileFormat);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).ProtectSharingEx(Filename, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, SharingPassword, FileFormat);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Forwards to the member of the same name with no arguments, inside the standard retry loop.
/// Nothing in this wrapper depends on what that member does.
/// </summary>
public void Dummy26()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).Dummy26();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Same shape as Dummy26: no arguments, standard ten-attempt retry.
/// </summary>
public void Dummy27()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).Dummy27();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Each retried attempt calls RefreshAll afresh. A refresh that was interrupted by the retried
/// error is started over rather than resumed.
/// </summary>
public void RefreshAll()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).RefreshAll();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// A no-argument forwarder with the standard retry loop.
/// </summary>
public void Reply()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).Reply();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Same shape as Reply, forwarding to ReplyAll.
/// </summary>
public void ReplyAll()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).ReplyAll();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Index is boxed into Unwrap and unboxed back to int. Unwrap must hand back a boxed int, or the
/// cast throws before the loop begins.
/// </summary>
public void RemoveUser(int Index)
        {
            Index = (int)ExcelBandageBase.Unwrap(Index);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).RemoveUser(Index);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// A no-argument forwarder; up to ten attempts, as everywhere else in the class.
/// </summary>
public void Route()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).Route();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// The XlRunAutoMacro value makes a boxed round trip through Unwrap and is then forwarded unchanged
/// on every attempt.
/// </summary>
public void RunAutoMacros(XlRunAutoMacro Which)
        {
            Which = (XlRunAutoMacro)ExcelBandageBase.Unwrap(Which);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).RunAutoMacros(Which);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// A Save that fails with the retried code is reissued up to nine more times, about 450 ms of
/// pauses in the worst case. A failure with any other code reaches the caller on the first attempt.
/// </summary>
public void Save()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).Save();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}
        /// <summary>
        /// Eleven arguments are unwrapped before the loop, including the AccessMode enum by its
        /// boxed round trip. They are then forwarded to the separate _SaveAs member, not to SaveAs.
        /// </summary>
        public void _SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout)
        {
            Filename = ExcelBandageBase.Unwrap(Filename);
            FileFormat = ExcelBandageBase.Unwrap(FileFormat);
            Password = ExcelBandageBase.Unwrap(Password);
            WriteResPassword = ExcelBandageBase.Unwrap(WriteResPassword);
            ReadOnlyRecommended = ExcelBandageBase.Unwrap(ReadOnlyRecommended);
            CreateBackup = ExcelBandageBase.Unwrap(CreateBackup);
            AccessMode = (XlSaveAsAccessMode)ExcelBandageBase.Unwrap(AccessMode);
            ConflictResolution = ExcelBandageBase.Unwrap(ConflictResolution);
            AddToMru = ExcelBandageBase.Unwrap(AddToMru);
            TextCodepage = ExcelBandageBase.Unwrap(TextCodepage);
            TextVisualLayout = ExcelBandageBase.Unwrap(TextVisualLayout);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject)._SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AccessMode, ConflictResolution, AddToMru, TextCodepage, TextVisualLayout);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Unwraps the target file name and forwards it; retries reuse the same name.
/// </summary>
public void SaveCopyAs(object Filename)
        {
            Filename = ExcelBandageBase.Unwrap(Filename);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).SaveCopyAs(Filename);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Three arguments are unwrapped and forwarded. A retried failure sends the whole mail request
/// again.
/// </summary>
public void SendMail(object Recipients, object Subject, object ReturnReceipt)
        {
            Recipients = ExcelBandageBase.Unwrap(Recipients);
            Subject = ExcelBandageBase.Unwrap(Subject);
            ReturnReceipt = ExcelBandageBase.Unwrap(ReturnReceipt);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).SendMail(Recipients, Subject, ReturnReceipt);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// FileFormat is unwrapped as an object and Priority as an enum, then both are forwarded in order.
/// </summary>
public void SendMailer(object FileFormat, XlPriority Priority)
        {
            FileFormat = ExcelBandageBase.Unwrap(FileFormat);
            Priority = (XlPriority)ExcelBandageBase.Unwrap(Priority);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).SendMailer(FileFormat, Priority);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Name is unwrapped and cast back to string, and Procedure is unwrapped as an object. Both are
/// reused on every attempt.
/// </summary>
public void SetLinkOnData(String Name, object Procedure)
        {
            Name = (string)ExcelBandageBase.Unwrap(Name);
            Procedure = ExcelBandageBase.Unwrap(Procedure);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).SetLinkOnData(Name, Procedure);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Unwraps the password argument and forwards it inside the retry loop.
/// </summary>
public void Unprotect(object Password)
        {
            Password = ExcelBandageBase.Unwrap(Password);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).Unprotect(Password);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Forwards the unwrapped sharing password to UnprotectSharing, with the same retry handling as
/// Unprotect.
/// </summary>
public void UnprotectSharing(object SharingPassword)
        {
            SharingPassword = ExcelBandageBase.Unwrap(SharingPassword);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).UnprotectSharing(SharingPassword);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// A no-argument forwarder with the standard retry loop.
/// </summary>
public void UpdateFromFile()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).UpdateFromFile();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Both optional arguments are unwrapped as objects; Type is not converted to an enum here.
/// </summary>
public void UpdateLink(object Name, object Type)
        {
            Name = ExcelBandageBase.Unwrap(Name);
            Type = ExcelBandageBase.Unwrap(Type);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).UpdateLink(Name, Type);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// The When, Who and Where filters are unwrapped and forwarded unchanged.
/// </summary>
public void HighlightChangesOptions(object When, object Who, object Where)
        {
            When = ExcelBandageBase.Unwrap(When);
            Who = ExcelBandageBase.Unwrap(Who);
            Where = ExcelBandageBase.Unwrap(Where);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).HighlightChangesOptions(When, Who, Where);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Days is boxed through Unwrap and cast back to int, and the sharing password is unwrapped as an
/// object. A non-int result from Unwrap throws InvalidCastException before any attempt is made.
/// </summary>
public void PurgeChangeHistoryNow(int Days, object SharingPassword)
        {
            Days = (int)ExcelBandageBase.Unwrap(Days);
            SharingPassword = ExcelBandageBase.Unwrap(SharingPassword);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).PurgeChangeHistoryNow(Days, SharingPassword);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Uses the same When, Who and Where handling as HighlightChangesOptions, forwarded to
/// AcceptAllChanges.
/// </summary>
public void AcceptAllChanges(object When, object Who, object Where)
        {
            When = ExcelBandageBase.Unwrap(When);
            Who = ExcelBandageBase.Unwrap(Who);
            Where = ExcelBandageBase.Unwrap(Where);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).AcceptAllChanges(When, Who, Where);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Mirrors AcceptAllChanges, forwarding to RejectAllChanges.
/// </summary>
public void RejectAllChanges(object When, object Who, object Where)
        {
            When = ExcelBandageBase.Unwrap(When);
            Who = ExcelBandageBase.Unwrap(Who);
            Where = ExcelBandageBase.Unwrap(Where);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).RejectAllChanges(When, Who, Where);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Sixteen arguments are unwrapped once, before the loop. That is 16 Unwrap calls per method call,
/// rather than up to 160 if each of the ten attempts unwrapped again.
/// </summary>
public void PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection)
        {
            SourceType = ExcelBandageBase.Unwrap(SourceType);
            SourceData = ExcelBandageBase.Unwrap(SourceData);
            TableDestination = ExcelBandageBase.Unwrap(TableDestination);
            TableName = ExcelBandageBase.Unwrap(TableName);
            RowGrand = ExcelBandageBase.Unwrap(RowGrand);
            ColumnGrand = ExcelBandageBase.Unwrap(ColumnGrand);
            SaveData = ExcelBandageBase.Unwrap(SaveData);
            HasAutoFormat = ExcelBandageBase.Unwrap(HasAutoFormat);
            AutoPage = ExcelBandageBase.Unwrap(AutoPage);
            Reserved = ExcelBandageBase.Unwrap(Reserved);
            BackgroundQuery = ExcelBandageBase.Unwrap(BackgroundQuery);
            OptimizeCache = ExcelBandageBase.Unwrap(OptimizeCache);
            PageFieldOrder = ExcelBandageBase.Unwrap(PageFieldOrder);
            PageFieldWrapCount = ExcelBandageBase.Unwrap(PageFieldWrapCount);
            ReadData = ExcelBandageBase.Unwrap(ReadData);
            Connection = ExcelBandageBase.Unwrap(Connection);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).PivotTableWizard(SourceType, SourceData, TableDestination, TableName, RowGrand, ColumnGrand, SaveData, HasAutoFormat, AutoPage, Reserved, BackgroundQuery, OptimizeCache, PageFieldOrder, PageFieldWrapCount, ReadData, Connection);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// A no-argument forwarder with the standard retry loop.
/// </summary>
public void ResetColors()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).ResetColors();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Address is unwrapped and cast back to string; the six optional arguments are unwrapped as
/// objects.
/// </summary>
public void FollowHyperlink(String Address, object SubAddress, object NewWindow, object AddHistory, object ExtraInfo, object Method, object HeaderInfo)
        {
            Address = (string)ExcelBandageBase.Unwrap(Address);
            SubAddress = ExcelBandageBase.Unwrap(SubAddress);
            NewWindow = ExcelBandageBase.Unwrap(NewWindow);
            AddHistory = ExcelBandageBase.Unwrap(AddHistory);
            ExtraInfo = ExcelBandageBase.Unwrap(ExtraInfo);
            Method = ExcelBandageBase.Unwrap(Method);
            HeaderInfo = ExcelBandageBase.Unwrap(HeaderInfo);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).FollowHyperlink(Address, SubAddress, NewWindow, AddHistory, ExtraInfo, Method, HeaderInfo);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// A no-argument forwarder; it behaves like every other void member here on failure.
/// </summary>
public void AddToFavorites()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).AddToFavorites();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Eight print arguments are unwrapped, one fewer than PrintOutEx; that extra argument is the only
/// difference between the two forwarders.
/// </summary>
public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            From = ExcelBandageBase.Unwrap(From);
            To = ExcelBandageBase.Unwrap(To);
            Copies = ExcelBandageBase.Unwrap(Copies);
            Preview = ExcelBandageBase.Unwrap(Preview);
            ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
            PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
            Collate = ExcelBandageBase.Unwrap(Collate);
            PrToFileName = ExcelBandageBase.Unwrap(PrToFileName);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// A no-argument forwarder with the standard retry loop.
/// </summary>
public void WebPagePreview()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).WebPagePreview();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// The MsoEncoding argument comes from the Office core library, is boxed through Unwrap and cast
/// back before forwarding.
/// </summary>
public void ReloadAs(MsoEncoding Encoding)
        {
            Encoding = (MsoEncoding)ExcelBandageBase.Unwrap(Encoding);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).ReloadAs(Encoding);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Forwards to the member of the same name. calcid makes the same boxed int round trip through
/// Unwrap as RemoveUser's Index.
/// </summary>
public void Dummy17(Int32 calcid)
        {
            calcid = (int)ExcelBandageBase.Unwrap(calcid);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).Dummy17(calcid);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Forwards to the member of the same name. s is unwrapped and cast back to string before the
/// standard retry loop.
/// </summary>
public void sblt(String s)
        {
            s = (string)ExcelBandageBase.Unwrap(s);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).sblt(s);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Name is cast back to string and Type back to XlLinkType after Unwrap; both must come back as
/// those types.
/// </summary>
public void BreakLink(String Name, XlLinkType Type)
        {
            Name = (string)ExcelBandageBase.Unwrap(Name);
            Type = (XlLinkType)ExcelBandageBase.Unwrap(Type);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).BreakLink(Name, Type);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// A no-argument forwarder to the member of the same name, inside the standard retry loop.
/// </summary>
public void Dummy16()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).Dummy16();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Twelve arguments, the eleven of _SaveAs plus Local, are unwrapped before the loop and forwarded
/// to SaveAs.
/// </summary>
public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            Filename = ExcelBandageBase.Unwrap(Filename);
            FileFormat = ExcelBandageBase.Unwrap(FileFormat);
            Password = ExcelBandageBase.Unwrap(Password);
            WriteResPassword = ExcelBandageBase.Unwrap(WriteResPassword);
            ReadOnlyRecommended = ExcelBandageBase.Unwrap(ReadOnlyRecommended);
            CreateBackup = ExcelBandageBase.Unwrap(CreateBackup);
            AccessMode = (XlSaveAsAccessMode)ExcelBandageBase.Unwrap(AccessMode);
            ConflictResolution = ExcelBandageBase.Unwrap(ConflictResolution);
            AddToMru = ExcelBandageBase.Unwrap(AddToMru);
            TextCodepage = ExcelBandageBase.Unwrap(TextCodepage);
            TextVisualLayout = ExcelBandageBase.Unwrap(TextVisualLayout);
            Local = ExcelBandageBase.Unwrap(Local);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AccessMode, ConflictResolution, AddToMru, TextCodepage, TextVisualLayout, Local);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// The _Workbook cast picks the Activate method. Workbook also inherits an Activate event from
/// WorkbookEvents_Event, which is declared explicitly near the end of this class.
/// </summary>
public void Activate()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).Activate();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Mode is unwrapped as an XlFileAccess enum, while WritePassword and Notify are unwrapped as
/// objects.
/// </summary>
public void ChangeFileAccess(XlFileAccess Mode, object WritePassword, object Notify)
        {
            Mode = (XlFileAccess)ExcelBandageBase.Unwrap(Mode);
            WritePassword = ExcelBandageBase.Unwrap(WritePassword);
            Notify = ExcelBandageBase.Unwrap(Notify);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).ChangeFileAccess(Mode, WritePassword, Notify);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Both link names are cast back to string and the link type back to XlLinkType before the loop
/// starts.
/// </summary>
public void ChangeLink(String Name, String NewName, XlLinkType Type)
        {
            Name = (string)ExcelBandageBase.Unwrap(Name);
            NewName = (string)ExcelBandageBase.Unwrap(NewName);
            Type = (XlLinkType)ExcelBandageBase.Unwrap(Type);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).ChangeLink(Name, NewName, Type);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Unwraps the three optional arguments and forwards them to Close. After a successful close the
/// wrapper still holds the same reference, so later calls are still sent to that object.
/// </summary>
public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            SaveChanges = ExcelBandageBase.Unwrap(SaveChanges);
            Filename = ExcelBandageBase.Unwrap(Filename);
            RouteWorkbook = ExcelBandageBase.Unwrap(RouteWorkbook);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).Close(SaveChanges, Filename, RouteWorkbook);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// The number format text is unwrapped and cast back to string, then forwarded.
/// </summary>
public void DeleteNumberFormat(String NumberFormat)
        {
            NumberFormat = (string)ExcelBandageBase.Unwrap(NumberFormat);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).DeleteNumberFormat(NumberFormat);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Returns the wrapped call's result after Resolve, unboxed to bool. A null from Resolve throws
/// NullReferenceException here instead of giving false.
/// </summary>
public bool ExclusiveAccess()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
					return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ExclusiveAccess());
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// A no-argument forwarder with the standard retry loop.
/// </summary>
public void ForwardMailer()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).ForwardMailer();
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// The parameter named LinkInfo shadows the method name inside the body, so LinkInfo there means
/// the enum argument. The result is returned as an untyped object after Resolve.
/// </summary>
public object LinkInfo(String Name, XlLinkInfo LinkInfo, object Type, object EditionRef)
        {
            Name = (string)ExcelBandageBase.Unwrap(Name);
            LinkInfo = (XlLinkInfo)ExcelBandageBase.Unwrap(LinkInfo);
            Type = ExcelBandageBase.Unwrap(Type);
            EditionRef = ExcelBandageBase.Unwrap(EditionRef);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
					return ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).LinkInfo(Name, LinkInfo, Type, EditionRef));
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Returns the Resolve output as object with no cast, so any value, null included, passes through
/// unchanged.
/// </summary>
public object LinkSources(object Type)
        {
            Type = ExcelBandageBase.Unwrap(Type);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
					return ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).LinkSources(Type));
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Unwraps the file name and forwards it inside the retry loop.
/// </summary>
public void MergeWorkbook(object Filename)
        {
            Filename = ExcelBandageBase.Unwrap(Filename);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).MergeWorkbook(Filename);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Each successful attempt returns at once. A retried failure calls NewWindow again rather than
/// reusing any earlier result.
/// </summary>
public Window NewWindow()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
					return (Window)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).NewWindow());
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Name is cast back to string; ReadOnly and Type stay objects after Unwrap.
/// </summary>
public void OpenLinks(String Name, object ReadOnly, object Type)
        {
            Name = (string)ExcelBandageBase.Unwrap(Name);
            ReadOnly = ExcelBandageBase.Unwrap(ReadOnly);
            Type = ExcelBandageBase.Unwrap(Type);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).OpenLinks(Name, ReadOnly, Type);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// A no-argument method returning the Resolve output cast to PivotCaches; a null result passes the
/// cast.
/// </summary>
public PivotCaches PivotCaches()
        {
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
					return (PivotCaches)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).PivotCaches());
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Unwraps the destination name and forwards it inside the retry loop.
/// </summary>
public void Post(object DestName)
        {
            DestName = ExcelBandageBase.Unwrap(DestName);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).Post(DestName);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}
        /// <summary>
        /// Seven print arguments are forwarded to _PrintOut, which is separate from both PrintOut
        /// and PrintOutEx.
        /// </summary>
        public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
        {
            From = ExcelBandageBase.Unwrap(From);
            To = ExcelBandageBase.Unwrap(To);
            Copies = ExcelBandageBase.Unwrap(Copies);
            Preview = ExcelBandageBase.Unwrap(Preview);
            ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
            PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
            Collate = ExcelBandageBase.Unwrap(Collate);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject)._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Unwraps the EnableChanges flag and forwards it inside the retry loop.
/// </summary>
public void PrintPreview(object EnableChanges)
        {
            EnableChanges = ExcelBandageBase.Unwrap(EnableChanges);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).PrintPreview(EnableChanges);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}
        public void _Protect(object Password, object Structure, object Windows)
        {
            Password = ExcelBandageBase.Unwrap(Password);
            Structure = ExcelBandageBase.Unwrap(Structure);
            Windows = ExcelBandageBase.Unwrap(Windows);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject)._Protect(Password, Structure, Windows);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// Takes the six arguments of ProtectSharingEx without FileFormat, and forwards them to the older
/// ProtectSharing member.
/// </summary>
public void ProtectSharing(object Filename, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object SharingPassword)
        {
            Filename = ExcelBandageBase.Unwrap(Filename);
            Password = ExcelBandageBase.Unwrap(Password);
            WriteResPassword = ExcelBandageBase.Unwrap(WriteResPassword);
            ReadOnlyRecommended = ExcelBandageBase.Unwrap(ReadOnlyRecommended);
            CreateBackup = ExcelBandageBase.Unwrap(CreateBackup);
            SharingPassword = ExcelBandageBase.Unwrap(SharingPassword);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).ProtectSharing(Filename, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, SharingPassword);
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// A read-only property. Its getter runs the same retry loop as the methods, but returns from
/// inside the try block, so it needs no break.
/// </summary>
public Application Application
        {
            // The accessor creates its own counter and delay, so each read of the property has a
            // full ten-attempt budget.
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							// The Application value is resolved and then cast. A null passes the
							// reference cast; any other type throws InvalidCastException, which
							// the loop does not catch.
							return (Application)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Application);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only enum property. The resolved value must unbox to XlCreator, or the cast throws
/// outside the retry handling.
/// </summary>
public XlCreator Creator
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (XlCreator)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Creator);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}
        /// <summary>
        /// The parent object is returned as Resolve produced it, with no cast at all.
        /// </summary>
        public object Parent
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Parent);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-write property. Each accessor has its own ten-attempt loop, so reading then writing can
/// make up to twenty COM calls and eighteen pauses, 900 ms of sleep at most.
/// </summary>
public bool AcceptLabelsInFormulas
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							// A null from Resolve would make this bool unboxing throw
							// NullReferenceException rather than return false.
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).AcceptLabelsInFormulas);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The setter runs its own loop. The assigned value is handed over as given, without
			// Unwrap; only method arguments pass through Unwrap in this class.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).AcceptLabelsInFormulas = value;
								// A successful assignment leaves the loop, and the setter then
								// ends.
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the active chart resolved and cast to Chart; a null result passes the reference cast
/// unchanged.
/// </summary>
public Chart ActiveChart
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Chart)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ActiveChart);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Declared as object, so whatever Resolve returns is passed back without a cast.
/// </summary>
public object ActiveSheet
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ActiveSheet);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A string property with get and set. A null from Resolve comes back as null without error.
/// </summary>
public string Author
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Author);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The new string is assigned directly to the wrapped object inside the retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).Author = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// An int property; the getter unboxes the resolved value, so a null result would throw
/// NullReferenceException.
/// </summary>
public int AutoUpdateFrequency
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (int)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).AutoUpdateFrequency);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The int value is assigned as given. A retried failure reassigns the same number
			// after the pause.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).AutoUpdateFrequency = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set; both accessors retry independently.
/// </summary>
public bool AutoUpdateSaveChanges
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).AutoUpdateSaveChanges);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The setter reuses the same value on every attempt, so repeating the assignment sets
			// the same state each time.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).AutoUpdateSaveChanges = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// An int property with get and set, following the same pattern as AutoUpdateFrequency.
/// </summary>
public int ChangeHistoryDuration
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (int)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ChangeHistoryDuration);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The new duration is assigned unchanged on each attempt.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).ChangeHistoryDuration = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only object property. The resolved value is returned untyped, so callers cast it
/// themselves.
/// </summary>
public object BuiltinDocumentProperties
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).BuiltinDocumentProperties);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only property returning the resolved value cast to Sheets. Charts, DialogSheets, Modules,
/// Sheets, Worksheets and both Excel4 sheet collections all share this return type.
/// </summary>
public Sheets Charts
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Sheets)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Charts);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only string property. Unlike _CodeName below, it has no setter here.
/// </summary>
public String CodeName
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).CodeName);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// The underscore variant of CodeName, which does have a setter. Both are forwarded separately to
/// _Workbook.
/// </summary>
public String _CodeName
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject)._CodeName);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// Assigns the code name through _CodeName; CodeName itself cannot be written through
			// this wrapper.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject)._CodeName = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to the Office core CommandBars type; a null result passes the
/// cast.
/// </summary>
public CommandBars CommandBars
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (CommandBars)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).CommandBars);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A string property with get and set. A null from Resolve comes back as null without error.
/// </summary>
public String Comments
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Comments);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The comment text is assigned as given, inside the retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).Comments = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// An enum property with get and set. The getter unboxes the resolved value to
/// XlSaveConflictResolution.
/// </summary>
public XlSaveConflictResolution ConflictResolution
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (XlSaveConflictResolution)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ConflictResolution);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The enum value is assigned directly; no Unwrap round trip happens for setters.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).ConflictResolution = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only object property, passed back untyped after Resolve.
/// </summary>
public object Container
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Container);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool here, even though the _SaveAs and SaveAs arguments of the same name are
/// writable through those methods.
/// </summary>
public bool CreateBackup
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).CreateBackup);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only object property, returned untyped like BuiltinDocumentProperties.
/// </summary>
public object CustomDocumentProperties
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).CustomDocumentProperties);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set; the getter's unboxing throws on a null result.
/// </summary>
public bool Date1904
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Date1904);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The flag is assigned inside the retry loop; each retried attempt assigns the same
			// value.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).Date1904 = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to Sheets.
/// </summary>
public Sheets DialogSheets
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Sheets)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).DialogSheets);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// An enum property with get and set, unboxed to XlDisplayDrawingObjects on read.
/// </summary>
public XlDisplayDrawingObjects DisplayDrawingObjects
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (XlDisplayDrawingObjects)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).DisplayDrawingObjects);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The enum value is assigned as given on every attempt.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).DisplayDrawingObjects = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only enum property. A resolved value that is not a boxed XlFileFormat throws
/// InvalidCastException.
/// </summary>
public XlFileFormat FileFormat
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (XlFileFormat)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).FileFormat);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only string property. Reading it once costs one COM call when nothing fails, and at most
/// ten when the retried code keeps coming back.
/// </summary>
public String FullName
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).FullName);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool HasMailer
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).HasMailer);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// Assigns the flag inside its own ten-attempt loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).HasMailer = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property; a failure with any code other than the retried one surfaces on the
/// first attempt.
/// </summary>
public bool HasPassword
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).HasPassword);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool HasRoutingSlip
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).HasRoutingSlip);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is forwarded unchanged on every attempt.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).HasRoutingSlip = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool IsAddin
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).IsAddin);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// Each attempt makes the same assignment; the loop stops at the first one that does
			// not throw.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).IsAddin = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A string property with get and set; a null result from Resolve is returned as null.
/// </summary>
public String Keywords
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Keywords);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The keyword string is assigned as given, with no Unwrap.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).Keywords = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only property whose resolved value is cast to Mailer; null passes the cast.
/// </summary>
public Mailer Mailer
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Mailer)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Mailer);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to Sheets.
/// </summary>
public Sheets Modules
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Sheets)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Modules);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property; each read has its own ten-attempt budget.
/// </summary>
public bool MultiUserEditing
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).MultiUserEditing);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only string property, separate from the Names collection below.
/// </summary>
public String Name
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Name);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to Names; null passes the reference cast.
/// </summary>
public Names Names
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Names)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Names);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A string property with get and set; null is allowed both ways through the cast.
/// </summary>
public String OnSave
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).OnSave);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The string is assigned as given inside the retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).OnSave = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A string property with get and set, the same pattern as OnSave.
/// </summary>
public String OnSheetActivate
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).OnSheetActivate);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is reassigned unchanged on each retried attempt.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).OnSheetActivate = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A string property with get and set, the same pattern as OnSheetActivate.
/// </summary>
public String OnSheetDeactivate
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).OnSheetDeactivate);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The assignment is retried up to ten attempts in total.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).OnSheetDeactivate = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only string property. It is read separately from FullName, so reading both can take up to
/// twenty attempts.
/// </summary>
public String Path
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Path);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool PersonalViewListSettings
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).PersonalViewListSettings);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The flag is assigned inside the setter's own loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).PersonalViewListSettings = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set, matching PersonalViewListSettings.
/// </summary>
public bool PersonalViewPrintSettings
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).PersonalViewPrintSettings);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is forwarded unchanged on every attempt.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).PersonalViewPrintSettings = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool PrecisionAsDisplayed
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).PrecisionAsDisplayed);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The assignment is repeated after a 50 ms pause whenever the retried code is
			// returned.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).PrecisionAsDisplayed = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property here; it has no setter in this wrapper.
/// </summary>
public bool ProtectStructure
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ProtectStructure);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property, paired in shape with ProtectStructure.
/// </summary>
public bool ProtectWindows
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ProtectWindows);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property; a null result from Resolve would throw while unboxing.
/// </summary>
public bool ReadOnly
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ReadOnly);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// The underscore variant, which is read-only; ReadOnlyRecommended further down adds a setter.
/// </summary>
public bool _ReadOnlyRecommended
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject)._ReadOnlyRecommended);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only int property; the resolved value must unbox to int.
/// </summary>
public int RevisionNumber
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (int)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).RevisionNumber);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property.
/// </summary>
public bool Routed
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Routed);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to RoutingSlip; null passes the cast.
/// </summary>
public RoutingSlip RoutingSlip
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (RoutingSlip)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).RoutingSlip);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set. A toggle written as w.Saved = !w.Saved makes one read loop and
/// one write loop, up to twenty attempts.
/// </summary>
public bool Saved
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Saved);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is assigned as given; the getter above is not consulted.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).Saved = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool SaveLinkValues
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).SaveLinkValues);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The flag is assigned inside its own retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).SaveLinkValues = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to Sheets; this is the general sheet collection, as opposed to
/// Worksheets and Charts.
/// </summary>
public Sheets Sheets
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Sheets)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Sheets);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool ShowConflictHistory
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ShowConflictHistory);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is reassigned unchanged on any retried attempt.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).ShowConflictHistory = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to Styles.
/// </summary>
public Styles Styles
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Styles)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Styles);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A string property with get and set; a null result comes back as null.
/// </summary>
public String Subject
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Subject);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The subject string is assigned as given.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).Subject = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A string property with get and set, matching Subject.
/// </summary>
public String Title
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Title);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The title string is forwarded inside the setter's retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).Title = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool UpdateRemoteReferences
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).UpdateRemoteReferences);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// Each retried attempt makes the same assignment again.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).UpdateRemoteReferences = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool UserControl
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).UserControl);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The flag is assigned inside the retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).UserControl = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only object property, returned untyped, so its shape is whatever Resolve produced.
/// </summary>
public object UserStatus
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).UserStatus);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to CustomViews.
/// </summary>
public CustomViews CustomViews
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (CustomViews)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).CustomViews);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to Windows; it is read fresh on every access, so repeated reads
/// make repeated COM calls.
/// </summary>
public Windows Windows
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Windows)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Windows);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to Sheets.
/// </summary>
public Sheets Worksheets
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Sheets)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Worksheets);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property.
/// </summary>
public bool WriteReserved
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).WriteReserved);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only string property; null passes the string cast.
/// </summary>
public String WriteReservedBy
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).WriteReservedBy);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to Sheets.
/// </summary>
public Sheets Excel4IntlMacroSheets
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Sheets)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Excel4IntlMacroSheets);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Same shape as Excel4IntlMacroSheets.
/// </summary>
public Sheets Excel4MacroSheets
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Sheets)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Excel4MacroSheets);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool TemplateRemoveExtData
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).TemplateRemoveExtData);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The flag is assigned as given inside the retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).TemplateRemoveExtData = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool HighlightChangesOnScreen
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).HighlightChangesOnScreen);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is forwarded unchanged on each attempt.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).HighlightChangesOnScreen = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool KeepChangeHistory
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).KeepChangeHistory);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The assignment is retried only for the one handled error code.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).KeepChangeHistory = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool ListChangesOnNewSheet
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ListChangesOnNewSheet);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The flag is assigned inside the setter's own loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).ListChangesOnNewSheet = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to the VBE interop VBProject type; a null result passes the
/// cast.
/// </summary>
public Microsoft.Vbe.Interop.VBProject VBProject
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Microsoft.Vbe.Interop.VBProject)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).VBProject);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property.
/// </summary>
public bool IsInplace
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).IsInplace);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to PublishObjects.
/// </summary>
public PublishObjects PublishObjects
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (PublishObjects)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).PublishObjects);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to WebOptions.
/// </summary>
public WebOptions WebOptions
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (WebOptions)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).WebOptions);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to HTMLProject from the Office core library.
/// </summary>
public HTMLProject HTMLProject
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (HTMLProject)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).HTMLProject);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool EnvelopeVisible
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).EnvelopeVisible);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The flag is assigned as given on every attempt.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).EnvelopeVisible = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only int property; the resolved value must unbox to int.
/// </summary>
public int CalculationVersion
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (int)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).CalculationVersion);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property.
/// </summary>
public bool VBASigned
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).VBASigned);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool ShowPivotTableFieldList
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ShowPivotTableFieldList);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is forwarded unchanged inside the retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).ShowPivotTableFieldList = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// An enum property with get and set, unboxed to XlUpdateLinks on read.
/// </summary>
public XlUpdateLinks UpdateLinks
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (XlUpdateLinks)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).UpdateLinks);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The enum value is assigned directly without an Unwrap round trip.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).UpdateLinks = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool EnableAutoRecover
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).EnableAutoRecover);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The flag is assigned inside its own ten-attempt loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).EnableAutoRecover = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool RemovePersonalInformation
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).RemovePersonalInformation);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is reassigned unchanged if the retried code is returned.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).RemovePersonalInformation = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only string property, read separately from FullName.
/// </summary>
public String FullNameURLEncoded
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).FullNameURLEncoded);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A string property with get and set. The getter returns whatever string Resolve yields, and null
/// passes the cast.
/// </summary>
public String Password
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Password);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The new string is assigned as given; the wrapper keeps no copy of it.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).Password = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A string property with get and set, the same pattern as Password.
/// </summary>
public String WritePassword
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).WritePassword);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is forwarded unchanged inside the retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).WritePassword = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only string property. It is set through SetPasswordEncryptionOptions, not through a
/// setter here.
/// </summary>
public String PasswordEncryptionProvider
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).PasswordEncryptionProvider);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only string property, set together with the other three through
/// SetPasswordEncryptionOptions.
/// </summary>
public String PasswordEncryptionAlgorithm
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).PasswordEncryptionAlgorithm);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only int property; the resolved value must unbox to int.
/// </summary>
public int PasswordEncryptionKeyLength
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (int)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).PasswordEncryptionKeyLength);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property, the fourth of the values that SetPasswordEncryptionOptions sets.
/// </summary>
public bool PasswordEncryptionFileProperties
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).PasswordEncryptionFileProperties);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// The read-write counterpart of _ReadOnlyRecommended; the two are forwarded separately.
/// </summary>
public bool ReadOnlyRecommended
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ReadOnlyRecommended);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The flag is assigned as given inside the retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).ReadOnlyRecommended = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to SmartTagOptions.
/// </summary>
public SmartTagOptions SmartTagOptions
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (SmartTagOptions)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).SmartTagOptions);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to Permission from the Office core library.
/// </summary>
public Permission Permission
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Permission)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Permission);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to SharedWorkspace.
/// </summary>
public SharedWorkspace SharedWorkspace
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (SharedWorkspace)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).SharedWorkspace);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Written with the full Office core type name. The _Workbook cast picks this property rather than
/// the Sync event that Workbook also inherits.
/// </summary>
public Microsoft.Office.Core.Sync Sync
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Microsoft.Office.Core.Sync)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Sync);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to XmlNamespaces.
/// </summary>
public XmlNamespaces XmlNamespaces
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (XmlNamespaces)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).XmlNamespaces);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to XmlMaps. A single XmlMap from it can be passed back into
/// SaveAsXMLData, which unwraps it.
/// </summary>
public XmlMaps XmlMaps
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (XmlMaps)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).XmlMaps);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to SmartDocument.
/// </summary>
public SmartDocument SmartDocument
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (SmartDocument)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).SmartDocument);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to DocumentLibraryVersions.
/// </summary>
public DocumentLibraryVersions DocumentLibraryVersions
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (DocumentLibraryVersions)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).DocumentLibraryVersions);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool InactiveListBorderVisible
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).InactiveListBorderVisible);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is assigned as given on each attempt.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).InactiveListBorderVisible = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool DisplayInkComments
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).DisplayInkComments);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The flag is forwarded unchanged inside the retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).DisplayInkComments = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to the Office core MetaProperties type.
/// </summary>
public Microsoft.Office.Core.MetaProperties ContentTypeProperties
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Microsoft.Office.Core.MetaProperties)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ContentTypeProperties);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to Connections; the separate EnableConnections method and the
/// ConnectionsDisabled property act on the same workbook.
/// </summary>
public Connections Connections
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Connections)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Connections);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to the Office core SignatureSet type.
/// </summary>
public Microsoft.Office.Core.SignatureSet Signatures
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Microsoft.Office.Core.SignatureSet)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Signatures);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to the Office core ServerPolicy type.
/// </summary>
public Microsoft.Office.Core.ServerPolicy ServerPolicy
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Microsoft.Office.Core.ServerPolicy)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ServerPolicy);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to the Office core DocumentInspectors type.
/// </summary>
public Microsoft.Office.Core.DocumentInspectors DocumentInspectors
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Microsoft.Office.Core.DocumentInspectors)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).DocumentInspectors);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to ServerViewableItems.
/// </summary>
public ServerViewableItems ServerViewableItems
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (ServerViewableItems)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ServerViewableItems);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to TableStyles.
/// </summary>
public TableStyles TableStyles
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (TableStyles)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).TableStyles);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// An object property with get and set; the getter returns the resolved value without a cast.
/// </summary>
public object DefaultTableStyle
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).DefaultTableStyle);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The assigned object goes to the workbook as given. A wrapper passed here is not
			// unwrapped, unlike a wrapper passed as a method argument.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).DefaultTableStyle = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// An object property with get and set, the same pattern as DefaultTableStyle.
/// </summary>
public object DefaultPivotTableStyle
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).DefaultPivotTableStyle);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is forwarded as given, without Unwrap, on every attempt.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).DefaultPivotTableStyle = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool CheckCompatibility
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).CheckCompatibility);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The flag is assigned inside the retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).CheckCompatibility = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property, separate from the VBProject property above.
/// </summary>
public bool HasVBProject
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).HasVBProject);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to the Office core CustomXMLParts type.
/// </summary>
public Microsoft.Office.Core.CustomXMLParts CustomXMLParts
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Microsoft.Office.Core.CustomXMLParts)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).CustomXMLParts);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool Final
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Final);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is assigned as given; each retried attempt repeats the same assignment.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).Final = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to Research.
/// </summary>
public Research Research
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Research)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Research);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to the Office core OfficeTheme type; ApplyTheme is the method
/// that changes it.
/// </summary>
public Microsoft.Office.Core.OfficeTheme Theme
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Microsoft.Office.Core.OfficeTheme)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Theme);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property.
/// </summary>
public bool Excel8CompatibilityMode
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Excel8CompatibilityMode);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property; EnableConnections is the forwarded method that acts on the same area.
/// </summary>
public bool ConnectionsDisabled
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ConnectionsDisabled);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool ShowPivotChartActiveFields
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ShowPivotChartActiveFields);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The flag is forwarded unchanged inside the retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).ShowPivotChartActiveFields = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to IconSets.
/// </summary>
public IconSets IconSets
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (IconSets)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).IconSets);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A string property with get and set; null passes both the read cast and the write.
/// </summary>
public String EncryptionProvider
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (string)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).EncryptionProvider);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The string is assigned as given on every attempt.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).EncryptionProvider = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool DoNotPromptForConvert
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).DoNotPromptForConvert);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is reassigned unchanged whenever the retried code comes back.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).DoNotPromptForConvert = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool ForceFullCalculation
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ForceFullCalculation);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The flag is assigned inside the setter's own ten-attempt loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).ForceFullCalculation = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to SlicerCaches.
/// </summary>
public SlicerCaches SlicerCaches
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (SlicerCaches)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).SlicerCaches);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to Slicer; a null result passes the reference cast.
/// </summary>
public Slicer ActiveSlicer
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Slicer)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ActiveSlicer);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// An object property with get and set, returned untyped on read.
/// </summary>
public object DefaultSlicerStyle
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).DefaultSlicerStyle);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is forwarded without Unwrap, as with the other default-style setters.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).DefaultSlicerStyle = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// An int property with get and set; the getter unboxes the resolved value.
/// </summary>
public int AccuracyVersion
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (int)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).AccuracyVersion);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The int is assigned as given inside the retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).AccuracyVersion = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property.
/// </summary>
public bool CaseSensitive
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).CaseSensitive);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property, the same shape as CaseSensitive.
/// </summary>
public bool UseWholeCellCriteria
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).UseWholeCellCriteria);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A read-only bool property.
/// </summary>
public bool UseWildcards
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).UseWildcards);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Declared as object, so the resolved collection is returned without a cast.
/// </summary>
public object PivotTables
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).PivotTables);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// Returns the resolved value cast to Model.
/// </summary>
public Model Model
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (Model)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).Model);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// A bool property with get and set.
/// </summary>
public bool ChartDataPointTrack
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return (bool)ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).ChartDataPointTrack);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The flag is forwarded unchanged on each attempt.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).ChartDataPointTrack = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}

/// <summary>
/// An object property with get and set, following the other default-style properties.
/// </summary>
public object DefaultTimelineStyle
        {
            get
            {
                                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							return ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).DefaultTimelineStyle);
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
			// The value is assigned as given, without Unwrap, inside the retry loop.
			set
			{
				                                uint maxRetries = 10;
					int delayMilliseconds = 50;
					while (true)
					{
						try
						{
							((_Workbook)this.wrappedObject).DefaultTimelineStyle = value;
								break;
						}
						catch (System.Runtime.InteropServices.COMException e)
						{
							if (e.ErrorCode == -2146777998)
							{
								if (--maxRetries == 0)
								{
									throw;
								}
								System.Threading.Thread.Sleep(delayMilliseconds);
								continue;
							}
							throw;
						}
          
					}
				
			}
		}
        #region Events: simple proxies

        /// <summary>
        /// Explicit interface implementation, so Open is reachable only through a
        /// WorkbookEvents_Event reference. The handler is attached straight to the wrapped object,
        /// with no retry loop and no Resolve on the arguments it receives.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_OpenEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.Open
        {
            // Registers the handler on the wrapped object itself, so removing it later must also
            // go through this wrapper or through that same object.
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).Open += value;
            }
            // Removal mirrors add; removing a handler that was never added is left to the wrapped
            // object.
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).Open -= value;
            }
        }

        /// <summary>
        /// Declared explicitly, which keeps this event apart from the public Activate method
        /// forwarded earlier in the class.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_ActivateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.Activate
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).Activate += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).Activate -= value;
            }
        }

        /// <summary>
        /// Forwards Deactivate handlers to the wrapped object unchanged.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_DeactivateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.Deactivate
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).Deactivate += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).Deactivate -= value;
            }
        }

        /// <summary>
        /// BeforeClose handlers are attached directly, so they run on the wrapped object's event
        /// without passing through this wrapper.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeCloseEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.BeforeClose
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).BeforeClose += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).BeforeClose -= value;
            }
        }

        /// <summary>
        /// Forwards BeforeSave handlers; a Save call made through this wrapper raises it on the
        /// wrapped object.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeSaveEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.BeforeSave
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).BeforeSave += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).BeforeSave -= value;
            }
        }

        /// <summary>
        /// Forwards BeforePrint handlers to the wrapped object.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforePrintEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.BeforePrint
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).BeforePrint += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).BeforePrint -= value;
            }
        }

        /// <summary>
        /// NewSheet handlers receive the sheet exactly as the wrapped object raises it, not through
        /// Resolve.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_NewSheetEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.NewSheet
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).NewSheet += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).NewSheet -= value;
            }
        }

        /// <summary>
        /// Forwards AddinInstall handlers unchanged.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_AddinInstallEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.AddinInstall
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).AddinInstall += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).AddinInstall -= value;
            }
        }

        /// <summary>
        /// Forwards AddinUninstall handlers unchanged.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_AddinUninstallEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.AddinUninstall
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).AddinUninstall += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).AddinUninstall -= value;
            }
        }

        /// <summary>
        /// WindowResize handlers are attached on the wrapped object without any wrapping.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_WindowResizeEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.WindowResize
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).WindowResize += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).WindowResize -= value;
            }
        }

        /// <summary>
        /// Forwards WindowActivate handlers to the wrapped object.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_WindowActivateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.WindowActivate
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).WindowActivate += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).WindowActivate -= value;
            }
        }

        /// <summary>
        /// Forwards WindowDeactivate handlers to the wrapped object.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_WindowDeactivateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.WindowDeactivate
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).WindowDeactivate += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).WindowDeactivate -= value;
            }
        }

        /// <summary>
        /// SheetSelectionChange handlers get their arguments straight from the wrapped object.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetSelectionChangeEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetSelectionChange
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetSelectionChange += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetSelectionChange -= value;
            }
        }

        /// <summary>
        /// Forwards SheetBeforeDoubleClick handlers; nothing here touches the event's arguments.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeDoubleClickEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetBeforeDoubleClick
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetBeforeDoubleClick += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetBeforeDoubleClick -= value;
            }
        }

        /// <summary>
        /// Forwards SheetBeforeRightClick handlers unchanged.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeRightClickEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetBeforeRightClick
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetBeforeRightClick += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetBeforeRightClick -= value;
            }
        }

        /// <summary>
        /// Forwards SheetActivate handlers to the wrapped object.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetActivateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetActivate
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetActivate += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetActivate -= value;
            }
        }

        /// <summary>
        /// Forwards SheetDeactivate handlers to the wrapped object.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetDeactivateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetDeactivate
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetDeactivate += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetDeactivate -= value;
            }
        }

        /// <summary>
        /// SheetCalculate handlers are attached directly, with no retry around the registration.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetCalculateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetCalculate
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetCalculate += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetCalculate -= value;
            }
        }

        /// <summary>
        /// SheetChange handlers receive the changed range exactly as the wrapped object supplies
        /// it.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetChangeEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetChange
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetChange += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetChange -= value;
            }
        }

        /// <summary>
        /// Forwards SheetFollowHyperlink handlers; the FollowHyperlink method above is a separate,
        /// retried call.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetFollowHyperlinkEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetFollowHyperlink
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetFollowHyperlink += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetFollowHyperlink -= value;
            }
        }

        /// <summary>
        /// Forwards SheetPivotTableUpdate handlers unchanged.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableUpdateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetPivotTableUpdate
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetPivotTableUpdate += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetPivotTableUpdate -= value;
            }
        }

        /// <summary>
        /// Forwards PivotTableCloseConnection handlers.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_PivotTableCloseConnectionEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.PivotTableCloseConnection
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).PivotTableCloseConnection += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).PivotTableCloseConnection -= value;
            }
        }

        /// <summary>
        /// Forwards PivotTableOpenConnection handlers.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_PivotTableOpenConnectionEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.PivotTableOpenConnection
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).PivotTableOpenConnection += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).PivotTableOpenConnection -= value;
            }
        }

        /// <summary>
        /// Declared explicitly, which keeps this event apart from the public Sync property
        /// forwarded earlier.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SyncEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.Sync
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).Sync += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).Sync -= value;
            }
        }

        /// <summary>
        /// Forwards BeforeXmlImport handlers; XmlImport and XmlImportXml called through this
        /// wrapper act on the same wrapped object.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeXmlImportEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.BeforeXmlImport
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).BeforeXmlImport += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).BeforeXmlImport -= value;
            }
        }

        /// <summary>
        /// Forwards AfterXmlImport handlers unchanged.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_AfterXmlImportEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.AfterXmlImport
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).AfterXmlImport += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).AfterXmlImport -= value;
            }
        }

        /// <summary>
        /// Forwards BeforeXmlExport handlers unchanged.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeXmlExportEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.BeforeXmlExport
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).BeforeXmlExport += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).BeforeXmlExport -= value;
            }
        }

        /// <summary>
        /// Forwards AfterXmlExport handlers unchanged.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_AfterXmlExportEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.AfterXmlExport
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).AfterXmlExport += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).AfterXmlExport -= value;
            }
        }

        /// <summary>
        /// Forwards RowsetComplete handlers to the wrapped object.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_RowsetCompleteEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.RowsetComplete
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).RowsetComplete += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).RowsetComplete -= value;
            }
        }

        /// <summary>
        /// Forwards SheetPivotTableAfterValueChange handlers.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableAfterValueChangeEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetPivotTableAfterValueChange
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetPivotTableAfterValueChange += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetPivotTableAfterValueChange -= value;
            }
        }

        /// <summary>
        /// Forwards SheetPivotTableBeforeAllocateChanges handlers.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableBeforeAllocateChangesEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetPivotTableBeforeAllocateChanges
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetPivotTableBeforeAllocateChanges += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetPivotTableBeforeAllocateChanges -= value;
            }
        }

        /// <summary>
        /// Forwards SheetPivotTableBeforeCommitChanges handlers.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableBeforeCommitChangesEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetPivotTableBeforeCommitChanges
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetPivotTableBeforeCommitChanges += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetPivotTableBeforeCommitChanges -= value;
            }
        }

        /// <summary>
        /// Forwards SheetPivotTableBeforeDiscardChanges handlers.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableBeforeDiscardChangesEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetPivotTableBeforeDiscardChanges
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetPivotTableBeforeDiscardChanges += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetPivotTableBeforeDiscardChanges -= value;
            }
        }

        /// <summary>
        /// Forwards SheetPivotTableChangeSync handlers.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableChangeSyncEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetPivotTableChangeSync
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetPivotTableChangeSync += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetPivotTableChangeSync -= value;
            }
        }

        /// <summary>
        /// Forwards AfterSave handlers unchanged.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_AfterSaveEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.AfterSave
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).AfterSave += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).AfterSave -= value;
            }
        }

        /// <summary>
        /// NewChart handlers receive the chart exactly as the wrapped object raises it.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_NewChartEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.NewChart
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).NewChart += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).NewChart -= value;
            }
        }

        /// <summary>
        /// Forwards SheetLensGalleryRenderComplete handlers.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetLensGalleryRenderCompleteEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetLensGalleryRenderComplete
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetLensGalleryRenderComplete += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetLensGalleryRenderComplete -= value;
            }
        }

        /// <summary>
        /// Forwards SheetTableUpdate handlers.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetTableUpdateEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetTableUpdate
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetTableUpdate += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetTableUpdate -= value;
            }
        }

        /// <summary>
        /// Forwards ModelChange handlers to the wrapped object.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_ModelChangeEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.ModelChange
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).ModelChange += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).ModelChange -= value;
            }
        }

        /// <summary>
        /// The last of the event proxies; like the others, add and remove touch the wrapped object
        /// directly and are never retried.
        /// </summary>
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeDeleteEventHandler Microsoft.Office.Interop.Excel.WorkbookEvents_Event.SheetBeforeDelete
        {
            add
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetBeforeDelete += value;
            }
            remove
            {
                ((WorkbookEvents_Event)this.wrappedObject).SheetBeforeDelete -= value;
            }
        }

        #endregion
        /// <summary>
        /// The read half of the indexed Colors property, exposed as a method. Index is unwrapped,
        /// and the result is returned untyped after Resolve.
        /// </summary>
        public object get_Colors(object Index)
        {
            Index = ExcelBandageBase.Unwrap(Index);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
					// Each attempt reads the same index again; the return inside the try block
					// ends the loop on success.
					return ExcelBandageBase.Resolve(((_Workbook)this.wrappedObject).get_Colors(Index));
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

/// <summary>
/// The write half of Colors. Index passes through Unwrap, but value is forwarded exactly as given.
/// </summary>
public void set_Colors(object Index, object value)
        {
            Index = ExcelBandageBase.Unwrap(Index);
            uint maxRetries = 10;
			int delayMilliseconds = 50;
			while (true)
			{
				try
				{
                    ((_Workbook)this.wrappedObject).set_Colors(Index, value);
								// Leaves the loop after the first assignment that does not throw.
								break;
				}
				catch (System.Runtime.InteropServices.COMException e)
				{
					if (e.ErrorCode == -2146777998)
					{
						if (--maxRetries == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(delayMilliseconds);
						continue;
					}
					throw;
				}
          
			}
		}

}
}
