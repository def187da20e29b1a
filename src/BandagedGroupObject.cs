/*
 * Wraps an Excel GroupObject COM interface so that calls made through it are retried when COM
 * fails them with one particular error code. Each method and property accessor forwards to the
 * wrapped object inside the same loop. The loop makes up to ten attempts with a 50 ms sleep
 * between them. It rethrows on the tenth matching failure, and at once on any other exception.
 * Method arguments go through the base class's Unwrap once, before the loop; setter values are
 * passed on unchanged. Getter results and object-returning method results go through the base
 * class's Resolve before they are returned. WrappedObject must be assigned before any other member
 * is used, because every member dereferences it.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
	/// <summary>
	/// Implements the interop GroupObject interface itself, so an instance can be handed to any
	/// code that expects that interface while each call still gets the retry behaviour.
	/// </summary>
	public class BandagedGroupObject : ExcelBandageBase, Microsoft.Office.Interop.Excel.GroupObject
	{
		/// <summary>
		/// The target of every forwarded call and of Equals and GetHashCode. It stays null until
		/// WrappedObject is set.
		/// </summary>
		private Microsoft.Office.Interop.Excel.GroupObject wrappedObject;
		/// <summary>
		/// Exposed as object so the base class can hold and swap the wrapped instance without
		/// knowing its interface type.
		/// </summary>
		public override object WrappedObject
		{
			get
			{
				return wrappedObject;
			}
			// The cast throws InvalidCastException for any non-null value that does not implement
			// GroupObject. A null value passes the cast and leaves the wrapper unusable until it
			// is reassigned.
			set
			{
				wrappedObject = (Microsoft.Office.Interop.Excel.GroupObject)value;
			}
		}
		
		/// <summary>
		/// Equality is decided by the wrapped object. The argument is first run through Unwrap, so
		/// the result depends on what Unwrap returns for a wrapper or for a raw interop object.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Throws NullReferenceException if the wrapped object has not been set yet.
			return wrappedObject.Equals(Unwrap(obj));
		}
		
		/// <summary>
		/// Delegates to the wrapped object so hashing follows the same object that Equals compares
		/// against. This keeps the pair consistent wherever the wrapped object's own Equals and
		/// GetHashCode agree.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}
		/// <summary>
		/// Every forwarding member below repeats this loop; this one is traced in full. The loop
		/// has no exit other than a return or a throw.
		/// </summary>
		public void _Dummy66()
		{
			// Counts attempts down from ten. Example: failures 1 through 9 with the matching code
			// leave the counter at 9, 8, … 1, each followed by a 50 ms sleep. The tenth failure
			// brings it to 0 and rethrows. The caller therefore waits at least 450 ms before
			// seeing the error.
			uint retryCount = 10;
			while(true) {
				try {
					// A successful call returns straight away, so a call that succeeds on the
					// first try never sleeps.
					wrappedObject._Dummy66();
					return;
				} catch (COMException e) {
					// Only this one error code is treated as worth retrying. Every other
					// COMException HRESULT reaches the inner else and propagates on its first
					// occurrence.
					if (e.ErrorCode == -2146777998) {
						// The decrement happens before the comparison, so the count never reaches
						// zero while attempts remain. The unsigned counter cannot wrap below zero,
						// because the throw at zero ends the loop.
						if (--retryCount == 0) {
							// A bare throw keeps the original exception and its stack trace, so
							// the caller sees the last COM failure itself rather than a wrapper
							// exception.
							throw;
						} else {
							// Blocks the calling thread for 50 ms before the next attempt. Any
							// thread that calls into this wrapper can be held up to the full retry
							// budget.
							Thread.Sleep(50);
						}
					} else {
						// Exceptions that are not COMException are not caught at all. Only
						// non-matching COM errors arrive here, and they are rethrown unchanged.
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Same loop as _Dummy66; the call takes no arguments and has no result to pass through
		/// Resolve.
		/// </summary>
		public void _Dummy67()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy67();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Each attempt re-issues the whole call to the wrapped object. No state from a failed
		/// attempt is kept.
		/// </summary>
		public void _Dummy68()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy68();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Forwards with the identical retry budget of ten attempts and 50 ms pauses.
		/// </summary>
		public void _Dummy70()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy70();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Void forward: success exits through return, not by leaving the loop.
		/// </summary>
		public void _Dummy72()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy72();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as the other void forwards. The counter is local, so concurrent or nested
		/// calls each get their own ten attempts.
		/// </summary>
		public void _Dummy73()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy73();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// The wrapped result is handed to Resolve before the caller sees it.
		/// </summary>
		public object Ungroup()
		{
			uint retryCount = 10;
			while(true) {
				try {
					// Resolve runs inside the try. A COMException with the matching code thrown
					// while resolving therefore also counts as a failed attempt, and Ungroup
					// itself is called again.
					return Resolve(wrappedObject.Ungroup());
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Void forward with the shared retry rules.
		/// </summary>
		public void _Dummy75()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy75();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Void forward with the shared retry rules; a non-matching COM error escapes on the first
		/// attempt.
		/// </summary>
		public void _Dummy77()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy77();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Returns the wrapped call's result after Resolve; a matching failure re-invokes
		/// BringToFront itself.
		/// </summary>
		public object BringToFront()
		{
			uint retryCount = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.BringToFront());
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Same loop as BringToFront. A retried attempt issues Copy to the wrapped object again
		/// from the start.
		/// </summary>
		public object Copy()
		{
			uint retryCount = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.Copy());
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// The two enum arguments are boxed to object for Unwrap and cast back to their enum types.
		/// An Unwrap result of any other type makes the cast throw before any COM call is made.
		/// </summary>
		public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
		{
			// Unwrapping happens once, before the loop, so every retry passes the same converted
			// values.
			Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
			Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
			uint retryCount = 10;
			while(true) {
				try {
					// The converted arguments are passed positionally in their declared order,
					// Appearance then Format.
					return Resolve(wrappedObject.CopyPicture(Appearance, Format));
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Forwards Cut with the shared retry rules and resolves whatever it returns.
		/// </summary>
		public object Cut()
		{
			uint retryCount = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.Cut());
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Forwards Delete with the shared retry rules. Each retry sends a fresh Delete call to the
		/// wrapped object.
		/// </summary>
		public object Delete()
		{
			uint retryCount = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.Delete());
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Forwards Duplicate and passes its result through Resolve, so the caller receives
		/// Resolve's output rather than the raw interop return value.
		/// </summary>
		public object Duplicate()
		{
			uint retryCount = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.Duplicate());
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Replace is optional on the interop side and typed as object here. Whatever the caller
		/// passes, including null, goes through Unwrap first.
		/// </summary>
		public object Select(object Replace)
		{
			// Reassigning the parameter means the loop below only ever sees the unwrapped value.
			Replace = Unwrap(Replace);
			uint retryCount = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.Select(Replace));
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Forwards SendToBack with the same ten-attempt loop and Resolve on the result.
		/// </summary>
		public object SendToBack()
		{
			uint retryCount = 10;
			while(true) {
				try {
					return Resolve(wrappedObject.SendToBack());
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Void forward with the shared retry rules.
		/// </summary>
		public void _Dummy27()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy27();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy28()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy28();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Void forward; no arguments are unwrapped because none are taken.
		/// </summary>
		public void _Dummy30()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy30();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy36()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy36();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Void forward: ten attempts, 50 ms apart, for the matching code only.
		/// </summary>
		public void _Dummy37()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy37();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy38()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy38();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// All four parameters are object-typed and each is unwrapped independently. Any of them
		/// may be a value, a wrapper or null, depending on what Unwrap accepts.
		/// </summary>
		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
			// The four Unwrap calls run in parameter order and only once, before the first
			// attempt. An exception from any of them skips the COM call entirely.
			CustomDictionary = Unwrap(CustomDictionary);
			IgnoreUppercase = Unwrap(IgnoreUppercase);
			AlwaysSuggest = Unwrap(AlwaysSuggest);
			SpellLang = Unwrap(SpellLang);
			uint retryCount = 10;
			while(true) {
				try {
					// The unwrapped values go to the wrapped CheckSpelling in the same order, and
					// its result is resolved before returning.
					return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Void forward with the shared retry rules.
		/// </summary>
		public void _Dummy41()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy41();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy42()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy42();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy43()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy43();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Void forward with the shared retry rules.
		/// </summary>
		public void _Dummy44()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy44();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy45()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy45();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy47()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy47();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy48()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy48();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Void forward with the shared retry rules.
		/// </summary>
		public void _Dummy50()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy50();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy52()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy52();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy53()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy53();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy54()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy54();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Void forward with the shared retry rules.
		/// </summary>
		public void _Dummy55()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy55();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy56()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy56();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy57()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy57();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy58()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy58();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Void forward with the shared retry rules.
		/// </summary>
		public void _Dummy59()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy59();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy60()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy60();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy61()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy61();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy62()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy62();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		public void _Dummy63()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy63();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Void forward, the last of this group, using the same loop as _Dummy66.
		/// </summary>
		public void _Dummy65()
		{
			uint retryCount = 10;
			while(true) {
				try {
					wrappedObject._Dummy65();
					return;
				} catch (COMException e) {
					if (e.ErrorCode == -2146777998) {
						if (--retryCount == 0) {
							throw;
						} else {
							Thread.Sleep(50);
						}
					} else {
						throw;
					}
				}
			}
		}
	
		/// <summary>
		/// Read-only property. The getter resolves the wrapped value and casts it back to the
		/// interop Application type.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						// The cast runs inside the try, but an InvalidCastException is not a
						// COMException. A mismatched Resolve result therefore escapes on the first
						// attempt without any retry.
						return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// The enum cast is an unboxing. It succeeds only if Resolve hands back a boxed XlCreator
		/// or a boxed value of its underlying integer type.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Returned as object after Resolve with no cast, so no cast error can arise here.
		/// </summary>
		public object Parent
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return Resolve(wrappedObject.Parent);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-only; the resolved value is cast to Range, so anything else returned by Resolve
		/// throws InvalidCastException.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range BottomRightCell
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.BottomRightCell);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write property; the getter and setter each run their own independent retry loop.
		/// </summary>
		public bool Enabled
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						// Unboxing to bool throws NullReferenceException when Resolve returns
						// null, and InvalidCastException for a boxed non-bool. Neither is retried.
						return (bool)Resolve(wrappedObject.Enabled);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						// The setter passes the value straight through without Unwrap, since a
						// bool needs no conversion.
						wrappedObject.Enabled = value;
						// A setter has no value to return, so break is what ends the loop after a
						// successful assignment.
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// The getter unboxes to double, so a boxed value of any other numeric type would fail the
		/// cast rather than convert.
		/// </summary>
		public double Height
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (double)Resolve(wrappedObject.Height);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			// Retries the assignment the same way as the getter; the value is sent unchanged on
			// every attempt.
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.Height = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-only; the resolved value must unbox to int.
		/// </summary>
		public int Index
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (int)Resolve(wrappedObject.Index);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write double with separate retry loops for get and set.
		/// </summary>
		public double Left
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (double)Resolve(wrappedObject.Left);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			// Setter retries the whole assignment on each matching failure.
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.Left = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write bool with the shared retry behaviour in both directions.
		/// </summary>
		public bool Locked
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (bool)Resolve(wrappedObject.Locked);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.Locked = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write string. The getter's string cast lets a null result through as null instead
		/// of throwing.
		/// </summary>
		public string Name
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (string)Resolve(wrappedObject.Name);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			// The assigned string, including null, is passed to the wrapped object as is.
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.Name = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write string with the same cast and retry rules as Name.
		/// </summary>
		public string OnAction
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (string)Resolve(wrappedObject.OnAction);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.OnAction = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Object-typed and read/write. The getter resolves without a cast, and the setter assigns
		/// the caller's value without Unwrap.
		/// </summary>
		public object Placement
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return Resolve(wrappedObject.Placement);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						// Because there is no Unwrap here, passing a wrapper object sends the
						// wrapper itself to the wrapped property.
						wrappedObject.Placement = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write bool with the shared retry rules.
		/// </summary>
		public bool PrintObject
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (bool)Resolve(wrappedObject.PrintObject);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.PrintObject = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write double with the shared retry rules.
		/// </summary>
		public double Top
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						// Unboxing cast: a boxed double or nothing, or the call fails without
						// retry.
						return (double)Resolve(wrappedObject.Top);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.Top = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-only Range, resolved and cast like BottomRightCell.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range TopLeftCell
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.TopLeftCell);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write bool with the shared retry rules.
		/// </summary>
		public bool Visible
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (bool)Resolve(wrappedObject.Visible);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.Visible = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write double with the shared retry rules.
		/// </summary>
		public double Width
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (double)Resolve(wrappedObject.Width);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.Width = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-only int; there is no setter in this wrapper.
		/// </summary>
		public int ZOrder
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (int)Resolve(wrappedObject.ZOrder);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-only; the resolved result is cast to ShapeRange.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write bool with the shared retry rules.
		/// </summary>
		public bool AddIndent
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (bool)Resolve(wrappedObject.AddIndent);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.AddIndent = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Object-typed read/write property, like Placement: resolved on read, passed raw on write.
		/// </summary>
		public object ArrowHeadLength
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						// With no cast after Resolve, any result type is accepted.
						return Resolve(wrappedObject.ArrowHeadLength);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						// The value is forwarded without Unwrap on each attempt.
						wrappedObject.ArrowHeadLength = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Object-typed read/write, handled the same way as ArrowHeadLength.
		/// </summary>
		public object ArrowHeadStyle
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return Resolve(wrappedObject.ArrowHeadStyle);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.ArrowHeadStyle = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Object-typed read/write, handled the same way as ArrowHeadLength.
		/// </summary>
		public object ArrowHeadWidth
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return Resolve(wrappedObject.ArrowHeadWidth);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.ArrowHeadWidth = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write bool with the shared retry rules.
		/// </summary>
		public bool AutoSize
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (bool)Resolve(wrappedObject.AutoSize);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.AutoSize = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-only; the resolved result is cast to the interop Border type.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Border Border
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (Microsoft.Office.Interop.Excel.Border)Resolve(wrappedObject.Border);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write int. The getter requires Resolve to yield a boxed int.
		/// </summary>
		public int _Default
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						// A null or non-int result throws outside the retry filter and reaches the
						// caller at once.
						return (int)Resolve(wrappedObject._Default);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject._Default = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-only; the resolved result is cast to the interop Font type.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Font Font
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Object-typed read/write: no cast on read, no Unwrap on write.
		/// </summary>
		public object HorizontalAlignment
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return Resolve(wrappedObject.HorizontalAlignment);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.HorizontalAlignment = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-only; the resolved result is cast to the interop Interior type.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Interior Interior
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Object-typed read/write, handled the same way as HorizontalAlignment.
		/// </summary>
		public object Orientation
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return Resolve(wrappedObject.Orientation);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.Orientation = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write bool with the shared retry rules.
		/// </summary>
		public bool RoundedCorners
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (bool)Resolve(wrappedObject.RoundedCorners);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.RoundedCorners = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write bool with the shared retry rules.
		/// </summary>
		public bool Shadow
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (bool)Resolve(wrappedObject.Shadow);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.Shadow = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Object-typed read/write, handled the same way as HorizontalAlignment.
		/// </summary>
		public object VerticalAlignment
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return Resolve(wrappedObject.VerticalAlignment);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						wrappedObject.VerticalAlignment = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read/write int; the getter unboxes the resolved value to int.
		/// </summary>
		public int ReadingOrder
		{
			get
			{
				uint retryCount = 10;
				while(true) {
					try {
						return (int)Resolve(wrappedObject.ReadingOrder);
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while(true) {
					try {
						// The int is assigned directly, and the loop ends with break after the
						// first successful attempt.
						wrappedObject.ReadingOrder = value;
						break;
					} catch (COMException e) {
						if (e.ErrorCode == -2146777998) {
							if (--retryCount == 0) {
								throw;
							} else {
								Thread.Sleep(50);
							}
						} else {
							throw;
						}
					}
				}
			}
		}
	}
}
