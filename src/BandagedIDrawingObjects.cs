/*
 * Wraps an Excel drawing-objects COM interface and forwards every member to a held instance,
 * retrying each call that fails with one specific COM error code. Most methods pass their
 * arguments through the base class's Unwrap once, then call the held object inside a retry loop,
 * and pass the result through Resolve before returning or casting it. Property setters hand their
 * value to the held object unchanged. The loop allows at most ten attempts with a 50 ms sleep
 * between them; other COM errors, and the tenth matching failure, are rethrown as caught.
 * Equality, hashing and enumeration also go through the held object, so WrappedObject must be set
 * before any other member is used.
 */
using System.Collections;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage {

    public class BandagedIDrawingObjects : ExcelBandageBase, IDrawingObjects, IEnumerable {

        /// <summary>
        /// The held interface that every member forwards to. It stays null until WrappedObject is
        /// assigned, and any forwarded call made before then throws NullReferenceException when it
        /// dereferences this field.
        /// </summary>
        private IDrawingObjects wrappedObject;

        /// <summary>
        /// Exposes the held object to the base class as a plain object. The setter's cast throws
        /// InvalidCastException for a value that does not implement IDrawingObjects. A null value
        /// is accepted, and the failure only shows up at the next forwarded call.
        /// </summary>
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                this.wrappedObject = (IDrawingObjects) value;
            }
        }

        /// <summary>
        /// Equality is delegated to the held object after the other operand goes through Unwrap.
        /// The answer is therefore whatever the held object's Equals gives for the value Unwrap
        /// returns, whether the operand is another wrapper or a raw COM object.
        /// </summary>
        public override bool Equals(object obj) {
          return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Takes the hash code from the same held object that Equals compares, so two wrappers that
        /// Equals treats as equal over one held instance land in the same bucket in dictionaries
        /// and sets.
        /// </summary>
        public override int GetHashCode() {
          return wrappedObject.GetHashCode();
        }

		/// <summary>
		/// Forwards a void call that has no arguments and no result. It still runs inside the same
		/// bounded retry loop as every other member.
		/// </summary>
		public void _Dummy56()
		{
			// Attempt budget. Each matching failure decrements r before it is tested, so r goes 9,
			// 8, …, 1 with a retry each time. The tenth failure brings it to 0 and rethrows. That
			// is at most ten calls and nine 50 ms sleeps, about 450 ms of waiting in total.
			var r=10;
// The label sits after the counter is initialised, so jumping back keeps the decremented count
// instead of resetting it to 10. Moving the declaration below the label would turn the loop into
// an unbounded retry.
retry:
			try {
				wrappedObject._Dummy56( );
			} catch (System.Runtime.InteropServices.COMException e) {
				// Only this one COM error code is treated as retryable. Any other COMException
				// drops to the bare throw below, and exceptions that are not COM exceptions are
				// not caught at all.
				if (e.ErrorCode == -2146777998) {
					// The bare throw rethrows the caught exception with its original stack trace,
					// so the caller sees the last attempt's failure.
					if (--r == 0) throw;
					// This sleep blocks the calling thread between attempts. The wait is always 50
					// ms; it does not grow from one retry to the next.
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		/// <summary>
		/// Returns the held object's result after Resolve. If a later attempt succeeds, the caller
		/// gets only that result and never learns that earlier attempts failed.
		/// </summary>
		public object RemoveAllItems()
		{
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.RemoveAllItems( ));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		public object RemoveItem(int Index, object Count)
		{
			// Index is an int, so it is boxed into Unwrap and the result is unboxed with a cast.
			// If Unwrap returns anything other than a boxed int, the cast throws
			// InvalidCastException before any COM call is made.
			Index = (int) Unwrap(Index);
			// Arguments are unwrapped once, before the retry label, so every retry reuses the same
			// values instead of unwrapping again.
			Count =  Unwrap(Count);
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.RemoveItem(Index, Count));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		/// <summary>
		/// Follows the same pattern with four arguments. Vertex goes through the boxed-int round
		/// trip described for RemoveItem, and the three object arguments are unwrapped one at a
		/// time in declaration order.
		/// </summary>
		public object Reshape(int Vertex, object Insert, object Left, object Top)
		{
			Vertex = (int) Unwrap(Vertex);
			Insert =  Unwrap(Insert);
			Left =  Unwrap(Left);
			Top =  Unwrap(Top);
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.Reshape(Vertex, Insert, Left, Top));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		/// <summary>
		/// Selected takes a single object argument, passes it through Unwrap, and returns the
		/// Resolve result as a plain object.
		/// </summary>
		public object Selected(object Index)
		{
			Index =  Unwrap(Index);
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.Selected(Index));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		public object Ungroup()
		{
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.Ungroup( ));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		/// <summary>
		/// Both indices are unwrapped independently before the loop. Each is object-typed, so
		/// whatever Unwrap returns, including null, is passed on without a cast.
		/// </summary>
		public object Vertices(object Index1, object Index2)
		{
			Index1 =  Unwrap(Index1);
			Index2 =  Unwrap(Index2);
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.Vertices(Index1, Index2));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		/// <summary>
		/// Indexed lookup on the held collection. The element comes back through Resolve typed only
		/// as object, so callers must cast it themselves.
		/// </summary>
		public object Item(object Index)
		{
			Index =  Unwrap(Index);
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.Item(Index));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		/// <summary>
		/// Unlike the other methods of the held interface, Group casts its result to a specific
		/// type. If Resolve yields some other type, the InvalidCastException is not a COMException,
		/// so it escapes the retry loop on the first occurrence.
		/// </summary>
		public GroupObject Group()
		{
			var r=10;
retry:
			try {
				return (GroupObject) Resolve(wrappedObject.Group( ));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		public object LinkCombo(object Link)
		{
			Link =  Unwrap(Link);
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.LinkCombo(Link));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		/// <summary>
		/// Enumeration is lazy because the method uses yield: no COM call happens until the first
		/// MoveNext on the returned enumerator, and each element goes through Resolve as it is
		/// produced. There is no retry loop here, so a COM error while getting the enumerator or
		/// advancing it propagates immediately.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			// The held object's GetEnumerator runs when the outer iterator is first advanced, not
			// when this method is called. Each new enumeration of the wrapper asks the held object
			// for a new enumerator.
			var it = wrappedObject.GetEnumerator( );
			while (it.MoveNext()) {
				yield return  Resolve(it.Current);
			}
		}

		/// <summary>
		/// Another void, argument-free forward with its own retry loop. Nothing is resolved because
		/// nothing is returned.
		/// </summary>
		public void _Dummy3()
		{
			var r=10;
retry:
			try {
				wrappedObject._Dummy3( );
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		public object BringToFront()
		{
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.BringToFront( ));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		public object Copy()
		{
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.Copy( ));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		/// <summary>
		/// Both enum arguments are boxed through Unwrap and cast back to their enum types. If
		/// Unwrap hands back a value that cannot be unboxed to that enum, InvalidCastException is
		/// thrown before the loop starts.
		/// </summary>
		public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
		{
			Appearance = (XlPictureAppearance) Unwrap(Appearance);
			Format = (XlCopyPictureFormat) Unwrap(Format);
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.CopyPicture(Appearance, Format));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		public object Cut()
		{
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.Cut( ));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		/// <summary>
		/// Delete goes through the same ten-attempt loop as every other member. If the held object
		/// fails with the matching error after it has already acted, the call is repeated.
		/// </summary>
		public object Delete()
		{
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.Delete( ));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		public object Duplicate()
		{
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.Duplicate( ));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		public void _Dummy12()
		{
			var r=10;
retry:
			try {
				wrappedObject._Dummy12( );
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		public void _Dummy15()
		{
			var r=10;
retry:
			try {
				wrappedObject._Dummy15( );
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		/// <summary>
		/// Replace is unwrapped once and then passed on unchanged on every attempt; no cast is
		/// applied because the parameter is object-typed.
		/// </summary>
		public object Select(object Replace)
		{
			Replace =  Unwrap(Replace);
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.Select(Replace));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		public object SendToBack()
		{
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.SendToBack( ));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		public void _Dummy22()
		{
			var r=10;
retry:
			try {
				wrappedObject._Dummy22( );
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		public void _Dummy28()
		{
			var r=10;
retry:
			try {
				wrappedObject._Dummy28( );
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		/// <summary>
		/// Text and Index are both object-typed, so they are unwrapped without casts. They are
		/// passed to the held object in the same positional order.
		/// </summary>
		public object AddItem(object Text, object Index)
		{
			Text =  Unwrap(Text);
			Index =  Unwrap(Index);
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.AddItem(Text, Index));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		/// <summary>
		/// All four arguments go through Unwrap before the loop and are forwarded positionally, so
		/// their order must match the interface's parameter order.
		/// </summary>
		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
			CustomDictionary =  Unwrap(CustomDictionary);
			IgnoreUppercase =  Unwrap(IgnoreUppercase);
			AlwaysSuggest =  Unwrap(AlwaysSuggest);
			SpellLang =  Unwrap(SpellLang);
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		public void _Dummy47()
		{
			var r=10;
retry:
			try {
				wrappedObject._Dummy47( );
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		public void _Dummy54()
		{
			var r=10;
retry:
			try {
				wrappedObject._Dummy54( );
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		/// <summary>
		/// Single-argument lookup; the unwrapped Index is forwarded and the result is returned
		/// through Resolve as a plain object.
		/// </summary>
		public object List(object Index)
		{
			Index =  Unwrap(Index);
			var r=10;
retry:
			try {
				return  Resolve(wrappedObject.List(Index));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

		/// <summary>
		/// A read-only property. The getter has its own retry counter and casts the Resolve result
		/// to Application, so an unexpected type fails with InvalidCastException without being
		/// retried.
		/// </summary>
		public Application Application {
			get {
				var r=10;
retry:
				try {
					return (Application) Resolve(wrappedObject.Application);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The cast unboxes Resolve's result into the XlCreator enum. It succeeds only when the
		/// boxed value is compatible with that enum.
		/// </summary>
		public XlCreator Creator {
			get {
				var r=10;
retry:
				try {
					return (XlCreator) Resolve(wrappedObject.Creator);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Returned as a plain object without a cast, so whatever Resolve produces, including null,
		/// reaches the caller unchanged.
		/// </summary>
		public object Parent {
			get {
				var r=10;
retry:
				try {
					return  Resolve(wrappedObject.Parent);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The getter and the setter each start their own counter at 10, so a read and a write each
		/// get up to ten attempts independently. The getter unboxes Resolve's result to bool.
		/// </summary>
		public bool Enabled {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.Enabled);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 // The setter writes value straight to the held object. Unlike method
					 // arguments, it is not passed through Unwrap first.
					 wrappedObject.Enabled= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The cast unboxes to double, which needs a boxed double exactly. A boxed int such as 10
		/// or a boxed float would throw InvalidCastException here, even though int converts to
		/// double implicitly when it is not boxed.
		/// </summary>
		public double Height {
			get {
				var r=10;
retry:
				try {
					return (double) Resolve(wrappedObject.Height);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Height= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Same double unboxing rule as Height. The setter forwards the new value unchanged inside
		/// its own ten-attempt loop.
		/// </summary>
		public double Left {
			get {
				var r=10;
retry:
				try {
					return (double) Resolve(wrappedObject.Left);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Left= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The getter unboxes a bool from Resolve's result, and the setter writes the bool as-is. A
		/// matching COM error on either side is retried up to ten times.
		/// </summary>
		public bool Locked {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.Locked);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Locked= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Casting to string does not unbox: a null result stays null, and only a non-string object
		/// throws InvalidCastException.
		/// </summary>
		public string OnAction {
			get {
				var r=10;
retry:
				try {
					return (string) Resolve(wrappedObject.OnAction);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.OnAction= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Object-typed in both directions, so the getter applies no cast and the setter passes
		/// value through unchanged.
		/// </summary>
		public object Placement {
			get {
				var r=10;
retry:
				try {
					return  Resolve(wrappedObject.Placement);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Placement= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A bool property following the same pattern: unbox on read, direct write, and a separate
		/// retry budget for each direction.
		/// </summary>
		public bool PrintObject {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.PrintObject);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.PrintObject= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Same double unboxing as Height and Left, so a boxed int or float from Resolve would fail
		/// the cast.
		/// </summary>
		public double Top {
			get {
				var r=10;
retry:
				try {
					return (double) Resolve(wrappedObject.Top);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Top= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The getter unboxes a bool. The setter forwards value untouched inside its own loop.
		/// </summary>
		public bool Visible {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.Visible);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Visible= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Same double unboxing rule as Height and Left, with an independent ten-attempt retry on
		/// get and on set.
		/// </summary>
		public double Width {
			get {
				var r=10;
retry:
				try {
					return (double) Resolve(wrappedObject.Width);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Width= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A read-only int. The cast requires a boxed int, so a boxed short or long coming back
		/// from Resolve would throw.
		/// </summary>
		public int ZOrder {
			get {
				var r=10;
retry:
				try {
					return (int) Resolve(wrappedObject.ZOrder);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A read-only property whose result is cast to ShapeRange. A cast failure escapes the
		/// retry loop immediately because it is not a COMException.
		/// </summary>
		public ShapeRange ShapeRange {
			get {
				var r=10;
retry:
				try {
					return (ShapeRange) Resolve(wrappedObject.ShapeRange);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Object-typed, so no cast on read and no conversion on write. The value is passed as
		/// given.
		/// </summary>
		public object Accelerator {
			get {
				var r=10;
retry:
				try {
					return  Resolve(wrappedObject.Accelerator);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Accelerator= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A bool property that unboxes on read and writes directly, with a separate retry budget
		/// on each side.
		/// </summary>
		public bool AddIndent {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.AddIndent);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.AddIndent= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Object-typed in both directions; the getter returns Resolve's result uncast and the
		/// setter forwards value unchanged.
		/// </summary>
		public object ArrowHeadLength {
			get {
				var r=10;
retry:
				try {
					return  Resolve(wrappedObject.ArrowHeadLength);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.ArrowHeadLength= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Same object-typed pass-through as ArrowHeadLength, each direction with its own
		/// ten-attempt loop.
		/// </summary>
		public object ArrowHeadStyle {
			get {
				var r=10;
retry:
				try {
					return  Resolve(wrappedObject.ArrowHeadStyle);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.ArrowHeadStyle= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Object-typed pass-through like the other two arrowhead properties.
		/// </summary>
		public object ArrowHeadWidth {
			get {
				var r=10;
retry:
				try {
					return  Resolve(wrappedObject.ArrowHeadWidth);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.ArrowHeadWidth= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The getter unboxes a bool, and the setter forwards the bool directly.
		/// </summary>
		public bool AutoSize {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.AutoSize);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.AutoSize= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A read-only property cast to Border. There is no setter, so the only COM traffic is the
		/// read, retried on the matching error.
		/// </summary>
		public Border Border {
			get {
				var r=10;
retry:
				try {
					return (Border) Resolve(wrappedObject.Border);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A bool property following the shared pattern: unbox on get, direct write on set.
		/// </summary>
		public bool CancelButton {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.CancelButton);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.CancelButton= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Uses a string cast, so null passes through on read. The setter forwards the string
		/// without Unwrap.
		/// </summary>
		public string Caption {
			get {
				var r=10;
retry:
				try {
					return (string) Resolve(wrappedObject.Caption);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Caption= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// An int property named _Default, forwarded as-is. The getter needs a boxed int exactly,
		/// and the setter passes value unchanged.
		/// </summary>
		public int _Default {
			get {
				var r=10;
retry:
				try {
					return (int) Resolve(wrappedObject._Default);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject._Default= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A bool property: the getter unboxes and the setter writes directly, each in its own
		/// loop.
		/// </summary>
		public bool DefaultButton {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.DefaultButton);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.DefaultButton= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Same bool pattern, with independent retry counters for reading and writing.
		/// </summary>
		public bool DismissButton {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.DismissButton);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.DismissButton= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Same bool pattern as the other flags: the getter unboxes Resolve's result and the setter
		/// forwards value directly.
		/// </summary>
		public bool Display3DShading {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.Display3DShading);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Display3DShading= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A bool property with the shared read-unbox and direct-write behaviour.
		/// </summary>
		public bool DisplayVerticalScrollBar {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.DisplayVerticalScrollBar);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.DisplayVerticalScrollBar= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The getter unboxes an int, so a boxed value of any other numeric type fails the cast.
		/// The setter forwards the int unchanged.
		/// </summary>
		public int DropDownLines {
			get {
				var r=10;
retry:
				try {
					return (int) Resolve(wrappedObject.DropDownLines);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.DropDownLines= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A read-only property cast to Font. Only the read goes over COM, with the usual
		/// ten-attempt retry.
		/// </summary>
		public Font Font {
			get {
				var r=10;
retry:
				try {
					return (Font) Resolve(wrappedObject.Font);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A bool flag forwarded with the same get and set retry pattern.
		/// </summary>
		public bool HelpButton {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.HelpButton);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.HelpButton= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Object-typed in both directions, so no cast is applied on read and no conversion on
		/// write.
		/// </summary>
		public object HorizontalAlignment {
			get {
				var r=10;
retry:
				try {
					return  Resolve(wrappedObject.HorizontalAlignment);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.HorizontalAlignment= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The getter unboxes an int and the setter forwards the int. Each direction retries up to
		/// ten times.
		/// </summary>
		public int InputType {
			get {
				var r=10;
retry:
				try {
					return (int) Resolve(wrappedObject.InputType);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.InputType= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A read-only property cast to Interior. As with Border and Font, a wrong result type
		/// escapes the retry loop at once.
		/// </summary>
		public Interior Interior {
			get {
				var r=10;
retry:
				try {
					return (Interior) Resolve(wrappedObject.Interior);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// An int property: it unboxes on get and writes directly on set.
		/// </summary>
		public int LargeChange {
			get {
				var r=10;
retry:
				try {
					return (int) Resolve(wrappedObject.LargeChange);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.LargeChange= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A string property. The cast lets null through, and the setter hands over the string
		/// without Unwrap.
		/// </summary>
		public string LinkedCell {
			get {
				var r=10;
retry:
				try {
					return (string) Resolve(wrappedObject.LinkedCell);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.LinkedCell= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Same string handling as LinkedCell: null-tolerant cast on read, direct write on set.
		/// </summary>
		public string ListFillRange {
			get {
				var r=10;
retry:
				try {
					return (string) Resolve(wrappedObject.ListFillRange);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.ListFillRange= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The getter unboxes an int, and the setter forwards the new index unchanged.
		/// </summary>
		public int ListIndex {
			get {
				var r=10;
retry:
				try {
					return (int) Resolve(wrappedObject.ListIndex);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.ListIndex= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A bool property with separate retry budgets for get and set.
		/// </summary>
		public bool LockedText {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.LockedText);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.LockedText= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// An int property: it unboxes a boxed int on read and writes directly on set.
		/// </summary>
		public int Max {
			get {
				var r=10;
retry:
				try {
					return (int) Resolve(wrappedObject.Max);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Max= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Same int handling as Max, with its own retry loops.
		/// </summary>
		public int Min {
			get {
				var r=10;
retry:
				try {
					return (int) Resolve(wrappedObject.Min);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Min= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A bool flag forwarded with the shared unbox-on-read, direct-write pattern.
		/// </summary>
		public bool MultiLine {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.MultiLine);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.MultiLine= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A bool flag following the same pattern as MultiLine.
		/// </summary>
		public bool MultiSelect {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.MultiSelect);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.MultiSelect= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Object-typed pass-through in both directions, with no casts.
		/// </summary>
		public object Orientation {
			get {
				var r=10;
retry:
				try {
					return  Resolve(wrappedObject.Orientation);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Orientation= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Object-typed like Accelerator, so the value read or written crosses unchanged apart from
		/// Resolve on the read side.
		/// </summary>
		public object PhoneticAccelerator {
			get {
				var r=10;
retry:
				try {
					return  Resolve(wrappedObject.PhoneticAccelerator);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.PhoneticAccelerator= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A bool property with the shared retry pattern.
		/// </summary>
		public bool RoundedCorners {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.RoundedCorners);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.RoundedCorners= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A bool property: unbox on get, direct write on set.
		/// </summary>
		public bool Shadow {
			get {
				var r=10;
retry:
				try {
					return (bool) Resolve(wrappedObject.Shadow);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Shadow= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The getter unboxes an int, and the setter forwards value as given.
		/// </summary>
		public int SmallChange {
			get {
				var r=10;
retry:
				try {
					return (int) Resolve(wrappedObject.SmallChange);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.SmallChange= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// String cast on read, which allows null. The setter writes the string straight through
		/// without Unwrap.
		/// </summary>
		public string Text {
			get {
				var r=10;
retry:
				try {
					return (string) Resolve(wrappedObject.Text);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Text= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The getter requires Resolve to yield a boxed int; a boxed double such as 3.0 would throw
		/// InvalidCastException. The setter passes the int unchanged.
		/// </summary>
		public int Value {
			get {
				var r=10;
retry:
				try {
					return (int) Resolve(wrappedObject.Value);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.Value= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Object-typed pass-through like HorizontalAlignment, with no cast on either side.
		/// </summary>
		public object VerticalAlignment {
			get {
				var r=10;
retry:
				try {
					return  Resolve(wrappedObject.VerticalAlignment);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.VerticalAlignment= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// The getter unboxes an int and the setter forwards the new value. Get and set keep
		/// independent counters.
		/// </summary>
		public int ReadingOrder {
			get {
				var r=10;
retry:
				try {
					return (int) Resolve(wrappedObject.ReadingOrder);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
			set {
				var r=10;
retry:
				try {
					 wrappedObject.ReadingOrder= value;
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// A read-only count fetched from the held object on every access; nothing is cached. A
		/// loop that tests Count in its condition makes one COM call, with its own retry budget,
		/// per test.
		/// </summary>
		public int Count {
			get {
				var r=10;
retry:
				try {
					return (int) Resolve(wrappedObject.Count);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--r == 0) throw;
						System.Threading.Thread.Sleep(50);
						goto retry;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Start and Length are unwrapped once before the loop, and the result is cast to
		/// Characters. A COM failure with the matching error is retried, but a bad cast is not.
		/// </summary>
		public Characters get_Characters(object Start, object Length)
		{
			Start =  Unwrap(Start);
			Length =  Unwrap(Length);
			var r=10;
retry:
			try {
				return (Characters) Resolve(wrappedObject.get_Characters(Start, Length));
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == -2146777998) {
					if (--r == 0) throw;
					System.Threading.Thread.Sleep(50);
					goto retry;
				}
				throw;
			}
		}

    }
}
