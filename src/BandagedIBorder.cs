/*
 * Wraps an Excel IBorder interop object and forwards its read-only properties (Application,
 * Creator, Parent) and its read-write formatting properties to it. Any access that fails with one
 * particular COMException error code is retried, up to ten attempts with 50 ms pauses between
 * them. Values read pass through Resolve before returning, and values written go to the wrapped
 * object as given. Equality and hashing defer to the wrapped object, and WrappedObject must be
 * assigned before any other member is used.
 */
using Office = Microsoft.Office.Interop.Excel;
#pragma warning disable CS0501
#pragma warning disable CS0109
#pragma warning disable CS1591
namespace ExcelBandage
{
    /// <summary>
    /// Stands in for Office.IBorder. Like BandagedIAutoCorrect, it holds one interop reference and
    /// adds the same retry loop around each access.
    /// </summary>
    public class BandagedIBorder : ExcelBandageBase, Office.IBorder
    {
        /// <summary>
        /// This is the only field. It is null until assigned through WrappedObject, and every
        /// member dereferences it.
        /// </summary>
        Office.IBorder wrappedObject;
        /// <summary>
        /// The cast in the setter rejects any object that is not an Office.IBorder with
        /// InvalidCastException, while null passes through.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Office.IBorder)value; } }

        /// <summary>
        /// Compares the underlying objects, with the argument unwrapped first, so the wrapped
        /// object's Equals decides the result.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Mirrors Equals by using the wrapped object's hash, keeping equal wrappers hashed alike.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        
        /// <summary>
        /// Trace of the counter: it goes from 10 down to 1 over nine rejections, with a 50 ms sleep
        /// after each. The tenth rejection takes it to 0 and is rethrown unchanged.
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
        /// The unboxing to XlCreator happens inside the try, but an InvalidCastException is not a
        /// COMException, so it escapes without a retry.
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
        /// Returned without a cast, so the caller receives exactly what Resolve produced.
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
        /// Color and the other formatting properties are typed object, so no cast follows Resolve
        /// and whatever it returns, null included, reaches the caller.
        /// </summary>
        public object Color {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return Resolve(wrappedObject.Color);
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
            // The value is assigned without Unwrap. A write rejected with the awaited code is
            // attempted again, up to ten times in all.
            set {
                uint retries = 10;
                while(true){
                    try{
                        wrappedObject.Color = value;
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
        /// Has the same read and write retry pair as Color. Each accessor builds its own counter,
        /// so a read and a following write each get ten attempts.
        /// </summary>
        public object ColorIndex {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return Resolve(wrappedObject.ColorIndex);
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
                        wrappedObject.ColorIndex = value;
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
        /// The getter and setter are independent retry loops around a single interop access each. A
        /// success on the first attempt costs no sleep at all.
        /// </summary>
        public object LineStyle {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return Resolve(wrappedObject.LineStyle);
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
                        wrappedObject.LineStyle = value;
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
        /// Any COMException with a different error code leaves on the first attempt, as do
        /// exceptions of every other type.
        /// </summary>
        public object Weight {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return Resolve(wrappedObject.Weight);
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
                        wrappedObject.Weight = value;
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
        /// The value is forwarded exactly as given in both directions apart from Resolve on the
        /// read. This class does not check ranges or types.
        /// </summary>
        public object ThemeColor {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return Resolve(wrappedObject.ThemeColor);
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
                        wrappedObject.ThemeColor = value;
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
        /// Has the same pattern as the other formatting properties. The getter returns the resolved
        /// value uncast.
        /// </summary>
        public object TintAndShade {
            get {
                uint retries = 10;
                while(true){
                    try{
                        return Resolve(wrappedObject.TintAndShade);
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
            // A bare throw after the tenth rejection keeps the original exception and its stack
            // trace for the caller.
            set {
                uint retries = 10;
                while(true){
                    try{
                        wrappedObject.TintAndShade = value;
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
}
