/*
 * Wraps an Excel IAutoCorrect interop object held in a single field and forwards each member to
 * it, so callers can use this class in its place. Every forwarded call runs inside a retry loop. A
 * COMException with one particular error code is retried after a 50 ms pause, up to ten attempts
 * in total, and any other exception leaves at once. Arguments pass through Unwrap before they
 * reach the wrapped object, and returned values pass through Resolve before they reach the caller.
 * WrappedObject must be assigned before any other member is used.
 */
using Office = Microsoft.Office.Interop.Excel;
#pragma warning disable CS0501
#pragma warning disable CS0109
#pragma warning disable CS1591
namespace ExcelBandage
{
    /// <summary>
    /// Implements Office.IAutoCorrect itself, so an instance can stand wherever the interop
    /// interface is expected. Unwrap and Resolve are called by simple name without being declared
    /// here, so they come from the ExcelBandageBase chain.
    /// </summary>
    public class BandagedIAutoCorrect : ExcelBandageBase, Office.IAutoCorrect
    {
        /// <summary>
        /// This field is the class's only state and the target of every forwarded member. It stays
        /// null until WrappedObject is set, and each member dereferences it, so using any member
        /// before assignment ends in a NullReferenceException.
        /// </summary>
        Office.IAutoCorrect wrappedObject;
        /// <summary>
        /// The setter casts, so assigning an object that does not implement Office.IAutoCorrect
        /// throws InvalidCastException, while null is accepted and stored.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Office.IAutoCorrect)value; } }

        /// <summary>
        /// Hands the argument to Unwrap before comparing, and leaves the decision to the wrapped
        /// object's own Equals rather than comparing wrapper instances.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Taken from the wrapped object so that hashing stays consistent with Equals, which also
        /// defers to that object.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        
        /// <summary>
        /// Both strings go through Unwrap and are cast back to string before the loop. If Unwrap
        /// yields a non-string, the cast throws InvalidCastException outside the try, so that
        /// failure is never retried.
        /// </summary>
        public object AddReplacement( string What, string Replacement ){

	        What = (string)Unwrap(What);
	        Replacement = (string)Unwrap(Replacement);

            // Counts attempts down from 10. Each rejected call decrements first and then tests, so
            // attempts 1 to 9 are each followed by a 50 ms sleep and the tenth failure is
            // rethrown, which is about 450 ms of waiting at most. Because the uint is decremented
            // before the zero test, it never wraps.
            uint retries = 10;
	        while(true){
		        try{
			        // A retry repeats the whole AddReplacement call with the same
			        // already-unwrapped arguments, and the result goes through Resolve only once a
			        // call succeeds.
			        return Resolve(wrappedObject.AddReplacement( What, Replacement ));
		        }
		        catch (System.Runtime.InteropServices.COMException e) {
			        // Only this one HRESULT loops. Any other COMException, and every exception
			        // that is not a COMException, propagates on the first attempt.
			        if(e.ErrorCode == -2146777998){
				        if(--retries == 0){ 
					        // A bare throw keeps the original stack trace of the tenth failure.
					        throw; 
				        }
				        // Blocks the calling thread. There is no backoff, so every pause is the
				        // same 50 ms.
				        System.Threading.Thread.Sleep(50);
			        }
			        else throw;
		        }
	        }
        }
        
        /// <summary>
        /// Same shape as AddReplacement with one argument: What is unwrapped and cast once before
        /// the loop, then only the interop call itself is repeated.
        /// </summary>
        public object DeleteReplacement( string What ){

	        What = (string)Unwrap(What);

            uint retries = 10;
	        while(true){
		        try{
			        return Resolve(wrappedObject.DeleteReplacement( What ));
		        }
		        catch (System.Runtime.InteropServices.COMException e) {
			        if(e.ErrorCode == -2146777998){
				        if(--retries == 0){ 
					        throw; 
				        }
				        System.Threading.Thread.Sleep(50);
			        }
			        else throw;
		        }
	        }
        }
        
