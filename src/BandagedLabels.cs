/*
 * Wraps an Excel Labels collection so that each Labels member, except enumeration, forwards to one
 * wrapped COM object inside the same bounded retry loop. When a call fails with a COMException
 * whose ErrorCode equals VBA_E_IGNORE, the member sleeps briefly and repeats the identical call.
 * Any other exception leaves at once. Method arguments pass through the inherited Unwrap once,
 * before the loop. Values coming back pass through the inherited Resolve inside the loop, so both
 * helpers decide how values cross between caller and Excel. The only instance state is the
 * wrappedObject field, and each call keeps its own local attempt counter.
 */
using System;
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;
namespace ExcelBandage
{
	/// <summary>
	/// Implementing the interop Labels interface lets an instance stand wherever Excel code expects
	/// that interface. The unqualified Unwrap and Resolve calls used in every member come from
	/// ExcelBandageBase, not from this class.
	/// </summary>
	public class BandagedLabels : ExcelBandageBase, Microsoft.Office.Interop.Excel.Labels, IEnumerable
	{
		/// <summary>
		/// Bounds the calls per operation, counting the first. The counter starts at this value and
		/// the tenth VBA_E_IGNORE failure rethrows, so one operation makes at most 10 calls to
		/// Excel and sleeps 9 times.
		/// </summary>
		private const int MaxAttempts = 10;
		/// <summary>
		/// With MaxAttempts of 10, the worst case spends 9 × 50 = 450 ms in Thread.Sleep on the
		/// calling thread before the final exception, plus the time taken by the failed calls
		/// themselves.
		/// </summary>
		private const int RetryDelayMilliseconds = 50;
		/// <summary>
		/// The hex literal is larger than int.MaxValue, so a checked constant cast would be a
		/// compile error. The unchecked conversion keeps the same bits as a negative int, which is
		/// the form COMException.ErrorCode reports and the catch blocks compare against.
		/// </summary>
		private const int VBA_E_IGNORE = unchecked((int)0x800AC472);
		/// <summary>
		/// Every member reads this field afresh, so assigning WrappedObject redirects all later
		/// calls. If it is null, member calls throw NullReferenceException, which is not a
		/// COMException and so bypasses the retry logic.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Labels wrappedObject;
		/// <summary>
		/// Typed as object for the base class. The setter's cast throws InvalidCastException for a
		/// value that does not implement Labels, while null passes the cast and is stored.
		/// </summary>
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			set
			{
				wrappedObject = (Microsoft.Office.Interop.Excel.Labels)value;
			}
		}
		/// <summary>
		/// Delegates to the wrapped object's own Equals after unwrapping the argument. No retry
		/// loop surrounds this call, so a COMException here reaches the caller directly.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}
		/// <summary>
		/// Hashes the same wrapped object that Equals compares. Reassigning WrappedObject therefore
		/// changes the hash, so it should not happen while the instance sits in a hash-based
		/// collection.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		/// <summary>
		/// Void members run the loop with no result: success reaches break, a VBA_E_IGNORE failure
		/// counts down and continues, and any other COMException is rethrown.
		/// </summary>
		public void _Dummy3()
		{
			int attemptcount = MaxAttempts;
			// The loop has no condition of its own. It ends only by break after a successful call
			// or by a rethrow, never by falling through.
			while (true)
			{
				try
				{
					wrappedObject._Dummy3();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						// Trace with MaxAttempts 10: successive failures take the counter to 9, 8,
						// …, 1 with a sleep after each. The tenth failure reaches 0 and rethrows
						// without sleeping.
						attemptcount--;
						if (attemptcount == 0)
						{
							// A bare throw rethrows the caught COMException, keeping its ErrorCode
							// and original stack trace for the caller.
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					// A COMException with any other ErrorCode is rethrown on the first attempt,
					// with no sleep and no further calls.
					throw;
				}
				// Reached only when the call returned normally, because both catch paths either
				// rethrow or continue.
				break;
			}
		}
		/// <summary>
		/// Same loop, but result is assigned only inside try. The return compiles because the loop
		/// exits solely through break, which follows a successful assignment.
		/// </summary>
		public object BringToFront()
		{
			int attemptcount = MaxAttempts;
			object result;
			while (true)
			{
				try
				{
					// Resolve runs inside the try as well, so a VBA_E_IGNORE raised while it
					// processes the returned value also repeats the Excel call itself.
					result = Resolve(wrappedObject.BringToFront());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Returns whatever Resolve produces from Excel's return value, uncast, as object.
		/// </summary>
		public object Copy()
		{
			int attemptcount = MaxAttempts;
			object result;
			while (true)
			{
				try
				{
					result = Resolve(wrappedObject.Copy());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Both enum arguments go through Unwrap once and are unboxed back to their enum types
		/// before the loop. Every retry reuses those values, and a result that cannot be unboxed
		/// throws InvalidCastException before Excel is called.
		/// </summary>
		public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
		{
			Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
			Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
			int attemptcount = MaxAttempts;
			object result;
			while (true)
			{
				try
				{
					result = Resolve(wrappedObject.CopyPicture(Appearance, Format));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public object Cut()
		{
			int attemptcount = MaxAttempts;
			object result;
			while (true)
			{
				try
				{
					result = Resolve(wrappedObject.Cut());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// A VBA_E_IGNORE failure repeats the whole Delete call on the same wrapped collection, up
		/// to the attempt limit.
		/// </summary>
		public object Delete()
		{
			int attemptcount = MaxAttempts;
			object result;
			while (true)
			{
				try
				{
					result = Resolve(wrappedObject.Delete());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public object Duplicate()
		{
			int attemptcount = MaxAttempts;
			object result;
			while (true)
			{
				try
				{
					result = Resolve(wrappedObject.Duplicate());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public void _Dummy12()
		{
			int attemptcount = MaxAttempts;
			while (true)
			{
				try
				{
					wrappedObject._Dummy12();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
		}
		public void _Dummy15()
		{
			int attemptcount = MaxAttempts;
			while (true)
			{
				try
				{
					wrappedObject._Dummy15();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
		}
		/// <summary>
		/// Replace is unwrapped once, outside the loop, so each retry resends the same value
		/// without calling Unwrap again.
		/// </summary>
		public object Select(object Replace)
		{
			Replace = Unwrap(Replace);
			int attemptcount = MaxAttempts;
			object result;
			while (true)
			{
				try
				{
					result = Resolve(wrappedObject.Select(Replace));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public object SendToBack()
		{
			int attemptcount = MaxAttempts;
			object result;
			while (true)
			{
				try
				{
					result = Resolve(wrappedObject.SendToBack());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public void _Dummy22()
		{
			int attemptcount = MaxAttempts;
			while (true)
			{
				try
				{
					wrappedObject._Dummy22();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
		}
		/// <summary>
		/// All four optional arguments are unwrapped in declaration order before the first attempt.
		/// Only the Excel call and the Resolve of its result sit inside the retry.
		/// </summary>
		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
			CustomDictionary = Unwrap(CustomDictionary);
			IgnoreUppercase = Unwrap(IgnoreUppercase);
			AlwaysSuggest = Unwrap(AlwaysSuggest);
			SpellLang = Unwrap(SpellLang);
			int attemptcount = MaxAttempts;
			object result;
			while (true)
			{
				try
				{
					result = Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public void _Dummy33()
		{
			int attemptcount = MaxAttempts;
			while (true)
			{
				try
				{
					wrappedObject._Dummy33();
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
		}
		/// <summary>
		/// The four numbers are boxed into Unwrap and unboxed back to double. This succeeds only if
		/// Unwrap returns a boxed double; otherwise InvalidCastException is thrown before any Excel
		/// call.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Label Add(double Left, double Top, double Width, double Height)
		{
			Left = (double)Unwrap(Left);
			Top = (double)Unwrap(Top);
			Width = (double)Unwrap(Width);
			Height = (double)Unwrap(Height);
			int attemptcount = MaxAttempts;
			Microsoft.Office.Interop.Excel.Label result;
			while (true)
			{
				try
				{
					// A failed cast to Label raises InvalidCastException, not COMException. It
					// therefore skips the retry and leaves the method on the first attempt.
					result = (Microsoft.Office.Interop.Excel.Label)Resolve(wrappedObject.Add(Left, Top, Width, Height));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Same pattern as Add: the Resolve result is cast to GroupObject, and a cast failure is
		/// not retried.
		/// </summary>
		public Microsoft.Office.Interop.Excel.GroupObject Group()
		{
			int attemptcount = MaxAttempts;
			Microsoft.Office.Interop.Excel.GroupObject result;
			while (true)
			{
				try
				{
					result = (Microsoft.Office.Interop.Excel.GroupObject)Resolve(wrappedObject.Group());
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Index is forwarded after Unwrap, and the element comes back through Resolve as object.
		/// Any rejection whose ErrorCode is not VBA_E_IGNORE is rethrown on the first attempt.
		/// </summary>
		public object Item(object Index)
		{
			Index = Unwrap(Index);
			int attemptcount = MaxAttempts;
			object result;
			while (true)
			{
				try
				{
					result = Resolve(wrappedObject.Item(Index));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// An iterator method, so nothing runs until the first MoveNext. At that point
		/// wrappedObject is read, cast to IEnumerable and enumerated. There is no retry here, so a
		/// COMException from the underlying enumerator reaches the caller directly.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach (object item in (IEnumerable)wrappedObject)
			{
				// Resolve is applied per element at yield time, so an element is processed only
				// when the caller reaches it.
				yield return Resolve(item);
			}
		}
		/// <summary>
		/// Property getters use the same loop, with the property read as the repeated operation.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				int attemptcount = MaxAttempts;
				Microsoft.Office.Interop.Excel.Application result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// The cast unboxes Resolve's result, so Resolve must return a boxed XlCreator or a boxed
		/// value of its underlying integer type.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				int attemptcount = MaxAttempts;
				Microsoft.Office.Interop.Excel.XlCreator result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// Passed through without a cast, so whatever Resolve returns reaches the caller unchanged.
		/// </summary>
		public object Parent
		{
			get
			{
				int attemptcount = MaxAttempts;
				object result;
				while (true)
				{
					try
					{
						result = Resolve(wrappedObject.Parent);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// The getter unboxes to bool. The setter runs the same loop around a single assignment,
		/// and unlike method arguments, value is assigned as given, with no Unwrap.
		/// </summary>
		public bool Enabled
		{
			get
			{
				int attemptcount = MaxAttempts;
				bool result;
				while (true)
				{
					try
					{
						result = (bool)Resolve(wrappedObject.Enabled);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.Enabled = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		/// <summary>
		/// A setter failing with VBA_E_IGNORE reassigns the same value on each retry. The getter's
		/// unboxing to double throws InvalidCastException, without retry, if Resolve returns
		/// another type.
		/// </summary>
		public double Height
		{
			get
			{
				int attemptcount = MaxAttempts;
				double result;
				while (true)
				{
					try
					{
						result = (double)Resolve(wrappedObject.Height);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.Height = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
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
				int attemptcount = MaxAttempts;
				double result;
				while (true)
				{
					try
					{
						result = (double)Resolve(wrappedObject.Left);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.Left = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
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
				int attemptcount = MaxAttempts;
				bool result;
				while (true)
				{
					try
					{
						result = (bool)Resolve(wrappedObject.Locked);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.Locked = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		/// <summary>
		/// A string cast accepts null, so a null from Resolve is returned as null rather than
		/// throwing.
		/// </summary>
		public string OnAction
		{
			get
			{
				int attemptcount = MaxAttempts;
				string result;
				while (true)
				{
					try
					{
						result = (string)Resolve(wrappedObject.OnAction);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.OnAction = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Object-typed in both directions: the getter returns Resolve's result uncast, and the
		/// setter forwards value without Unwrap.
		/// </summary>
		public object Placement
		{
			get
			{
				int attemptcount = MaxAttempts;
				object result;
				while (true)
				{
					try
					{
						result = Resolve(wrappedObject.Placement);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.Placement = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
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
				int attemptcount = MaxAttempts;
				bool result;
				while (true)
				{
					try
					{
						result = (bool)Resolve(wrappedObject.PrintObject);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.PrintObject = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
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
				int attemptcount = MaxAttempts;
				double result;
				while (true)
				{
					try
					{
						result = (double)Resolve(wrappedObject.Top);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.Top = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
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
				int attemptcount = MaxAttempts;
				bool result;
				while (true)
				{
					try
					{
						result = (bool)Resolve(wrappedObject.Visible);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.Visible = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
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
				int attemptcount = MaxAttempts;
				double result;
				while (true)
				{
					try
					{
						result = (double)Resolve(wrappedObject.Width);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.Width = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Only a getter is defined here, so the property is read-only through this wrapper.
		/// </summary>
		public int ZOrder
		{
			get
			{
				int attemptcount = MaxAttempts;
				int result;
				while (true)
				{
					try
					{
						result = (int)Resolve(wrappedObject.ZOrder);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// The Resolve result is cast to the ShapeRange interface. A value that does not implement
		/// it throws InvalidCastException outside the retry.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
		{
			get
			{
				int attemptcount = MaxAttempts;
				Microsoft.Office.Interop.Excel.ShapeRange result;
				while (true)
				{
					try
					{
						result = (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public string Caption
		{
			get
			{
				int attemptcount = MaxAttempts;
				string result;
				while (true)
				{
					try
					{
						result = (string)Resolve(wrappedObject.Caption);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.Caption = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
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
				int attemptcount = MaxAttempts;
				bool result;
				while (true)
				{
					try
					{
						result = (bool)Resolve(wrappedObject.LockedText);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.LockedText = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Text and Caption share the same shape. The getter casts to string, so null passes
		/// through, and the setter forwards value unchanged under the retry.
		/// </summary>
		public string Text
		{
			get
			{
				int attemptcount = MaxAttempts;
				string result;
				while (true)
				{
					try
					{
						result = (string)Resolve(wrappedObject.Text);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.Text = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Object-typed like Placement: the getter returns Resolve's result as is, and the setter
		/// assigns value without Unwrap.
		/// </summary>
		public object Accelerator
		{
			get
			{
				int attemptcount = MaxAttempts;
				object result;
				while (true)
				{
					try
					{
						result = Resolve(wrappedObject.Accelerator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.Accelerator = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		public object PhoneticAccelerator
		{
			get
			{
				int attemptcount = MaxAttempts;
				object result;
				while (true)
				{
					try
					{
						result = Resolve(wrappedObject.PhoneticAccelerator);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
			set
			{
				int attemptcount = MaxAttempts;
				while (true)
				{
					try
					{
						wrappedObject.PhoneticAccelerator = value;
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Count is fetched from Excel, with retry, on every access. A loop that tests Count on
		/// each iteration therefore makes at least one COM call per test.
		/// </summary>
		public int Count
		{
			get
			{
				int attemptcount = MaxAttempts;
				int result;
				while (true)
				{
					try
					{
						// The value is unboxed to int. A boxed value of any other type throws
						// InvalidCastException here, which is not retried.
						result = (int)Resolve(wrappedObject.Count);
					}
					catch (COMException ex)
					{
						if (ex.ErrorCode == VBA_E_IGNORE)
						{
							attemptcount--;
							if (attemptcount == 0)
							{
								throw;
							}
							System.Threading.Thread.Sleep(RetryDelayMilliseconds);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// Start and Length are unwrapped once, before the loop, and forwarded together. The
		/// Characters result is cast after Resolve, and as elsewhere a failed cast is not retried.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length)
		{
			Start = Unwrap(Start);
			Length = Unwrap(Length);
			int attemptcount = MaxAttempts;
			Microsoft.Office.Interop.Excel.Characters result;
			while (true)
			{
				try
				{
					result = (Microsoft.Office.Interop.Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
				}
				catch (COMException ex)
				{
					if (ex.ErrorCode == VBA_E_IGNORE)
					{
						attemptcount--;
						if (attemptcount == 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(RetryDelayMilliseconds);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
	}
}
