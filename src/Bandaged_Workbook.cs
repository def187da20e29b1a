/*
 * Wraps one Excel workbook COM object behind the _Workbook interface and forwards each _Workbook
 * member to it, adding a bounded retry when a call fails with one particular COM error code. Each
 * forwarding method first passes its arguments through Unwrap from ExcelBandageBase; set_Colors'
 * value and property setter values are the exceptions. It then calls the same member on
 * wrappedObject inside a try block, and passes any returned value through Resolve before casting
 * it to the declared type. A COMException with that code makes the member sleep 50 ms and jump
 * back to its retry_point label, up to ten attempts in all, while other exceptions propagate at
 * once. The only shared state is the wrappedObject field, which must be set through WrappedObject
 * before any other member is used, since all of them dereference it.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Holds no state besides wrappedObject. Every retry budget is a local uint created fresh on
    /// each call, so one member's failures never shorten another member's budget, and two calls in
    /// progress at once each count down separately. Equals, GetHashCode and WrappedObject are the
    /// only members that do not use the retry pattern.
    /// </summary>
    public class Bandaged_Workbook : ExcelBandageBase, _Workbook
    {
        /// <summary>
        /// The workbook that every member forwards to. It stays null until WrappedObject is
        /// assigned, and no forwarding member checks it for null, so any call made before
        /// assignment throws NullReferenceException instead of reaching the retry logic.
        /// </summary>
        private _Workbook wrappedObject;

        /// <summary>
        /// Exposes the forwarded object as a plain object so ExcelBandageBase can read and assign
        /// it without knowing the workbook interface. The getter returns the field as it is.
        /// </summary>
        public override System.Object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast throws InvalidCastException for any non-null value that does not implement
            // _Workbook, and the field is left unchanged in that case. A null value passes the
            // cast and leaves every later forwarding call to fail when it dereferences the field.
            set { this.wrappedObject = (_Workbook)value; }
        }


        /// <summary>
        /// Compares wrappedObject with whatever Unwrap returns for obj, not with obj itself, so
        /// this wrapper's own reference takes no part in the result. Throws NullReferenceException
        /// if wrappedObject was never set.
        /// </summary>
        public override bool Equals(System.Object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Delegates to wrappedObject so the hash agrees with Equals, which also works through
        /// wrappedObject. Like Equals, it bypasses the retry loop and throws when the field is
        /// unset.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards CheckIn with three object arguments. The same shape repeats in every forwarding
        /// member below: convert arguments, set a budget of ten, try the wrapped call, and on the
        /// one retried code wait and loop back. After Unwrap the arguments keep their object type,
        /// so no cast can fail before the first attempt.
        /// </summary>
        public void CheckIn(object SaveChanges, object Comments, object MakePublic)
        {
            // Arguments are converted once, before the retry label, so every retry reuses the same
            // converted values instead of converting them again. If Unwrap throws, no wrapped call
            // is made and no retry happens.
            SaveChanges = Unwrap(SaveChanges);
            Comments = Unwrap(Comments);
            MakePublic = Unwrap(MakePublic);
            // Retry budget. It starts at 10 and is pre-decremented on each matching failure:
            // failures one to nine leave 9 down to 1 and retry, and the tenth failure reaches 0
            // and rethrows. That gives at most ten calls and nine 50 ms pauses, about 450 ms of
            // sleep.
            uint exceptionCount = 10;

            // Target of the goto in the catch block. Jumping back here re-enters the try with the
            // counter's current value, because the declaration above is not run again.
            retry_point:

            try
            {
                // A successful call returns straight away. Nothing here reverses the effect of a
                // failed attempt before it is repeated, so a retry runs the same check-in call
                // again with the same three values.
                wrappedObject.CheckIn(SaveChanges, Comments, MakePublic);
                return;
            }
            catch (COMException x)
            {
                // Only this one HRESULT is retried. COMException.ErrorCode holds the HRESULT as a
                // signed int, which is why the comparison uses a negative literal.
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    // The bare throw rethrows the caught exception with its original stack trace
                    // once the budget is used up. Because the counter is unsigned, it is never
                    // decremented below zero.
                    if (--exceptionCount == 0) { throw; }

                    // Blocks the calling thread for a fixed 50 ms before the next attempt. The
                    // wait does not grow between attempts.
                    Thread.Sleep(50);
                    goto retry_point;
                }

                // Any COMException with another code is rethrown at once, without waiting or using
                // up the budget.
                throw;
            }
        }
                /// <summary>
                /// Returns the wrapped workbook's CanCheckIn result after Resolve. The (bool) unbox
                /// sits inside the try, but if Resolve hands back anything other than a boxed bool,
                /// the resulting InvalidCastException or NullReferenceException escapes without a
                /// retry, because only COMException is caught.
                /// </summary>
                public bool CanCheckIn()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                // Returning from inside the try ends the loop. The only other exits are the two
                // rethrows in the catch.
                return (bool)Resolve((wrappedObject.CanCheckIn()));
            }
            catch (COMException x)
            {
                // The counter is this method's own local, so each call of CanCheckIn starts again
                // with ten attempts, whatever earlier calls used.
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Converts all four arguments in order before any attempt. If Unwrap throws on one
                /// of them, the exception leaves the method before the wrapped call is made and is
                /// not retried, because the retry covers only the call itself.
                /// </summary>
                public void SendForReview(object Recipients, object Subject, object ShowMessage, object IncludeAttachment)
        {
            Recipients = Unwrap(Recipients);
            Subject = Unwrap(Subject);
            ShowMessage = Unwrap(ShowMessage);
            IncludeAttachment = Unwrap(IncludeAttachment);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                // On a retried failure this call is made again with the same four values. If the
                // failed attempt already had an effect, nothing here undoes it first.
                wrappedObject.SendForReview(Recipients, Subject, ShowMessage, IncludeAttachment);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Single-argument form of the pattern. ShowMessage is converted once, then the
                /// call is tried up to ten times while it keeps failing with the retried code.
                /// </summary>
                public void ReplyWithChanges(object ShowMessage)
        {
            ShowMessage = Unwrap(ShowMessage);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.ReplyWithChanges(ShowMessage);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Takes no arguments, so the method is only the retry loop around the wrapped
                /// call. If every attempt fails with the retried code, the caller waits about 450
                /// ms in total before the tenth COMException is rethrown.
                /// </summary>
                public void EndReview()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.EndReview();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Converts all four options through Unwrap before the loop. They stay
                /// object-typed, so the wrapped interface receives them without any cast and
                /// checking them is left to the wrapped call. A COMException for a rejected value
                /// is rethrown at once unless it carries the retried code.
                /// </summary>
                public void SetPasswordEncryptionOptions(object PasswordEncryptionProvider, object PasswordEncryptionAlgorithm, object PasswordEncryptionKeyLength, object PasswordEncryptionFileProperties)
        {
            PasswordEncryptionProvider = Unwrap(PasswordEncryptionProvider);
            PasswordEncryptionAlgorithm = Unwrap(PasswordEncryptionAlgorithm);
            PasswordEncryptionKeyLength = Unwrap(PasswordEncryptionKeyLength);
            PasswordEncryptionFileProperties = Unwrap(PasswordEncryptionFileProperties);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.SetPasswordEncryptionOptions(PasswordEncryptionProvider, PasswordEncryptionAlgorithm, PasswordEncryptionKeyLength, PasswordEncryptionFileProperties);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Password, Structure and Windows are converted once and reused on each retry.
                /// Inside this method the parameter named Windows hides this class's Windows
                /// property, so the wrapped call receives the argument, not the property.
                /// </summary>
                public void Protect(object Password, object Structure, object Windows)
        {
            Password = Unwrap(Password);
            Structure = Unwrap(Structure);
            Windows = Unwrap(Windows);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.Protect(Password, Structure, Windows);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// No arguments and no result: the retry loop around the wrapped RecheckSmartTags
                /// is the whole method.
                /// </summary>
                public void RecheckSmartTags()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.RecheckSmartTags();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Recipients, Subject and ShowMessage are converted before the loop. A retried
                /// failure sends the same three values again after 50 ms.
                /// </summary>
                public void SendFaxOverInternet(object Recipients, object Subject, object ShowMessage)
        {
            Recipients = Unwrap(Recipients);
            Subject = Unwrap(Subject);
            ShowMessage = Unwrap(ShowMessage);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.SendFaxOverInternet(Recipients, Subject, ShowMessage);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// The Url string is passed through Unwrap and cast back to string. Null stays
                /// null, but a non-string result throws InvalidCastException before any attempt.
                /// ImportMap is filled by the wrapped call directly, without Resolve, and each
                /// retry assigns it again.
                /// </summary>
                public XlXmlImportResult XmlImport(string Url, out XmlMap ImportMap, object Overwrite, object Destination)
        {
            Url = (string)Unwrap(Url);
            Overwrite = Unwrap(Overwrite);
            Destination = Unwrap(Destination);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                // The wrapped call runs first and writes ImportMap. Its XlXmlImportResult then
                // goes through Resolve and is unboxed, so the out argument is already set even if
                // that unbox fails.
                return (XlXmlImportResult)Resolve((wrappedObject.XmlImport(Url, out ImportMap, Overwrite, Destination)));
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Same flow as XmlImport, but the data itself is passed in Data, with the same
                /// string cast after Unwrap. ImportMap comes straight from the wrapped call without
                /// Resolve, and the enum result goes through Resolve.
                /// </summary>
                public XlXmlImportResult XmlImportXml(string Data, out XmlMap ImportMap, object Overwrite, object Destination)
        {
            Data = (string)Unwrap(Data);
            Overwrite = Unwrap(Overwrite);
            Destination = Unwrap(Destination);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                return (XlXmlImportResult)Resolve((wrappedObject.XmlImportXml(Data, out ImportMap, Overwrite, Destination)));
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Filename is cast back to string and Map to XmlMap after Unwrap. A null survives
                /// both reference casts, while a value of the wrong type throws before the first
                /// attempt.
                /// </summary>
                public void SaveAsXMLData(string Filename, XmlMap Map)
        {
            Filename = (string)Unwrap(Filename);
            Map = (XmlMap)Unwrap(Map);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.SaveAsXMLData(Filename, Map);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Takes no arguments. Each attempt calls the wrapped ToggleFormsDesign again, so
                /// if an attempt took effect before failing with the retried code, the next attempt
                /// toggles again.
                /// </summary>
                public void ToggleFormsDesign()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.ToggleFormsDesign();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// The enum argument is boxed for Unwrap and unboxed back to XlRemoveDocInfoType.
                /// The unbox throws before any attempt if Unwrap returns null or a value that
                /// cannot be unboxed to that enum.
                /// </summary>
                public void RemoveDocumentInformation(XlRemoveDocInfoType RemoveDocInfoType)
        {
            RemoveDocInfoType = (XlRemoveDocInfoType)Unwrap(RemoveDocInfoType);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.RemoveDocumentInformation(RemoveDocInfoType);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Same as CheckIn plus a fourth object argument, VersionType. All four are
                /// converted once and passed unchanged on each retry.
                /// </summary>
                public void CheckInWithVersion(object SaveChanges, object Comments, object MakePublic, object VersionType)
        {
            SaveChanges = Unwrap(SaveChanges);
            Comments = Unwrap(Comments);
            MakePublic = Unwrap(MakePublic);
            VersionType = Unwrap(VersionType);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.CheckInWithVersion(SaveChanges, Comments, MakePublic, VersionType);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Takes no arguments. A retried failure repeats the lock request after 50 ms, up
                /// to ten calls in all.
                /// </summary>
                public void LockServerFile()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.LockServerFile();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// The result goes through Resolve and is then cast to WorkflowTasks inside the
                /// try. A null passes the cast, but an object of another type throws
                /// InvalidCastException, which the catch does not handle because it is not a
                /// COMException.
                /// </summary>
                public WorkflowTasks GetWorkflowTasks()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                return (WorkflowTasks)Resolve(wrappedObject.GetWorkflowTasks());
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Same as GetWorkflowTasks but casts the Resolve result to WorkflowTemplates. The
                /// retry covers the wrapped call and the cast together.
                /// </summary>
                public WorkflowTemplates GetWorkflowTemplates()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                return (WorkflowTemplates)Resolve(wrappedObject.GetWorkflowTemplates());
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Converts nine arguments, including IgnorePrintAreas, before the first attempt.
                /// Compared with PrintOut, this method has the extra IgnorePrintAreas argument and
                /// forwards to PrintOutEx instead.
                /// </summary>
                public void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName, object IgnorePrintAreas)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);
            IgnorePrintAreas = Unwrap(IgnorePrintAreas);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.PrintOutEx(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName, IgnorePrintAreas);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Filename is passed through Unwrap and cast back to string before the loop. A
                /// result from Unwrap that is not a string stops the method before any attempt.
                /// </summary>
                public void ApplyTheme(string Filename)
        {
            Filename = (string)Unwrap(Filename);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.ApplyTheme(Filename);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Takes no arguments. The wrapped call is repeated only while it fails with the
                /// retried code.
                /// </summary>
                public void EnableConnections()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.EnableConnections();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Type is the only value-typed argument and needs an unbox after Unwrap. The other
                /// eight, including FixedFormatExtClassPtr, stay object-typed. All nine are fixed
                /// before the first attempt, so every retry exports with the same arguments.
                /// </summary>
                public void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr)
        {
            Type = (XlFixedFormatType)Unwrap(Type);
            Filename = Unwrap(Filename);
            Quality = Unwrap(Quality);
            IncludeDocProperties = Unwrap(IncludeDocProperties);
            IgnorePrintAreas = Unwrap(IgnorePrintAreas);
            From = Unwrap(From);
            To = Unwrap(To);
            OpenAfterPublish = Unwrap(OpenAfterPublish);
            FixedFormatExtClassPtr = Unwrap(FixedFormatExtClassPtr);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.ExportAsFixedFormat(Type, Filename, Quality, IncludeDocProperties, IgnorePrintAreas, From, To, OpenAfterPublish, FixedFormatExtClassPtr);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Converts seven object arguments, one more than ProtectSharing (FileFormat), and
                /// forwards them to ProtectSharingEx. The passwords go through Unwrap like every
                /// other argument.
                /// </summary>
                public void ProtectSharingEx(object Filename, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object SharingPassword, object FileFormat)
        {
            Filename = Unwrap(Filename);
            Password = Unwrap(Password);
            WriteResPassword = Unwrap(WriteResPassword);
            ReadOnlyRecommended = Unwrap(ReadOnlyRecommended);
            CreateBackup = Unwrap(CreateBackup);
            SharingPassword = Unwrap(SharingPassword);
            FileFormat = Unwrap(FileFormat);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.ProtectSharingEx(Filename, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, SharingPassword, FileFormat);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Forwards Dummy26 to the wrapped workbook under the same ten-attempt rule.
                /// Nothing is passed in or returned.
                /// </summary>
                public void Dummy26()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.Dummy26();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Forwards Dummy27 exactly as Dummy26 does: no arguments, no result, up to ten
                /// attempts on the retried code.
                /// </summary>
                public void Dummy27()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.Dummy27();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// A matching failure makes the whole RefreshAll call run again after 50 ms. Any
                /// partial work from the failed attempt is not undone here first.
                /// </summary>
                public void RefreshAll()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.RefreshAll();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Takes no arguments. The wrapped Reply is retried on the one code and rethrown on
                /// any other.
                /// </summary>
                public void Reply()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.Reply();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Same shape as Reply, forwarding to ReplyAll instead.
                /// </summary>
                public void ReplyAll()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.ReplyAll();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Index is boxed into Unwrap and unboxed back to int. Anything other than a boxed
                /// int coming back makes the unbox throw before the first attempt, so no user is
                /// removed in that case.
                /// </summary>
                public void RemoveUser(int Index)
        {
            Index = (int)Unwrap(Index);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.RemoveUser(Index);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Takes no arguments. The wrapped Route call is repeated after each matching
                /// failure until ten calls have been made.
                /// </summary>
                public void Route()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.Route();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Which is unboxed back to XlRunAutoMacro after Unwrap. A retry runs the same
                /// macro selection again, so a failed attempt that had already started macros is
                /// followed by a second start.
                /// </summary>
                public void RunAutoMacros(XlRunAutoMacro Which)
        {
            Which = (XlRunAutoMacro)Unwrap(Which);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.RunAutoMacros(Which);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Even a plain save is retried. A matching failure on the first try leads to a
                /// fresh Save call after 50 ms, and the caller sees an exception only if ten calls
                /// fail that way or one fails in any other way.
                /// </summary>
                public void Save()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.Save();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Converts eleven arguments before the loop and forwards them to the wrapped
                /// _SaveAs in the same order. SaveAs takes these eleven plus Local.
                /// </summary>
                public void _SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout)
        {
            Filename = Unwrap(Filename);
            FileFormat = Unwrap(FileFormat);
            Password = Unwrap(Password);
            WriteResPassword = Unwrap(WriteResPassword);
            ReadOnlyRecommended = Unwrap(ReadOnlyRecommended);
            CreateBackup = Unwrap(CreateBackup);
            // AccessMode is the one enum parameter, so the result of Unwrap is unboxed back into
            // it. The other ten stay object.
            AccessMode = (XlSaveAsAccessMode)Unwrap(AccessMode);
            ConflictResolution = Unwrap(ConflictResolution);
            AddToMru = Unwrap(AddToMru);
            TextCodepage = Unwrap(TextCodepage);
            TextVisualLayout = Unwrap(TextVisualLayout);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject._SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AccessMode, ConflictResolution, AddToMru, TextCodepage, TextVisualLayout);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Filename stays object-typed after Unwrap, unlike ApplyTheme and SaveAsXMLData
                /// where it is cast to string, so nothing here can reject its type before the
                /// wrapped call.
                /// </summary>
                public void SaveCopyAs(object Filename)
        {
            Filename = Unwrap(Filename);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.SaveCopyAs(Filename);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Recipients, Subject and ReturnReceipt are converted once. A retry sends again
                /// with the same three values, and nothing here prevents a duplicate if a failed
                /// attempt had already sent.
                /// </summary>
                public void SendMail(object Recipients, object Subject, object ReturnReceipt)
        {
            Recipients = Unwrap(Recipients);
            Subject = Unwrap(Subject);
            ReturnReceipt = Unwrap(ReturnReceipt);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.SendMail(Recipients, Subject, ReturnReceipt);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// FileFormat stays object. Priority is unboxed back to XlPriority after Unwrap,
                /// and that unbox runs before the first attempt.
                /// </summary>
                public void SendMailer(object FileFormat, XlPriority Priority)
        {
            FileFormat = Unwrap(FileFormat);
            Priority = (XlPriority)Unwrap(Priority);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.SendMailer(FileFormat, Priority);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Name is cast back to string after Unwrap and Procedure stays object. Both are
                /// fixed before the loop.
                /// </summary>
                public void SetLinkOnData(string Name, object Procedure)
        {
            Name = (string)Unwrap(Name);
            Procedure = Unwrap(Procedure);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.SetLinkOnData(Name, Procedure);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Password is converted once and reused on every retry. A COMException for a wrong
                /// password is rethrown at once unless it carries the retried code.
                /// </summary>
                public void Unprotect(object Password)
        {
            Password = Unwrap(Password);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.Unprotect(Password);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Same as Unprotect but forwards SharingPassword to the wrapped UnprotectSharing.
                /// </summary>
                public void UnprotectSharing(object SharingPassword)
        {
            SharingPassword = Unwrap(SharingPassword);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.UnprotectSharing(SharingPassword);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Takes no arguments. Each matching failure leads to another full UpdateFromFile
                /// call after 50 ms.
                /// </summary>
                public void UpdateFromFile()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.UpdateFromFile();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Here Name and Type are both object-typed, unlike BreakLink and ChangeLink where
                /// Name is a string and Type an XlLinkType. No cast follows Unwrap, so only Unwrap
                /// itself can fail before the first attempt.
                /// </summary>
                public void UpdateLink(object Name, object Type)
        {
            Name = Unwrap(Name);
            Type = Unwrap(Type);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.UpdateLink(Name, Type);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// When, Who and Where are converted in that order and passed unchanged on each
                /// retry. AcceptAllChanges and RejectAllChanges take the same three.
                /// </summary>
                public void HighlightChangesOptions(object When, object Who, object Where)
        {
            When = Unwrap(When);
            Who = Unwrap(Who);
            Where = Unwrap(Where);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.HighlightChangesOptions(When, Who, Where);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Days is an int unboxed after Unwrap and SharingPassword stays object. A failed
                /// unbox stops the method before any history is purged.
                /// </summary>
                public void PurgeChangeHistoryNow(int Days, object SharingPassword)
        {
            Days = (int)Unwrap(Days);
            SharingPassword = Unwrap(SharingPassword);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.PurgeChangeHistoryNow(Days, SharingPassword);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Takes the same three filters as HighlightChangesOptions. A retry accepts with
                /// the same filters, and changes already accepted by a failed attempt are not
                /// restored first.
                /// </summary>
                public void AcceptAllChanges(object When, object Who, object Where)
        {
            When = Unwrap(When);
            Who = Unwrap(Who);
            Where = Unwrap(Where);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.AcceptAllChanges(When, Who, Where);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Mirror of AcceptAllChanges that forwards to RejectAllChanges with the same three
                /// converted filters.
                /// </summary>
                public void RejectAllChanges(object When, object Who, object Where)
        {
            When = Unwrap(When);
            Who = Unwrap(Who);
            Where = Unwrap(Where);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.RejectAllChanges(When, Who, Where);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// All sixteen arguments, including Reserved, pass through Unwrap in declaration
                /// order before the first attempt. If Unwrap throws on a later argument, the
                /// earlier ones have already been converted, but no wizard call has been made.
                /// </summary>
                public void PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection)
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
            uint exceptionCount = 10;

            retry_point:

            try
            {
                // Each retry passes all sixteen values again in the same positions. A table
                // created by a failed attempt is not removed before the call is repeated.
                wrappedObject.PivotTableWizard(SourceType, SourceData, TableDestination, TableName, RowGrand, ColumnGrand, SaveData, HasAutoFormat, AutoPage, Reserved, BackgroundQuery, OptimizeCache, PageFieldOrder, PageFieldWrapCount, ReadData, Connection);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Takes no arguments. The wrapped ResetColors is tried up to ten times on the
                /// retried code.
                /// </summary>
                public void ResetColors()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.ResetColors();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Address is the only string-typed argument and is cast back after Unwrap. The
                /// other six stay object. All seven are fixed before the first attempt.
                /// </summary>
                public void FollowHyperlink(string Address, object SubAddress, object NewWindow, object AddHistory, object ExtraInfo, object Method, object HeaderInfo)
        {
            Address = (string)Unwrap(Address);
            SubAddress = Unwrap(SubAddress);
            NewWindow = Unwrap(NewWindow);
            AddHistory = Unwrap(AddHistory);
            ExtraInfo = Unwrap(ExtraInfo);
            Method = Unwrap(Method);
            HeaderInfo = Unwrap(HeaderInfo);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.FollowHyperlink(Address, SubAddress, NewWindow, AddHistory, ExtraInfo, Method, HeaderInfo);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Takes no arguments. If a failed attempt had already added the entry, the retry
                /// adds it again.
                /// </summary>
                public void AddToFavorites()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.AddToFavorites();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Converts eight arguments, ending with PrToFileName. PrintOutEx adds
                /// IgnorePrintAreas after these, and _PrintOut stops before PrToFileName. A retry
                /// prints with identical settings.
                /// </summary>
                public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Takes no arguments. The wrapped WebPagePreview call is repeated only while the
                /// retried code comes back.
                /// </summary>
                public void WebPagePreview()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.WebPagePreview();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Inside this method the name Encoding means the MsoEncoding parameter, not
                /// System.Text.Encoding, because a parameter is found before imported types. The
                /// value is boxed through Unwrap and unboxed back before the loop.
                /// </summary>
                public void ReloadAs(MsoEncoding Encoding)
        {
            Encoding = (MsoEncoding)Unwrap(Encoding);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.ReloadAs(Encoding);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Forwards Dummy17 with calcid, an int that is boxed through Unwrap and unboxed
                /// back before the first attempt.
                /// </summary>
                public void Dummy17(int calcid)
        {
            calcid = (int)Unwrap(calcid);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.Dummy17(calcid);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Forwards sblt with its single string argument, which is run through Unwrap and
                /// cast back to string before the first attempt.
                /// </summary>
                public void sblt(string s)
        {
            s = (string)Unwrap(s);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.sblt(s);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Name is cast to string and Type unboxed to XlLinkType after Unwrap. Either
                /// conversion can throw before the wrapped call is reached.
                /// </summary>
                public void BreakLink(string Name, XlLinkType Type)
        {
            Name = (string)Unwrap(Name);
            Type = (XlLinkType)Unwrap(Type);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.BreakLink(Name, Type);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Forwards Dummy16 with no arguments and no result, under the usual ten-attempt
                /// rule.
                /// </summary>
                public void Dummy16()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.Dummy16();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Converts twelve arguments, the eleven of _SaveAs plus Local, once before the
                /// loop. AccessMode is again the one enum that needs an unbox.
                /// </summary>
                public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            Filename = Unwrap(Filename);
            FileFormat = Unwrap(FileFormat);
            Password = Unwrap(Password);
            WriteResPassword = Unwrap(WriteResPassword);
            ReadOnlyRecommended = Unwrap(ReadOnlyRecommended);
            CreateBackup = Unwrap(CreateBackup);
            AccessMode = (XlSaveAsAccessMode)Unwrap(AccessMode);
            ConflictResolution = Unwrap(ConflictResolution);
            AddToMru = Unwrap(AddToMru);
            TextCodepage = Unwrap(TextCodepage);
            TextVisualLayout = Unwrap(TextVisualLayout);
            Local = Unwrap(Local);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AccessMode, ConflictResolution, AddToMru, TextCodepage, TextVisualLayout, Local);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Takes no arguments. A matching failure makes the workbook activation be
                /// requested again after 50 ms.
                /// </summary>
                public void Activate()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.Activate();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Mode is unboxed to XlFileAccess after Unwrap, while WritePassword and Notify
                /// stay object. All three are reused unchanged on each retry.
                /// </summary>
                public void ChangeFileAccess(XlFileAccess Mode, object WritePassword, object Notify)
        {
            Mode = (XlFileAccess)Unwrap(Mode);
            WritePassword = Unwrap(WritePassword);
            Notify = Unwrap(Notify);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.ChangeFileAccess(Mode, WritePassword, Notify);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Name and NewName are both cast back to string and Type unboxed to XlLinkType,
                /// all before the first attempt. After that, only a COMException can trigger a
                /// retry.
                /// </summary>
                public void ChangeLink(string Name, string NewName, XlLinkType Type)
        {
            Name = (string)Unwrap(Name);
            NewName = (string)Unwrap(NewName);
            Type = (XlLinkType)Unwrap(Type);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.ChangeLink(Name, NewName, Type);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// SaveChanges, Filename and RouteWorkbook are converted once. If a failed attempt
                /// had already closed the workbook, the retry still calls Close on the same wrapped
                /// object.
                /// </summary>
                public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            SaveChanges = Unwrap(SaveChanges);
            Filename = Unwrap(Filename);
            RouteWorkbook = Unwrap(RouteWorkbook);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.Close(SaveChanges, Filename, RouteWorkbook);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// NumberFormat is cast back to string after Unwrap. The retry covers only the
                /// wrapped delete call.
                /// </summary>
                public void DeleteNumberFormat(string NumberFormat)
        {
            NumberFormat = (string)Unwrap(NumberFormat);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.DeleteNumberFormat(NumberFormat);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Returns the wrapped ExclusiveAccess result unboxed to bool after Resolve. Each
                /// matching failure calls the wrapped method again, not just the unbox.
                /// </summary>
                public bool ExclusiveAccess()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                return (bool)Resolve((wrappedObject.ExclusiveAccess()));
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Takes no arguments. A retry forwards again, and a send made by a failed attempt
                /// is not undone here.
                /// </summary>
                public void ForwardMailer()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.ForwardMailer();
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Here the parameter LinkInfo has the same name as the method. The wrapped call
                /// goes through member access on wrappedObject, so the name clash does not affect
                /// which member is called. The result leaves as whatever Resolve returns, with no
                /// cast.
                /// </summary>
                public object LinkInfo(string Name, XlLinkInfo LinkInfo, object Type, object EditionRef)
        {
            Name = (string)Unwrap(Name);
            LinkInfo = (XlLinkInfo)Unwrap(LinkInfo);
            Type = Unwrap(Type);
            EditionRef = Unwrap(EditionRef);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                return (Resolve((wrappedObject.LinkInfo(Name, LinkInfo, Type, EditionRef))));
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Type is converted once, and the wrapped result is returned straight from Resolve
                /// without a cast, so its shape is whatever Resolve produces.
                /// </summary>
                public object LinkSources(object Type)
        {
            Type = Unwrap(Type);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                return (Resolve((wrappedObject.LinkSources(Type))));
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Filename stays object after Unwrap. A matching failure leads to another merge
                /// attempt with the same value.
                /// </summary>
                public void MergeWorkbook(object Filename)
        {
            Filename = Unwrap(Filename);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.MergeWorkbook(Filename);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// The new window comes back through Resolve and a cast to the fully qualified
                /// Excel interop Window type. If a failed attempt had already opened a window, the
                /// retry may open another.
                /// </summary>
                public Microsoft.Office.Interop.Excel.Window NewWindow()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                return (Microsoft.Office.Interop.Excel.Window)Resolve((wrappedObject.NewWindow()));
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Name is cast to string while ReadOnly and Type stay object. All three are fixed
                /// before the loop.
                /// </summary>
                public void OpenLinks(string Name, object ReadOnly, object Type)
        {
            Name = (string)Unwrap(Name);
            ReadOnly = Unwrap(ReadOnly);
            Type = Unwrap(Type);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.OpenLinks(Name, ReadOnly, Type);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Calls the wrapped PivotCaches method on every attempt and casts the Resolve
                /// result to PivotCaches. A non-matching type throws InvalidCastException without a
                /// retry.
                /// </summary>
                public PivotCaches PivotCaches()
        {
            uint exceptionCount = 10;

            retry_point:

            try
            {
                return (PivotCaches)Resolve((wrappedObject.PivotCaches()));
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// DestName is converted once and reused on each retry of the wrapped Post call.
                /// </summary>
                public void Post(object DestName)
        {
            DestName = Unwrap(DestName);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.Post(DestName);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Converts seven arguments, the PrintOut set without PrToFileName, and forwards
                /// them to the wrapped _PrintOut.
                /// </summary>
                public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// EnableChanges is converted once. The preview call is retried on the one code
                /// like every other call.
                /// </summary>
                public void PrintPreview(object EnableChanges)
        {
            EnableChanges = Unwrap(EnableChanges);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.PrintPreview(EnableChanges);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Mirrors Protect with the same three converted arguments but forwards to the
                /// wrapped _Protect member. Here too the parameter Windows hides the Windows
                /// property.
                /// </summary>
                public void _Protect(object Password, object Structure, object Windows)
        {
            Password = Unwrap(Password);
            Structure = Unwrap(Structure);
            Windows = Unwrap(Windows);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject._Protect(Password, Structure, Windows);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Six object arguments, ProtectSharingEx's set without FileFormat. All are
                /// converted before the loop and passed in the same order on each attempt.
                /// </summary>
                public void ProtectSharing(object Filename, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object SharingPassword)
        {
            Filename = Unwrap(Filename);
            Password = Unwrap(Password);
            WriteResPassword = Unwrap(WriteResPassword);
            ReadOnlyRecommended = Unwrap(ReadOnlyRecommended);
            CreateBackup = Unwrap(CreateBackup);
            SharingPassword = Unwrap(SharingPassword);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                wrappedObject.ProtectSharing(Filename, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, SharingPassword);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Read-only. The wrapped Application is passed through Resolve and cast to the
                /// fully qualified Excel interop Application type. A null passes the cast, while
                /// any other type throws InvalidCastException without a retry.
                /// </summary>
                public Microsoft.Office.Interop.Excel.Application Application
        {
            // Property getters use the same loop as methods. The counter is declared inside the
            // accessor, so every read starts again with ten attempts.
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve((wrappedObject.Application));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. The value from Resolve is unboxed to XlCreator, so a null from
                /// Resolve would throw NullReferenceException instead of being returned.
                /// </summary>
                public XlCreator Creator
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (XlCreator)Resolve((wrappedObject.Creator));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only and returned uncast, so the caller gets exactly what Resolve produces
                /// for the wrapped Parent.
                /// </summary>
                public object Parent
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Resolve((wrappedObject.Parent)));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Readable and writable. The getter unboxes Resolve's result to bool, and the
                /// setter forwards the value with the same retry rule.
                /// </summary>
                public bool AcceptLabelsInFormulas
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.AcceptLabelsInFormulas));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Setters differ from methods in two ways: value reaches the wrapped property as
            // given, without Unwrap, and the error path uses an else branch to rethrow. The retry
            // budget and delay are the same.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        // No return follows the assignment. On success, control leaves the try and
                        // the setter ends, and only the catch can loop back.
                        wrappedObject.AcceptLabelsInFormulas = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            // Any other COM error code is rethrown at once, so a rejected write is
                            // reported without delay.
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only. The Resolve result is cast to Chart, and a null passes that cast
                /// unchanged.
                /// </summary>
                public Chart ActiveChart
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Chart)Resolve((wrappedObject.ActiveChart));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only and uncast. The active sheet comes back as whatever object Resolve
                /// yields, whether worksheet, chart or another kind.
                /// </summary>
                public object ActiveSheet
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Resolve((wrappedObject.ActiveSheet)));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// The getter uses a reference cast to string, so a null from Resolve is returned
                /// as null. The setter assigns value without Unwrap.
                /// </summary>
                public string Author
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.Author));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // A matching failure repeats the same Author assignment after 50 ms, up to ten writes
            // in all.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.Author = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// The int getter unboxes Resolve's result, so anything other than a boxed int
                /// throws outside the retry. The setter passes the int straight through.
                /// </summary>
                public int AutoUpdateFrequency
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (int)Resolve((wrappedObject.AutoUpdateFrequency));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // The int value is written as given. A retry writes the same number again.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.AutoUpdateFrequency = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool read through Resolve and unbox. The bool write goes to the wrapped property
                /// unchanged, with the same ten-attempt budget.
                /// </summary>
                public bool AutoUpdateSaveChanges
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.AutoUpdateSaveChanges));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Writes value directly. A COMException with another code ends the setter at once.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.AutoUpdateSaveChanges = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Int getter and setter. Reads unbox the Resolve result, and writes pass the raw
                /// int.
                /// </summary>
                public int ChangeHistoryDuration
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (int)Resolve((wrappedObject.ChangeHistoryDuration));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Checking the range of the duration is left to the wrapped property. A rejection
            // arrives as a COMException and is rethrown unless it has the retried code.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.ChangeHistoryDuration = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only and returned uncast from Resolve, so callers receive the document
                /// properties object as Resolve hands it over.
                /// </summary>
                public object BuiltinDocumentProperties
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Resolve((wrappedObject.BuiltinDocumentProperties)));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. The Charts collection is cast to Sheets after Resolve, the same
                /// target type as Sheets, Worksheets and the other sheet collections.
                /// </summary>
                public Sheets Charts
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Sheets)Resolve((wrappedObject.Charts));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only here, unlike _CodeName which also has a setter. The result is cast to
                /// string.
                /// </summary>
                public string CodeName
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.CodeName));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Readable and writable. Reads cast Resolve's result to string, and writes go
                /// through unchanged.
                /// </summary>
                public string _CodeName
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject._CodeName));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // The new code name is assigned as given. A matching failure repeats the assignment
            // after 50 ms.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject._CodeName = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only. The Resolve result is cast to the CommandBars type from the Office
                /// core library.
                /// </summary>
                public CommandBars CommandBars
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (CommandBars)Resolve((wrappedObject.CommandBars));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// String get and set. The getter keeps null as null through the reference cast,
                /// and the setter does not pass value through Unwrap.
                /// </summary>
                public string Comments
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.Comments));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Each matching failure re-sends the same string, at most ten times.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.Comments = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// The enum getter unboxes Resolve's result to XlSaveConflictResolution. The setter
                /// passes the enum value through unchanged.
                /// </summary>
                public XlSaveConflictResolution ConflictResolution
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (XlSaveConflictResolution)Resolve((wrappedObject.ConflictResolution));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Writes the enum as given. Only the retried code leads to another attempt.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.ConflictResolution = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only and returned uncast, so the container object reaches the caller
                /// exactly as Resolve returns it.
                /// </summary>
                public object Container
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Resolve((wrappedObject.Container)));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only here, unlike ReadOnlyRecommended. The bool is unboxed from Resolve's
                /// result.
                /// </summary>
                public bool CreateBackup
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.CreateBackup));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only and uncast. Returns Resolve's view of the wrapped custom properties
                /// collection.
                /// </summary>
                public object CustomDocumentProperties
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Resolve((wrappedObject.CustomDocumentProperties)));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Readable and writable bool. The getter unboxes, and the setter writes value
                /// directly.
                /// </summary>
                public bool Date1904
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.Date1904));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // A retried write sends the same bool again. A failure with another code is rethrown
            // right away.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.Date1904 = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only. The collection is cast to Sheets after Resolve.
                /// </summary>
                public Sheets DialogSheets
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Sheets)Resolve((wrappedObject.DialogSheets));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Enum getter and setter. Reads unbox to XlDisplayDrawingObjects, and writes
                /// forward the enum as given.
                /// </summary>
                public XlDisplayDrawingObjects DisplayDrawingObjects
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (XlDisplayDrawingObjects)Resolve((wrappedObject.DisplayDrawingObjects));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // The enum value skips Unwrap. Its validity is judged only by the wrapped property.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.DisplayDrawingObjects = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only. The result is unboxed to XlFileFormat, so a null from Resolve would
                /// throw NullReferenceException.
                /// </summary>
                public XlFileFormat FileFormat
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (XlFileFormat)Resolve((wrappedObject.FileFormat));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only string, cast from the Resolve result, with null kept as null.
                /// </summary>
                public string FullName
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.FullName));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Bool getter and setter. Reads retry the wrapped get and writes retry the wrapped
                /// set, each with its own budget of ten.
                /// </summary>
                public bool HasMailer
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.HasMailer));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Assigns value unchanged. Control leaves the accessor after the first successful
            // write.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.HasMailer = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only bool, unboxed from Resolve's result inside the try.
                /// </summary>
                public bool HasPassword
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.HasPassword));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Readable and writable bool, following the same get/set retry layout as the other
                /// bool properties.
                /// </summary>
                public bool HasRoutingSlip
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.HasRoutingSlip));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // The write goes through as given. Up to nine 50 ms pauses separate repeated attempts.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.HasRoutingSlip = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter. The getter's unbox runs inside the try but is not
                /// retried, because a failed unbox is not a COMException.
                /// </summary>
                public bool IsAddin
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.IsAddin));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Writes value directly, repeating only on the retried code.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.IsAddin = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// String get and set. The getter keeps null through the cast, and the setter sends
                /// value without Unwrap.
                /// </summary>
                public string Keywords
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.Keywords));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // A matching failure re-sends the same keywords after 50 ms.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.Keywords = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only. The Resolve result is cast to Mailer, and null passes.
                /// </summary>
                public Mailer Mailer
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Mailer)Resolve((wrappedObject.Mailer));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to Sheets after Resolve, like the other sheet collections here.
                /// </summary>
                public Sheets Modules
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Sheets)Resolve((wrappedObject.Modules));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only bool, unboxed from Resolve's result.
                /// </summary>
                public bool MultiUserEditing
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.MultiUserEditing));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only string. There is no setter, so the name can only be read through this
                /// wrapper.
                /// </summary>
                public string Name
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.Name));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. The Names collection is cast after Resolve, so a non-matching object
                /// throws InvalidCastException without a retry.
                /// </summary>
                public Names Names
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Names)Resolve((wrappedObject.Names));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// String get and set. Reads cast Resolve's result, and writes forward value
                /// unchanged.
                /// </summary>
                public string OnSave
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.OnSave));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Assigns the string as given. A retried failure writes the same text again.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.OnSave = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// String get and set, with the same layout as OnSave.
                /// </summary>
                public string OnSheetActivate
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.OnSheetActivate));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // The value is forwarded without Unwrap and repeated only on the retried code.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.OnSheetActivate = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// String get and set, with the same layout as OnSheetActivate.
                /// </summary>
                public string OnSheetDeactivate
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.OnSheetDeactivate));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Writes value directly. Any other COM error ends the setter at once.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.OnSheetDeactivate = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only string cast from the Resolve result. No setter is defined.
                /// </summary>
                public string Path
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.Path));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Bool getter and setter. The getter unboxes, and the setter writes the raw bool.
                /// </summary>
                public bool PersonalViewListSettings
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.PersonalViewListSettings));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // A matching failure repeats the same write, at most ten times.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.PersonalViewListSettings = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter, with the same layout as PersonalViewListSettings.
                /// </summary>
                public bool PersonalViewPrintSettings
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.PersonalViewPrintSettings));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Forwards value unchanged. A non-retried COM error surfaces immediately.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.PersonalViewPrintSettings = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter. Each accessor has its own counter, so a failed read does
                /// not shorten a later write's budget.
                /// </summary>
                public bool PrecisionAsDisplayed
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.PrecisionAsDisplayed));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // The bool is written as given. Retries send the same value.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.PrecisionAsDisplayed = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only bool from Resolve and unbox. Protect and _Protect are the members that
                /// take a Structure argument.
                /// </summary>
                public bool ProtectStructure
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.ProtectStructure));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only bool from Resolve and unbox, with no setter.
                /// </summary>
                public bool ProtectWindows
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.ProtectWindows));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only bool. An unbox failure escapes without a retry.
                /// </summary>
                public bool ReadOnly
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.ReadOnly));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only bool, separate from the readable and writable ReadOnlyRecommended
                /// further down. The two forward to different wrapped members.
                /// </summary>
                public bool _ReadOnlyRecommended
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject._ReadOnlyRecommended));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only int, unboxed from Resolve's result.
                /// </summary>
                public int RevisionNumber
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (int)Resolve((wrappedObject.RevisionNumber));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only bool, unboxed from Resolve's result.
                /// </summary>
                public bool Routed
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.Routed));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to RoutingSlip after Resolve, and null passes the cast.
                /// </summary>
                public RoutingSlip RoutingSlip
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (RoutingSlip)Resolve((wrappedObject.RoutingSlip));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Bool getter and setter. Reads unbox, and writes assign value directly with the
                /// same retry budget.
                /// </summary>
                public bool Saved
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.Saved));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Assigning a value here is forwarded as is. A matching failure repeats the assignment
            // after 50 ms.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.Saved = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter, with the usual unbox on read and raw write.
                /// </summary>
                public bool SaveLinkValues
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.SaveLinkValues));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // The write skips Unwrap and retries only on the one code.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.SaveLinkValues = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only. The full sheet collection is cast to Sheets after Resolve.
                /// </summary>
                public Sheets Sheets
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Sheets)Resolve((wrappedObject.Sheets));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Bool getter and setter. The getter and setter each keep their own local counter.
                /// </summary>
                public bool ShowConflictHistory
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.ShowConflictHistory));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // The bool is forwarded as given, up to ten attempts.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.ShowConflictHistory = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only. The Styles collection is cast after Resolve.
                /// </summary>
                public Styles Styles
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Styles)Resolve((wrappedObject.Styles));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// String get and set. Null from Resolve is returned as null.
                /// </summary>
                public string Subject
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.Subject));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // The new subject is assigned as given. A retry writes the same string again.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.Subject = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// String get and set, with the same layout as Subject.
                /// </summary>
                public string Title
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.Title));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Forwards value unchanged. Any other COM error ends the setter at once.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.Title = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter. The getter unboxes Resolve's result, and the setter
                /// writes the raw bool.
                /// </summary>
                public bool UpdateRemoteReferences
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.UpdateRemoteReferences));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // A matching failure repeats the write after 50 ms, up to ten times.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.UpdateRemoteReferences = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter. Reads and writes each go through their own retry loop.
                /// </summary>
                public bool UserControl
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.UserControl));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Assigns value directly. Only the retried code leads to another attempt.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.UserControl = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only and returned uncast from Resolve.
                /// </summary>
                public object UserStatus
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Resolve((wrappedObject.UserStatus)));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to CustomViews after Resolve.
                /// </summary>
                public CustomViews CustomViews
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (CustomViews)Resolve((wrappedObject.CustomViews));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to the fully qualified Excel interop Windows type, so the return
                /// type refers to the Excel collection.
                /// </summary>
                public Microsoft.Office.Interop.Excel.Windows Windows
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Windows)Resolve((wrappedObject.Windows));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. The Worksheets collection is typed as Sheets, like Charts and Sheets.
                /// </summary>
                public Sheets Worksheets
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Sheets)Resolve((wrappedObject.Worksheets));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only bool, unboxed from Resolve's result.
                /// </summary>
                public bool WriteReserved
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.WriteReserved));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only string. Null is kept as null through the reference cast.
                /// </summary>
                public string WriteReservedBy
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.WriteReservedBy));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to Sheets after Resolve.
                /// </summary>
                public Sheets Excel4IntlMacroSheets
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Sheets)Resolve((wrappedObject.Excel4IntlMacroSheets));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to Sheets after Resolve, like Excel4IntlMacroSheets.
                /// </summary>
                public Sheets Excel4MacroSheets
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Sheets)Resolve((wrappedObject.Excel4MacroSheets));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Bool getter and setter. The read is unboxed, and the write is forwarded as
                /// given.
                /// </summary>
                public bool TemplateRemoveExtData
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.TemplateRemoveExtData));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Writes value directly. Retries repeat the same bool.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.TemplateRemoveExtData = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter. Reads unbox, and writes go through unchanged.
                /// </summary>
                public bool HighlightChangesOnScreen
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.HighlightChangesOnScreen));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // A matching failure repeats the assignment after 50 ms.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.HighlightChangesOnScreen = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter. Each accessor call starts with a budget of ten.
                /// </summary>
                public bool KeepChangeHistory
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.KeepChangeHistory));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Forwards the bool without Unwrap and retries only on the one code.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.KeepChangeHistory = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter, with the same layout as KeepChangeHistory.
                /// </summary>
                public bool ListChangesOnNewSheet
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.ListChangesOnNewSheet));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Assigns value as given. Any other COM error ends the setter immediately.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.ListChangesOnNewSheet = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only. The Resolve result is cast to VBProject from the VBE interop library
                /// imported at the top.
                /// </summary>
                public VBProject VBProject
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (VBProject)Resolve((wrappedObject.VBProject));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only bool, unboxed from Resolve's result.
                /// </summary>
                public bool IsInplace
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.IsInplace));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to PublishObjects after Resolve.
                /// </summary>
                public PublishObjects PublishObjects
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (PublishObjects)Resolve((wrappedObject.PublishObjects));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to WebOptions after Resolve.
                /// </summary>
                public WebOptions WebOptions
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (WebOptions)Resolve((wrappedObject.WebOptions));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to HTMLProject after Resolve.
                /// </summary>
                public HTMLProject HTMLProject
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (HTMLProject)Resolve((wrappedObject.HTMLProject));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Bool getter and setter. The getter unboxes, and the setter writes the raw bool.
                /// </summary>
                public bool EnvelopeVisible
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.EnvelopeVisible));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Forwards value unchanged, retrying on the one code.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.EnvelopeVisible = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only int. A null from Resolve would make the unbox throw
                /// NullReferenceException.
                /// </summary>
                public int CalculationVersion
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (int)Resolve((wrappedObject.CalculationVersion));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only bool, unboxed from Resolve's result.
                /// </summary>
                public bool VBASigned
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.VBASigned));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Bool getter and setter. Each accessor has its own ten-attempt budget.
                /// </summary>
                public bool ShowPivotTableFieldList
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.ShowPivotTableFieldList));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // The bool is written as given. A retried failure repeats it after 50 ms.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.ShowPivotTableFieldList = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Enum getter and setter. Reads unbox to XlUpdateLinks, and writes forward the
                /// enum unchanged.
                /// </summary>
                public XlUpdateLinks UpdateLinks
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (XlUpdateLinks)Resolve((wrappedObject.UpdateLinks));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Checking the enum value is left to the wrapped property. Only the retried code leads
            // to another write.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.UpdateLinks = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter. The getter unboxes, and the setter writes directly.
                /// </summary>
                public bool EnableAutoRecover
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.EnableAutoRecover));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Assigns value without Unwrap, up to ten attempts.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.EnableAutoRecover = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter, with the usual unbox on read and raw write.
                /// </summary>
                public bool RemovePersonalInformation
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.RemovePersonalInformation));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Forwards the bool unchanged. Other COM errors are rethrown at once.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.RemovePersonalInformation = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only string, cast from Resolve's result.
                /// </summary>
                public string FullNameURLEncoded
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.FullNameURLEncoded));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// String get and set. The getter returns Resolve's result cast to string, and the
                /// setter assigns value directly.
                /// </summary>
                public string Password
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.Password));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // The password string is forwarded as given. A matching failure re-sends it after 50
            // ms.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.Password = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// String get and set, with the same layout as Password.
                /// </summary>
                public string WritePassword
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.WritePassword));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Assigns value unchanged. Retries repeat the same string.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.WritePassword = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only string here. SetPasswordEncryptionOptions is the member that takes a
                /// provider value.
                /// </summary>
                public string PasswordEncryptionProvider
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.PasswordEncryptionProvider));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only string, cast from Resolve's result.
                /// </summary>
                public string PasswordEncryptionAlgorithm
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.PasswordEncryptionAlgorithm));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only int, unboxed from Resolve's result.
                /// </summary>
                public int PasswordEncryptionKeyLength
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (int)Resolve((wrappedObject.PasswordEncryptionKeyLength));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only bool, unboxed from Resolve's result.
                /// </summary>
                public bool PasswordEncryptionFileProperties
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.PasswordEncryptionFileProperties));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Bool getter and setter, separate from the read-only _ReadOnlyRecommended. Reads
                /// unbox, and writes pass the raw bool.
                /// </summary>
                public bool ReadOnlyRecommended
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.ReadOnlyRecommended));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Forwards value directly, retrying only on the one code.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.ReadOnlyRecommended = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only. Cast to SmartTagOptions after Resolve.
                /// </summary>
                public SmartTagOptions SmartTagOptions
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (SmartTagOptions)Resolve((wrappedObject.SmartTagOptions));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to the fully qualified Office core Permission type.
                /// </summary>
                public Microsoft.Office.Core.Permission Permission
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Core.Permission)Resolve((wrappedObject.Permission));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to the Office core SharedWorkspace type after Resolve.
                /// </summary>
                public Microsoft.Office.Core.SharedWorkspace SharedWorkspace
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Core.SharedWorkspace)Resolve((wrappedObject.SharedWorkspace));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to the Office core Sync type after Resolve.
                /// </summary>
                public Microsoft.Office.Core.Sync Sync
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Core.Sync)Resolve((wrappedObject.Sync));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to XmlNamespaces after Resolve.
                /// </summary>
                public XmlNamespaces XmlNamespaces
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (XmlNamespaces)Resolve((wrappedObject.XmlNamespaces));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to XmlMaps after Resolve.
                /// </summary>
                public XmlMaps XmlMaps
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (XmlMaps)Resolve((wrappedObject.XmlMaps));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to the Office core SmartDocument type.
                /// </summary>
                public Microsoft.Office.Core.SmartDocument SmartDocument
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Core.SmartDocument)Resolve((wrappedObject.SmartDocument));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to the Office core DocumentLibraryVersions type.
                /// </summary>
                public Microsoft.Office.Core.DocumentLibraryVersions DocumentLibraryVersions
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Core.DocumentLibraryVersions)Resolve((wrappedObject.DocumentLibraryVersions));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Bool getter and setter. The getter unboxes, and the setter writes the raw value.
                /// </summary>
                public bool InactiveListBorderVisible
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.InactiveListBorderVisible));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Assigns value unchanged. A matching failure repeats it after 50 ms.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.InactiveListBorderVisible = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter, with the same layout as InactiveListBorderVisible.
                /// </summary>
                public bool DisplayInkComments
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.DisplayInkComments));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Forwards the bool as given, up to ten attempts.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.DisplayInkComments = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only. Cast to the Office core MetaProperties type.
                /// </summary>
                public Microsoft.Office.Core.MetaProperties ContentTypeProperties
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Core.MetaProperties)Resolve((wrappedObject.ContentTypeProperties));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to Connections after Resolve.
                /// </summary>
                public Connections Connections
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Connections)Resolve((wrappedObject.Connections));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. The wrapped Signatures value is cast to the Office core SignatureSet
                /// type.
                /// </summary>
                public Microsoft.Office.Core.SignatureSet Signatures
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Core.SignatureSet)Resolve((wrappedObject.Signatures));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to the Office core ServerPolicy type.
                /// </summary>
                public Microsoft.Office.Core.ServerPolicy ServerPolicy
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Core.ServerPolicy)Resolve((wrappedObject.ServerPolicy));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to the Office core DocumentInspectors type.
                /// </summary>
                public Microsoft.Office.Core.DocumentInspectors DocumentInspectors
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Core.DocumentInspectors)Resolve((wrappedObject.DocumentInspectors));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to ServerViewableItems after Resolve.
                /// </summary>
                public ServerViewableItems ServerViewableItems
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (ServerViewableItems)Resolve((wrappedObject.ServerViewableItems));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to TableStyles after Resolve.
                /// </summary>
                public TableStyles TableStyles
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (TableStyles)Resolve((wrappedObject.TableStyles));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Object-typed getter and setter. The getter returns Resolve's result uncast, and
                /// the setter forwards value without Unwrap.
                /// </summary>
                public object DefaultTableStyle
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Resolve((wrappedObject.DefaultTableStyle)));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Since value is object-typed and not unwrapped, whatever the caller passes reaches
            // the wrapped property unchanged.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.DefaultTableStyle = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Object-typed getter and setter, with the same layout as DefaultTableStyle.
                /// </summary>
                public object DefaultPivotTableStyle
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Resolve((wrappedObject.DefaultPivotTableStyle)));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Forwards value as given. Any other COM error ends the setter at once.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.DefaultPivotTableStyle = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter. Reads unbox, and writes pass the raw bool.
                /// </summary>
                public bool CheckCompatibility
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.CheckCompatibility));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // A matching failure repeats the same write after 50 ms.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.CheckCompatibility = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only bool, unboxed from Resolve's result.
                /// </summary>
                public bool HasVBProject
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.HasVBProject));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to the Office core CustomXMLParts type.
                /// </summary>
                public Microsoft.Office.Core.CustomXMLParts CustomXMLParts
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Core.CustomXMLParts)Resolve((wrappedObject.CustomXMLParts));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Bool getter and setter. The getter unboxes, and the setter writes directly.
                /// </summary>
                public bool Final
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.Final));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Assigns value unchanged, with up to ten attempts.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.Final = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only. Cast to the fully qualified Excel interop Research type.
                /// </summary>
                public Microsoft.Office.Interop.Excel.Research Research
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Research)Resolve((wrappedObject.Research));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to the Office core OfficeTheme type.
                /// </summary>
                public Microsoft.Office.Core.OfficeTheme Theme
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Core.OfficeTheme)Resolve((wrappedObject.Theme));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only bool, unboxed from Resolve's result.
                /// </summary>
                public bool Excel8CompatibilityMode
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.Excel8CompatibilityMode));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only bool, unboxed from Resolve's result.
                /// </summary>
                public bool ConnectionsDisabled
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.ConnectionsDisabled));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Bool getter and setter, with the usual unbox on read and raw write.
                /// </summary>
                public bool ShowPivotChartActiveFields
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.ShowPivotChartActiveFields));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Forwards the bool as given, retrying only on the one code.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.ShowPivotChartActiveFields = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only. Cast to IconSets after Resolve.
                /// </summary>
                public IconSets IconSets
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (IconSets)Resolve((wrappedObject.IconSets));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// String get and set. Reads cast the Resolve result, and writes pass value
                /// unchanged.
                /// </summary>
                public string EncryptionProvider
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (string)Resolve((wrappedObject.EncryptionProvider));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // The provider string is assigned as given. Retries re-send the same text.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.EncryptionProvider = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter. The getter unboxes, and the setter writes directly.
                /// </summary>
                public bool DoNotPromptForConvert
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.DoNotPromptForConvert));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Assigns value without Unwrap. Other COM errors surface immediately.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.DoNotPromptForConvert = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Bool getter and setter, with the same layout as DoNotPromptForConvert.
                /// </summary>
                public bool ForceFullCalculation
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.ForceFullCalculation));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // A matching failure repeats the write after 50 ms, up to ten times.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.ForceFullCalculation = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only. Cast to SlicerCaches after Resolve.
                /// </summary>
                public SlicerCaches SlicerCaches
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (SlicerCaches)Resolve((wrappedObject.SlicerCaches));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to Slicer after Resolve, and a null passes the cast.
                /// </summary>
                public Slicer ActiveSlicer
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Slicer)Resolve((wrappedObject.ActiveSlicer));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Object-typed getter and setter. Returns Resolve's result uncast and forwards
                /// writes unchanged.
                /// </summary>
                public object DefaultSlicerStyle
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Resolve((wrappedObject.DefaultSlicerStyle)));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // The object value reaches the wrapped property as given.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.DefaultSlicerStyle = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Int getter and setter. Reads unbox Resolve's result, and writes forward the raw
                /// int.
                /// </summary>
                public int AccuracyVersion
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (int)Resolve((wrappedObject.AccuracyVersion));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Writes the int unchanged. A retried failure repeats the same number.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.AccuracyVersion = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Read-only bool, unboxed from Resolve's result.
                /// </summary>
                public bool CaseSensitive
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.CaseSensitive));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only bool, unboxed from Resolve's result.
                /// </summary>
                public bool UseWholeCellCriteria
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.UseWholeCellCriteria));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only bool, unboxed from Resolve's result.
                /// </summary>
                public bool UseWildcards
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.UseWildcards));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only and object-typed. The pivot tables value is returned uncast from
                /// Resolve.
                /// </summary>
                public object PivotTables
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Resolve((wrappedObject.PivotTables)));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Read-only. Cast to the fully qualified Excel interop Model type.
                /// </summary>
                public Microsoft.Office.Interop.Excel.Model Model
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Model)Resolve((wrappedObject.Model));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
        }
                /// <summary>
                /// Bool getter and setter. The getter unboxes, and the setter writes directly.
                /// </summary>
                public bool ChartDataPointTrack
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (bool)Resolve((wrappedObject.ChartDataPointTrack));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Forwards value unchanged, with up to ten attempts.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.ChartDataPointTrack = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Object-typed getter and setter, with the same layout as DefaultSlicerStyle.
                /// </summary>
                public object DefaultTimelineStyle
        {
            get {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        return (Resolve((wrappedObject.DefaultTimelineStyle)));
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }

                        throw;
                    } }
            // Assigns the object as given. Only the retried code leads to another write.
            set {
                    uint exceptionCount = 10;

                    retry_point:

                    try
                    {
                        wrappedObject.DefaultTimelineStyle = value;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998) // 0x800AC472
                        {
                            if (--exceptionCount == 0) { throw; }

                            Thread.Sleep(50);
                            goto retry_point;
                        }
                        else
                        {
                            throw;
                        }
                    }
 }
        }
                /// <summary>
                /// Indexed read written as a method. Index is converted once, and the wrapped
                /// get_Colors result is returned uncast from Resolve, so it may be a single value
                /// or whatever shape the wrapped call yields.
                /// </summary>
                public object get_Colors(object Index)
        {
            Index = Unwrap(Index);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                return (Resolve((wrappedObject.get_Colors(Index))));
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
                /// <summary>
                /// Indexed write written as a method. Only Index goes through Unwrap. The value is
                /// handed to the wrapped set_Colors as given, just as the property setters pass
                /// theirs.
                /// </summary>
                public void set_Colors(object Index, object value)
        {
            Index = Unwrap(Index);
            uint exceptionCount = 10;

            retry_point:

            try
            {
                // A retried failure repeats the same indexed write with the same Index and value
                // after 50 ms.
                wrappedObject.set_Colors(Index, value);
                return;
            }
            catch (COMException x)
            {
                if (x.ErrorCode == -2146777998) // 0x800AC472
                {
                    if (--exceptionCount == 0) { throw; }

                    Thread.Sleep(50);
                    goto retry_point;
                }

                throw;
            }
        }
    }
}