        /// <summary>
        /// Read-only forwarder. The Resolve result is cast to Office.Application, and an
        /// InvalidCastException from that cast is not caught, so it escapes without a retry even
        /// though it happens inside the try.
        /// </summary>
        public Office.Application Application {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return (Office.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Unboxes to the XlCreator enum. As with the other getters, only the COMException branch
        /// can loop.
        /// </summary>
        public Office.XlCreator Creator {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return (Office.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returned exactly as Resolve produced it, with no cast, so whatever type Resolve yields
        /// reaches the caller.
        /// </summary>
        public object Parent {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The getter unboxes Resolve's result to bool, so a null result throws
        /// NullReferenceException and a non-bool result throws InvalidCastException, rather than
        /// either defaulting to false.
        /// </summary>
        public bool CapitalizeNamesOfDays {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return (bool)Resolve(wrappedObject.CapitalizeNamesOfDays);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            // The value is written straight to the wrapped object without Unwrap, and the setter
            // returns only after the assignment succeeds. A rejected write is repeated in full.
            set {
                uint retries = 10;
                while(true){
                    try{
                        wrappedObject.CapitalizeNamesOfDays = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Uses the same getter and setter retry pair as CapitalizeNamesOfDays. Each accessor
        /// declares its own counter, so a get and a set each allow ten attempts independently.
        /// </summary>
        public bool ReplaceText {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return (bool)Resolve(wrappedObject.ReplaceText);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while(true){
                    try{
                        wrappedObject.ReplaceText = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The counter is a local created on each entry, so retries are counted per call and no
        /// count carries over between calls or between threads.
        /// </summary>
        public bool TwoInitialCapitals {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return (bool)Resolve(wrappedObject.TwoInitialCapitals);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while(true){
                    try{
                        wrappedObject.TwoInitialCapitals = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The bool unboxing sits inside the try, but only COMException is caught, so a bad cast
        /// still leaves on the first attempt.
        /// </summary>
        public bool CorrectSentenceCap {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return (bool)Resolve(wrappedObject.CorrectSentenceCap);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while(true){
                    try{
                        wrappedObject.CorrectSentenceCap = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Forwarded like the other flags. A value set here is only seen again by reading back
        /// through the wrapped object, because the class keeps no copy of its own.
        /// </summary>
        public bool CorrectCapsLock {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return (bool)Resolve(wrappedObject.CorrectCapsLock);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while(true){
                    try{
                        wrappedObject.CorrectCapsLock = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Getter and setter each wrap a single interop access, so a successful read never triggers
        /// a second call to the wrapped object.
        /// </summary>
        public bool DisplayAutoCorrectOptions {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return (bool)Resolve(wrappedObject.DisplayAutoCorrectOptions);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while(true){
                    try{
                        wrappedObject.DisplayAutoCorrectOptions = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same ten-attempt, 50 ms pattern as every other flag in this class.
        /// </summary>
        public bool AutoExpandListRange {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return (bool)Resolve(wrappedObject.AutoExpandListRange);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while(true){
                    try{
                        wrappedObject.AutoExpandListRange = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// This is the last of the bool flags, with the same loop, the same error-code test and the
        /// same rethrow on the tenth rejection.
        /// </summary>
        public bool AutoFillFormulasInLists {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return (bool)Resolve(wrappedObject.AutoFillFormulasInLists);
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
            set {
                uint retries = 10;
                while(true){
                    try{
                        wrappedObject.AutoFillFormulasInLists = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        if(e.ErrorCode == -2146777998){
                            if(--retries == 0){ 
                                throw; 
                            }
                            System.Threading.Thread.Sleep(50);
                        }
                        else throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Index goes through Unwrap before the loop, so it is unwrapped once even when the call is
        /// retried. The result is untyped and passes through Resolve uncast.
        /// </summary>
        public object get_ReplacementList( object Index ){

	        Index = Unwrap(Index);

            uint retries = 10;
	        while(true){
		        try{
			        return Resolve(wrappedObject.get_ReplacementList( Index ));
		        }
		        catch (System.Runtime.InteropServices.COMException e) {
			        if(e.ErrorCode == -2146777998){
				        if(--retries == 0){ 
					        throw; 
				        }
				        System.Threading.Thread.Sleep(50);
			        }
			        else throw;
		        }
	        }
        }
        
        /// <summary>
        /// Only Index is unwrapped, and value is passed on as received. The method returns after
        /// the first write that succeeds, or rethrows after ten rejected attempts.
        /// </summary>
        public void set_ReplacementList( object Index, object value ){

	        Index = Unwrap(Index);

            uint retries = 10;
	        while(true){
		        try{
			        wrappedObject.set_ReplacementList( Index, value );
			        return;
		        }
		        catch (System.Runtime.InteropServices.COMException e) {
			        if(e.ErrorCode == -2146777998){
				        if(--retries == 0){ 
					        throw; 
				        }
				        System.Threading.Thread.Sleep(50);
			        }
			        else throw;
		        }
	        }
        }
    }
}
