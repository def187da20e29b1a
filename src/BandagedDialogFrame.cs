/*
 * Wraps an Excel DialogFrame COM object so that each member of the interface forwards to one held
 * instance and retries calls that fail with one particular COM error code. Every member follows
 * the same pattern. Method arguments go through the base class's Unwrap, the call on wrappedObject
 * runs inside a loop, and a returned value goes through Resolve before being cast to the
 * interface's type. When the call throws a COMException with that code, the thread sleeps 50 ms
 * and tries again, up to ten attempts in all; any other exception, or the tenth matching failure,
 * is rethrown unchanged. The only state shared between members is the wrappedObject field, which
 * WrappedObject must set before any forwarding member runs.
 */
namespace ExcelBandage
{

/// <summary>
/// Implements the DialogFrame interface itself, so an instance can be handed to any code that
/// expects a DialogFrame while every call still passes through the retry loops below.
/// </summary>
public class BandagedDialogFrame : ExcelBandageBase, Microsoft.Office.Interop.Excel.DialogFrame
{
    /// <summary>
    /// The single COM object that every member forwards to; while it is null, each forwarding
    /// member throws NullReferenceException, which is not a COMException and so is never retried.
    /// </summary>
    private Microsoft.Office.Interop.Excel.DialogFrame wrappedObject;

    /// <summary>
    /// Gets or sets the wrapped object reference.  This is used by the bandage object to call COM properties and methods on the wrapped
    /// object.  You should rarely need to modify this property.
    /// </summary>
    public override object WrappedObject
    {
        get { return wrappedObject; }
        // The cast throws InvalidCastException for a value that does not implement DialogFrame,
        // while null passes the cast and leaves the wrapper with nothing to forward to.
        set { wrappedObject = (Microsoft.Office.Interop.Excel.DialogFrame)value; }
    }

    /// <summary>
    /// Unwraps and compares the specified object against the wrapped object.  The wrapped object may implement the <see cref="object.Equals"/> implementation.
    /// </summary>
    /// <param name="obj">The object to compare.</param>
    public override bool Equals(object obj)
    {
        // The argument goes through Unwrap before the comparison, so a wrapper and a bare
        // DialogFrame can compare equal; no retry loop surrounds this call, so a COMException here
        // reaches the caller on the first failure.
        return wrappedObject.Equals(Unwrap(obj));
    }

    /// <summary>
    /// Delegates to the wrapped object so that the hash follows the same object that Equals
    /// compares against; it throws if wrappedObject is null.
    /// </summary>
    public override int GetHashCode()
    {
        return wrappedObject.GetHashCode();
    }

