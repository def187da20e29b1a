/*
 * Wraps one Excel interop Drawing COM object and forwards every member of the Drawing interface to
 * it, so the wrapper can stand wherever a Drawing is expected. Every forwarded call sits in the
 * same retry loop. When the COM call fails with HRESULT 0x800AC472, the thread sleeps 50 ms and
 * tries again, up to ten attempts in all, while any other error is rethrown at once. Method
 * arguments pass through Unwrap once before the loop, and results pass through Resolve; both are
 * inherited from ExcelBandageBase. The only state is the wrapped object, which must be assigned
 * through WrappedObject before any other member is used.
 */
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Plain smart 'n' extendable wrapper around COM Microsoft.Office.Interop.Excel.Drawing
    /// </summary>
    public class BandagedDrawing : ExcelBandageBase
    , Microsoft.Office.Interop.Excel.Drawing
    {
        /// <summary>
        /// The single COM object that every member forwards to. It is null until WrappedObject is
        /// assigned, and every member dereferences it, so using the wrapper before assignment
        /// throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Drawing wrappedObject;
        /// <summary>
        /// The setter casts to Drawing, so a non-null value of any other type fails here with
        /// InvalidCastException, while null passes the cast and leaves the field empty. The getter
        /// returns the stored reference itself, typed as object.
        /// </summary>
        public override object WrappedObject { get { return this.wrappedObject; } set { this.wrappedObject = ( Microsoft.Office.Interop.Excel.Drawing )value; } }
        /// <summary>
        /// Equality is delegated to the wrapped COM object. The other operand goes through Unwrap
        /// first, so the outcome depends on what Unwrap yields for obj and on the wrapped object's
        /// own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Uses the wrapped object's hash, matching Equals, which also defers to the wrapped
        /// object. It throws if nothing has been wrapped yet.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// This is the retry pattern every member below repeats. i starts at 10 and is decremented
        /// only when the call fails with HRESULT 0x800AC472. After the first such failure i is 9
        /// and the thread sleeps 50 ms; after the tenth, i reaches 0 and the exception is rethrown.
        /// That makes at most ten calls and nine sleeps, about 450 ms of waiting. A COMException
        /// with any other code is rethrown on its first occurrence, and exceptions that are not
        /// COMException are never caught.
        /// </summary>
        public object BringToFront() {
            // The for has no condition. It ends only by returning from the try or by the throw in
            // the catch, and i lives only for this one call.
            for ( uint i = 10 ; ; ) { try {
                // Resolve runs inside the try. A COMException it raises with the same code is
                // therefore retried too, and the whole wrapped call is repeated with it.
                return Resolve(this.wrappedObject.BringToFront());
            } catch ( COMException exception ) {
                // Order matters in this test. A foreign error code throws before i is touched, and
                // the prefix decrement makes the test fire on the tenth matching failure, so the
                // unsigned counter never goes below zero. The bare throw keeps the original stack
                // trace.
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                // The pause blocks the calling thread, so a caller on a UI thread stalls for each
                // 50 ms wait.
                Thread.Sleep(50);
            } }
        }

        /// <summary>
        /// Forwards Copy with no arguments. Each retry issues a fresh call, and a retry happens
        /// only after the previous attempt threw the retried code.
        /// </summary>
        public object Copy() {
            for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.Copy());
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } }
        }

        /// <summary>
        /// Both enum arguments go through Unwrap and are cast back to their enum types before the
        /// loop. Unwrapping therefore happens once, and every retry sends identical values. If
        /// Unwrap returns something that cannot be unboxed to the enum, the cast throws before any
        /// COM call is made.
        /// </summary>
        public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format) {
            Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
            Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
            // Only the COM call and Resolve are retried here; the argument conversion above is not
            // repeated.
            for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } }
        }

        /// <summary>
        /// Forwards Cut with the same ten-attempt budget. The caller gets back whatever Resolve
        /// makes of the COM result.
        /// </summary>
        public object Cut() {
            for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.Cut());
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } }
        }

        /// <summary>
        /// The field is left untouched after a successful Delete, so the wrapper keeps referring to
        /// the same COM object.
        /// </summary>
        public object Delete() {
            for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.Delete());
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } }
        }

        /// <summary>
        /// No new BandagedDrawing is built in this method. The duplicate comes back only as the COM
        /// result passed through Resolve.
        /// </summary>
        public object Duplicate() {
            for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.Duplicate());
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } }
        }

        /// <summary>
        /// Replace is unwrapped once, before the loop. Because it is typed as object, it needs no
        /// cast back and is resent unchanged on each attempt.
        /// </summary>
        public object Select(object Replace) {
            Replace = Unwrap(Replace);
            for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.Select(Replace));
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } }
        }

        /// <summary>
        /// Same single-call retry as BringToFront, forwarding SendToBack with no arguments.
        /// </summary>
        public object SendToBack() {
            for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.SendToBack());
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } }
        }

        /// <summary>
        /// All four arguments are unwrapped in declaration order before the first attempt. None is
        /// cast, so whatever Unwrap returns is passed on as is.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) {
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            AlwaysSuggest = Unwrap(AlwaysSuggest);
            SpellLang = Unwrap(SpellLang);
            for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } }
        }

        /// <summary>
        /// Left and Top are doubles, so each is boxed for Unwrap and unboxed again by the cast.
        /// That cast fails unless Unwrap hands back a boxed double, and the resulting
        /// InvalidCastException escapes because it happens before the loop.
        /// </summary>
        public object AddVertex(double Left, double Top) {
            Left = (double)Unwrap(Left);
            Top = (double)Unwrap(Top);
            for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.AddVertex(Left, Top));
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } }
        }

        /// <summary>
        /// Vertex and Insert are cast back to int and bool after Unwrap, while Left and Top stay as
        /// object. All four are settled before the loop, so every retry resends the same arguments.
        /// </summary>
        public object Reshape(int Vertex, bool Insert, object Left, object Top) {
            Vertex = (int)Unwrap(Vertex);
            Insert = (bool)Unwrap(Insert);
            Left = Unwrap(Left);
            Top = Unwrap(Top);
            for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.Reshape(Vertex, Insert, Left, Top));
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } }
        }
    
        /// <summary>
        /// Property getters reuse the method loop. The cast of Resolve's result to Application runs
        /// inside the try, but only COMException is caught, so a failed cast propagates at once
        /// without a retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (Microsoft.Office.Interop.Excel.Application)Resolve(this.wrappedObject.Application);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-only. The cast unboxes Resolve's result to the XlCreator enum.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(this.wrappedObject.Creator);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Returned as object with no cast, so whatever Resolve yields reaches the caller
        /// unchanged.
        /// </summary>
        public object Parent
        {
            get { for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.Parent);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-only Range result. The cast targets an interface, so it succeeds for any returned
        /// object that implements Range.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range BottomRightCell
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (Microsoft.Office.Interop.Excel.Range)Resolve(this.wrappedObject.BottomRightCell);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-write. The getter unboxes a bool, while the setter assigns value straight to the
        /// wrapped object without going through Unwrap or Resolve.
        /// </summary>
        public bool Enabled
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (bool)Resolve(this.wrappedObject.Enabled);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            // Setters share the retry loop. The explicit return is the only exit after a
            // successful assignment; without it the loop would repeat the assignment forever.
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.Enabled = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// A retried set writes the same value again. Up to ten assignments can therefore be
        /// attempted for one call.
        /// </summary>
        public double Height
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (double)Resolve(this.wrappedObject.Height);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.Height = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Only a getter is exposed. The int cast is an unboxing conversion, so Resolve must return
        /// a boxed int exactly.
        /// </summary>
        public int Index
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (int)Resolve(this.wrappedObject.Index);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// The double cast is an unboxing conversion, so it needs a boxed double from Resolve, not
        /// some other numeric type.
        /// </summary>
        public double Left
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (double)Resolve(this.wrappedObject.Left);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            // The setter writes value as given. Left is retried like the other setters, with no
            // check on its range.
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.Left = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-write bool. The getter unboxes the result, and the setter forwards value unchanged.
        /// </summary>
        public bool Locked
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (bool)Resolve(this.wrappedObject.Locked);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.Locked = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// A null from Resolve passes the string cast, so a null name reaches the caller as null
        /// rather than throwing.
        /// </summary>
        public string Name
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (string)Resolve(this.wrappedObject.Name);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            // The name is assigned as given, null or empty included. Any rejection comes from the
            // COM call itself and is rethrown unless it carries the retried code.
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.Name = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Both accessors treat the value as a plain string. The setter passes value through
        /// unchanged, null included.
        /// </summary>
        public string OnAction
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (string)Resolve(this.wrappedObject.OnAction);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.OnAction = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Typed as object in both directions. The setter hands value over without the Unwrap step
        /// that the methods apply to their arguments.
        /// </summary>
        public object Placement
        {
            get { for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.Placement);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.Placement = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-write bool, with the same retry on both get and set.
        /// </summary>
        public bool PrintObject
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (bool)Resolve(this.wrappedObject.PrintObject);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.PrintObject = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Same getter and setter shape as Left, with the same exact-double unboxing rule on read.
        /// </summary>
        public double Top
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (double)Resolve(this.wrappedObject.Top);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.Top = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-only counterpart of BottomRightCell, with the same interface cast and retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range TopLeftCell
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (Microsoft.Office.Interop.Excel.Range)Resolve(this.wrappedObject.TopLeftCell);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-write bool. As with the other setters, a failed set leaves the property as the COM
        /// object last accepted it.
        /// </summary>
        public bool Visible
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (bool)Resolve(this.wrappedObject.Visible);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.Visible = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Same shape as Height. The getter unboxes a double, and the setter may be retried with
        /// the same value.
        /// </summary>
        public double Width
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (double)Resolve(this.wrappedObject.Width);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.Width = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-only. The int cast requires Resolve to hand back a boxed int.
        /// </summary>
        public int ZOrder
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (int)Resolve(this.wrappedObject.ZOrder);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-only. The ShapeRange comes back through Resolve and is cast to the interface type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(this.wrappedObject.ShapeRange);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-write bool, forwarded with no conversion on set.
        /// </summary>
        public bool AddIndent
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (bool)Resolve(this.wrappedObject.AddIndent);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.AddIndent = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Typed as object in both directions, so no cast can fail on read. The set forwards value
        /// as given.
        /// </summary>
        public object AutoScaleFont
        {
            get { for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.AutoScaleFont);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.AutoScaleFont = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-write bool, with the same unboxing getter and pass-through setter as Enabled.
        /// </summary>
        public bool AutoSize
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (bool)Resolve(this.wrappedObject.AutoSize);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.AutoSize = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// String in both directions. A null result passes the cast on read.
        /// </summary>
        public string Caption
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (string)Resolve(this.wrappedObject.Caption);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.Caption = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-only. The cast targets the Font interface, so any returned object implementing it
        /// is accepted.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Font Font
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (Microsoft.Office.Interop.Excel.Font)Resolve(this.wrappedObject.Font);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// String property. Reads tolerate null, and writes send the string as given.
        /// </summary>
        public string Formula
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (string)Resolve(this.wrappedObject.Formula);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.Formula = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Typed as object, so the caller receives Resolve's result uncast and the setter sends
        /// value unchanged.
        /// </summary>
        public object HorizontalAlignment
        {
            get { for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.HorizontalAlignment);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.HorizontalAlignment = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-write bool with the same retry on both accessors.
        /// </summary>
        public bool LockedText
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (bool)Resolve(this.wrappedObject.LockedText);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.LockedText = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Typed as object in both directions, like HorizontalAlignment.
        /// </summary>
        public object Orientation
        {
            get { for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.Orientation);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.Orientation = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// String property. A null result on read is returned as null.
        /// </summary>
        public string Text
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (string)Resolve(this.wrappedObject.Text);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.Text = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Typed as object in both directions, mirroring HorizontalAlignment.
        /// </summary>
        public object VerticalAlignment
        {
            get { for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.VerticalAlignment);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.VerticalAlignment = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// The int cast on read is an unboxing one. The setter writes value directly.
        /// </summary>
        public int ReadingOrder
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (int)Resolve(this.wrappedObject.ReadingOrder);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.ReadingOrder = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-only. The result is cast to the Border interface after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Border Border
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (Microsoft.Office.Interop.Excel.Border)Resolve(this.wrappedObject.Border);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-only. The result is cast to the Interior interface after Resolve.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (Microsoft.Office.Interop.Excel.Interior)Resolve(this.wrappedObject.Interior);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }
        
        /// <summary>
        /// Read-write bool, forwarded with the same ten-attempt budget.
        /// </summary>
        public bool Shadow
        {
            get { for ( uint i = 10 ; ; ) { try {
                return (bool)Resolve(this.wrappedObject.Shadow);
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
            set { for ( uint i = 10 ; ; ) { try {
                this.wrappedObject.Shadow = value;
                return;
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } } }
        }

        /// <summary>
        /// Exposes the parameterised Characters property as a method. Start and Length are
        /// unwrapped once before the loop, and the result is cast to the Characters interface.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length) {
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            for ( uint i = 10 ; ; ) { try {
                return (Microsoft.Office.Interop.Excel.Characters)Resolve(this.wrappedObject.get_Characters(Start, Length));
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } }
        }

        /// <summary>
        /// Same shape as get_Characters, but the result is returned as object without a cast, so
        /// callers must check its type themselves.
        /// </summary>
        public object get_Vertices(object Index1, object Index2) {
            Index1 = Unwrap(Index1);
            Index2 = Unwrap(Index2);
            for ( uint i = 10 ; ; ) { try {
                return Resolve(this.wrappedObject.get_Vertices(Index1, Index2));
            } catch ( COMException exception ) {
                if ( exception.ErrorCode != unchecked((int)0x800AC472) || (--i == 0) ) { throw; }
                Thread.Sleep(50);
            } }
        }
    }
}
