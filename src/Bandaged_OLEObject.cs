/*
 * Wraps an Excel interop _OLEObject and forwards every method and property of the _OLEObject
 * interface to it. Method arguments go through ExcelBandageBase.Unwrap, and results go through
 * ExcelBandageBase.Resolve before they are returned. Each forwarded call sits in the same retry
 * loop: a COMException with one specific error code is retried after a 50 ms pause, up to ten
 * attempts in all, and any other exception, or the tenth matching failure, is rethrown unchanged.
 * The wrapped instance is held only through WrappedObject, which must be set before any other
 * member is used, because every member dereferences it. Equality and hashing also delegate to the
 * wrapped instance.
 */
namespace ExcelBandage
{
    /// <summary>
    /// Bandaged Microsoft.Office.Interop.Excel.OLEObject
    /// </summary>
    public class Bandaged_OLEObject : ExcelBandageBase, Microsoft.Office.Interop.Excel._OLEObject
    {
        /// <summary>
        /// Backing store for WrappedObject and the target of every forwarded call in this class; it
        /// is typed as the interface so each member can call Excel directly without further casts.
        /// </summary>
        private Microsoft.Office.Interop.Excel._OLEObject wrappedObject;
        /// <summary>
        /// Exposes the wrapped instance as a plain object, as the ExcelBandageBase contract
        /// requires, while the field keeps the typed reference used internally.
        /// </summary>
        public override object WrappedObject {
            get {
                return this.wrappedObject;
            }
            set {
                // The cast runs on every assignment, so an object that does not implement
                // _OLEObject fails here with InvalidCastException and never reaches a call site; a
                // null reference passes the cast and is stored as is.
                this.wrappedObject = ((Microsoft.Office.Interop.Excel._OLEObject)(value));
            }
        }
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The argument is passed through ExcelBandageBase.Unwrap before it is compared, so the
            // outcome is decided entirely by the wrapped instance's own Equals against that
            // result, not by comparing wrapper references.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        public override int GetHashCode()
        {
            // Delegates to the same wrapped instance that Equals compares, so two wrappers that
            // Equals treats as equal through their wrapped objects also produce matching hash
            // codes.
            return this.wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Brings an ActiveX control on a worksheet or the control's document to the front.
        /// </summary>
        public object BringToFront()
        {
            // The attempt budget for the loop below; it is decremented only when the busy error
            // code matches. Trace: the first matching failure leaves 9, which is greater than 0,
            // so the call is retried; the tenth matching failure leaves 0 and the exception is
            // rethrown, giving at most ten attempts and nine 50 ms pauses (450 ms of sleep).
            uint tries = 10;
            // Left unassigned on purpose; the compiler accepts the final return because the break
            // that leaves the loop is reached only after the try block has assigned this local.
            object returnValue_;
            while (true) {
                try {
                    // The whole COM call is reissued on each retry, and its result is passed
                    // through ExcelBandageBase.Resolve before it is stored.
                    returnValue_ = ExcelBandageBase.Resolve(this.wrappedObject.BringToFront());
                        }
                catch (System.Runtime.InteropServices.COMException comExeption_316)
                {
                    // The error code is tested first, so the && short-circuits and any other
                    // COMException is rethrown at once without using up an attempt. Because the
                    // loop exits by throwing once the count reaches 0, the unsigned counter is
                    // never decremented below zero.
                    if (((comExeption_316.ErrorCode == -2146777998)
                                && ((tries = (tries - 1)) > 0)))
                    {
                        // Blocks the calling thread for 50 ms before the next attempt; callers on
                        // a UI thread will see that thread stall for up to 450 ms in total if
                        // every attempt fails with the matching code.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        // A bare throw rethrows the caught COMException with its original stack
                        // trace, so callers see the same exception that Excel raised.
                        throw;
                    }
                }
                // Reached only when the try block completed without an exception, which is what
                // ends the otherwise infinite loop.
                break;
            }
            return returnValue_;
        }
        /// <summary>
        /// Copies the range to the Clipboard.
        /// </summary>
        public object Copy()
        {
            uint tries = 10;
            object returnValue_;
            while (true) {
                try {
                    // Uses the same retry loop as BringToFront. If a failure with the matching
                    // code arrives after Excel has already acted, the retry issues the copy again
                    // rather than resuming the earlier one.
                    returnValue_ = ExcelBandageBase.Resolve(this.wrappedObject.Copy());
                        }
                catch (System.Runtime.InteropServices.COMException comExeption_317)
                {
                    if (((comExeption_317.ErrorCode == -2146777998)
                                && ((tries = (tries - 1)) > 0)))
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
                break;
            }
            return returnValue_;
        }
        /// <summary>
        /// Copies the range to the Clipboard as a picture (a copy of what you would see on the screen).
        /// </summary>
        /// <param name="Appearance">Specifies how the data should appear.
        /// Can be one of the following XlPictureAppearance constants: xlScreen or xlPrinter.</param>
        /// <param name="Format">Specifies the format of the data. Can be one of the XlCopyPictureFormat constants: xlPicture or xlBitmap.</param>
        public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
        {
            // Enum arguments are boxed into Unwrap and unboxed back, once and before the loop; if
            // Unwrap returns something that cannot unbox to XlPictureAppearance, the
            // InvalidCastException surfaces here and no COM call is made.
            Appearance = ((Microsoft.Office.Interop.Excel.XlPictureAppearance)(ExcelBandageBase.Unwrap(Appearance)));
            // Same round trip for the format argument; both conversions finish before the first
            // attempt, so retries reuse the converted values rather than unwrapping again.
            Format = ((Microsoft.Office.Interop.Excel.XlCopyPictureFormat)(ExcelBandageBase.Unwrap(Format)));
            uint tries = 10;
            object returnValue_;
            while (true) {
                try {
                    // Both converted enum values are passed positionally to the wrapped
                    // CopyPicture; the retry rules are those described in BringToFront.
                    returnValue_ = ExcelBandageBase.Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
                        }
                catch (System.Runtime.InteropServices.COMException comExeption_318)
                {
                    if (((comExeption_318.ErrorCode == -2146777998)
                                && ((tries = (tries - 1)) > 0)))
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
                break;
            }
            return returnValue_;
        }
        /// <summary>
        /// Cuts the range to the Clipboard.
        /// </summary>
        public object Cut()
        {
            uint tries = 10;
            object returnValue_;
            while (true) {
                try {
                    // Retried under the same busy-code rule as Copy; each retry repeats the whole
                    // Cut call against the wrapped object.
                    returnValue_ = ExcelBandageBase.Resolve(this.wrappedObject.Cut());
                        }
                catch (System.Runtime.InteropServices.COMException comExeption_319)
                {
                    if (((comExeption_319.ErrorCode == -2146777998)
                                && ((tries = (tries - 1)) > 0)))
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
                break;
            }
            return returnValue_;
        }
        /// <summary>
        /// Deletes the existing ActiveX control on a Microsoft Excel worksheet.
        /// </summary>
        public object Delete()
        {
            uint tries = 10;
            object returnValue_;
            while (true) {
                try {
                    // The retry reissues Delete in full, so the loop assumes a failure with the
                    // matching code left the control in place; any other failure is rethrown at
                    // once.
                    returnValue_ = ExcelBandageBase.Resolve(this.wrappedObject.Delete());
                        }
                catch (System.Runtime.InteropServices.COMException comExeption_320)
                {
                    if (((comExeption_320.ErrorCode == -2146777998)
                                && ((tries = (tries - 1)) > 0)))
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
                break;
            }
            return returnValue_;
        }
        /// <summary>
        /// Duplicates the ActiveX control.
        /// </summary>
        public object Duplicate()
        {
            uint tries = 10;
            object returnValue_;
            while (true) {
                try {
                    // The Resolve result is handed back unchanged as object, so callers get
                    // whatever Resolve produces for the new control's interop object rather than a
                    // value typed by this class.
                    returnValue_ = ExcelBandageBase.Resolve(this.wrappedObject.Duplicate());
                        }
                catch (System.Runtime.InteropServices.COMException comExeption_321)
                {
                    if (((comExeption_321.ErrorCode == -2146777998)
                                && ((tries = (tries - 1)) > 0)))
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
                break;
            }
            return returnValue_;
        }
        /// <summary>
        /// Selects the object.
        /// </summary>
        public object Select(object Replace)
        {
            // Replace is unwrapped once, before any attempt, and the converted value is reused on
            // every retry; unlike the enum parameters it stays an object, so no cast can fail at
            // this step.
            Replace = ExcelBandageBase.Unwrap(Replace);
            uint tries = 10;
            object returnValue_;
            while (true) {
                try {
                    // Passes the unwrapped Replace argument to the wrapped Select under the
                    // standard ten-attempt loop.
                    returnValue_ = ExcelBandageBase.Resolve(this.wrappedObject.Select(Replace));
                        }
                catch (System.Runtime.InteropServices.COMException comExeption_322)
                {
                    if (((comExeption_322.ErrorCode == -2146777998)
                                && ((tries = (tries - 1)) > 0)))
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
                break;
            }
            return returnValue_;
        }
        /// <summary>
        /// Sends the ActiveX control to the back.
        /// </summary>
        public object SendToBack()
        {
            uint tries = 10;
            object returnValue_;
            while (true) {
                try {
                    // Same loop and limits as BringToFront; the two methods differ only in which
                    // z-order call they forward.
                    returnValue_ = ExcelBandageBase.Resolve(this.wrappedObject.SendToBack());
                        }
                catch (System.Runtime.InteropServices.COMException comExeption_323)
                {
                    if (((comExeption_323.ErrorCode == -2146777998)
                                && ((tries = (tries - 1)) > 0)))
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
                break;
            }
            return returnValue_;
        }
        /// <summary>
        /// Activates an OLE object.
        /// </summary>
        public object Activate()
        {
            uint tries = 10;
            object returnValue_;
            while (true) {
                try {
                    // Activation is retried up to ten times on the busy code; any other
                    // COMException from activating the object propagates on the first failure.
                    returnValue_ = ExcelBandageBase.Resolve(this.wrappedObject.Activate());
                        }
                catch (System.Runtime.InteropServices.COMException comExeption_324)
                {
                    if (((comExeption_324.ErrorCode == -2146777998)
                                && ((tries = (tries - 1)) > 0)))
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
                break;
            }
            return returnValue_;
        }
        /// <summary>
        /// Updates the OLE link of the specified OLE object on a Microsoft Excel worksheet. Returns TRUE if the object was updated successfully, or FALSE is the specified OLE object isn't linked to an external file. 
        /// </summary>
        public object Update()
        {
            uint tries = 10;
            object returnValue_;
            while (true) {
                try {
                    // The result that Excel reports is passed through Resolve and returned as a
                    // plain object, not converted to bool, so callers must cast it themselves.
                    returnValue_ = ExcelBandageBase.Resolve(this.wrappedObject.Update());
                        }
                catch (System.Runtime.InteropServices.COMException comExeption_325)
                {
                    if (((comExeption_325.ErrorCode == -2146777998)
                                && ((tries = (tries - 1)) > 0)))
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
                break;
            }
            return returnValue_;
        }
        /// <summary>
        /// Executes an object verb. 
        /// </summary>
        /// <param name="Verb">Specifies the verb to execute. Can be either an integer value or an XlOLEVerb constant.</param>
        public object Verb(Microsoft.Office.Interop.Excel.XlOLEVerb Verb)
        {
            // The verb enum takes the same unwrap-and-unbox round trip as the CopyPicture
            // arguments; the cast happens outside the loop, so a bad value fails before Excel is
            // called.
            Verb = ((Microsoft.Office.Interop.Excel.XlOLEVerb)(ExcelBandageBase.Unwrap(Verb)));
            uint tries = 10;
            object returnValue_;
            while (true) {
                try {
                    // Forwards the converted verb, retrying on the busy code exactly as the other
                    // methods do.
                    returnValue_ = ExcelBandageBase.Resolve(this.wrappedObject.Verb(Verb));
                        }
                catch (System.Runtime.InteropServices.COMException comExeption_326)
                {
                    if (((comExeption_326.ErrorCode == -2146777998)
                                && ((tries = (tries - 1)) > 0)))
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
                break;
            }
            return returnValue_;
        }
        /// <summary>
        /// Returns the Application object for Microsoft Excel.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application {
            get {
                // Property getters use the same counter logic as the methods; the typed local is
                // assigned only in the try block, which is what lets the return after the loop
                // compile.
                uint tries = 10;
                Microsoft.Office.Interop.Excel.Application Application_;
                while (true) {
                    try {
                        // This is a reference cast on the Resolve result: a null result passes
                        // through as null, while an object that is not an Application throws
                        // InvalidCastException, which is not a COMException and so escapes the
                        // retry loop.
                        Application_ = ((Microsoft.Office.Interop.Excel.Application)(ExcelBandageBase.Resolve(this.wrappedObject.Application)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_327)
                    {
                        if (((comExeption_327.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Application_;
            }
        }
        /// <summary>
        /// Returns the application that created the object. This value is one of the XlCreator enumerations.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator {
            get {
                uint tries = 10;
                Microsoft.Office.Interop.Excel.XlCreator Creator_;
                while (true) {
                    try {
                        // Unboxes the Resolve result to XlCreator; a result that does not unbox to
                        // that enum throws InvalidCastException outside the retry handling.
                        Creator_ = ((Microsoft.Office.Interop.Excel.XlCreator)(ExcelBandageBase.Resolve(this.wrappedObject.Creator)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_328)
                    {
                        if (((comExeption_328.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Creator_;
            }
        }
        /// <summary>
        /// Returns the Parent object for the specified object.
        /// </summary>
        public object Parent {
            get {
                uint tries = 10;
                object Parent_;
                while (true) {
                    try {
                        // Returned as plain object with no cast, so whatever Resolve produces for
                        // the parent is handed to the caller as is.
                        Parent_ = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_329)
                    {
                        if (((comExeption_329.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Parent_;
            }
        }
        /// <summary>
        /// Returns the bottom-right cell that is under the ActiveX control.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range BottomRightCell {
            get {
                uint tries = 10;
                Microsoft.Office.Interop.Excel.Range BottomRightCell_;
                while (true) {
                    try {
                        // Same shape as Application: the Resolve result is cast to Range, and only
                        // a COMException with the matching code from the property read itself
                        // triggers a retry.
                        BottomRightCell_ = ((Microsoft.Office.Interop.Excel.Range)(ExcelBandageBase.Resolve(this.wrappedObject.BottomRightCell)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_330)
                    {
                        if (((comExeption_330.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return BottomRightCell_;
            }
        }
        /// <summary>
        /// Returns or sets whether the ActiveX control responds to user-initiated events.
        /// </summary>
        public bool Enabled {
            get {
                uint tries = 10;
                bool Enabled_;
                while (true) {
                    try {
                        // Unboxing to bool requires Resolve to return a boxed bool; a null or any
                        // other boxed type throws here, and the exception is not retried.
                        Enabled_ = ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.Enabled)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_331)
                    {
                        if (((comExeption_331.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Enabled_;
            }
            set {
                // Setters get a fresh counter of 10 on each call, so a failed set does not use up
                // attempts for a later get or set.
                uint tries = 10;
                while (true) {
                    try {
                        // The value is assigned straight to the wrapped property with no Unwrap or
                        // Resolve; the break after the try ends the loop once the assignment
                        // succeeds.
                        this.wrappedObject.Enabled = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_332)
                    {
                        if (((comExeption_332.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns or sets the height, in points, of the ActiveX control.
        /// </summary>
        public double Height {
            get {
                uint tries = 10;
                double Height_;
                while (true) {
                    try {
                        // Unboxing demands exactly a boxed double; a boxed int or float from
                        // Resolve would throw InvalidCastException even though the number itself
                        // would convert.
                        Height_ = ((double)(ExcelBandageBase.Resolve(this.wrappedObject.Height)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_333)
                    {
                        if (((comExeption_333.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Height_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Assigns the height in points directly to the wrapped control under the
                        // standard retry loop.
                        this.wrappedObject.Height = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_334)
                    {
                        if (((comExeption_334.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns the index of the OLE object.
        /// </summary>
        public int Index {
            get {
                uint tries = 10;
                int Index_;
                while (true) {
                    try {
                        // Unboxes to int, so Resolve must return a boxed int; as with the other
                        // value-type getters, a cast failure leaves the loop immediately.
                        Index_ = ((int)(ExcelBandageBase.Resolve(this.wrappedObject.Index)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_335)
                    {
                        if (((comExeption_335.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Index_;
            }
        }
        /// <summary>
        /// Returns or sets the horizontal position (in points) of the upper-left corner of the object relative to the upper-left corner of cell A1.
        /// </summary>
        public double Left {
            get {
                uint tries = 10;
                double Left_;
                while (true) {
                    try {
                        // Reads the left offset as a boxed double through Resolve, using the same
                        // exact-type unboxing rule as Height.
                        Left_ = ((double)(ExcelBandageBase.Resolve(this.wrappedObject.Left)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_336)
                    {
                        if (((comExeption_336.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Left_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Assigns the position directly; on the busy code the same value is
                        // written again after the pause.
                        this.wrappedObject.Left = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_337)
                    {
                        if (((comExeption_337.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns or sets whether the object is locked when the sheet is protected.
        /// </summary>
        public bool Locked {
            get {
                uint tries = 10;
                bool Locked_;
                while (true) {
                    try {
                        // Reads the lock flag with the same bool unboxing rule as Enabled.
                        Locked_ = ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.Locked)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_338)
                    {
                        if (((comExeption_338.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Locked_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Writes the lock flag, retrying the assignment on the busy code.
                        this.wrappedObject.Locked = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_339)
                    {
                        if (((comExeption_339.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns or sets the name of the object.
        /// </summary>
        public string Name {
            get {
                uint tries = 10;
                string Name_;
                while (true) {
                    try {
                        // A string cast is a reference cast, so a null result from Resolve comes
                        // back as null rather than failing, while a non-string result throws
                        // InvalidCastException.
                        Name_ = ((string)(ExcelBandageBase.Resolve(this.wrappedObject.Name)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_340)
                    {
                        if (((comExeption_340.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Name_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Writes the name directly; Excel's own rejection of a name surfaces as a
                        // COMException, which is rethrown at once unless it carries the busy code.
                        this.wrappedObject.Name = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_341)
                    {
                        if (((comExeption_341.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns or sets the name of the macro that is run when the object is clicked.
        /// </summary>
        public string OnAction {
            get {
                uint tries = 10;
                string OnAction_;
                while (true) {
                    try {
                        // Reads the macro name as a string, with null passed through by the
                        // reference cast as in Name.
                        OnAction_ = ((string)(ExcelBandageBase.Resolve(this.wrappedObject.OnAction)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_342)
                    {
                        if (((comExeption_342.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return OnAction_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Assigns the macro name with no conversion, retried only on the busy
                        // code.
                        this.wrappedObject.OnAction = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_343)
                    {
                        if (((comExeption_343.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns or sets whether the object is attached to cells, whether the object moves with the cells when the size or position of the cells changes, and whether the object is included in printouts.
        /// </summary>
        public object Placement {
            get {
                uint tries = 10;
                object Placement_;
                while (true) {
                    try {
                        // Placement is typed as object on both sides, so the getter performs no
                        // cast and returns the Resolve result as is.
                        Placement_ = ExcelBandageBase.Resolve(this.wrappedObject.Placement);
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_344)
                    {
                        if (((comExeption_344.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Placement_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // The setter hands the object value to Excel unchanged; any conversion of
                        // it happens on the COM side, and a rejection there arrives as a
                        // COMException.
                        this.wrappedObject.Placement = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_345)
                    {
                        if (((comExeption_345.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// True if the ActiveX control is printed when the sheet is printed.
        /// </summary>
        public bool PrintObject {
            get {
                uint tries = 10;
                bool PrintObject_;
                while (true) {
                    try {
                        // Reads the print flag with the same bool unboxing rule as Enabled and
                        // Locked.
                        PrintObject_ = ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.PrintObject)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_346)
                    {
                        if (((comExeption_346.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return PrintObject_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Writes the print flag under the ten-attempt loop.
                        this.wrappedObject.PrintObject = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_347)
                    {
                        if (((comExeption_347.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns or sets the vertical position (in points) of the upper-left corner of the object relative to the upper-left corner of cell A1.
        /// </summary>
        public double Top {
            get {
                uint tries = 10;
                double Top_;
                while (true) {
                    try {
                        // Reads the top offset, following the exact-type unboxing rule shared by
                        // Height, Left and Width.
                        Top_ = ((double)(ExcelBandageBase.Resolve(this.wrappedObject.Top)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_348)
                    {
                        if (((comExeption_348.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Top_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Assigns the top offset directly; each retry writes the same value again.
                        this.wrappedObject.Top = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_349)
                    {
                        if (((comExeption_349.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns the top-left cell that is under the ActiveX control.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range TopLeftCell {
            get {
                uint tries = 10;
                Microsoft.Office.Interop.Excel.Range TopLeftCell_;
                while (true) {
                    try {
                        // Casts the Resolve result to Range, as BottomRightCell does for the
                        // opposite corner.
                        TopLeftCell_ = ((Microsoft.Office.Interop.Excel.Range)(ExcelBandageBase.Resolve(this.wrappedObject.TopLeftCell)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_350)
                    {
                        if (((comExeption_350.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return TopLeftCell_;
            }
        }
        /// <summary>
        /// Returns or sets whether the object is visible.
        /// </summary>
        public bool Visible {
            get {
                uint tries = 10;
                bool Visible_;
                while (true) {
                    try {
                        // Reads visibility with the shared bool unboxing rule.
                        Visible_ = ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.Visible)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_351)
                    {
                        if (((comExeption_351.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Visible_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Writes visibility, retrying only on the busy code.
                        this.wrappedObject.Visible = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_352)
                    {
                        if (((comExeption_352.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns or sets the width, in points, of the ActiveX control.
        /// </summary>
        public double Width {
            get {
                uint tries = 10;
                double Width_;
                while (true) {
                    try {
                        // Reads the width, which must unbox as a double exactly.
                        Width_ = ((double)(ExcelBandageBase.Resolve(this.wrappedObject.Width)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_353)
                    {
                        if (((comExeption_353.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Width_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Assigns the width directly under the standard retry loop.
                        this.wrappedObject.Width = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_354)
                    {
                        if (((comExeption_354.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns the position of the OLE object in the z-order.
        /// </summary>
        public int ZOrder {
            get {
                uint tries = 10;
                int ZOrder_;
                while (true) {
                    try {
                        // Read-only position in the stacking order, unboxed to int; BringToFront
                        // and SendToBack are the members here that change it.
                        ZOrder_ = ((int)(ExcelBandageBase.Resolve(this.wrappedObject.ZOrder)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_355)
                    {
                        if (((comExeption_355.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ZOrder_;
            }
        }
        /// <summary>
        /// Returns a ShapeRange object that represents the shape.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange {
            get {
                uint tries = 10;
                Microsoft.Office.Interop.Excel.ShapeRange ShapeRange_;
                while (true) {
                    try {
                        // Casts the Resolve result to ShapeRange with the usual reference-cast
                        // behaviour: null passes, a wrong type throws outside the retry handling.
                        ShapeRange_ = ((Microsoft.Office.Interop.Excel.ShapeRange)(ExcelBandageBase.Resolve(this.wrappedObject.ShapeRange)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_356)
                    {
                        if (((comExeption_356.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ShapeRange_;
            }
        }
        /// <summary>
        /// Returns a Border object that represents the border of the object.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Border Border {
            get {
                uint tries = 10;
                Microsoft.Office.Interop.Excel.Border Border_;
                while (true) {
                    try {
                        // Casts the Resolve result to Border; the loop retries only the property
                        // read, never the cast.
                        Border_ = ((Microsoft.Office.Interop.Excel.Border)(ExcelBandageBase.Resolve(this.wrappedObject.Border)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_357)
                    {
                        if (((comExeption_357.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Border_;
            }
        }
        /// <summary>
        /// Returns an Interior object that represents the interior of the object.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior {
            get {
                uint tries = 10;
                Microsoft.Office.Interop.Excel.Interior Interior_;
                while (true) {
                    try {
                        // Casts the Resolve result to Interior under the same rules as Border.
                        Interior_ = ((Microsoft.Office.Interop.Excel.Interior)(ExcelBandageBase.Resolve(this.wrappedObject.Interior)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_358)
                    {
                        if (((comExeption_358.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Interior_;
            }
        }
        /// <summary>
        /// Returns or sets whether the object has a shadow.
        /// </summary>
        public bool Shadow {
            get {
                uint tries = 10;
                bool Shadow_;
                while (true) {
                    try {
                        // Reads the shadow flag with the shared bool unboxing rule.
                        Shadow_ = ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.Shadow)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_359)
                    {
                        if (((comExeption_359.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Shadow_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Writes the shadow flag, retried on the busy code.
                        this.wrappedObject.Shadow = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_360)
                    {
                        if (((comExeption_360.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns or sets True if Microsoft Excel automatically loads the object when the document is opened.
        /// </summary>
        public bool AutoLoad {
            get {
                uint tries = 10;
                bool AutoLoad_;
                while (true) {
                    try {
                        // Reads the auto-load flag as a boxed bool through Resolve.
                        AutoLoad_ = ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.AutoLoad)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_361)
                    {
                        if (((comExeption_361.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return AutoLoad_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Writes the auto-load flag directly to the wrapped object.
                        this.wrappedObject.AutoLoad = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_362)
                    {
                        if (((comExeption_362.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns or sets whether Microsoft Excel automatically updates links to OLE objects.
        /// </summary>
        public bool AutoUpdate {
            get {
                uint tries = 10;
                bool AutoUpdate_;
                while (true) {
                    try {
                        // Reads the auto-update flag with the same unboxing rule as the other bool
                        // getters.
                        AutoUpdate_ = ((bool)(ExcelBandageBase.Resolve(this.wrappedObject.AutoUpdate)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_363)
                    {
                        if (((comExeption_363.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return AutoUpdate_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Writes the auto-update flag, with at most ten attempts.
                        this.wrappedObject.AutoUpdate = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_364)
                    {
                        if (((comExeption_364.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns an object representing the embedded object. Read-only.
        /// </summary>
        public object Object {
            get {
                uint tries = 10;
                object Object_;
                while (true) {
                    try {
                        // The embedded object is returned as plain object after Resolve, with no
                        // cast, so its actual type depends on what Resolve produces.
                        Object_ = ExcelBandageBase.Resolve(this.wrappedObject.Object);
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_365)
                    {
                        if (((comExeption_365.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return Object_;
            }
        }
        /// <summary>
        /// Returns the type of the OLE object.
        /// </summary>
        public object OLEType {
            get {
                uint tries = 10;
                object OLEType_;
                while (true) {
                    try {
                        // OLEType is exposed as object, not an enum, so the Resolve result is
                        // returned without unboxing and cannot fail a cast here.
                        OLEType_ = ExcelBandageBase.Resolve(this.wrappedObject.OLEType);
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_366)
                    {
                        if (((comExeption_366.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return OLEType_;
            }
        }
        /// <summary>
        /// Returns or sets the name of the source file for the object.
        /// </summary>
        public string SourceName {
            get {
                uint tries = 10;
                string SourceName_;
                while (true) {
                    try {
                        // Reads the source file name as a string; null passes through the
                        // reference cast.
                        SourceName_ = ((string)(ExcelBandageBase.Resolve(this.wrappedObject.SourceName)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_367)
                    {
                        if (((comExeption_367.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return SourceName_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Assigns the source name directly; each retry writes the same string
                        // again.
                        this.wrappedObject.SourceName = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_368)
                    {
                        if (((comExeption_368.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns or sets the cell linked to the control's value.
        /// </summary>
        public string LinkedCell {
            get {
                uint tries = 10;
                string LinkedCell_;
                while (true) {
                    try {
                        // Returned as a string rather than a Range, so callers receive the cell
                        // reference as text.
                        LinkedCell_ = ((string)(ExcelBandageBase.Resolve(this.wrappedObject.LinkedCell)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_369)
                    {
                        if (((comExeption_369.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return LinkedCell_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Writes the linked-cell text directly; an unacceptable reference comes
                        // back from Excel as a COMException and is rethrown unless it carries the
                        // busy code.
                        this.wrappedObject.LinkedCell = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_370)
                    {
                        if (((comExeption_370.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns or sets the range containing the entries that appear in the control's list.
        /// </summary>
        public string ListFillRange {
            get {
                uint tries = 10;
                string ListFillRange_;
                while (true) {
                    try {
                        // Reads the list source as text, using the same string cast as LinkedCell.
                        ListFillRange_ = ((string)(ExcelBandageBase.Resolve(this.wrappedObject.ListFillRange)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_371)
                    {
                        if (((comExeption_371.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return ListFillRange_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Assigns the list source text directly under the standard loop.
                        this.wrappedObject.ListFillRange = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_372)
                    {
                        if (((comExeption_372.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Returns the programmatic identifier for the object
        /// </summary>
        public string progID {
            get {
                uint tries = 10;
                string progID_;
                while (true) {
                    try {
                        // Read-only string property; its casing matches the interface member it
                        // implements.
                        progID_ = ((string)(ExcelBandageBase.Resolve(this.wrappedObject.progID)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_373)
                    {
                        if (((comExeption_373.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return progID_;
            }
        }
        /// <summary>
        /// Returns or sets alternative text content for when objects are displayed in browsers and readers.
        /// </summary>
        public string AltHTML {
            get {
                uint tries = 10;
                string AltHTML_;
                while (true) {
                    try {
                        // Reads the alternative text as a string, with null passed through.
                        AltHTML_ = ((string)(ExcelBandageBase.Resolve(this.wrappedObject.AltHTML)));
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_374)
                    {
                        if (((comExeption_374.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
                return AltHTML_;
            }
            set {
                uint tries = 10;
                while (true) {
                    try {
                        // Assigns the alternative text directly; this is the last setter and
                        // follows the same ten-attempt, 50 ms retry rule as every other member.
                        this.wrappedObject.AltHTML = value;
                                }
                    catch (System.Runtime.InteropServices.COMException comExeption_375)
                    {
                        if (((comExeption_375.ErrorCode == -2146777998)
                                    && ((tries = (tries - 1)) > 0)))
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
    }
}
