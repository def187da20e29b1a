/*
 * Wraps an Excel Oval interop object behind the same Oval interface and forwards every method and
 * property to the held instance. Each member follows one path. Arguments go through the base
 * class's Unwrap, the call runs on the wrapped object inside a retry loop, and results go through
 * Resolve before being cast to the interface's declared type. A COMException carrying one specific
 * error code uses up one of ten attempts and causes a 50 ms pause. Any other exception, or the
 * tenth failure, is rethrown unchanged. WrappedObject must be assigned before any other member is
 * used, because every member dereferences the field.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Linq;
using System.Threading;

namespace ExcelBandage
{
	/// <summary>
	/// Implements Oval purely by delegation, so an instance can stand wherever an Oval is expected.
	/// ExcelBandageBase supplies Unwrap, Resolve and the WrappedObject property that this class
	/// overrides.
	/// </summary>
	public class BandagedOval : ExcelBandageBase, Oval
	{
		/// <summary>
		/// The single interop instance that every member forwards to. It stays null until
		/// WrappedObject is set, and until then each member throws NullReferenceException.
		/// </summary>
		private Oval wrappedObject;
		/// <summary>
		/// Untyped access to the wrapped instance for the base class. The getter returns the field
		/// as it is, and the setter narrows the value to Oval.
		/// </summary>
		public override object WrappedObject
		{
			get { return wrappedObject; }
			set
			{
				// The cast rejects anything that is not an Oval with InvalidCastException. Null
				// passes the cast and leaves the wrapper empty.
				wrappedObject = (Oval)value;
			}
		}

		/// <summary>
		/// Equality is judged by the wrapped object, not by the wrapper. obj first goes through
		/// Unwrap, and the held Oval's own Equals then compares itself with the result.
		/// </summary>
		public override bool Equals( object obj )
		{
			return ( wrappedObject.Equals( Unwrap( obj ) ) );
		}

		/// <summary>
		/// Hashes the wrapped object rather than the wrapper, which keeps it in step with Equals,
		/// since Equals also compares the wrapped object.
		/// </summary>
		public override int GetHashCode()
		{
			return ( wrappedObject.GetHashCode() );
		}

		/// <summary>
		/// Brings the oval to the front through the wrapped object. It shows the retry loop that
		/// every other member of this class repeats line for line.
		/// </summary>
		public object BringToFront()
		{
			// The counter starts at 10 and is decremented before it is tested, so the call runs at
			// most ten times. Failures one to nine each sleep 50 ms and loop. The tenth failure
			// brings the counter to zero and rethrows, so the worst case spends about 450 ms
			// waiting.
			uint retries = 10;
			while( true )
			{
				try
				{
					// Returning from inside the try is the loop's only normal exit. The raw result
					// goes through Resolve, so the caller receives whatever Resolve produces from
					// the interop return value.
					return ( Resolve( wrappedObject.BringToFront() ) );
				}
				catch( System.Runtime.InteropServices.COMException exception )
				{
					// Only this exact code, compared as a signed int through ErrorCode, counts as
					// worth retrying. A COMException with any other code skips the retry path
					// entirely.
					if( exception.ErrorCode == -2146777998 )
					{
						if( --retries == 0 )
						{
							// A bare throw rethrows the caught exception itself, so the caller
							// still sees the same error code and stack trace.
							throw;
						}
						// The sleep blocks the calling thread, and nothing can cancel the wait or
						// the remaining attempts.
						Thread.Sleep( 50 );
					}
					else
					{
						// COM errors with other codes leave here on their first occurrence.
						// Exceptions that are not COMException are never caught and propagate
						// straight out of the loop.
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Uses the same ten-attempt loop. Each retry issues Copy again from the start on the same
		/// wrapped object.
		/// </summary>
		public object Copy()
		{
			uint retries = 10;
			while( true )
			{
				try
				{
					return ( Resolve( wrappedObject.Copy() ) );
				}
				catch( System.Runtime.InteropServices.COMException exception )
				{
					if( exception.ErrorCode == -2146777998 )
					{
						if( --retries == 0 )
						{
							throw;
						}
						Thread.Sleep( 50 );
					}
					else
					{
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Both enum arguments go through Unwrap and are cast back to their enum types before the
		/// loop. The conversion therefore happens once, and every attempt sends the same two
		/// values.
		/// </summary>
		public object CopyPicture( XlPictureAppearance Appearance, XlCopyPictureFormat Format )
		{
			Appearance = (XlPictureAppearance)Unwrap( Appearance );
			Format = (XlCopyPictureFormat)Unwrap( Format );
			uint retries = 10;
			while( true )
			{
				try
				{
					return ( Resolve( wrappedObject.CopyPicture( Appearance, Format ) ) );
				}
				catch( System.Runtime.InteropServices.COMException exception )
				{
					if( exception.ErrorCode == -2146777998 )
					{
						if( --retries == 0 )
						{
							throw;
						}
						Thread.Sleep( 50 );
					}
					else
					{
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Returns object because the interop signature does. The Resolve result is handed back
		/// without a further cast.
		/// </summary>
		public object Cut()
		{
			uint retries = 10;
			while( true )
			{
				try
				{
					return ( Resolve( wrappedObject.Cut() ) );
				}
				catch( System.Runtime.InteropServices.COMException exception )
				{
					if( exception.ErrorCode == -2146777998 )
					{
						if( --retries == 0 )
						{
							throw;
						}
						Thread.Sleep( 50 );
					}
					else
					{
						throw;
					}
				}
			}
		}

		/// <summary>
		/// A failure with the retried code makes Delete run again on the same wrapped object, up to
		/// ten attempts in total.
		/// </summary>
		public object Delete()
		{
			uint retries = 10;
			while( true )
			{
				try
				{
					return ( Resolve( wrappedObject.Delete() ) );
				}
				catch( System.Runtime.InteropServices.COMException exception )
				{
					if( exception.ErrorCode == -2146777998 )
					{
						if( --retries == 0 )
						{
							throw;
						}
						Thread.Sleep( 50 );
					}
					else
					{
						throw;
					}
				}
			}
		}

		/// <summary>
		/// The object returned by Duplicate goes through Resolve, so the caller gets Resolve's
		/// result rather than being promised the raw interop object.
		/// </summary>
		public object Duplicate()
		{
			uint retries = 10;
			while( true )
			{
				try
				{
					return ( Resolve( wrappedObject.Duplicate() ) );
				}
				catch( System.Runtime.InteropServices.COMException exception )
				{
					if( exception.ErrorCode == -2146777998 )
					{
						if( --retries == 0 )
						{
							throw;
						}
						Thread.Sleep( 50 );
					}
					else
					{
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Replace goes through Unwrap once, before the first attempt. If the caller passes a
		/// wrapper, the interop call receives whatever Unwrap yields for it.
		/// </summary>
		public object Select( object Replace )
		{
			Replace = Unwrap( Replace );
			uint retries = 10;
			while( true )
			{
				try
				{
					return ( Resolve( wrappedObject.Select( Replace ) ) );
				}
				catch( System.Runtime.InteropServices.COMException exception )
				{
					if( exception.ErrorCode == -2146777998 )
					{
						if( --retries == 0 )
						{
							throw;
						}
						Thread.Sleep( 50 );
					}
					else
					{
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Forwards SendToBack with the same retry rules. With no arguments, nothing is unwrapped.
		/// </summary>
		public object SendToBack()
		{
			uint retries = 10;
			while( true )
			{
				try
				{
					return ( Resolve( wrappedObject.SendToBack() ) );
				}
				catch( System.Runtime.InteropServices.COMException exception )
				{
					if( exception.ErrorCode == -2146777998 )
					{
						if( --retries == 0 )
						{
							throw;
						}
						Thread.Sleep( 50 );
					}
					else
					{
						throw;
					}
				}
			}
		}

		/// <summary>
		/// All four optional arguments are unwrapped in order before the loop starts, and the same
		/// unwrapped values are reused on every retry.
		/// </summary>
		public object CheckSpelling( object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang )
		{
			CustomDictionary = Unwrap( CustomDictionary );
			IgnoreUppercase = Unwrap( IgnoreUppercase );
			AlwaysSuggest = Unwrap( AlwaysSuggest );
			SpellLang = Unwrap( SpellLang );
			uint retries = 10;
			while( true )
			{
				try
				{
					return ( Resolve( wrappedObject.CheckSpelling( CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang ) ) );
				}
				catch( System.Runtime.InteropServices.COMException exception )
				{
					if( exception.ErrorCode == -2146777998 )
					{
						if( --retries == 0 )
						{
							throw;
						}
						Thread.Sleep( 50 );
					}
					else
					{
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Property getters use the same ten-attempt loop. Here Resolve's result is cast to the
		/// interop Application interface, and anything that does not implement it throws
		/// InvalidCastException.
		/// </summary>
		public global::Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (global::Microsoft.Office.Interop.Excel.Application)Resolve( wrappedObject.Application ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// The cast to XlCreator is an unboxing. It succeeds only if Resolve returns a boxed value
		/// of that enum or its underlying integer type.
		/// </summary>
		public global::Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (global::Microsoft.Office.Interop.Excel.XlCreator)Resolve( wrappedObject.Creator ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Parent is declared as object, so the (object) cast performs no check, and whatever
		/// Resolve returns reaches the caller unchanged.
		/// </summary>
		public object Parent
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (object)Resolve( wrappedObject.Parent ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-only. The cell returned by the interop object goes through Resolve and must still
		/// be a Range for the cast to succeed.
		/// </summary>
		public global::Microsoft.Office.Interop.Excel.Range BottomRightCell
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (global::Microsoft.Office.Interop.Excel.Range)Resolve( wrappedObject.BottomRightCell ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-write properties retry in both directions. The getter leaves by returning from
		/// inside the try, while the setter has nothing to return and needs an explicit break.
		/// </summary>
		public bool Enabled
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						// Unboxing to bool requires Resolve to hand back a boxed bool. A value of
						// any other type throws InvalidCastException, which is not caught here.
						return ( (bool)Resolve( wrappedObject.Enabled ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			// The setter wraps the assignment in the same loop, so a rejected write is attempted
			// again with the same value.
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						// value is assigned directly, without the Unwrap step that method
						// arguments get.
						wrappedObject.Enabled = value;
						// Without this break, a successful assignment would loop and be repeated
						// endlessly.
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// The getter's (double) cast is an unboxing, so Resolve must return a boxed double
		/// exactly. A boxed float or int would throw InvalidCastException.
		/// </summary>
		public double Height
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (double)Resolve( wrappedObject.Height ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			// Writes the height with the retry loop. The break after a successful assignment is
			// the setter's only normal exit.
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.Height = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-only. The unboxing to int means Resolve must return a boxed int.
		/// </summary>
		public int Index
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (int)Resolve( wrappedObject.Index ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Both accessors retry independently. A getter that exhausts its attempts throws, even if
		/// a setter call just before it succeeded.
		/// </summary>
		public double Left
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (double)Resolve( wrappedObject.Left ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			// The loop exits through the break once the assignment succeeds. A non-matching COM
			// error escapes on the first try.
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.Left = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Getter and setter each keep their own local counter, so every call starts with a fresh
		/// budget of ten attempts.
		/// </summary>
		public bool Locked
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (bool)Resolve( wrappedObject.Locked ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.Locked = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// The string cast is a reference conversion, so a null from Resolve reaches the caller as
		/// null instead of throwing.
		/// </summary>
		public string Name
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (string)Resolve( wrappedObject.Name ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			// The string value is assigned to the interop object as given, and each retry resends
			// the same reference.
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.Name = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read and write both go through the retry loop. The getter's string cast lets null
		/// through.
		/// </summary>
		public string OnAction
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (string)Resolve( wrappedObject.OnAction ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.OnAction = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Typed as object in both directions, so the getter adds no type check. The setter
		/// forwards value as given, without passing it through Unwrap.
		/// </summary>
		public object Placement
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (object)Resolve( wrappedObject.Placement ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.Placement = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-write. The getter unboxes to bool and the setter retries the assignment with the
		/// same flag.
		/// </summary>
		public bool PrintObject
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (bool)Resolve( wrappedObject.PrintObject ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.PrintObject = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as Left and Height. The getter needs a boxed double from Resolve, and the
		/// setter loops until the write succeeds or fails for good.
		/// </summary>
		public double Top
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (double)Resolve( wrappedObject.Top ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.Top = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-only. The counterpart of BottomRightCell, with the result cast to Range after
		/// Resolve.
		/// </summary>
		public global::Microsoft.Office.Interop.Excel.Range TopLeftCell
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (global::Microsoft.Office.Interop.Excel.Range)Resolve( wrappedObject.TopLeftCell ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-write. Each accessor allows up to ten attempts with 50 ms pauses.
		/// </summary>
		public bool Visible
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (bool)Resolve( wrappedObject.Visible ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.Visible = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// The getter unboxes a double, and the setter's break ends the loop after the first
		/// successful write.
		/// </summary>
		public double Width
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (double)Resolve( wrappedObject.Width ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.Width = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-only. Resolve must return a boxed int for the unboxing to succeed.
		/// </summary>
		public int ZOrder
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (int)Resolve( wrappedObject.ZOrder ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-only. The result of Resolve is cast to the interop ShapeRange interface.
		/// </summary>
		public global::Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (global::Microsoft.Office.Interop.Excel.ShapeRange)Resolve( wrappedObject.ShapeRange ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-write flag handled like Locked. The getter unboxes to bool, and the setter sends
		/// value without unwrapping it.
		/// </summary>
		public bool AddIndent
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (bool)Resolve( wrappedObject.AddIndent ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.AddIndent = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Object-typed in both directions like Placement. The getter returns Resolve's result
		/// uncast, and the setter passes value as it is.
		/// </summary>
		public object AutoScaleFont
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (object)Resolve( wrappedObject.AutoScaleFont ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.AutoScaleFont = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-write. A successful write reaches the break, and repeated matching failures rethrow
		/// after the tenth attempt.
		/// </summary>
		public bool AutoSize
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (bool)Resolve( wrappedObject.AutoSize ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.AutoSize = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// The getter's string cast passes null through. The setter resends the same string on each
		/// retry.
		/// </summary>
		public string Caption
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (string)Resolve( wrappedObject.Caption ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.Caption = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-only. The Font object goes through Resolve and must still implement the interop
		/// Font interface.
		/// </summary>
		public global::Microsoft.Office.Interop.Excel.Font Font
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (global::Microsoft.Office.Interop.Excel.Font)Resolve( wrappedObject.Font ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-write string. The getter casts Resolve's result to string, and the setter forwards
		/// value without Unwrap.
		/// </summary>
		public string Formula
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (string)Resolve( wrappedObject.Formula ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.Formula = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Object-typed like VerticalAlignment and Orientation. Values pass through with no cast in
		/// the getter and no unwrapping in the setter.
		/// </summary>
		public object HorizontalAlignment
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (object)Resolve( wrappedObject.HorizontalAlignment ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.HorizontalAlignment = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-write flag. Unboxing in the getter requires a boxed bool from Resolve.
		/// </summary>
		public bool LockedText
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (bool)Resolve( wrappedObject.LockedText ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.LockedText = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Object-typed in both directions. The setter hands value straight to the interop property
		/// inside the retry loop.
		/// </summary>
		public object Orientation
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (object)Resolve( wrappedObject.Orientation ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.Orientation = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-write string, with the same pattern as Caption. Null passes the getter's cast.
		/// </summary>
		public string Text
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (string)Resolve( wrappedObject.Text ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.Text = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Object-typed. The getter returns Resolve's result with no type check.
		/// </summary>
		public object VerticalAlignment
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (object)Resolve( wrappedObject.VerticalAlignment ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.VerticalAlignment = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-write int. The getter needs Resolve to return a boxed int, and the setter assigns
		/// the int directly.
		/// </summary>
		public int ReadingOrder
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (int)Resolve( wrappedObject.ReadingOrder ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.ReadingOrder = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-only. The Border object is cast to the interop Border interface after Resolve.
		/// </summary>
		public global::Microsoft.Office.Interop.Excel.Border Border
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (global::Microsoft.Office.Interop.Excel.Border)Resolve( wrappedObject.Border ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-only. The Interior object goes through Resolve and is cast to the interop Interior
		/// interface.
		/// </summary>
		public global::Microsoft.Office.Interop.Excel.Interior Interior
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (global::Microsoft.Office.Interop.Excel.Interior)Resolve( wrappedObject.Interior ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-write flag. This is the last of the properties that share the getter-returns,
		/// setter-breaks retry pattern.
		/// </summary>
		public bool Shadow
		{
			get
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						return ( (bool)Resolve( wrappedObject.Shadow ) );
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
			set
			{
				uint retries = 10;
				while( true )
				{
					try
					{
						wrappedObject.Shadow = value;
						break;
					}
					catch( System.Runtime.InteropServices.COMException exception )
					{
						if( exception.ErrorCode == -2146777998 )
						{
							if( --retries == 0 )
							{
								throw;
							}
							Thread.Sleep( 50 );
						}
						else
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Start and Length are unwrapped once before the loop. The Characters object from the
		/// interop call goes through Resolve and is cast to the Characters interface, which throws
		/// InvalidCastException if Resolve returns anything else.
		/// </summary>
		public global::Microsoft.Office.Interop.Excel.Characters get_Characters( object Start, object Length )
		{
			Start = Unwrap( Start );
			Length = Unwrap( Length );
			uint retries = 10;
			while( true )
			{
				try
				{
					return ( (global::Microsoft.Office.Interop.Excel.Characters)Resolve( wrappedObject.get_Characters( Start, Length ) ) );
				}
				catch( System.Runtime.InteropServices.COMException exception )
				{
					if( exception.ErrorCode == -2146777998 )
					{
						if( --retries == 0 )
						{
							throw;
						}
						Thread.Sleep( 50 );
					}
					else
					{
						throw;
					}
				}
			}
		}


	}
}
