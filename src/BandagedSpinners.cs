/*
 * Wraps an Excel Spinners collection so that each member forwards to the wrapped COM object and
 * retries when that call fails with one particular COM error code. Arguments go through Unwrap
 * from ExcelBandageBase before the call, and results go through Resolve after it. The private
 * field is assigned only through WrappedObject, so that has to happen before any other member is
 * used. Members share one loop: up to ten attempts with a 50 ms sleep between them, and any other
 * exception is rethrown at once. Enumeration through GetEnumerator resolves each element but has
 * no retry.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using Office = Microsoft.Office.Core;
using System.Collections;
namespace ExcelBandage
{
	/// <summary>
	/// Implements Excel.Spinners and IEnumerable itself, so it can be passed wherever the interop
	/// interface is expected while calls still go through the retry loops below.
	/// </summary>
	public class BandagedSpinners : ExcelBandageBase, Excel.Spinners, IEnumerable
	{

		#region Wrapper fields and property

		/// <summary>
		/// The only state: the interop object every member forwards to. It is null until
		/// WrappedObject is assigned, and any member used before that throws
		/// NullReferenceException.
		/// </summary>
		private Excel.Spinners wrappedObject;
		/// <summary>
		/// Exposes the wrapped object as a plain object for the base class; its setter is the only
		/// place the private field is written.
		/// </summary>
		public override object WrappedObject
		{
			get { return (object)wrappedObject; }
			// The cast throws InvalidCastException for anything that is not an Excel.Spinners;
			// null casts to null and leaves the wrapper unusable.
			set { wrappedObject = (Excel.Spinners)value; }
		}

		#endregion

		/// <summary>
		/// Equality is the wrapped object's, applied to obj after Unwrap. There is no retry loop
		/// here, so a COM failure propagates at once.
		/// </summary>
		public override Boolean Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}
		/// <summary>
		/// Takes the wrapped object's hash so the value agrees with Equals, which also defers to
		/// the wrapped object.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Void forward with the shared retry loop; unlike the value-returning members, it needs
		/// the break after the try to leave the loop on success.
		/// </summary>
		public void _Dummy3()
		{
			// Counts attempts, not retries. The pre-decrement below reaches 0 on the tenth
			// consecutive failure, so the call runs at most ten times with nine 50 ms pauses,
			// about 450 ms of waiting in all.
			uint retries = 10;
			while (true) {
				try {

				wrappedObject._Dummy3();
				} catch (Exception ex) {
					// Only a COMException with this exact ErrorCode is retried. Every other
					// exception is rethrown with throw; so its original stack trace is kept, and
					// so is that code once the attempts are used up.
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						// Trace: failure 1 leaves 9 and sleeps, failure 9 leaves 1 and sleeps, and
						// failure 10 leaves 0 and rethrows. The uint never wraps below zero,
						// because the check stops the loop right at 0.
						if (--retries == 0) {
							throw;
						} else {
							// Blocks the calling thread for 50 ms, then restarts the loop and
							// repeats the same call with the same arguments.
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
	            // Reached only when the call returned without throwing; without it the loop would
	            // repeat the call forever.
	            break;
			}
		}
		/// <summary>
		/// Returns whatever Resolve makes of the COM result; the return inside try ends the loop on
		/// the first successful attempt.
		/// </summary>
		public object BringToFront() 
		{
			uint retries = 10;
			while (true) {
				try {

			// Resolve runs inside the try, so a matching COMException raised while resolving is
			// retried as well, which repeats the BringToFront call itself.
			return  (object)Resolve(wrappedObject.BringToFront());
				} catch (Exception ex) {
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						} else {
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as BringToFront: one forwarded call, with the result passed through Resolve
		/// and retried on the one error code.
		/// </summary>
		public object Copy() 
		{
			uint retries = 10;
			while (true) {
				try {

			return  (object)Resolve(wrappedObject.Copy());
				} catch (Exception ex) {
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						} else {
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Both enum arguments are converted before the loop, so the conversion happens once and
		/// not on each retry.
		/// </summary>
		public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format) 
		{
		// Unwrap receives the enum boxed as object. The cast back throws InvalidCastException
		// before any COM call if Unwrap returns something that does not unbox to this enum.
		Appearance = (Excel.XlPictureAppearance)(Unwrap(Appearance));
		Format = (Excel.XlCopyPictureFormat)(Unwrap(Format));

			uint retries = 10;
			while (true) {
				try {

			return  (object)Resolve(wrappedObject.CopyPicture(Appearance, Format));
				} catch (Exception ex) {
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						} else {
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Like Copy, this returns the resolved COM result as object, and each retry issues the
		/// whole Cut again.
		/// </summary>
		public object Cut() 
		{
			uint retries = 10;
			while (true) {
				try {

			return  (object)Resolve(wrappedObject.Cut());
				} catch (Exception ex) {
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						} else {
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// The loop does not look at the collection between attempts, so every retry issues Delete
		/// again on whatever the wrapped collection holds at that moment.
		/// </summary>
		public object Delete() 
		{
			uint retries = 10;
			while (true) {
				try {

			return  (object)Resolve(wrappedObject.Delete());
				} catch (Exception ex) {
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						} else {
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Each retry calls Duplicate again rather than reusing an earlier result; only the result
		/// of the successful call is resolved and returned.
		/// </summary>
		public object Duplicate() 
		{
			uint retries = 10;
			while (true) {
				try {

			return  (object)Resolve(wrappedObject.Duplicate());
				} catch (Exception ex) {
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						} else {
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// Void forward to the wrapped member of the same name, with the same loop and
		/// break-on-success as _Dummy3.
		/// </summary>
		public void _Dummy12()
		{
			uint retries = 10;
			while (true) {
				try {

				wrappedObject._Dummy12();
				} catch (Exception ex) {
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						} else {
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
	            break;
			}
		}
		/// <summary>
		/// Same void forwarding pattern as _Dummy3 and _Dummy12.
		/// </summary>
		public void _Dummy15()
		{
			uint retries = 10;
			while (true) {
				try {

				wrappedObject._Dummy15();
				} catch (Exception ex) {
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						} else {
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
	            break;
			}
		}
		/// <summary>
		/// The unwrapped Replace value is computed once and passed unchanged to every attempt.
		/// </summary>
		public object Select(object Replace) 
		{
		Replace = Unwrap(Replace);

			uint retries = 10;
			while (true) {
				try {

			return  (object)Resolve(wrappedObject.Select(Replace));
				} catch (Exception ex) {
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						} else {
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Same single-call pattern as BringToFront, with the result returned as object after
		/// Resolve.
		/// </summary>
		public object SendToBack() 
		{
			uint retries = 10;
			while (true) {
				try {

			return  (object)Resolve(wrappedObject.SendToBack());
				} catch (Exception ex) {
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						} else {
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
			}
		}
		
		/// <summary>
		/// Void forward with the shared loop; the break after the try is what ends it on success.
		/// </summary>
		public void _Dummy22()
		{
			uint retries = 10;
			while (true) {
				try {

				wrappedObject._Dummy22();
				} catch (Exception ex) {
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						} else {
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
	            break;
			}
		}
		/// <summary>
		/// Each coordinate is boxed into Unwrap and unboxed back to double before the loop. The
		/// resolved result is cast to Excel.Spinner inside the try, and an InvalidCastException
		/// there is rethrown, not retried.
		/// </summary>
		public Excel.Spinner Add(double Left, double Top, double Width, double Height) 
		{
		Left = (double)(Unwrap(Left));
		Top = (double)(Unwrap(Top));
		Width = (double)(Unwrap(Width));
		Height = (double)(Unwrap(Height));

			uint retries = 10;
			while (true) {
				try {

			return  (Excel.Spinner)Resolve(wrappedObject.Add(Left, Top, Width, Height));
				} catch (Exception ex) {
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						} else {
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// The resolved result must be an Excel.GroupObject for the cast; a mismatch fails with
		/// InvalidCastException and is not retried.
		/// </summary>
		public Excel.GroupObject Group() 
		{
			uint retries = 10;
			while (true) {
				try {

			return  (Excel.GroupObject)Resolve(wrappedObject.Group());
				} catch (Exception ex) {
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						} else {
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Index is unwrapped once and then passed to the wrapped Item. The element comes back
		/// through Resolve as object, so callers cast it themselves.
		/// </summary>
		public object Item(object Index) 
		{
		Index = Unwrap(Index);

			uint retries = 10;
			while (true) {
				try {

			return  (object)Resolve(wrappedObject.Item(Index));
				} catch (Exception ex) {
					if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						} else {
							System.Threading.Thread.Sleep(50);	continue;;
						}
					} else {
						throw;
					}
				}
			}

		}
		
		/// <summary>
		/// This is an iterator, so nothing runs until the first MoveNext. Enumerating the wrapped
		/// collection has no retry loop, so a COMException raised during it reaches the caller
		/// directly.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			foreach (object e in wrappedObject)
			{
				// Elements are resolved one at a time as they are yielded rather than collected up
				// front.
				yield return Resolve(e);
			}
		}
		
		/// <summary>
		/// Read-only; the getter retries like the methods and leaves the loop by returning.
		/// </summary>
		public Excel.Application Application
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						// The cast to Excel.Application sits inside the try, so a result of the
						// wrong type ends in InvalidCastException at once.
						return (Excel.Application)
							Resolve(wrappedObject.Application);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-only; the enum from the wrapped object passes through Resolve and is unboxed back
		/// to Excel.XlCreator.
		/// </summary>
		public Excel.XlCreator Creator
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (Excel.XlCreator)
							Resolve(wrappedObject.Creator);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Returned as object after Resolve, with no type imposed on the parent.
		/// </summary>
		public object Parent
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (object)
							Resolve(wrappedObject.Parent);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-write: the getter resolves the value and casts it to Boolean, while the setter
		/// assigns value to the wrapped object directly, without Unwrap.
		/// </summary>
		public Boolean Enabled
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (Boolean)
							Resolve(wrappedObject.Enabled);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			// A setter has no return, so it relies on the break after the assignment to leave the
			// loop; a matching failure repeats the same assignment.
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.Enabled = value;

					// Skipped when the assignment throws; the catch then either continues or
					// rethrows.
					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same get and set loops as Enabled, with the value unboxed to double. A Resolve result
		/// that is not a boxed double throws InvalidCastException.
		/// </summary>
		public double Height
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (double)
							Resolve(wrappedObject.Height);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.Height = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-write like Height; the retry count starts fresh at ten for each separate get and
		/// each separate set.
		/// </summary>
		public double Left
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (double)
							Resolve(wrappedObject.Left);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.Left = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Boolean read-write forward; the getter and setter each keep their own attempt count.
		/// </summary>
		public Boolean Locked
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (Boolean)
							Resolve(wrappedObject.Locked);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.Locked = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// String cast of the resolved value; a null result casts to null rather than failing.
		/// </summary>
		public String OnAction
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (String)
							Resolve(wrappedObject.OnAction);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.OnAction = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Kept as object in both directions, so no cast can fail here; the setter passes value
		/// straight to the wrapped property.
		/// </summary>
		public object Placement
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (object)
							Resolve(wrappedObject.Placement);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.Placement = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Boolean read-write forward using the same loops as Locked.
		/// </summary>
		public Boolean PrintObject
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (Boolean)
							Resolve(wrappedObject.PrintObject);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.PrintObject = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Double read-write forward using the same loops as Left and Height.
		/// </summary>
		public double Top
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (double)
							Resolve(wrappedObject.Top);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.Top = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Boolean read-write forward; only the one COM error code triggers another attempt.
		/// </summary>
		public Boolean Visible
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (Boolean)
							Resolve(wrappedObject.Visible);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.Visible = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Double read-write forward; the unboxing cast runs inside the try, but its failure is not
		/// retried.
		/// </summary>
		public double Width
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (double)
							Resolve(wrappedObject.Width);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.Width = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-only, since there is no setter; the value is unboxed to int.
		/// </summary>
		public int ZOrder
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (int)
							Resolve(wrappedObject.ZOrder);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-only; the resolved value is cast to Excel.ShapeRange.
		/// </summary>
		public Excel.ShapeRange ShapeRange
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (Excel.ShapeRange)
							Resolve(wrappedObject.ShapeRange);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-write int forward to the wrapped member of the same name, using the same loops as
		/// Max and Min.
		/// </summary>
		public int _Default
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (int)
							Resolve(wrappedObject._Default);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject._Default = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Boolean read-write forward with the shared get and set loops.
		/// </summary>
		public Boolean Display3DShading
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (Boolean)
							Resolve(wrappedObject.Display3DShading);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.Display3DShading = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// String read-write; as with OnAction, a null from Resolve comes back as null.
		/// </summary>
		public String LinkedCell
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (String)
							Resolve(wrappedObject.LinkedCell);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.LinkedCell = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Int read-write. Nothing here relates Max to Min or Value, so any such rule is left to
		/// the wrapped object.
		/// </summary>
		public int Max
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (int)
							Resolve(wrappedObject.Max);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.Max = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Int read-write forward; a value is passed to the wrapped object without any range check
		/// here.
		/// </summary>
		public int Min
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (int)
							Resolve(wrappedObject.Min);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.Min = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Int read-write forward with the same loops as Max and Min.
		/// </summary>
		public int SmallChange
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (int)
							Resolve(wrappedObject.SmallChange);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.SmallChange = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Unboxed to int when read, while assignments go straight to the wrapped object and are
		/// retried only on the matching error code.
		/// </summary>
		public int Value
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (int)
							Resolve(wrappedObject.Value);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while (true) {
					try {
						wrappedObject.Value = value;

					break;
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
							}
						} else {
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Read-only; the count is read afresh from the wrapped collection on every access,
		/// including on each retry.
		/// </summary>
		public int Count
		{
			get
			{
				uint retries = 10;
				while (true) {
					try {
						return (int)
							Resolve(wrappedObject.Count);
					} catch (Exception ex) {
						if (ex is COMException && ((COMException)ex).ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							} else {
								System.Threading.Thread.Sleep(50);	continue;;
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
