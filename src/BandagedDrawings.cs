/*
 * Wraps an Excel interop Drawings collection so that most members forward one call to the wrapped
 * object and retry it if it fails with a busy COM error. Method arguments go through
 * ExcelBandageBase.Unwrap once before the call, and returned values go through Resolve before
 * reaching the caller. The nested CommandRetry class owns the retry loop, and each forwarding
 * member hands it a lambda holding its single COM call. The only state is wrappedObject, which
 * must be set through WrappedObject before any other member is used, or the forwarded calls throw
 * NullReferenceException.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop Drawings interface and the non-generic IEnumerable, so an instance
    /// can be passed wherever the raw collection interface is expected.
    /// </summary>
    public class BandagedDrawings : ExcelBandageBase, Microsoft.Office.Interop.Excel.Drawings, System.Collections.IEnumerable
    {
        /// <summary>
        /// The COM collection that every member forwards to; it stays null until the WrappedObject
        /// setter assigns it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Drawings wrappedObject;

        /// <summary>
        /// Runs a command and repeats it only when it throws a COMException with the busy code; any
        /// other exception, including a COMException with another code, leaves on the first
        /// attempt.
        /// </summary>
        private static class CommandRetry
        {
            /// <summary>
            /// Compared with COMException.ErrorCode; no other code causes a retry.
            /// </summary>
            private const int BusyErrorCode = -2146777998;
            /// <summary>
            /// Counts total calls, not retries: a command that stays busy is called 10 times with 9
            /// sleeps of 50 ms, about 450 ms of waiting, before the last exception escapes.
            /// </summary>
            private const uint Attempts = 10;
            private const int DelayMilliseconds = 50;

            public static T Call<T>( Func<T> command ) {
                uint remaining = Attempts;
                while ( true ) {
                    // In the exception filter, && short-circuits, so remaining is decremented only
                    // for busy errors. The first busy failure leaves 9 and sleeps; the tenth
                    // leaves 0, the filter is false, and the exception propagates uncaught with
                    // its original stack.
                    try {
                        return command();
                    } catch ( COMException ex ) when ( ex.ErrorCode == BusyErrorCode && --remaining != 0 ) {
                        // Blocks the calling thread for a fixed delay; the wait doesn't grow
                        // between attempts.
                        Thread.Sleep( DelayMilliseconds );
                    }
                }
            }

            /// <summary>
            /// Lets void commands share the generic loop by returning null, which the caller
            /// ignores.
            /// </summary>
            public static void Call( System.Action command ) {
                Call<object>( () => { command(); return null; } );
            }
        }

        public override object WrappedObject
        {
            get => wrappedObject;
            // A value that isn't a Drawings throws InvalidCastException; null passes the cast and
            // leaves the wrapper unset.
            set => wrappedObject = (Microsoft.Office.Interop.Excel.Drawings)value;
        }

        /// <summary>
        /// The comparison runs against what Unwrap returns for obj rather than obj itself, and it
        /// isn't retried.
        /// </summary>
        public override bool Equals( object obj ) => wrappedObject.Equals( ExcelBandageBase.Unwrap( obj ) );

        /// <summary>
        /// Delegates to the wrapped object so the hash follows the same object that Equals
        /// compares.
        /// </summary>
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// Uses the void overload of CommandRetry.Call, so a busy error is retried the same way as
        /// the value-returning members.
        /// </summary>
        public void _Dummy3() => CommandRetry.Call( () => { wrappedObject._Dummy3(); } );

        public object BringToFront() => CommandRetry.Call( () => { return Resolve( wrappedObject.BringToFront() ); } );

        public object Copy() => CommandRetry.Call( () => { return Resolve( wrappedObject.Copy() ); } );

        public object CopyPicture( XlPictureAppearance Appearance, XlCopyPictureFormat Format ) {
            // Enum arguments are boxed into Unwrap and cast back. The reassigned parameters are
            // what the lambda captures, so unwrapping runs once and every retry reuses the same
            // values.
            Appearance = (XlPictureAppearance)ExcelBandageBase.Unwrap( Appearance );
            Format = (XlCopyPictureFormat)ExcelBandageBase.Unwrap( Format );
            return CommandRetry.Call( () => { return Resolve( wrappedObject.CopyPicture( Appearance, Format ) ); } );
        }

        public object Cut() => CommandRetry.Call( () => { return Resolve( wrappedObject.Cut() ); } );

        public object Delete() => CommandRetry.Call( () => { return Resolve( wrappedObject.Delete() ); } );

        public object Duplicate() => CommandRetry.Call( () => { return Resolve( wrappedObject.Duplicate() ); } );

        public void _Dummy12() => CommandRetry.Call( () => { wrappedObject._Dummy12(); } );

        public void _Dummy15() => CommandRetry.Call( () => { wrappedObject._Dummy15(); } );

        /// <summary>
        /// Replace is unwrapped before the loop, so a retried Select sends the same argument each
        /// time.
        /// </summary>
        public object Select( object Replace ) {
            Replace = ExcelBandageBase.Unwrap( Replace );
            return CommandRetry.Call( () => { return Resolve( wrappedObject.Select( Replace ) ); } );
        }

        public object SendToBack() => CommandRetry.Call( () => { return Resolve( wrappedObject.SendToBack() ); } );

        public void _Dummy22() => CommandRetry.Call( () => { wrappedObject._Dummy22(); } );

        /// <summary>
        /// Each of the four arguments is unwrapped on its own, before any COM call is attempted.
        /// </summary>
        public object CheckSpelling( object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang ) {
            CustomDictionary = ExcelBandageBase.Unwrap( CustomDictionary );
            IgnoreUppercase = ExcelBandageBase.Unwrap( IgnoreUppercase );
            AlwaysSuggest = ExcelBandageBase.Unwrap( AlwaysSuggest );
            SpellLang = ExcelBandageBase.Unwrap( SpellLang );
            return CommandRetry.Call( () => { return Resolve( wrappedObject.CheckSpelling( CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang ) ); } );
        }

        public void _Dummy44() => CommandRetry.Call( () => { wrappedObject._Dummy44(); } );

        public object Reshape( int Vertex, bool Insert, object Left, object Top ) {
            // If Unwrap returns anything but a boxed int or bool for these, the cast throws
            // InvalidCastException before the COM call, and that isn't retried.
            Vertex = (int)ExcelBandageBase.Unwrap( Vertex );
            Insert = (bool)ExcelBandageBase.Unwrap( Insert );
            Left = ExcelBandageBase.Unwrap( Left );
            Top = ExcelBandageBase.Unwrap( Top );
            return CommandRetry.Call( () => { return Resolve( wrappedObject.Reshape( Vertex, Insert, Left, Top ) ); } );
        }

        public void _Dummy46() => CommandRetry.Call( () => { wrappedObject._Dummy46(); } );

        /// <summary>
        /// The cast to Drawing sits inside the lambda, so an InvalidCastException there is not a
        /// COMException and escapes on the first attempt.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Drawing Add( double X1, double Y1, double X2, double Y2, bool Closed ) {
            X1 = (double)ExcelBandageBase.Unwrap( X1 );
            Y1 = (double)ExcelBandageBase.Unwrap( Y1 );
            X2 = (double)ExcelBandageBase.Unwrap( X2 );
            Y2 = (double)ExcelBandageBase.Unwrap( Y2 );
            Closed = (bool)ExcelBandageBase.Unwrap( Closed );
            return CommandRetry.Call( () => { return (Microsoft.Office.Interop.Excel.Drawing)Resolve( wrappedObject.Add( X1, Y1, X2, Y2, Closed ) ); } );
        }

        /// <summary>
        /// Like Add, the cast to GroupObject happens inside the retried lambda, so only the COM
        /// call itself is retried on a busy error.
        /// </summary>
        public Microsoft.Office.Interop.Excel.GroupObject Group() => CommandRetry.Call( () => { return (Microsoft.Office.Interop.Excel.GroupObject)Resolve( wrappedObject.Group() ); } );

        /// <summary>
        /// Index is unwrapped once, and the item is returned as whatever Resolve yields, with no
        /// cast.
        /// </summary>
        public object Item( object Index ) {
            Index = ExcelBandageBase.Unwrap( Index );
            return CommandRetry.Call( () => { return Resolve( wrappedObject.Item( Index ) ); } );
        }

        /// <summary>
        /// The iterator is lazy: wrappedObject is enumerated only as the caller steps through it,
        /// and neither starting nor advancing is retried, so a busy error here reaches the caller
        /// directly. Each item passes through Resolve before it is yielded.
        /// </summary>
        public IEnumerator GetEnumerator() {
            foreach ( var item in wrappedObject ) {
                yield return Resolve( item );
            }
        }

        /// <summary>
        /// Read-only properties follow the same pattern: one retried read, then a cast of the
        /// Resolve result inside the lambda.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application => CommandRetry.Call( () => { return (Microsoft.Office.Interop.Excel.Application)Resolve( wrappedObject.Application ); } );

        public Microsoft.Office.Interop.Excel.XlCreator Creator => CommandRetry.Call( () => { return (Microsoft.Office.Interop.Excel.XlCreator)Resolve( wrappedObject.Creator ); } );

        public object Parent => CommandRetry.Call( () => { return Resolve( wrappedObject.Parent ); } );

        /// <summary>
        /// The getter casts the Resolve result outside the lambda, so a failed cast happens after
        /// the retry loop has returned. The setter's assignment runs through the void overload and
        /// is retried on busy errors too.
        /// </summary>
        public bool Enabled { get => (bool)CommandRetry.Call( () => { return Resolve( wrappedObject.Enabled ); } ); set => CommandRetry.Call( () => { wrappedObject.Enabled = value; } ); }

        public double Height { get => (double)CommandRetry.Call( () => { return Resolve( wrappedObject.Height ); } ); set => CommandRetry.Call( () => { wrappedObject.Height = value; } ); }

        public double Left { get => (double)CommandRetry.Call( () => { return Resolve( wrappedObject.Left ); } ); set => CommandRetry.Call( () => { wrappedObject.Left = value; } ); }

        public bool Locked { get => (bool)CommandRetry.Call( () => { return Resolve( wrappedObject.Locked ); } ); set => CommandRetry.Call( () => { wrappedObject.Locked = value; } ); }

        public string OnAction { get => (string)CommandRetry.Call( () => { return Resolve( wrappedObject.OnAction ); } ); set => CommandRetry.Call( () => { wrappedObject.OnAction = value; } ); }

        /// <summary>
        /// Object-typed properties return the Resolve result without a cast, so no cast failure can
        /// occur on read.
        /// </summary>
        public object Placement { get => CommandRetry.Call( () => { return Resolve( wrappedObject.Placement ); } ); set => CommandRetry.Call( () => { wrappedObject.Placement = value; } ); }

        public bool PrintObject { get => (bool)CommandRetry.Call( () => { return Resolve( wrappedObject.PrintObject ); } ); set => CommandRetry.Call( () => { wrappedObject.PrintObject = value; } ); }

        public double Top { get => (double)CommandRetry.Call( () => { return Resolve( wrappedObject.Top ); } ); set => CommandRetry.Call( () => { wrappedObject.Top = value; } ); }

        public bool Visible { get => (bool)CommandRetry.Call( () => { return Resolve( wrappedObject.Visible ); } ); set => CommandRetry.Call( () => { wrappedObject.Visible = value; } ); }

        public double Width { get => (double)CommandRetry.Call( () => { return Resolve( wrappedObject.Width ); } ); set => CommandRetry.Call( () => { wrappedObject.Width = value; } ); }

        /// <summary>
        /// ZOrder and Count cast to int inside the lambda, after Resolve returns.
        /// </summary>
        public int ZOrder => CommandRetry.Call( () => { return (int)Resolve( wrappedObject.ZOrder ); } );

        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange => CommandRetry.Call( () => { return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve( wrappedObject.ShapeRange ); } );

        public bool AddIndent { get => (bool)CommandRetry.Call( () => { return Resolve( wrappedObject.AddIndent ); } ); set => CommandRetry.Call( () => { wrappedObject.AddIndent = value; } ); }

        public object AutoScaleFont { get => CommandRetry.Call( () => { return Resolve( wrappedObject.AutoScaleFont ); } ); set => CommandRetry.Call( () => { wrappedObject.AutoScaleFont = value; } ); }

        public bool AutoSize { get => (bool)CommandRetry.Call( () => { return Resolve( wrappedObject.AutoSize ); } ); set => CommandRetry.Call( () => { wrappedObject.AutoSize = value; } ); }

        public string Caption { get => (string)CommandRetry.Call( () => { return Resolve( wrappedObject.Caption ); } ); set => CommandRetry.Call( () => { wrappedObject.Caption = value; } ); }

        public Microsoft.Office.Interop.Excel.Font Font => CommandRetry.Call( () => { return (Microsoft.Office.Interop.Excel.Font)Resolve( wrappedObject.Font ); } );

        public string Formula { get => (string)CommandRetry.Call( () => { return Resolve( wrappedObject.Formula ); } ); set => CommandRetry.Call( () => { wrappedObject.Formula = value; } ); }

        public object HorizontalAlignment { get => CommandRetry.Call( () => { return Resolve( wrappedObject.HorizontalAlignment ); } ); set => CommandRetry.Call( () => { wrappedObject.HorizontalAlignment = value; } ); }

        public bool LockedText { get => (bool)CommandRetry.Call( () => { return Resolve( wrappedObject.LockedText ); } ); set => CommandRetry.Call( () => { wrappedObject.LockedText = value; } ); }

        public object Orientation { get => CommandRetry.Call( () => { return Resolve( wrappedObject.Orientation ); } ); set => CommandRetry.Call( () => { wrappedObject.Orientation = value; } ); }

        public string Text { get => (string)CommandRetry.Call( () => { return Resolve( wrappedObject.Text ); } ); set => CommandRetry.Call( () => { wrappedObject.Text = value; } ); }

        public object VerticalAlignment { get => CommandRetry.Call( () => { return Resolve( wrappedObject.VerticalAlignment ); } ); set => CommandRetry.Call( () => { wrappedObject.VerticalAlignment = value; } ); }

        public int ReadingOrder { get => (int)CommandRetry.Call( () => { return Resolve( wrappedObject.ReadingOrder ); } ); set => CommandRetry.Call( () => { wrappedObject.ReadingOrder = value; } ); }

        public Microsoft.Office.Interop.Excel.Border Border => CommandRetry.Call( () => { return (Microsoft.Office.Interop.Excel.Border)Resolve( wrappedObject.Border ); } );

        public Microsoft.Office.Interop.Excel.Interior Interior => CommandRetry.Call( () => { return (Microsoft.Office.Interop.Excel.Interior)Resolve( wrappedObject.Interior ); } );

        public bool Shadow { get => (bool)CommandRetry.Call( () => { return Resolve( wrappedObject.Shadow ); } ); set => CommandRetry.Call( () => { wrappedObject.Shadow = value; } ); }

        public int Count => CommandRetry.Call( () => { return (int)Resolve( wrappedObject.Count ); } );

        /// <summary>
        /// Start and Length are unwrapped once before the loop. The result is cast to Characters
        /// inside the retried lambda, like Add and Group.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters( object Start, object Length ) {
            Start = ExcelBandageBase.Unwrap( Start );
            Length = ExcelBandageBase.Unwrap( Length );
            return CommandRetry.Call( () => { return (Microsoft.Office.Interop.Excel.Characters)Resolve( wrappedObject.get_Characters( Start, Length ) ); } );
        }
    }
}