    /// <summary>
    /// Forwards to the same-named member of the wrapped object and takes no arguments, so nothing
    /// is unwrapped and nothing is resolved.
    /// </summary>
    public void _Dummy3() {
        // The counter is local to this call, so concurrent or later calls each get their own ten
        // attempts, and one call's failures never reduce another's budget.
        uint retries = 10;
        // Each pass makes exactly one call on the wrapped object; the loop ends only through the
        // break after success or through a rethrow.
        while (true)
        {
            try
            {
                wrappedObject._Dummy3();
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                // Only this one error code is retried; every other COMException, and every
                // exception of another type, leaves the method on its first occurrence.
                if(e.ErrorCode == -2146777998)
                {
                    // The counter is decremented before the test. Starting from 10, failures one
                    // to nine leave 9 down to 1 and sleep, and failure ten reaches 0 and rethrows,
                    // so there are ten calls and nine sleeps, about 450 ms of waiting at most.
                    if(--retries == 0)
                        throw;
                    else
                    {
                        // Blocks the calling thread for 50 ms before the next attempt; on a UI
                        // thread this stalls the interface for that time.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
            // This break is what ends the loop after a successful call; a void member has no
            // return statement to leave the loop, so without it the call would repeat forever.
            break;
        }
    }

    /// <summary>
    /// Same retry pattern as _Dummy3: at most ten attempts, 50 ms apart, on the single matching
    /// error code.
    /// </summary>
    public void _Dummy4() {
        uint retries = 10;
        while (true)
        {
            try
            {
                wrappedObject._Dummy4();
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
            // Reached only when the forwarded call returned without throwing.
            break;
        }
    }

    /// <summary>
    /// Forwards with the same ten-attempt retry; any other failure propagates at once.
    /// </summary>
    public void _Dummy5() {
        uint retries = 10;
        while (true)
        {
            try
            {
                wrappedObject._Dummy5();
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
            // Leaves the loop after the first successful call, so a call that succeeds is never
            // repeated.
            break;
        }
    }

    /// <summary>
    /// Copies the frame as a picture through the wrapped object and returns whatever Resolve makes
    /// of the COM result.
    /// </summary>
    public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format) {
        // Unwrap returns object, so the result is cast back to the enum type; this unboxing cast
        // throws InvalidCastException unless Unwrap hands back a boxed value of exactly this enum.
        Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
        Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
        // Both arguments are converted once, before the loop, so every retry passes the same
        // converted values.
        uint retries = 10;
        while (true)
        {
            try
            {
                // Returning from inside the try ends the loop, so value-returning members need no
                // break; a COMException thrown by Resolve itself with the matching code is retried
                // like one thrown by the call.
                return Resolve(wrappedObject.CopyPicture(Appearance, Format));
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                // A failing attempt here has no side effect visible to the caller except the delay
                // before the next attempt.
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
        }
    }

    /// <summary>
    /// Forwards with the shared retry pattern; nothing is converted in either direction.
    /// </summary>
    public void _Dummy7() {
        uint retries = 10;
        while (true)
        {
            try
            {
                wrappedObject._Dummy7();
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
            // Ends the loop on success.
            break;
        }
    }

    /// <summary>
    /// Forwards with the shared retry pattern.
    /// </summary>
    public void _Dummy8() {
        uint retries = 10;
        while (true)
        {
            try
            {
                wrappedObject._Dummy8();
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
            // Ends the loop on success.
            break;
        }
    }

    /// <summary>
    /// Forwards with the shared retry pattern.
    /// </summary>
    public void _Dummy9() {
        uint retries = 10;
        while (true)
        {
            try
            {
                wrappedObject._Dummy9();
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
            // Ends the loop on success.
            break;
        }
    }

    /// <summary>
    /// Forwards with the shared retry pattern.
    /// </summary>
    public void _Dummy10() {
        uint retries = 10;
        while (true)
        {
            try
            {
                wrappedObject._Dummy10();
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
            // Ends the loop on success.
            break;
        }
    }

    /// <summary>
    /// Forwards with the shared retry pattern.
    /// </summary>
    public void _Dummy12() {
        uint retries = 10;
        while (true)
        {
            try
            {
                wrappedObject._Dummy12();
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
            // Ends the loop on success.
            break;
        }
    }

    /// <summary>
    /// Forwards with the shared retry pattern.
    /// </summary>
    public void _Dummy17() {
        uint retries = 10;
        while (true)
        {
            try
            {
                wrappedObject._Dummy17();
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
            // Ends the loop on success.
            break;
        }
    }

    /// <summary>
    /// Forwards with the shared retry pattern.
    /// </summary>
    public void _Dummy18() {
        uint retries = 10;
        while (true)
        {
            try
            {
                wrappedObject._Dummy18();
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
            // Ends the loop on success.
            break;
        }
    }

    /// <summary>
    /// Selects the frame through the wrapped object; Replace is an object-typed optional COM
    /// argument, so it may be a wrapper, a plain value or a missing-value marker, and it goes
    /// through Unwrap in each case.
    /// </summary>
    public object Select(object Replace) {
        // The parameter is overwritten in place, so the unwrapped value is what every attempt
        // sends.
        Replace = Unwrap(Replace);
        uint retries = 10;
        while (true)
        {
            try
            {
                // The COM result is passed back through Resolve uncast, because the interface
                // declares it as object.
                return Resolve(wrappedObject.Select(Replace));
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
        }
    }

    /// <summary>
    /// Forwards with the shared retry pattern.
    /// </summary>
    public void _Dummy20() {
        uint retries = 10;
        while (true)
        {
            try
            {
                wrappedObject._Dummy20();
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
            // Ends the loop on success.
            break;
        }
    }

    /// <summary>
    /// Forwards with the shared retry pattern.
    /// </summary>
    public void _Dummy22() {
        uint retries = 10;
        while (true)
        {
            try
            {
                wrappedObject._Dummy22();
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
            // Ends the loop on success.
            break;
        }
    }

    /// <summary>
    /// Forwards with the shared retry pattern.
    /// </summary>
    public void _Dummy23() {
        uint retries = 10;
        while (true)
        {
            try
            {
                wrappedObject._Dummy23();
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
            // Ends the loop on success.
            break;
        }
    }

    /// <summary>
    /// Forwards with the shared retry pattern.
    /// </summary>
    public void _Dummy25() {
        uint retries = 10;
        while (true)
        {
            try
            {
                wrappedObject._Dummy25();
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
            // Ends the loop on success.
            break;
        }
    }

    /// <summary>
    /// Runs a spelling check through the wrapped object; all four optional arguments are
    /// object-typed and each is unwrapped independently, so a caller can mix wrapped and plain
    /// values.
    /// </summary>
    public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) {
        CustomDictionary = Unwrap(CustomDictionary);
        IgnoreUppercase = Unwrap(IgnoreUppercase);
        AlwaysSuggest = Unwrap(AlwaysSuggest);
        // All four conversions finish before the first attempt, so an exception from Unwrap
        // propagates without any retry and before any COM call is made.
        SpellLang = Unwrap(SpellLang);
        uint retries = 10;
        while (true)
        {
            try
            {
                // If the call fails with the matching code after partly running in Excel, the
                // retry repeats the whole call; nothing here checks for or undoes partial effects.
                return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
        }
    }

    /// <summary>
    /// Read-only, so only a getter is forwarded.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Application Application
    {
        get
        {
           uint retries = 10;
           while (true)
           {
               try
               {
                   // The cast expects Resolve to return something implementing the Application
                   // interface; a mismatch throws InvalidCastException, which the catch does not
                   // handle, so it is never retried.
                   return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
               }
               catch(System.Runtime.InteropServices.COMException e)
               {
                   if(e.ErrorCode == -2146777998)
                   {
                       if(--retries == 0)
                           throw;
                       else
                       {
                           System.Threading.Thread.Sleep(50);
                           continue;
                       }
                   }
                   else
                       throw;
               }
           }
        }
    }
    /// <summary>
    /// Read-only enum property; the returned value goes through Resolve like every other result.
    /// </summary>
    public Microsoft.Office.Interop.Excel.XlCreator Creator
    {
        get
        {
           uint retries = 10;
           while (true)
           {
               try
               {
                   // This is an unboxing cast, so Resolve must return a boxed value of this exact
                   // enum type; a boxed int would fail the cast.
                   return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
               }
               catch(System.Runtime.InteropServices.COMException e)
               {
                   if(e.ErrorCode == -2146777998)
                   {
                       if(--retries == 0)
                           throw;
                       else
                       {
                           System.Threading.Thread.Sleep(50);
                           continue;
                       }
                   }
                   else
                       throw;
               }
           }
        }
    }
    /// <summary>
    /// Returned as object with no cast, so whatever Resolve yields reaches the caller unchanged.
    /// </summary>
    public object Parent
    {
        get
        {
           uint retries = 10;
           while (true)
           {
               try
               {
                   return Resolve(wrappedObject.Parent);
               }
               catch(System.Runtime.InteropServices.COMException e)
               {
                   if(e.ErrorCode == -2146777998)
                   {
                       if(--retries == 0)
                           throw;
                       else
                       {
                           System.Threading.Thread.Sleep(50);
                           continue;
                       }
                   }
                   else
                       throw;
               }
           }
        }
    }
    /// <summary>
    /// Read and write both retry independently, each with its own budget of ten attempts.
    /// </summary>
    public double Height
    {
        get
        {
           uint retries = 10;
           while (true)
           {
               try
               {
                   // Unboxing cast: Resolve must return a boxed double, otherwise
                   // InvalidCastException escapes on the first attempt.
                   return (double)Resolve(wrappedObject.Height);
               }
               catch(System.Runtime.InteropServices.COMException e)
               {
                   if(e.ErrorCode == -2146777998)
                   {
                       if(--retries == 0)
                           throw;
                       else
                       {
                           System.Threading.Thread.Sleep(50);
                           continue;
                       }
                   }
                   else
                       throw;
               }
           }
        }
        // The assigned value is sent as is, without Unwrap, unlike method arguments; for a double
        // this makes no difference.
        set
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Height = value;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == -2146777998)
                    {
                        if(--retries == 0)
                            throw;
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
                // Without this break a successful assignment would be repeated forever.
                break;
            }
        }
    }
    /// <summary>
    /// Same get and set retry pattern as Height.
    /// </summary>
    public double Left
    {
        get
        {
           uint retries = 10;
           while (true)
           {
               try
               {
                   // Requires a boxed double from Resolve.
                   return (double)Resolve(wrappedObject.Left);
               }
               catch(System.Runtime.InteropServices.COMException e)
               {
                   if(e.ErrorCode == -2146777998)
                   {
                       if(--retries == 0)
                           throw;
                       else
                       {
                           System.Threading.Thread.Sleep(50);
                           continue;
                       }
                   }
                   else
                       throw;
               }
           }
        }
        // Sends value straight to the wrapped object; each attempt assigns the same value again.
        set
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Left = value;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == -2146777998)
                    {
                        if(--retries == 0)
                            throw;
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
                // Ends the setter's loop after one successful assignment.
                break;
            }
        }
    }
    /// <summary>
    /// Boolean property forwarded with retries on both read and write.
    /// </summary>
    public bool Locked
    {
        get
        {
           uint retries = 10;
           while (true)
           {
               try
               {
                   // Requires a boxed bool from Resolve; any other runtime type throws
                   // InvalidCastException rather than being converted.
                   return (bool)Resolve(wrappedObject.Locked);
               }
               catch(System.Runtime.InteropServices.COMException e)
               {
                   if(e.ErrorCode == -2146777998)
                   {
                       if(--retries == 0)
                           throw;
                       else
                       {
                           System.Threading.Thread.Sleep(50);
                           continue;
                       }
                   }
                   else
                       throw;
               }
           }
        }
        // The value is assigned without Unwrap; a failed attempt with the matching code simply
        // repeats the same assignment.
        set
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Locked = value;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == -2146777998)
                    {
                        if(--retries == 0)
                            throw;
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
                // Ends the loop on success.
                break;
            }
        }
    }
    /// <summary>
    /// String property forwarded with retries in both directions.
    /// </summary>
    public string Name
    {
        get
        {
           uint retries = 10;
           while (true)
           {
               try
               {
                   // A reference cast, so a null result from Resolve passes through as a null
                   // string instead of throwing.
                   return (string)Resolve(wrappedObject.Name);
               }
               catch(System.Runtime.InteropServices.COMException e)
               {
                   if(e.ErrorCode == -2146777998)
                   {
                       if(--retries == 0)
                           throw;
                       else
                       {
                           System.Threading.Thread.Sleep(50);
                           continue;
                       }
                   }
                   else
                       throw;
               }
           }
        }
        // The string is passed unchanged; null is sent to the wrapped object as is.
        set
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Name = value;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == -2146777998)
                    {
                        if(--retries == 0)
                            throw;
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
                // Ends the loop on success.
                break;
            }
        }
    }
    /// <summary>
    /// String property forwarded with retries in both directions.
    /// </summary>
    public string OnAction
    {
        get
        {
           uint retries = 10;
           while (true)
           {
               try
               {
                   // A null result passes the cast as null; a non-string result throws
                   // InvalidCastException.
                   return (string)Resolve(wrappedObject.OnAction);
               }
               catch(System.Runtime.InteropServices.COMException e)
               {
                   if(e.ErrorCode == -2146777998)
                   {
                       if(--retries == 0)
                           throw;
                       else
                       {
                           System.Threading.Thread.Sleep(50);
                           continue;
                       }
                   }
                   else
                       throw;
               }
           }
        }
        // Assigns value without conversion on each attempt.
        set
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.OnAction = value;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == -2146777998)
                    {
                        if(--retries == 0)
                            throw;
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
                // Ends the loop on success.
                break;
            }
        }
    }
    /// <summary>
    /// Same retry pattern as the other double properties.
    /// </summary>
    public double Top
    {
        get
        {
           uint retries = 10;
           while (true)
           {
               try
               {
                   // Requires a boxed double from Resolve.
                   return (double)Resolve(wrappedObject.Top);
               }
               catch(System.Runtime.InteropServices.COMException e)
               {
                   if(e.ErrorCode == -2146777998)
                   {
                       if(--retries == 0)
                           throw;
                       else
                       {
                           System.Threading.Thread.Sleep(50);
                           continue;
                       }
                   }
                   else
                       throw;
               }
           }
        }
        // Sends value unchanged; up to ten attempts.
        set
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Top = value;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == -2146777998)
                    {
                        if(--retries == 0)
                            throw;
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
                // Ends the loop on success.
                break;
            }
        }
    }
    /// <summary>
    /// Same retry pattern as the other double properties.
    /// </summary>
    public double Width
    {
        get
        {
           uint retries = 10;
           while (true)
           {
               try
               {
                   // Requires a boxed double from Resolve.
                   return (double)Resolve(wrappedObject.Width);
               }
               catch(System.Runtime.InteropServices.COMException e)
               {
                   if(e.ErrorCode == -2146777998)
                   {
                       if(--retries == 0)
                           throw;
                       else
                       {
                           System.Threading.Thread.Sleep(50);
                           continue;
                       }
                   }
                   else
                       throw;
               }
           }
        }
        // Sends value unchanged; up to ten attempts.
        set
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Width = value;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == -2146777998)
                    {
                        if(--retries == 0)
                            throw;
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
                // Ends the loop on success.
                break;
            }
        }
    }
    /// <summary>
    /// Read-only; the result is cast to the ShapeRange interface.
    /// </summary>
    public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
    {
        get
        {
           uint retries = 10;
           while (true)
           {
               try
               {
                   // A null result passes the interface cast; an object that does not implement
                   // ShapeRange throws InvalidCastException without a retry.
                   return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
               }
               catch(System.Runtime.InteropServices.COMException e)
               {
                   if(e.ErrorCode == -2146777998)
                   {
                       if(--retries == 0)
                           throw;
                       else
                       {
                           System.Threading.Thread.Sleep(50);
                           continue;
                       }
                   }
                   else
                       throw;
               }
           }
        }
    }
    /// <summary>
    /// String property forwarded with retries in both directions.
    /// </summary>
    public string Caption
    {
        get
        {
           uint retries = 10;
           while (true)
           {
               try
               {
                   // A reference cast, so null passes and a non-string throws.
                   return (string)Resolve(wrappedObject.Caption);
               }
               catch(System.Runtime.InteropServices.COMException e)
               {
                   if(e.ErrorCode == -2146777998)
                   {
                       if(--retries == 0)
                           throw;
                       else
                       {
                           System.Threading.Thread.Sleep(50);
                           continue;
                       }
                   }
                   else
                       throw;
               }
           }
        }
        // Assigns value without conversion on each attempt.
        set
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Caption = value;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == -2146777998)
                    {
                        if(--retries == 0)
                            throw;
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
                // Ends the loop on success.
                break;
            }
        }
    }
    /// <summary>
    /// Boolean property forwarded with retries on both read and write.
    /// </summary>
    public bool LockedText
    {
        get
        {
           uint retries = 10;
           while (true)
           {
               try
               {
                   // Requires a boxed bool from Resolve.
                   return (bool)Resolve(wrappedObject.LockedText);
               }
               catch(System.Runtime.InteropServices.COMException e)
               {
                   if(e.ErrorCode == -2146777998)
                   {
                       if(--retries == 0)
                           throw;
                       else
                       {
                           System.Threading.Thread.Sleep(50);
                           continue;
                       }
                   }
                   else
                       throw;
               }
           }
        }
        // Assigns value unchanged on each attempt.
        set
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.LockedText = value;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == -2146777998)
                    {
                        if(--retries == 0)
                            throw;
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
                // Ends the loop on success.
                break;
            }
        }
    }
    /// <summary>
    /// String property forwarded with retries in both directions.
    /// </summary>
    public string Text
    {
        get
        {
           uint retries = 10;
           while (true)
           {
               try
               {
                   // A reference cast, so null passes and a non-string throws.
                   return (string)Resolve(wrappedObject.Text);
               }
               catch(System.Runtime.InteropServices.COMException e)
               {
                   if(e.ErrorCode == -2146777998)
                   {
                       if(--retries == 0)
                           throw;
                       else
                       {
                           System.Threading.Thread.Sleep(50);
                           continue;
                       }
                   }
                   else
                       throw;
               }
           }
        }
        // Assigns value unchanged on each attempt.
        set
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Text = value;
                }
                catch(System.Runtime.InteropServices.COMException e)
                {
                    if(e.ErrorCode == -2146777998)
                    {
                        if(--retries == 0)
                            throw;
                        else
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                        throw;
                }
                // Ends the loop on success.
                break;
            }
        }
    }

    /// <summary>
    /// Exposes the indexed Characters property as a method, since C# cannot declare this
    /// parameterized COM property directly; both optional arguments are object-typed and unwrapped
    /// before the loop.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length) {
        Start = Unwrap(Start);
        // Both conversions run once, so every retry sends the same Start and Length values.
        Length = Unwrap(Length);
        uint retries = 10;
        while (true)
        {
            try
            {
                // The result is cast to the Characters interface after Resolve; a cast failure is
                // not a COMException and escapes on the first attempt.
                return (Microsoft.Office.Interop.Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
            }
            catch(System.Runtime.InteropServices.COMException e)
            {
                if(e.ErrorCode == -2146777998)
                {
                    if(--retries == 0)
                        throw;
                    else
                    {
                        // The last retry point in the file; like every other one, it waits 50 ms,
                        // and it gives up with a rethrow once the ten-attempt budget is used.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                }
                else
                    throw;
            }
        }
    }
}

}
