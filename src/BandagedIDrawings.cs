using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	/// <summary>
	/// Retrying wrapper around IDrawings. Each member forwards to the wrapped object, retries only
	/// on the busy rejection, and passes results through Resolve and arguments through Unwrap.
	/// Enumeration goes through GetEnumerator, which does not retry.
	/// </summary>
	public class BandagedIDrawings : ExcelBandageBase, IDrawings, IEnumerable
	{
		/// <summary>
		/// HRESULT that the application returns when it rejects an incoming call as busy. It is
		/// compared against COMException.ErrorCode, and it is the only error code the loops below
		/// treat as retryable.
		/// </summary>
		private const int VBA_E_IGNORE = -2146777998;

		private IDrawings wrappedObject;

		public override object WrappedObject
		{
			get { return wrappedObject; }
			// The cast throws InvalidCastException for anything that does not implement IDrawings.
			// The field is then left unchanged.
			set { wrappedObject = (IDrawings) value; }
		}

		public override Boolean Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper compares equal to another wrapper or
			// to a raw object around the same underlying drawings.
			return wrappedObject.Equals(Unwrap(obj));
		}

		public override Int32 GetHashCode()
		{
			// This delegates to the same object Equals compares, so wrappers that are equal also
			// share a hash code.
			return wrappedObject.GetHashCode();
		}

		public void _Dummy3()
		{
			// The counter is decremented before it is tested, so 10 gives ten attempts in total.
			// There are nine 50 ms sleeps between them, about 450 ms of waiting at most before the
			// tenth rejection is rethrown.
			var retries = 10u;
			while (true)
			{
				try
				{
						wrappedObject._Dummy3();
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						// When this reaches zero, the original COMException is rethrown with its
						// stack trace intact.
						if (--retries == 0)
							throw;
						// This blocks the calling thread. The pause gives the busy application
						// time to become ready before the next attempt.
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}

				// A void call has no return to leave the loop. Without this break, a successful
				// call would run again forever.
				break;
			}
		}

		public object BringToFront()
		{
			var retries = 10u;
			while (true)
			{
				try
				{
						// Only the rejection is retried. If the application carried out the call
						// and a later step throws, the call is not repeated.
						return Resolve(wrappedObject.BringToFront());
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}
			}
		}

		public object Copy()
		{
			var retries = 10u;
			while (true)
			{
				try
				{
						return Resolve(wrappedObject.Copy());
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}
			}
		}

		public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
		{
			// Arguments are unwrapped once, before the loop, so every retry passes the same
			// unwrapped values.
			Appearance = (XlPictureAppearance) Unwrap(Appearance);
			Format = (XlCopyPictureFormat) Unwrap(Format);
			var retries = 10u;
			while (true)
			{
				try
				{
						// The result goes through Resolve so callers receive the same kind of
						// wrapped object as elsewhere.
						return Resolve(wrappedObject.CopyPicture(Appearance, Format));
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}
			}
		}

		public object Cut()
		{
			var retries = 10u;
			while (true)
			{
				try
				{
						return Resolve(wrappedObject.Cut());
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}
			}
		}

		public object Delete()
		{
			var retries = 10u;
			while (true)
			{
				try
				{
						// Each retry repeats the whole call. This is only reached when the
						// previous attempt was rejected as busy.
						return Resolve(wrappedObject.Delete());
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}
			}
		}

		public object Duplicate()
		{
			var retries = 10u;
			while (true)
			{
				try
				{
						// The returned object is resolved the same way as every other result, so
						// calls on the duplicate are retried too.
						return Resolve(wrappedObject.Duplicate());
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}
			}
		}

		public void _Dummy12()
		{
			var retries = 10u;
			while (true)
			{
				try
				{
						wrappedObject._Dummy12();
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}

				// This break has the same role as in _Dummy3: it ends the loop after a call that
				// returned normally.
				break;
			}
		}

		public void _Dummy15()
		{
			var retries = 10u;
			while (true)
			{
				try
				{
						wrappedObject._Dummy15();
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}

				break;
			}
		}

		public object Select(object Replace)
		{
			// Replace is an object, so a wrapped value is passed to the application unwrapped.
			Replace = Unwrap(Replace);
			var retries = 10u;
			while (true)
			{
				try
				{
						return Resolve(wrappedObject.Select(Replace));
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}
			}
		}

		public object SendToBack()
		{
			var retries = 10u;
			while (true)
			{
				try
				{
						return Resolve(wrappedObject.SendToBack());
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}
			}
		}

		public void _Dummy22()
		{
			var retries = 10u;
			while (true)
			{
				try
				{
						wrappedObject._Dummy22();
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}

				break;
			}
		}

		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest,
			object SpellLang)
		{
			// All four optional arguments are unwrapped before the first attempt. A missing-value
			// marker passes through Unwrap in the same way as any other value.
			CustomDictionary = Unwrap(CustomDictionary);
			IgnoreUppercase = Unwrap(IgnoreUppercase);
			AlwaysSuggest = Unwrap(AlwaysSuggest);
			SpellLang = Unwrap(SpellLang);
			var retries = 10u;
			while (true)
			{
				try
				{
						// Any COMException other than the busy rejection, such as a spelling
						// failure, propagates on its first occurrence.
						return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest,
							SpellLang));
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}
			}
		}

		public void _Dummy44()
		{
			var retries = 10u;
			while (true)
			{
				try
				{
						wrappedObject._Dummy44();
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}

				break;
			}
		}

		public object Reshape(int Vertex, bool Insert, object Left, object Top)
		{
			// Value-type parameters also go through Unwrap and are cast back to their declared
			// type. The cast throws if Unwrap returns something else.
			Vertex = (int) Unwrap(Vertex);
			Insert = (bool) Unwrap(Insert);
			Left = Unwrap(Left);
			Top = Unwrap(Top);
			var retries = 10u;
			while (true)
			{
				try
				{
						return Resolve(wrappedObject.Reshape(Vertex, Insert, Left, Top));
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}
			}
		}

		public void _Dummy46()
		{
			var retries = 10u;
			while (true)
			{
				try
				{
						wrappedObject._Dummy46();
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}

				break;
			}
		}

		public Drawing Add(double X1, double Y1, double X2, double Y2, bool Closed)
		{
			// The coordinates and the Closed flag are unwrapped before the loop, so a retry cannot
			// change them.
			X1 = (double) Unwrap(X1);
			Y1 = (double) Unwrap(Y1);
			X2 = (double) Unwrap(X2);
			Y2 = (double) Unwrap(Y2);
			Closed = (bool) Unwrap(Closed);
			var retries = 10u;
			while (true)
			{
				try
				{
						// The Resolve result is cast to Drawing. If Resolve returns a type that
						// does not implement Drawing, this throws InvalidCastException, and no
						// retry catches it.
						return (Drawing) Resolve(wrappedObject.Add(X1, Y1, X2, Y2, Closed));
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}
			}
		}

		public GroupObject Group()
		{
			var retries = 10u;
			while (true)
			{
				try
				{
						// The cast to GroupObject works the same way as in Add: a failing cast is
						// not a COMException and is not retried.
						return (GroupObject) Resolve(wrappedObject.Group());
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}
			}
		}

		public object Item(object Index)
		{
			// The index may be a number or a name. It is forwarded unchanged after unwrapping.
			Index = Unwrap(Index);
			var retries = 10u;
			while (true)
			{
				try
				{
						return Resolve(wrappedObject.Item(Index));
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}
			}
		}

		public IEnumerator GetEnumerator()
		{
			// Enumeration is not retried. A busy rejection while the application builds the
			// enumerator or moves to the next item reaches the caller directly. Items are resolved
			// one at a time as they are yielded.
			foreach (var innerObj in wrappedObject)
				yield return Resolve(innerObj);
		}

		public Application Application
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							// Property getters use the same ten-attempt loop as the methods. The
							// return statement ends the loop on success.
							return (Application) Resolve(wrappedObject.Application);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
		}

		public XlCreator Creator
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (XlCreator) Resolve(wrappedObject.Creator);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
		}

		public object Parent
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return Resolve(wrappedObject.Parent);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
		}

		public bool Enabled
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							// The unboxing cast requires Resolve to return a boxed bool for a bool
							// property. Any other type throws InvalidCastException, which is not
							// retried.
							return (bool) Resolve(wrappedObject.Enabled);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							// Setters pass value through without Unwrap.
							wrappedObject.Enabled = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					// Like the void methods, setters need this break to stop after a successful
					// assignment.
					break;
				}
			}
		}

		public double Height
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (double) Resolve(wrappedObject.Height);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.Height = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public double Left
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (double) Resolve(wrappedObject.Left);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.Left = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public bool Locked
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (bool) Resolve(wrappedObject.Locked);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.Locked = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public string OnAction
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (string) Resolve(wrappedObject.OnAction);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.OnAction = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public object Placement
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return Resolve(wrappedObject.Placement);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.Placement = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public bool PrintObject
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (bool) Resolve(wrappedObject.PrintObject);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.PrintObject = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public double Top
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (double) Resolve(wrappedObject.Top);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.Top = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public bool Visible
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (bool) Resolve(wrappedObject.Visible);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.Visible = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							// Visible follows the same pattern as the other setters: nine pauses
							// at most, then the tenth rejection is rethrown.
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public double Width
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (double) Resolve(wrappedObject.Width);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.Width = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public int ZOrder
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							// This getter unboxes to int. It is read-only here, so the z-order
							// changes only through BringToFront and SendToBack.
							return (int) Resolve(wrappedObject.ZOrder);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
		}

		public ShapeRange ShapeRange
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							// A wrapper is returned for the ShapeRange, so its members gain the
							// same retry behaviour.
							return (ShapeRange) Resolve(wrappedObject.ShapeRange);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
		}

		public bool AddIndent
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (bool) Resolve(wrappedObject.AddIndent);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.AddIndent = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public object AutoScaleFont
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return Resolve(wrappedObject.AutoScaleFont);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.AutoScaleFont = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public bool AutoSize
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (bool) Resolve(wrappedObject.AutoSize);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.AutoSize = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public string Caption
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (string) Resolve(wrappedObject.Caption);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.Caption = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public Font Font
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							// Font has no setter here; callers change the returned Font object
							// instead.
							return (Font) Resolve(wrappedObject.Font);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
		}

		public string Formula
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (string) Resolve(wrappedObject.Formula);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.Formula = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public object HorizontalAlignment
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return Resolve(wrappedObject.HorizontalAlignment);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.HorizontalAlignment = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public bool LockedText
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (bool) Resolve(wrappedObject.LockedText);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.LockedText = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public object Orientation
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return Resolve(wrappedObject.Orientation);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.Orientation = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public string Text
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (string) Resolve(wrappedObject.Text);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.Text = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public object VerticalAlignment
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return Resolve(wrappedObject.VerticalAlignment);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.VerticalAlignment = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public int ReadingOrder
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (int) Resolve(wrappedObject.ReadingOrder);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.ReadingOrder = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public Border Border
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							// Border, like Font and Interior, is read-only here and is returned
							// resolved.
							return (Border) Resolve(wrappedObject.Border);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
		}

		public Interior Interior
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (Interior) Resolve(wrappedObject.Interior);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
		}

		public bool Shadow
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							return (bool) Resolve(wrappedObject.Shadow);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
			set
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							wrappedObject.Shadow = value;
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}

					break;
				}
			}
		}

		public Int32 Count
		{
			get
			{
				var retries = 10u;
				while (true)
				{
					try
					{
							// Count is read fresh from the application on every access. It is not
							// cached, so it reflects drawings added or deleted since the last
							// read.
							return (Int32) Resolve(wrappedObject.Count);
					}
					catch (COMException e)
					{
						if (e.ErrorCode == VBA_E_IGNORE)
						{
							if (--retries == 0)
								throw;
							Thread.Sleep(50);
							continue;
						}

						// re-throw exception so we don't hide something screwy
						throw;
					}
				}
			}
		}

		public Characters get_Characters(object Start, object Length)
		{
			// Start and Length are unwrapped once before the loop.
			Start = Unwrap(Start);
			Length = Unwrap(Length);
			var retries = 10u;
			while (true)
			{
				try
				{
						// The result is cast to Characters. A failed cast is not a COMException
						// and propagates without a retry.
						return (Characters) Resolve(wrappedObject.get_Characters(Start, Length));
				}
				catch (COMException e)
				{
					if (e.ErrorCode == VBA_E_IGNORE)
					{
						if (--retries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}

					// re-throw exception so we don't hide something screwy
					throw;
				}
			}
		}
	}
}
