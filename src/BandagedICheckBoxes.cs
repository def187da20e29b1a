using Threading = System.Threading;
using Runtime = System.Runtime;

namespace ExcelBandage
{
	#pragma warning disable 1591

	/// <summary>
	/// Each member of the interface is forwarded to the wrapped collection through the same loop:
	/// up to 10 attempts, 50 ms apart, retried only for the single error code tested in the catch.
	/// Every other exception leaves on the first attempt.
	/// </summary>
	public class BandagedICheckBoxes : ExcelBandageBase, Microsoft.Office.Interop.Excel.ICheckBoxes, System.Collections.IEnumerable
	{
		/// <summary>
		/// Set only through WrappedObject. Every member dereferences it, so any call made before it
		/// is set throws NullReferenceException.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ICheckBoxes wrappedObject;

		/// <summary>
		/// The setter cast throws InvalidCastException for anything that is not ICheckBoxes. A null
		/// passes the cast and fails later, on first use.
		/// </summary>
		public override object WrappedObject
		{
			set { this.wrappedObject = (Microsoft.Office.Interop.Excel.ICheckBoxes)value; }
			get { return this.wrappedObject; }
		}

		/// <summary>
		/// The argument is unwrapped first so that two wrappers around the same collection compare
		/// by their wrapped objects and not by the wrappers themselves.
		/// </summary>
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		/// <summary>
		/// Delegates to the wrapped object, as Equals does, so equal wrappers give equal hash
		/// codes. Neither method goes through the retry loop.
		/// </summary>
		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		public void _Dummy3()
		{
			const uint retries = 10;
			// The iterator clause runs only on continue, so the first attempt is immediate and the
			// sleep falls between attempts. A break leaves without sleeping.
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try { this.wrappedObject._Dummy3();
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
		}

		public object BringToFront()
		{
			// Must stay at least 1. Because i is unsigned, starting at 0 would make the first --i
			// wrap to uint.MaxValue and retry almost without end.
			const uint retries = 10;
			object ret;
			// With retries = 10 the call is made at most 10 times with 9 sleeps between, so about
			// 450 ms of blocking on the calling thread plus the time of the calls themselves.
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try {
					// Resolve runs inside the try, so a busy error raised while rewrapping the
					// result also reissues the wrapped call.
					ret = Resolve(this.wrappedObject.BringToFront());
					break;
				} catch (Runtime.InteropServices.COMException e) {
					// The else belongs to the inner if. On the busy code the loop continues until
					// i reaches 0 and then rethrows. Any other code drops through to the plain
					// throw. Adding braces around the outer if alone would change this.
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					// A bare throw keeps the original stack trace and HRESULT for the caller.
					throw; // otherwise don't retry, just throw
				}
			}
			return ret;
		}

		public object Copy()
		{
			const uint retries = 10;
			object ret;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try {
					// A busy failure reissues Copy from scratch. The loop keeps no record of
					// earlier attempts, and the same holds for Cut, Delete, Duplicate and Add.
					ret = Resolve(this.wrappedObject.Copy());
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
			return ret;
		}

