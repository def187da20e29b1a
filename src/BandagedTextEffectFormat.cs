/*
 * Wraps an Excel TextEffectFormat COM object and passes each property and method it exposes
 * through to that object, retrying when Excel reports one particular COM error. Every member runs
 * the same loop: call the wrapped object, and on a COMException with error code -2146777998 wait
 * 50 ms and try again, for at most 10 attempts, then rethrow. Values read back pass through
 * Resolve and are then cast to the member's declared type. Values written go to the wrapped object
 * unchanged. The single wrapped instance is reachable as a plain object through the overridden
 * WrappedObject property, and equality and hashing are delegated to it.
 */
using System;
using System.Threading;

namespace ExcelBandage
{
	public class BandagedTextEffectFormat : ExcelBandageBase, Microsoft.Office.Interop.Excel.TextEffectFormat, Microsoft.Office.Core._IMsoDispObj
	{
		/// <summary>
		/// The one COM object every member forwards to; each member dereferences it without a null
		/// check, so it must be set before any other member is used.
		/// </summary>
		private Microsoft.Office.Interop.Excel.TextEffectFormat wrappedObject;

		/// <summary>
		/// Lets callers that only know the base type get or swap the wrapped instance without
		/// referring to the Excel interface type.
		/// </summary>
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				// A value of any other type throws InvalidCastException here. Null is accepted,
				// but later member calls would then throw NullReferenceException.
				wrappedObject = (Microsoft.Office.Interop.Excel.TextEffectFormat)value;
			}
		}

		/// <summary>
		/// Equality is decided by the wrapped COM object's own Equals, applied to whatever Unwrap
		/// returns for the argument, not by comparing wrapper instances.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		/// <summary>
		/// Hashes the same object that Equals compares, so wrappers that Equals treats as equal
		/// through that object also share a hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Same retry loop as the properties below, with no result to capture; the loop exits only
		/// through the break after a call that did not throw.
		/// </summary>
		public void ToggleVerticalText()
		{
			// Attempt budget for this call; each accessor below starts its own count of 10, so one
			// get and one set each get a full budget.
			uint num = 10u;
			while (true)
			{
				try
				{
					wrappedObject.ToggleVerticalText();
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// Only this exact error code is retried. Any other COM error, and any
					// exception that is not a COMException, leaves on the first attempt with its
					// original stack, because a bare throw is used.
					if (ex.ErrorCode != -2146777998)
					{
						throw;
					}
					// The count drops before the test, so the call runs at most 10 times. Trace:
					// attempt 1 fails and leaves 9, and so on until attempt 10 fails, leaves 0,
					// and rethrows. That is 9 sleeps, about 450 ms of waiting at most.
					if ((num -= 1u) == 0)
					{
						throw;
					}
					// Blocks the calling thread for the pause, so a caller on a UI thread stalls
					// for the whole retry sequence.
					Thread.Sleep(50);
					continue;
				}
				// Reached only when the call returned normally; continue skips this line after a
				// retryable failure.
				break;
			}
		}

		public object Application
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						// No cast follows Resolve here, so whatever it returns reaches the caller
						// as object.
						result = Resolve(wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}

		/// <summary>
		/// Read-only, like Application and Parent, so there is only a getter retry loop.
		/// </summary>
		public int Creator
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						// Unboxing cast. A boxed value that is not exactly an int throws
						// InvalidCastException, and that exception is not caught by the
						// COMException handler, so it is never retried.
						result = (int)Resolve(wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}

		/// <summary>
		/// Resolve's result is returned as object, as with Application.
		/// </summary>
		public object Parent
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						result = Resolve(wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
		}

		/// <summary>
		/// From here on, each property has a getter and a setter that each carry their own copy of
		/// the retry loop.
		/// </summary>
		public Microsoft.Office.Core.MsoTextEffectAlignment Alignment
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Core.MsoTextEffectAlignment result;
				while (true)
				{
					try
					{
						// The enum cast happens inside the try, so a cast failure escapes at once
						// instead of being retried.
						result = (Microsoft.Office.Core.MsoTextEffectAlignment)Resolve(wrappedObject.Alignment);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// The value is assigned as given, without Unwrap or Resolve. Each retry
						// resends the same value.
						wrappedObject.Alignment = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Tri-state flag read through Resolve and cast. Setting it goes straight to the wrapped
		/// object under the same retry rule.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState FontBold
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Core.MsoTriState result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.FontBold);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// If the error arrives on the last attempt, the caller gets the exception
						// with no further way to tell whether the set took effect.
						wrappedObject.FontBold = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same shape as FontBold.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState FontItalic
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Core.MsoTriState result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.FontItalic);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.FontItalic = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// String property. The getter's reference cast lets null pass through instead of throwing.
		/// </summary>
		public string FontName
		{
			get
			{
				uint num = 10u;
				string result;
				while (true)
				{
					try
					{
						// A non-string result throws InvalidCastException outside the retry
						// handling.
						result = (string)Resolve(wrappedObject.FontName);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.FontName = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Float unboxing needs an exact float. A boxed double from Resolve would throw
		/// InvalidCastException rather than convert.
		/// </summary>
		public float FontSize
		{
			get
			{
				uint num = 10u;
				float result;
				while (true)
				{
					try
					{
						result = (float)Resolve(wrappedObject.FontSize);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.FontSize = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Tri-state flag with the same get/set retry handling as FontBold.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState KernedPairs
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Core.MsoTriState result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.KernedPairs);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.KernedPairs = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same get/set retry handling as the other tri-state properties.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState NormalizedHeight
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Core.MsoTriState result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.NormalizedHeight);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.NormalizedHeight = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Enum read and write. The getter casts Resolve's result to the preset-shape enum inside
		/// the try.
		/// </summary>
		public Microsoft.Office.Core.MsoPresetTextEffectShape PresetShape
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Core.MsoPresetTextEffectShape result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Core.MsoPresetTextEffectShape)Resolve(wrappedObject.PresetShape);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.PresetShape = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Like PresetShape, but with the preset-effect enum.
		/// </summary>
		public Microsoft.Office.Core.MsoPresetTextEffect PresetTextEffect
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Core.MsoPresetTextEffect result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Core.MsoPresetTextEffect)Resolve(wrappedObject.PresetTextEffect);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.PresetTextEffect = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same tri-state pattern. Its setter, like every setter here, sends the value as given.
		/// </summary>
		public Microsoft.Office.Core.MsoTriState RotatedChars
		{
			get
			{
				uint num = 10u;
				Microsoft.Office.Core.MsoTriState result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.RotatedChars);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						wrappedObject.RotatedChars = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The text itself. The getter casts like FontName, so null passes through.
		/// </summary>
		public string Text
		{
			get
			{
				uint num = 10u;
				string result;
				while (true)
				{
					try
					{
						result = (string)Resolve(wrappedObject.Text);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// An assignment that keeps failing with the retried code ends in a rethrow
						// after the tenth attempt.
						wrappedObject.Text = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Float property handled like FontSize. Its getter needs an exactly boxed float.
		/// </summary>
		public float Tracking
		{
			get
			{
				uint num = 10u;
				float result;
				while (true)
				{
					try
					{
						result = (float)Resolve(wrappedObject.Tracking);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
				return result;
			}
			set
			{
				uint num = 10u;
				while (true)
				{
					try
					{
						// The float value is forwarded unchanged. No range check is made here
						// before the call.
						wrappedObject.Tracking = value;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode != -2146777998)
						{
							throw;
						}
						if ((num -= 1u) == 0)
						{
							throw;
						}
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
	}
}
