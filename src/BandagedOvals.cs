/*
 * Wraps an Excel Ovals collection so that its methods and property accessors retry when the COM
 * layer reports one specific error code. The wrapper keeps the underlying object in a single
 * field, which is set through WrappedObject. Each forwarding member runs the same loop: try the
 * call, and on that error code sleep 50 ms and try again, for up to 10 attempts in all. Method
 * arguments go through the base class's Unwrap before the first attempt, and results go through
 * its Resolve before they reach the caller. Equality, hashing and enumeration also forward to the
 * wrapped object, but without the retry loop.
 */
using System;
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	/// <summary>
	/// Implements both the Excel Ovals interface and IEnumerable, so it can stand wherever an Ovals
	/// is expected and can be iterated with foreach. All of its state lives in wrappedObject, which
	/// must be assigned through WrappedObject before any other member is used; until then every
	/// forwarded call fails with a NullReferenceException.
	/// </summary>
	public class BandagedOvals : ExcelBandageBase, Ovals, IEnumerable
	{
	
		/// <summary>
		/// The real Ovals object that every member forwards to. It stays null until WrappedObject
		/// is set, and nothing in this class replaces it afterwards.
		/// </summary>
		private Ovals wrappedObject;
		/// <summary>
		/// Overrides the base member so that code holding only an ExcelBandageBase can read or
		/// replace the wrapped object; the getter returns the field as object, with no retry and no
		/// Resolve.
		/// </summary>
		public override object WrappedObject
		{
			get {return wrappedObject;}
			// The cast throws InvalidCastException for any object that does not implement Ovals,
			// so a wrong type is rejected when it is assigned rather than at first use; a null
			// value passes the cast and is stored.
			set {wrappedObject = (Ovals)value; }
		}

		#region Methods

		public override bool Equals(object obj)
		{
			// The argument goes through Unwrap first, so the result is whatever the wrapped
			// object's own Equals reports for the unwrapped argument.
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			// Delegates to the same object that Equals compares against, which keeps hashing
			// consistent with equality for code that puts wrappers in dictionaries or sets.
			return wrappedObject.GetHashCode();
		}

		public void _Dummy3()
		{
			// This is the retry budget, and every forwarding member in the class uses the same
			// pattern. The counter is decremented before it is tested, so the call runs at most 10
			// times. Tracing it: failures 1 to 9 leave 9 down to 1, and each is followed by a 50
			// ms sleep; failure 10 drops the counter to 0 and rethrows. That makes 9 sleeps, about
			// 450 ms of waiting. Because the test fires at 0, the unsigned counter never wraps
			// around.
			uint triesLeft = 10;
			while(true) {
				try {
					wrappedObject._Dummy3();
					// A void member has no value to return from inside the try, so break is what
					// ends the loop after a successful call.
					break;
				} catch(COMException e) {
					// Only this one COM error code is retried. Any other COMException is rethrown
					// on the first attempt, and exceptions of other types are never caught here at
					// all.
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							// A bare throw rethrows the last caught exception with its original
							// stack trace, so the caller sees Excel's final failure rather than a
							// new exception.
							throw;
						}
						// Blocks the calling thread during the pause, so a caller on a UI thread
						// stalls for up to the full 450 ms of waiting.
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public object BringToFront()
		{
			uint triesLeft = 10;
			while(true) {
				try {
					// Returning from inside the try ends the loop on success. The raw result
					// passes through Resolve from the base class before it reaches the caller, and
					// is returned as object without a cast.
					return Resolve(wrappedObject.BringToFront());
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public object Copy()
		{
			uint triesLeft = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.Copy());
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
		{
			// The enum arguments are unwrapped and cast back once, before the loop, so every retry
			// passes the same values. The cast throws InvalidCastException if Unwrap hands back a
			// value that cannot be unboxed to this enum, and that exception is not retried.
			Appearance = (XlPictureAppearance) Unwrap(Appearance);
			Format = (XlCopyPictureFormat) Unwrap(Format);
			uint triesLeft = 10;
			while(true) {
				try {
					// Appearance and Format already hold the unwrapped values here, because the
					// parameters were reassigned above.
					return Resolve(wrappedObject.CopyPicture(Appearance, Format));
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public object Cut()
		{
			uint triesLeft = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.Cut());
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public object Delete()
		{
			uint triesLeft = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.Delete());
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public object Duplicate()
		{
			uint triesLeft = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.Duplicate());
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void _Dummy12()
		{
			uint triesLeft = 10;
			while(true) {
				try {
					wrappedObject._Dummy12();
					break;
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void _Dummy15()
		{
			uint triesLeft = 10;
			while(true) {
				try {
					wrappedObject._Dummy15();
					break;
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public object Select(object Replace)
		{
			// Replace is typed as object, so whatever Unwrap returns is passed on unchanged, with
			// no cast and no check.
			Replace = Unwrap(Replace);
			uint triesLeft = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.Select(Replace));
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public object SendToBack()
		{
			uint triesLeft = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.SendToBack());
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public void _Dummy22()
		{
			uint triesLeft = 10;
			while(true) {
				try {
					wrappedObject._Dummy22();
					break;
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
			// All four optional arguments are unwrapped up front, in parameter order, and every
			// attempt of the loop reuses those same unwrapped values instead of unwrapping again.
			CustomDictionary = Unwrap(CustomDictionary);
			IgnoreUppercase = Unwrap(IgnoreUppercase);
			AlwaysSuggest = Unwrap(AlwaysSuggest);
			SpellLang = Unwrap(SpellLang);
			uint triesLeft = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public Oval Add(double Left, double Top, double Width, double Height)
		{
			// Each double is boxed to call Unwrap and then unboxed by the cast. The cast throws
			// InvalidCastException unless Unwrap returns a boxed double, and this happens before
			// the retry loop is entered.
			Left = (double) Unwrap(Left);
			Top = (double) Unwrap(Top);
			Width = (double) Unwrap(Width);
			Height = (double) Unwrap(Height);
			uint triesLeft = 10;
			while(true) {
				try {
					// The Resolve result must implement Oval, or the cast throws
					// InvalidCastException. That is not a COMException, so it escapes the loop on
					// the first attempt even though Excel's call succeeded.
					return (Oval) Resolve(wrappedObject.Add(Left, Top, Width, Height));
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public GroupObject Group()
		{
			uint triesLeft = 10;
			while(true) {
				try {
					// The Excel grouping call has already succeeded by the time the cast to
					// GroupObject runs, so a failed cast here does not undo the grouping.
					return (GroupObject) Resolve(wrappedObject.Group());
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public object Item(object Index)
		{
			// Index is passed as object in whatever form Unwrap leaves it, and the item comes back
			// through Resolve as object, so callers must cast it themselves.
			Index = Unwrap(Index);
			uint triesLeft = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.Item(Index));
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// This is an iterator, so nothing runs until the first MoveNext, and each element passes
		/// through Resolve only as it is yielded. Unlike the other members it has no retry loop, so
		/// a COMException raised while enumerating reaches the caller directly.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach (var innerItem in wrappedObject) {
				yield return Resolve(innerItem);
			}
		}

		#endregion
		#region Properties

		public Application Application
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						// Property getters use the same retry loop as the methods, and the cast
						// after Resolve must match the declared property type for the getter to
						// return.
						return (Application) Resolve(wrappedObject.Application);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public XlCreator Creator
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (XlCreator) Resolve(wrappedObject.Creator);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object Parent
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						// Returned as object without a cast, so any value Resolve produces is
						// handed back as it is.
						return Resolve(wrappedObject.Parent);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public bool Enabled
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (bool) Resolve(wrappedObject.Enabled);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						// Setters hand value straight to the wrapped object without calling
						// Unwrap, unlike method arguments. Once the assignment succeeds, break
						// leaves the loop.
						wrappedObject.Enabled = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public double Height
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						// The (double) cast unboxes the Resolve result, so Resolve must return a
						// boxed double. Anything else throws InvalidCastException, which the loop
						// does not catch.
						return (double) Resolve(wrappedObject.Height);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						// A retried assignment sends the same value again, so if any attempt
						// succeeds the wrapped object ends up with that value.
						wrappedObject.Height = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public double Left
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (double) Resolve(wrappedObject.Left);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.Left = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public bool Locked
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (bool) Resolve(wrappedObject.Locked);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.Locked = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string OnAction
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						// A string cast lets null through, so a null from Resolve is returned as
						// null instead of throwing.
						return (string) Resolve(wrappedObject.OnAction);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.OnAction = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object Placement
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return Resolve(wrappedObject.Placement);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						// The object value is forwarded exactly as given. No Unwrap is applied, so
						// a wrapper passed in here reaches the wrapped object as the wrapper
						// itself.
						wrappedObject.Placement = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public bool PrintObject
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (bool) Resolve(wrappedObject.PrintObject);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.PrintObject = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public double Top
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (double) Resolve(wrappedObject.Top);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.Top = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public bool Visible
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (bool) Resolve(wrappedObject.Visible);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.Visible = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public double Width
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (double) Resolve(wrappedObject.Width);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.Width = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public int ZOrder
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						// Unboxing with (int) needs Resolve to return exactly a boxed int. A boxed
						// value of any other numeric type, even a short or a long, throws
						// InvalidCastException.
						return (int) Resolve(wrappedObject.ZOrder);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public ShapeRange ShapeRange
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						// This property is read-only here, so it has no setter path, and every
						// read makes a fresh forwarded call through the retry loop.
						return (ShapeRange) Resolve(wrappedObject.ShapeRange);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public bool AddIndent
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (bool) Resolve(wrappedObject.AddIndent);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.AddIndent = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object AutoScaleFont
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return Resolve(wrappedObject.AutoScaleFont);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.AutoScaleFont = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public bool AutoSize
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (bool) Resolve(wrappedObject.AutoSize);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.AutoSize = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string Caption
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (string) Resolve(wrappedObject.Caption);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.Caption = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public Font Font
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						// Every read forwards to the wrapped object again and resolves the result
						// afresh; the wrapper keeps no reference to a previously returned Font.
						return (Font) Resolve(wrappedObject.Font);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string Formula
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (string) Resolve(wrappedObject.Formula);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						// A null string is passed on to the wrapped object unchanged. If Excel
						// rejects the value, the COMException is retried only when it carries the
						// retryable code; otherwise it is rethrown at once.
						wrappedObject.Formula = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object HorizontalAlignment
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return Resolve(wrappedObject.HorizontalAlignment);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.HorizontalAlignment = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public bool LockedText
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (bool) Resolve(wrappedObject.LockedText);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.LockedText = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object Orientation
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return Resolve(wrappedObject.Orientation);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						// As with Placement, the object value goes through without Unwrap, so a
						// caller must pass a value the wrapped object accepts directly.
						wrappedObject.Orientation = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public string Text
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (string) Resolve(wrappedObject.Text);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.Text = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public object VerticalAlignment
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return Resolve(wrappedObject.VerticalAlignment);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						wrappedObject.VerticalAlignment = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public int ReadingOrder
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (int) Resolve(wrappedObject.ReadingOrder);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						// The int value is assigned unchanged; a value Excel refuses surfaces as a
						// COMException and, unless it carries the retryable code, fails on the
						// first attempt.
						wrappedObject.ReadingOrder = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public Border Border
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						// Read-only like Interior below, and the result must cast to Border or the
						// getter throws outside the retry path.
						return (Border) Resolve(wrappedObject.Border);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public Interior Interior
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (Interior) Resolve(wrappedObject.Interior);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public bool Shadow
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						return (bool) Resolve(wrappedObject.Shadow);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
			set {
				uint triesLeft = 10;
				while(true) {
					try {
						// Assigning the same bool on every retry means a success after earlier
						// failed attempts leaves the setting exactly as requested.
						wrappedObject.Shadow = value;
						break;
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		public int Count
		{
			get {
				uint triesLeft = 10;
				while(true) {
					try {
						// Each read goes to the wrapped object through the retry loop, so the
						// count is a snapshot that the wrapper does not cache.
						return (int) Resolve(wrappedObject.Count);
					} catch(COMException e) {
						if (e.ErrorCode == -2146777998) {
							if ((--triesLeft) == 0) {
								throw;
							}
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Start and Length are both unwrapped before the first attempt. Each attempt then calls
		/// get_Characters again with the same two values, and the result must cast to Characters.
		/// </summary>
		public Characters get_Characters(object Start, object Length)
		{
			Start = Unwrap(Start);
			Length = Unwrap(Length);
			uint triesLeft = 10;
			while(true) {
				try {
					return (Characters) Resolve(wrappedObject.get_Characters(Start, Length));
				} catch(COMException e) {
					if (e.ErrorCode == -2146777998) {
						if ((--triesLeft) == 0) {
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		#endregion
	}
}