		public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
		{
			// Arguments are unwrapped once, before the loop, and outside the try, so an exception
			// from Unwrap is never retried. Each attempt then passes the same unwrapped values.
			Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
			Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
			const uint retries = 10;
			object ret;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try {
					ret = Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
			return ret;
		}

		public object Cut()
		{
			const uint retries = 10;
			object ret;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try {
					ret = Resolve(this.wrappedObject.Cut());
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
			return ret;
		}

		public object Delete()
		{
			const uint retries = 10;
			object ret;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try {
					ret = Resolve(this.wrappedObject.Delete());
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
			return ret;
		}

		public object Duplicate()
		{
			const uint retries = 10;
			object ret;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try {
					ret = Resolve(this.wrappedObject.Duplicate());
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
			return ret;
		}

		public void _Dummy12()
		{
			const uint retries = 10;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try { this.wrappedObject._Dummy12();
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
		}

		public void _Dummy15()
		{
			const uint retries = 10;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try { this.wrappedObject._Dummy15();
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
		}

		public object Select(object Replace)
		{
			// Unwrapped once before the loop, as in CopyPicture, and reused on every attempt.
			Replace = Unwrap(Replace);
			const uint retries = 10;
			object ret;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try {
					ret = Resolve(this.wrappedObject.Select(Replace));
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
			return ret;
		}

		public object SendToBack()
		{
			const uint retries = 10;
			object ret;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try {
					ret = Resolve(this.wrappedObject.SendToBack());
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
			return ret;
		}

		public void _Dummy22()
		{
			const uint retries = 10;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try { this.wrappedObject._Dummy22();
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
		}

		/// <summary>
		/// All four optional arguments are unwrapped before the first attempt. A failure in any of
		/// them ends the call before the wrapped method is reached.
		/// </summary>
		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
			CustomDictionary = Unwrap(CustomDictionary);
			IgnoreUppercase = Unwrap(IgnoreUppercase);
			AlwaysSuggest = Unwrap(AlwaysSuggest);
			SpellLang = Unwrap(SpellLang);
			const uint retries = 10;
			object ret;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try {
					ret = Resolve(this.wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
			return ret;
		}

		public Microsoft.Office.Interop.Excel.CheckBox Add(double Left, double Top, double Width, double Height)
		{
			// Unwrap returns object, so each result is cast back to double. If Unwrap hands back
			// anything other than a boxed double, the cast throws InvalidCastException, which the
			// catch does not handle.
			Left = (double)Unwrap(Left);
			Top = (double)Unwrap(Top);
			Width = (double)Unwrap(Width);
			Height = (double)Unwrap(Height);
			const uint retries = 10;
			Microsoft.Office.Interop.Excel.CheckBox ret;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try {
					// The cast happens inside the try, but only COMException is caught. A result
					// that Resolve does not return as a CheckBox fails at once with
					// InvalidCastException and is not retried.
					ret = (Microsoft.Office.Interop.Excel.CheckBox)Resolve(this.wrappedObject.Add(Left, Top, Width, Height));
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
			return ret;
		}

		public Microsoft.Office.Interop.Excel.GroupObject Group()
		{
			const uint retries = 10;
			Microsoft.Office.Interop.Excel.GroupObject ret;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try {
					// As in Add, an InvalidCastException from this cast escapes on the first
					// attempt.
					ret = (Microsoft.Office.Interop.Excel.GroupObject)Resolve(this.wrappedObject.Group());
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
			return ret;
		}

		public object Item(object Index)
		{
			// The index is unwrapped before the loop. The result comes back as object and is not
			// cast, so callers get whatever Resolve returns.
			Index = Unwrap(Index);
			const uint retries = 10;
			object ret;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try {
					ret = Resolve(this.wrappedObject.Item(Index));
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
			return ret;
		}

		/// <summary>
		/// Iteration has no retry loop. A busy COMException from the wrapped enumerator reaches the
		/// caller on the first failure.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Runs lazily through yield. Nothing touches the wrapped collection until the first
			// MoveNext, and each element is rewrapped one at a time as it is reached.
			foreach(var o in this.wrappedObject)
			{
				yield return Resolve(o);
			}
		}

		/// <summary>
		/// Property getters use the same loop as the methods. The value is held in ret and returned
		/// after the loop, so a getter that exhausts its retries never returns.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get { const uint retries = 10;
				Microsoft.Office.Interop.Excel.Application ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (Microsoft.Office.Interop.Excel.Application)Resolve(this.wrappedObject.Application);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
		}
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get { const uint retries = 10;
				Microsoft.Office.Interop.Excel.XlCreator ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (Microsoft.Office.Interop.Excel.XlCreator)Resolve(this.wrappedObject.Creator);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
		}
		public object Parent
		{
			get { const uint retries = 10;
				object ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = Resolve(this.wrappedObject.Parent);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
		}
		public bool Enabled
		{
			get { const uint retries = 10;
				bool ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						// Unboxing to bool sits inside the try, but an InvalidCastException from
						// it is not caught and so is not retried.
						ret = (bool)Resolve(this.wrappedObject.Enabled);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			// Setters use the same loop without a return value. A busy failure writes the same
			// value again on the next attempt.
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.Enabled = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public double Height
		{
			get { const uint retries = 10;
				double ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (double)Resolve(this.wrappedObject.Height);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.Height = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public double Left
		{
			get { const uint retries = 10;
				double ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (double)Resolve(this.wrappedObject.Left);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.Left = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public bool Locked
		{
			get { const uint retries = 10;
				bool ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (bool)Resolve(this.wrappedObject.Locked);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.Locked = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public string OnAction
		{
			get { const uint retries = 10;
				string ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (string)Resolve(this.wrappedObject.OnAction);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.OnAction = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public object Placement
		{
			get { const uint retries = 10;
				object ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = Resolve(this.wrappedObject.Placement);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.Placement = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public bool PrintObject
		{
			get { const uint retries = 10;
				bool ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (bool)Resolve(this.wrappedObject.PrintObject);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.PrintObject = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public double Top
		{
			get { const uint retries = 10;
				double ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (double)Resolve(this.wrappedObject.Top);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.Top = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public bool Visible
		{
			get { const uint retries = 10;
				bool ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (bool)Resolve(this.wrappedObject.Visible);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.Visible = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public double Width
		{
			get { const uint retries = 10;
				double ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (double)Resolve(this.wrappedObject.Width);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.Width = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		/// <summary>
		/// Read-only here, so there is no setter to retry.
		/// </summary>
		public int ZOrder
		{
			get { const uint retries = 10;
				int ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						// Unboxing needs the boxed value to be exactly int. Any other boxed
						// numeric type throws InvalidCastException on the first attempt.
						ret = (int)Resolve(this.wrappedObject.ZOrder);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
		}
		public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
		{
			get { const uint retries = 10;
				Microsoft.Office.Interop.Excel.ShapeRange ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(this.wrappedObject.ShapeRange);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
		}
		public string Caption
		{
			get { const uint retries = 10;
				string ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (string)Resolve(this.wrappedObject.Caption);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.Caption = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public bool LockedText
		{
			get { const uint retries = 10;
				bool ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (bool)Resolve(this.wrappedObject.LockedText);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.LockedText = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public string Text
		{
			get { const uint retries = 10;
				string ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (string)Resolve(this.wrappedObject.Text);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.Text = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public object Accelerator
		{
			get { const uint retries = 10;
				object ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = Resolve(this.wrappedObject.Accelerator);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.Accelerator = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Border Border
		{
			get { const uint retries = 10;
				Microsoft.Office.Interop.Excel.Border ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (Microsoft.Office.Interop.Excel.Border)Resolve(this.wrappedObject.Border);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
		}
		/// <summary>
		/// Follows the same getter and setter loops as the other properties. Its int cast has the
		/// same exact-type rule as ZOrder.
		/// </summary>
		public int _Default
		{
			get { const uint retries = 10;
				int ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (int)Resolve(this.wrappedObject._Default);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject._Default = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public bool Display3DShading
		{
			get { const uint retries = 10;
				bool ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (bool)Resolve(this.wrappedObject.Display3DShading);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.Display3DShading = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Interior Interior
		{
			get { const uint retries = 10;
				Microsoft.Office.Interop.Excel.Interior ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (Microsoft.Office.Interop.Excel.Interior)Resolve(this.wrappedObject.Interior);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
		}
		public string LinkedCell
		{
			get { const uint retries = 10;
				string ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (string)Resolve(this.wrappedObject.LinkedCell);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.LinkedCell = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		public object PhoneticAccelerator
		{
			get { const uint retries = 10;
				object ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = Resolve(this.wrappedObject.PhoneticAccelerator);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.PhoneticAccelerator = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		/// <summary>
		/// Neither direction is cast. The getter passes Resolve's result through as object, and the
		/// setter forwards value as it arrives.
		/// </summary>
		public object Value
		{
			get { const uint retries = 10;
				object ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = Resolve(this.wrappedObject.Value);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
			set { const uint retries = 10;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try { this.wrappedObject.Value = value;
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			}
		}
		/// <summary>
		/// Read-only, with the same exact int unboxing rule as ZOrder.
		/// </summary>
		public int Count
		{
			get { const uint retries = 10;
				int ret;
				for (var i = retries; ; Threading.Thread.Sleep(50)) {
					try {
						ret = (int)Resolve(this.wrappedObject.Count);
						break;
					} catch (Runtime.InteropServices.COMException e) {
						if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
						throw; // otherwise don't retry, just throw
					}
				}
			return ret; }
		}

		/// <summary>
		/// Both optional arguments are unwrapped once before the loop. The Characters cast after
		/// Resolve is inside the try, yet a failed cast escapes without a retry.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length)
		{
			Start = Unwrap(Start);
			Length = Unwrap(Length);
			const uint retries = 10;
			Microsoft.Office.Interop.Excel.Characters ret;
			for (var i = retries; ; Threading.Thread.Sleep(50)) {
				try {
					ret = (Microsoft.Office.Interop.Excel.Characters)Resolve(this.wrappedObject.get_Characters(Start, Length));
					break;
				} catch (Runtime.InteropServices.COMException e) {
					if(e.ErrorCode == -2146777998) if(--i == 0) throw; else continue; // retry if busy for too long, throw if failed on last retry
					throw; // otherwise don't retry, just throw
				}
			}
			return ret;
		}

	}

	#pragma warning restore 1591
}
