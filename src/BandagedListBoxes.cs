/*
 * Wraps an Excel ListBoxes COM collection and forwards the members of the Excel.ListBoxes
 * interface to it, adding a bounded retry around almost every call. Arguments go through
 * ExcelBandageBase.Unwrap before they reach the wrapped object. Values coming back go through
 * ExcelBandageBase.Resolve before they are cast to the interface's declared type. Each method and
 * property accessor, except WrappedObject, Equals, GetHashCode and GetEnumerator, catches
 * COMException; when the error code equals one particular value it sleeps 50 ms and calls again,
 * up to ten attempts. Any other COM error, or a tenth failure, is rethrown unchanged. The only
 * state is the wrapped collection, which WrappedObject sets and which also drives equality,
 * hashing and enumeration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Vbe.Interop;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;
using ExcelBandage;
using Office = Microsoft.Office.Core;

namespace ExcelBandage
{
	/// <summary>
	/// Implements Excel.ListBoxes itself, so an instance can be handed to code that expects the
	/// interop interface; IEnumerable lets foreach reach the resolving GetEnumerator below.
	/// </summary>
	public class BandagedListBoxes : ExcelBandageBase, Excel.ListBoxes, IEnumerable
	{
		/// <summary>
		/// Overrides the base property to expose the wrapped collection as object. The setter's
		/// cast throws InvalidCastException for anything that is not an Excel.ListBoxes. A null
		/// value passes the cast, and every forwarding member then fails with
		/// NullReferenceException until a real collection is set.
		/// </summary>
		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				this.wrappedObject = (Excel.ListBoxes)value;
			}
		}

		/// <summary>
		/// Equality is decided by the wrapped COM object, with obj first passed through Unwrap, so
		/// the comparison is against whatever Unwrap yields for the other side. It throws
		/// NullReferenceException if no collection has been set.
		/// </summary>
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		/// <summary>
		/// Hashes the wrapped object, so the hash agrees with Equals, which also compares through
		/// the wrapped object.
		/// </summary>
		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		public void _Dummy3()
		{
			// Attempt budget: the counter starts at 10 and drops only when the retryable error
			// occurs. The call therefore runs at most ten times, with nine 50 ms pauses, about 450
			// ms of waiting before the tenth failure is rethrown.
			uint num = 10U;
			for (;;)
			{
				// Only COMException is caught; any other exception leaves the loop on its first
				// occurrence, with no pause and no retry.
				try
				{
					this.wrappedObject._Dummy3();
					break;
				}
				catch (COMException ex)
				{
					// The != test short-circuits, so any other COM error code rethrows at once
					// without touching the counter. For the matching code the pre-decrement goes
					// 10→9 on the first failure and 1→0 on the tenth, and that tenth failure is
					// rethrown. A bare throw keeps the original stack trace.
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					// Blocks the calling thread between attempts; each pause is the same 50 ms,
					// with no growth from one attempt to the next.
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Same loop as above. On success the COM result goes through Resolve, and break leaves the
		/// loop; that is why result counts as assigned at the return.
		/// </summary>
		public object BringToFront()
		{
			uint num = 10U;
			object result;
			for (;;)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.BringToFront());
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		public object Copy()
		{
			uint num = 10U;
			object result;
			for (;;)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.Copy());
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		/// <summary>
		/// Enum arguments are boxed into Unwrap and unboxed back by the cast. The unboxing throws
		/// InvalidCastException unless Unwrap returns a value boxed as that enum or as its
		/// underlying integer type.
		/// </summary>
		public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format)
		{
			Appearance = (Excel.XlPictureAppearance)ExcelBandageBase.Unwrap(Appearance);
			Format = (Excel.XlCopyPictureFormat)ExcelBandageBase.Unwrap(Format);
			uint num = 10U;
			object result;
			for (;;)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		public object Cut()
		{
			uint num = 10U;
			object result;
			for (;;)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.Cut());
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		/// <summary>
		/// Every retry sends the whole Delete call to the wrapped collection again. Side-effecting
		/// members such as Cut, Duplicate and AddItem behave the same way.
		/// </summary>
		public object Delete()
		{
			uint num = 10U;
			object result;
			for (;;)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.Delete());
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		public object Duplicate()
		{
			uint num = 10U;
			object result;
			for (;;)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.Duplicate());
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		public void _Dummy12()
		{
			uint num = 10U;
			for (;;)
			{
				try
				{
					this.wrappedObject._Dummy12();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		public void _Dummy15()
		{
			uint num = 10U;
			for (;;)
			{
				try
				{
					this.wrappedObject._Dummy15();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Replace is unwrapped once before the loop, so every attempt passes the same unwrapped
		/// value.
		/// </summary>
		public object Select(object Replace)
		{
			Replace = ExcelBandageBase.Unwrap(Replace);
			uint num = 10U;
			object result;
			for (;;)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.Select(Replace));
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		public object SendToBack()
		{
			uint num = 10U;
			object result;
			for (;;)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.SendToBack());
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		public void _Dummy22()
		{
			uint num = 10U;
			for (;;)
			{
				try
				{
					this.wrappedObject._Dummy22();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Text and Index are unwrapped once up front. Each retried attempt issues the same AddItem
		/// call again, so the wrapped call may run several times before the retryable error stops
		/// appearing.
		/// </summary>
		public object AddItem(object Text, object Index)
		{
			Text = ExcelBandageBase.Unwrap(Text);
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10U;
			object result;
			for (;;)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.AddItem(Text, Index));
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		public void _Dummy31()
		{
			uint num = 10U;
			for (;;)
			{
				try
				{
					this.wrappedObject._Dummy31();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		public void _Dummy33()
		{
			uint num = 10U;
			for (;;)
			{
				try
				{
					this.wrappedObject._Dummy33();
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		public object RemoveAllItems()
		{
			uint num = 10U;
			object result;
			for (;;)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.RemoveAllItems());
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		/// <summary>
		/// Index is declared int but still goes through Unwrap: it is boxed, then unboxed back to
		/// int, which needs Unwrap to return a boxed int. Count stays object and is passed on
		/// exactly as Unwrap returns it.
		/// </summary>
		public object RemoveItem(int Index, object Count)
		{
			Index = (int)ExcelBandageBase.Unwrap(Index);
			Count = ExcelBandageBase.Unwrap(Count);
			uint num = 10U;
			object result;
			for (;;)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.RemoveItem(Index, Count));
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		/// <summary>
		/// Each of the four doubles is boxed into Unwrap and unboxed with a (double) cast, which
		/// throws InvalidCastException unless Unwrap returns a boxed double. Example: Add(10, 20,
		/// 100, 50) reaches the wrapped Add with those four values when Unwrap hands each boxed
		/// double back as it is.
		/// </summary>
		public Excel.ListBox Add(double Left, double Top, double Width, double Height)
		{
			Left = (double)ExcelBandageBase.Unwrap(Left);
			Top = (double)ExcelBandageBase.Unwrap(Top);
			Width = (double)ExcelBandageBase.Unwrap(Width);
			Height = (double)ExcelBandageBase.Unwrap(Height);
			uint num = 10U;
			Excel.ListBox result;
			for (;;)
			{
				try
				{
					// The Resolve result is cast to Excel.ListBox. An InvalidCastException here is
					// not a COMException, so it escapes the retry loop on the first attempt.
					result = (Excel.ListBox)ExcelBandageBase.Resolve(this.wrappedObject.Add(Left, Top, Width, Height));
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		/// <summary>
		/// Same pattern, except the resolved result must implement Excel.GroupObject for the cast
		/// to succeed.
		/// </summary>
		public Excel.GroupObject Group()
		{
			uint num = 10U;
			Excel.GroupObject result;
			for (;;)
			{
				try
				{
					result = (Excel.GroupObject)ExcelBandageBase.Resolve(this.wrappedObject.Group());
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		/// <summary>
		/// The interface leaves the type of Index open, so it is passed on as Unwrap returns it.
		/// The item comes back through Resolve as a plain object, with no cast.
		/// </summary>
		public object Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10U;
			object result;
			for (;;)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.Item(Index));
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		/// <summary>
		/// An iterator, so nothing touches the wrapped collection until the first MoveNext. Getting
		/// the inner enumerator and each step run without the retry loop, so the retryable COM
		/// error reaches the foreach directly. Each element goes through Resolve before it is
		/// yielded.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach (object value in this.wrappedObject)
			{
				yield return ExcelBandageBase.Resolve(value);
			}
		}

		/// <summary>
		/// Property getters use the same loop. The cast after Resolve must match the declared type,
		/// so here the resolved value has to implement Excel.Application. The property is
		/// read-only, like Creator, Parent, ZOrder, ShapeRange and Count.
		/// </summary>
		public Excel.Application Application
		{
			get
			{
				uint num = 10U;
				Excel.Application result;
				for (;;)
				{
					try
					{
						result = (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		/// <summary>
		/// (Excel.XlCreator) on the boxed result is an unboxing, valid for a boxed XlCreator or its
		/// underlying integer type.
		/// </summary>
		public Excel.XlCreator Creator
		{
			get
			{
				uint num = 10U;
				Excel.XlCreator result;
				for (;;)
				{
					try
					{
						result = (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		public object Parent
		{
			get
			{
				uint num = 10U;
				object result;
				for (;;)
				{
					try
					{
						result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		/// <summary>
		/// The getter unboxes the resolved value to bool, so a null result would throw
		/// NullReferenceException.
		/// </summary>
		public bool Enabled
		{
			get
			{
				uint num = 10U;
				bool result;
				for (;;)
				{
					try
					{
						result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Enabled);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			// Setters reuse the same ten-attempt budget but assign value straight to the wrapped
			// property, without passing it through Unwrap.
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.Enabled = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// The double getters for Height, Left, Top and Width unbox the resolved value and need a
		/// boxed double back from Resolve.
		/// </summary>
		public double Height
		{
			get
			{
				uint num = 10U;
				double result;
				for (;;)
				{
					try
					{
						result = (double)ExcelBandageBase.Resolve(this.wrappedObject.Height);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.Height = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public double Left
		{
			get
			{
				uint num = 10U;
				double result;
				for (;;)
				{
					try
					{
						result = (double)ExcelBandageBase.Resolve(this.wrappedObject.Left);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.Left = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public bool Locked
		{
			get
			{
				uint num = 10U;
				bool result;
				for (;;)
				{
					try
					{
						result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Locked);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.Locked = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// A (string) cast on a null Resolve result gives null instead of throwing, unlike the
		/// bool, int and double getters, where null cannot be unboxed.
		/// </summary>
		public string OnAction
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						result = (string)ExcelBandageBase.Resolve(this.wrappedObject.OnAction);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.OnAction = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Typed as object on both sides, so neither accessor casts; the getter returns exactly
		/// what Resolve produces.
		/// </summary>
		public object Placement
		{
			get
			{
				uint num = 10U;
				object result;
				for (;;)
				{
					try
					{
						result = ExcelBandageBase.Resolve(this.wrappedObject.Placement);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.Placement = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public bool PrintObject
		{
			get
			{
				uint num = 10U;
				bool result;
				for (;;)
				{
					try
					{
						result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.PrintObject);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.PrintObject = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public double Top
		{
			get
			{
				uint num = 10U;
				double result;
				for (;;)
				{
					try
					{
						result = (double)ExcelBandageBase.Resolve(this.wrappedObject.Top);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.Top = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public bool Visible
		{
			get
			{
				uint num = 10U;
				bool result;
				for (;;)
				{
					try
					{
						result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Visible);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.Visible = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public double Width
		{
			get
			{
				uint num = 10U;
				double result;
				for (;;)
				{
					try
					{
						result = (double)ExcelBandageBase.Resolve(this.wrappedObject.Width);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.Width = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Read-only, so only the getter carries the retry loop; the int unboxing needs a boxed int
		/// from Resolve.
		/// </summary>
		public int ZOrder
		{
			get
			{
				uint num = 10U;
				int result;
				for (;;)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.ZOrder);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		/// <summary>
		/// The resolved value must implement Excel.ShapeRange; any other result fails the cast
		/// outside the retry handling.
		/// </summary>
		public Excel.ShapeRange ShapeRange
		{
			get
			{
				uint num = 10U;
				Excel.ShapeRange result;
				for (;;)
				{
					try
					{
						result = (Excel.ShapeRange)ExcelBandageBase.Resolve(this.wrappedObject.ShapeRange);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		public bool Display3DShading
		{
			get
			{
				uint num = 10U;
				bool result;
				for (;;)
				{
					try
					{
						result = (bool)ExcelBandageBase.Resolve(this.wrappedObject.Display3DShading);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.Display3DShading = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public int _Default
		{
			get
			{
				uint num = 10U;
				int result;
				for (;;)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject._Default);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject._Default = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Both accessors pass the string unchanged in each direction; a null result from Resolve
		/// comes back as null.
		/// </summary>
		public string LinkedCell
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						result = (string)ExcelBandageBase.Resolve(this.wrappedObject.LinkedCell);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.LinkedCell = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public string ListFillRange
		{
			get
			{
				uint num = 10U;
				string result;
				for (;;)
				{
					try
					{
						result = (string)ExcelBandageBase.Resolve(this.wrappedObject.ListFillRange);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.ListFillRange = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// The int is read and written straight through; the wrapped collection decides which
		/// values it accepts, and a rejection other than the retryable code is rethrown at once.
		/// </summary>
		public int ListIndex
		{
			get
			{
				uint num = 10U;
				int result;
				for (;;)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.ListIndex);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.ListIndex = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public int MultiSelect
		{
			get
			{
				uint num = 10U;
				int result;
				for (;;)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.MultiSelect);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.MultiSelect = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		public int Value
		{
			get
			{
				uint num = 10U;
				int result;
				for (;;)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.Value);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
			set
			{
				uint num = 10U;
				for (;;)
				{
					try
					{
						this.wrappedObject.Value = value;
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
			}
		}

		/// <summary>
		/// Read from the wrapped collection on every access, with the full retry loop; nothing is
		/// cached, so two reads can differ if the collection changes in between.
		/// </summary>
		public int Count
		{
			get
			{
				uint num = 10U;
				int result;
				for (;;)
				{
					try
					{
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.Count);
						break;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
						{
							throw;
						}
						Thread.Sleep(50);
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Indexed property exposed as an accessor method pair. Index is unwrapped once before the
		/// loop, and the entry comes back through Resolve untyped.
		/// </summary>
		public object get_List(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10U;
			object result;
			for (;;)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.get_List(Index));
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		/// <summary>
		/// value is passed to the wrapped setter as given; only Index goes through Unwrap, as with
		/// the plain property setters that assign value directly.
		/// </summary>
		public void set_List(object Index, object value)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10U;
			for (;;)
			{
				try
				{
					this.wrappedObject.set_List(Index, value);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// Mirrors get_List: Index is unwrapped, and the result goes through Resolve without a
		/// cast, so the caller decides how to interpret it.
		/// </summary>
		public object get_Selected(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10U;
			object result;
			for (;;)
			{
				try
				{
					result = ExcelBandageBase.Resolve(this.wrappedObject.get_Selected(Index));
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
			return result;
		}

		/// <summary>
		/// Only Index passes through Unwrap; value does not.
		/// </summary>
		public void set_Selected(object Index, object value)
		{
			// Unwrapped once, outside the loop, so each retry reuses the same Index.
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10U;
			for (;;)
			{
				try
				{
					this.wrappedObject.set_Selected(Index, value);
					break;
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode != -2146777998 || (num -= 1U) == 0U)
					{
						throw;
					}
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// The single piece of state. It starts as null, holds whatever WrappedObject last
		/// assigned, and is read by every forwarding member.
		/// </summary>
		private Excel.ListBoxes wrappedObject;
	}
}
