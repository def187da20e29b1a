/*
 * Wraps an Excel interop CheckBoxes collection and forwards every member to the wrapped COM object
 * held in wrappedObject, which must be assigned through WrappedObject before any other member is
 * used. Arguments are passed through the base class's Unwrap before forwarding, and returned
 * values pass through Resolve before reaching the caller. Apart from the WrappedObject accessors,
 * Equals, GetHashCode and GetEnumerator, each forwarding member runs the same bounded retry loop.
 * The loop calls the COM member again when it fails with one specific COMException error code,
 * waits 50 ms between attempts, and rethrows after the tenth failure.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
	/// <summary>
	/// Implements the CheckBoxes interop interface so the wrapper can stand wherever a CheckBoxes
	/// is expected, and IEnumerable so foreach works over it; the object holds no state beyond the
	/// wrapped reference.
	/// </summary>
	public class BandagedCheckBoxes : ExcelBandageBase, CheckBoxes, IEnumerable
	{
		/// <summary>
		/// The single COM object that every call forwards to. It is written only by the
		/// WrappedObject setter, and a null here makes each forwarding member throw
		/// NullReferenceException.
		/// </summary>
		private CheckBoxes wrappedObject;

		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}

			set
			{
				// The cast throws InvalidCastException when the value does not implement
				// CheckBoxes; a null value passes the cast and leaves the wrapper empty.
				wrappedObject = (CheckBoxes)value;
			}
		}

		/// <summary>
		/// Equality is decided by the wrapped COM object, with obj first passed through Unwrap, so
		/// the comparison is made against whatever Unwrap returns rather than against obj itself.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		/// <summary>
		/// Hashes the same wrapped object that Equals compares, so two wrappers that are equal
		/// under Equals also produce the same hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// A void forwarder, so success has to leave the loop through the break below rather than
		/// through a return.
		/// </summary>
		public void _Dummy3()
		{
			// The counter counts attempts including the first one, because it is decremented
			// before it is tested.
			uint numTries = 10;
			while (true)
			{
				try
				{
					// Any other exception type, or a COMException with a different ErrorCode,
					// fails the when filter and propagates at once without a retry or a sleep.
					wrappedObject._Dummy3();
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					// Trace with numTries starting at 10: failures one through nine leave the
					// counter at 9 down to 1 and sleep each time, and the tenth failure brings it
					// to 0 and rethrows. That makes 10 calls and about 450 ms of waiting in total.
					// The bare throw keeps the original stack trace.
					if (--numTries == 0)
						throw;
					// Blocks the calling thread for the pause; it does not yield to a message
					// loop.
					Thread.Sleep(50);
					continue;
				}
				// Reached only after the call returns without an exception; without this break the
				// loop would call the COM member again forever.
				break;
			}
		}

		/// <summary>
		/// Value-returning form of the loop: the return both delivers the resolved result and exits
		/// the loop, so no break is needed.
		/// </summary>
		public object BringToFront()
		{
			uint numTries = 10;
			while (true)
			{
				try
				{
					return (Resolve(wrappedObject.BringToFront()));
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
			}
		}

		public object Copy()
		{
			uint numTries = 10;
			while (true)
			{
				try
				{
					return (Resolve(wrappedObject.Copy()));
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
			}
		}

		/// <summary>
		/// The enum arguments go through Unwrap and are cast back, which unboxes and throws
		/// InvalidCastException if Unwrap returns an incompatible type. This happens once, before
		/// the loop, so every retry reuses the same values.
		/// </summary>
		public object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
		{
			Appearance = (XlPictureAppearance)Unwrap(Appearance);
			Format = (XlCopyPictureFormat)Unwrap(Format);
			uint numTries = 10;
			while (true)
			{
				try
				{
					return (Resolve(wrappedObject.CopyPicture(Appearance, Format)));
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
			}
		}

		public object Cut()
		{
			uint numTries = 10;
			while (true)
			{
				try
				{
					return (Resolve(wrappedObject.Cut()));
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
			}
		}

		public object Delete()
		{
			uint numTries = 10;
			while (true)
			{
				try
				{
					return (Resolve(wrappedObject.Delete()));
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
			}
		}

		public object Duplicate()
		{
			uint numTries = 10;
			while (true)
			{
				try
				{
					return (Resolve(wrappedObject.Duplicate()));
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
			}
		}

		public void _Dummy12()
		{
			uint numTries = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy12();
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
				break;
			}
		}

		public void _Dummy15()
		{
			uint numTries = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy15();
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
				break;
			}
		}

		/// <summary>
		/// Replace is unwrapped once up front; retries pass the already unwrapped value.
		/// </summary>
		public object Select(object Replace)
		{
			Replace = Unwrap(Replace);
			uint numTries = 10;
			while (true)
			{
				try
				{
					return (Resolve(wrappedObject.Select(Replace)));
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
			}
		}

		public object SendToBack()
		{
			uint numTries = 10;
			while (true)
			{
				try
				{
					return (Resolve(wrappedObject.SendToBack()));
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
			}
		}

		public void _Dummy22()
		{
			uint numTries = 10;
			while (true)
			{
				try
				{
					wrappedObject._Dummy22();
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
				break;
			}
		}

		/// <summary>
		/// All four arguments are unwrapped in declaration order before the first attempt, so an
		/// exception from Unwrap surfaces before any COM call is made.
		/// </summary>
		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
			CustomDictionary = Unwrap(CustomDictionary);
			IgnoreUppercase = Unwrap(IgnoreUppercase);
			AlwaysSuggest = Unwrap(AlwaysSuggest);
			SpellLang = Unwrap(SpellLang);
			uint numTries = 10;
			while (true)
			{
				try
				{
					return (Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang)));
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
			}
		}

		/// <summary>
		/// The four coordinates are unwrapped and unboxed back to double before the loop. The
		/// result is cast to CheckBox, and an InvalidCastException from that cast is not a
		/// COMException, so it is thrown without a retry.
		/// </summary>
		public CheckBox Add(double Left, double Top, double Width, double Height)
		{
			Left = (double)Unwrap(Left);
			Top = (double)Unwrap(Top);
			Width = (double)Unwrap(Width);
			Height = (double)Unwrap(Height);
			uint numTries = 10;
			while (true)
			{
				try
				{
					return ((CheckBox)Resolve(wrappedObject.Add(Left, Top, Width, Height)));
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
			}
		}

		/// <summary>
		/// The Resolve result is cast to GroupObject; the COM call is repeated only for the
		/// filtered error code, never for a failed cast.
		/// </summary>
		public GroupObject Group()
		{
			uint numTries = 10;
			while (true)
			{
				try
				{
					return ((GroupObject)Resolve(wrappedObject.Group()));
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
			}
		}

		/// <summary>
		/// Index is unwrapped once and forwarded unchanged to the wrapped collection's Item.
		/// </summary>
		public object Item(object Index)
		{
			Index = Unwrap(Index);
			uint numTries = 10;
			while (true)
			{
				try
				{
					return (Resolve(wrappedObject.Item(Index)));
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
			}
		}

		/// <summary>
		/// An iterator: nothing runs until the caller starts enumerating, and each element is
		/// resolved only when the enumerator advances to it. This member has no retry loop, so an
		/// exception thrown while iterating the wrapped collection reaches the caller directly.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach (object element in wrappedObject)
				yield return Resolve(element);
		}

		/// <summary>
		/// Each read runs a fresh retry loop with its own 10-attempt budget; attempts are not
		/// shared across properties or calls.
		/// </summary>
		public Application Application
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((Application)Resolve(wrappedObject.Application));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		/// <summary>
		/// Casting the Resolve result to XlCreator unboxes it, so Resolve has to return a boxed
		/// value of a compatible type here.
		/// </summary>
		public XlCreator Creator
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((XlCreator)Resolve(wrappedObject.Creator));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		public object Parent
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return (Resolve(wrappedObject.Parent));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		/// <summary>
		/// Getter and setter each have their own retry loop. The getter unboxes the Resolve result
		/// to bool, while the setter assigns value to the wrapped object directly, without Unwrap.
		/// </summary>
		public bool Enabled
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((bool)Resolve(wrappedObject.Enabled));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						// On a retry the same value is assigned again; a set is complete only when
						// this assignment returns without an exception.
						wrappedObject.Enabled = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Height, Left, Top and Width all unbox Resolve's result to double on read and assign the
		/// raw double on write.
		/// </summary>
		public double Height
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((double)Resolve(wrappedObject.Height));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Height = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		public double Left
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((double)Resolve(wrappedObject.Left));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Left = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		public bool Locked
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((bool)Resolve(wrappedObject.Locked));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Locked = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Casting to string lets a null result from Resolve pass through as null instead of
		/// throwing.
		/// </summary>
		public string OnAction
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((string)Resolve(wrappedObject.OnAction));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.OnAction = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Typed as object, so the resolved value is returned uncast and the setter passes any
		/// object straight through to the wrapped collection.
		/// </summary>
		public object Placement
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return (Resolve(wrappedObject.Placement));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Placement = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		public bool PrintObject
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((bool)Resolve(wrappedObject.PrintObject));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.PrintObject = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		public double Top
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((double)Resolve(wrappedObject.Top));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Top = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		public bool Visible
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((bool)Resolve(wrappedObject.Visible));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Visible = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		public double Width
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((double)Resolve(wrappedObject.Width));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Width = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Read-only: the getter unboxes Resolve's result to int, and there is no setter.
		/// </summary>
		public int ZOrder
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((int)Resolve(wrappedObject.ZOrder));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		/// <summary>
		/// Read-only, returning Resolve's result cast to ShapeRange.
		/// </summary>
		public ShapeRange ShapeRange
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((ShapeRange)Resolve(wrappedObject.ShapeRange));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		/// <summary>
		/// Caption and Text follow the same string pattern: a null read passes through the cast,
		/// and a write is forwarded as given.
		/// </summary>
		public string Caption
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((string)Resolve(wrappedObject.Caption));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Caption = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		public bool LockedText
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((bool)Resolve(wrappedObject.LockedText));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.LockedText = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		public string Text
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((string)Resolve(wrappedObject.Text));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Text = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Both directions use object: the resolved value is returned uncast, and whatever the
		/// caller assigns is forwarded as given.
		/// </summary>
		public object Accelerator
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return (Resolve(wrappedObject.Accelerator));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Accelerator = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Read-only accessor whose Resolve result is cast to Border.
		/// </summary>
		public Border Border
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((Border)Resolve(wrappedObject.Border));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		/// <summary>
		/// Forwards the wrapped collection's _Default as an int, with the getter unboxing and the
		/// setter assigning directly.
		/// </summary>
		public int _Default
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((int)Resolve(wrappedObject._Default));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject._Default = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		public bool Display3DShading
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((bool)Resolve(wrappedObject.Display3DShading));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Display3DShading = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Read-only accessor whose Resolve result is cast to Interior.
		/// </summary>
		public Interior Interior
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((Interior)Resolve(wrappedObject.Interior));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		/// <summary>
		/// Read and written as a string; the setter forwards value without any conversion.
		/// </summary>
		public string LinkedCell
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((string)Resolve(wrappedObject.LinkedCell));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.LinkedCell = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		public object PhoneticAccelerator
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return (Resolve(wrappedObject.PhoneticAccelerator));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.PhoneticAccelerator = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Object-typed in both directions, so any value the wrapped collection accepts can be
		/// assigned, and reads return Resolve's result uncast.
		/// </summary>
		public object Value
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return (Resolve(wrappedObject.Value));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}

			set
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						wrappedObject.Value = value;
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Unboxes Resolve's result to int on each read, retrying the COM call on the filtered
		/// error like every other accessor here.
		/// </summary>
		public int Count
		{
			get
			{
				uint numTries = 10;
				while (true)
				{
					try
					{
						return ((int)Resolve(wrappedObject.Count));
					}
					catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
					{
						if (--numTries == 0)
							throw;
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}

		/// <summary>
		/// The indexed Characters property exposed as a method: Start and Length are unwrapped
		/// once, then the COM call is retried under the same 10-attempt, 50 ms rule.
		/// </summary>
		public Characters get_Characters(object Start, object Length)
		{
			Start = Unwrap(Start);
			Length = Unwrap(Length);
			uint numTries = 10;
			while (true)
			{
				try
				{
					return ((Characters)Resolve(wrappedObject.get_Characters(Start, Length)));
				}
				catch (COMException comexception) when (comexception.ErrorCode == -2146777998)
				{
					if (--numTries == 0)
						throw;
					Thread.Sleep(50);
					continue;
				}
			}
		}
	}
}
