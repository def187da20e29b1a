/*
 * Wraps an Excel ILine COM object: each interface method and property forwards to the wrapped
 * object and retries when the call fails with one specific COM error code. Every interface member
 * uses the same loop. A local counter starts at 10 and drops by one on each matching failure. The
 * thread then sleeps 50 ms and repeats the call, until the counter reaches zero and the original
 * exception is rethrown. Method arguments go through ExcelBandageBase.Unwrap before the call, and
 * results go through ExcelBandageBase.Resolve after it. The only state is the wrappedObject field,
 * which must be set through WrappedObject before any other member is used.
 */
namespace ExcelBandage
{
	/// <summary>
	/// ILine wrapped for error handling.
	/// </summary>
	public class BandagedILine : ExcelBandageBase, Microsoft.Office.Interop.Excel.ILine
	{
		/// <summary>
		/// The only per-instance state; every member reads it, so while it is null any call fails
		/// with NullReferenceException, which the retry loops do not catch.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ILine wrappedObject;
		public override object WrappedObject
		{
			// Hands back the same reference that was stored, typed as object.
			get { return this.wrappedObject; }
			// The cast throws InvalidCastException for a value that is not an ILine, leaving the
			// field unchanged; null passes the cast and is stored.
			set { this.wrappedObject = (Microsoft.Office.Interop.Excel.ILine)value; }
		}
	
		/// <summary>
		/// Compare the wrappedObject to another object and return the result.
		/// </summary>
		/// <remarks>Unfortunately COM objects cannot override this method in a 'normal' manner.</remarks>
		/// <param name="obj">The object to compare against.  This will be 'unwrapped' first.</param>
		/// <returns>Result of comparison.</returns>
		public override bool Equals(object obj)
		{
			// Equality rests entirely on the wrapped object's own Equals, which keeps it
			// consistent with GetHashCode below; no retry loop is used, and a null wrappedObject
			// throws NullReferenceException.
			return (this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj)));	
		}
	
		/// <summary>
		/// Get a hashcode for the wrappedObject.
		/// </summary>
		/// <remarks>Unfortunately COM objects cannot override this method in a 'normal' manner.</remarks>
		/// <returns>Hashcode for the wrappedObject.</returns>
		public override int GetHashCode()
		{
			// Hashes the same object that Equals compares, so wrappers that are equal under Equals
			// can still be found in hash-based collections.
			return(this.wrappedObject.GetHashCode());
		}

		/// <summary>
		/// Wraps BringToFront to retry when Excel is busy.
		/// </summary>
		/// <returns>BringToFront</returns>
		public object BringToFront()
		{
			// The counter allows at most ten attempts. Failure one drops it to 9 and sleeps, and
			// so on, until failure ten drops it to 0 and rethrows. A call can therefore spend nine
			// sleeps of 50 ms, about 450 ms, waiting, plus the time of the ten calls.
			System.UInt32 retry = 10;
			// The loop is left only through return or throw; continue restarts the same call with
			// the same arguments.
			while (true)
			{
				try
				{
					// Resolve runs inside the try, so a matching COMException raised while it
					// handles the result is retried just like one from BringToFront itself.
					return( ExcelBandageBase.Resolve(this.wrappedObject.BringToFront()) );
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// Only this exact ErrorCode counts as retryable; any other COMException, and
					// any exception of another type, escapes on the first failure.
					if( ex.ErrorCode==-2146777998 )
					{
						retry--;
						// Bare throw rethrows the exception from the last attempt with its stack
						// trace intact, instead of creating a new one.
						if (retry==0) throw;
						// Blocks the calling thread for a fixed delay; there is no backoff, so
						// every wait is the same 50 ms.
						System.Threading.Thread.Sleep(50); 
						continue;
					}
					// A non-matching COM error leaves without using up a retry.
					throw;
				}
			}
		}
		/// <summary>
		/// Wraps Copy to retry when Excel is busy.
		/// </summary>
		/// <returns>Copy</returns>
		public object Copy()
		{
			// Each call gets its own counter, so retries are not shared between calls or between
			// threads using the same wrapper.
			System.UInt32 retry = 10;
			while (true)
			{
				try
				{
					// Nothing is kept between attempts; each pass calls Copy on the wrapped object
					// afresh.
					return( ExcelBandageBase.Resolve(this.wrappedObject.Copy()) );
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if( ex.ErrorCode==-2146777998 )
					{
						retry--;
						if (retry==0) throw;
						System.Threading.Thread.Sleep(50); 
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Wraps CopyPicture to retry when Excel is busy.
		/// </summary>
		/// <returns>CopyPicture</returns>
		public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
		{
			// Both enum arguments are unwrapped once, before the loop, so every retry sends the
			// same values. The casts back to the enum types sit outside the try, so a bad cast
			// throws InvalidCastException at once.
			Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)ExcelBandageBase.Unwrap(Appearance);
			Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)ExcelBandageBase.Unwrap(Format);
			System.UInt32 retry = 10;
			while (true)
			{
				try
				{
					return( ExcelBandageBase.Resolve(this.wrappedObject.CopyPicture(Appearance,Format)) );
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if( ex.ErrorCode==-2146777998 )
					{
						retry--;
						if (retry==0) throw;
						System.Threading.Thread.Sleep(50); 
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Wraps Cut to retry when Excel is busy.
		/// </summary>
		/// <returns>Cut</returns>
		public object Cut()
		{
			// The counter is unsigned but cannot wrap below zero: when it reaches 0 the method
			// throws before any further decrement.
			System.UInt32 retry = 10;
			while (true)
			{
				try
				{
					return( ExcelBandageBase.Resolve(this.wrappedObject.Cut()) );
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if( ex.ErrorCode==-2146777998 )
					{
						retry--;
						if (retry==0) throw;
						System.Threading.Thread.Sleep(50); 
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Wraps Delete to retry when Excel is busy.
		/// </summary>
		/// <returns>Delete</returns>
		public object Delete()
		{
			System.UInt32 retry = 10;
			while (true)
			{
				try
				{
					// The result of Delete is passed through Resolve and returned like any other
					// method result.
					return( ExcelBandageBase.Resolve(this.wrappedObject.Delete()) );
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if( ex.ErrorCode==-2146777998 )
					{
						retry--;
						if (retry==0) throw;
						System.Threading.Thread.Sleep(50); 
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Wraps Duplicate to retry when Excel is busy.
		/// </summary>
		/// <returns>Duplicate</returns>
		public object Duplicate()
		{
			System.UInt32 retry = 10;
			while (true)
			{
				try
				{
					// The result comes back as object after Resolve, so callers must cast it
					// themselves.
					return( ExcelBandageBase.Resolve(this.wrappedObject.Duplicate()) );
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if( ex.ErrorCode==-2146777998 )
					{
						retry--;
						if (retry==0) throw;
						System.Threading.Thread.Sleep(50); 
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Wraps Select to retry when Excel is busy.
		/// </summary>
		/// <returns>Select</returns>
		public object Select(object Replace)
		{
			// Replace is unwrapped once before the loop, and the same value is reused on every
			// retry.
			Replace = ExcelBandageBase.Unwrap(Replace);
			System.UInt32 retry = 10;
			while (true)
			{
				try
				{
					return( ExcelBandageBase.Resolve(this.wrappedObject.Select(Replace)) );
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if( ex.ErrorCode==-2146777998 )
					{
						retry--;
						if (retry==0) throw;
						System.Threading.Thread.Sleep(50); 
						continue;
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Wraps SendToBack to retry when Excel is busy.
		/// </summary>
		/// <returns>SendToBack</returns>
		public object SendToBack()
		{
			// This member and its siblings each hold their own copy of the loop, so a change to
			// the retry count, delay or error code must be made in every member separately.
			System.UInt32 retry = 10;
			while (true)
			{
				try
				{
					return( ExcelBandageBase.Resolve(this.wrappedObject.SendToBack()) );
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if( ex.ErrorCode==-2146777998 )
					{
						retry--;
						if (retry==0) throw;
						System.Threading.Thread.Sleep(50); 
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Wraps Application to retry when Excel is busy.
		/// </summary>
		/// <value>The Application</value>
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// The cast is inside the try, but InvalidCastException is not a
						// COMException, so a result of the wrong type fails at once without a
						// retry.
						return( (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps Creator to retry when Excel is busy.
		/// </summary>
		/// <value>The Creator</value>
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Unboxing to XlCreator works for a boxed XlCreator or a boxed value of
						// its underlying integer type; anything else throws InvalidCastException.
						return( (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps Parent to retry when Excel is busy.
		/// </summary>
		/// <value>The Parent</value>
		public object Parent
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Returned as plain object, so no cast can fail here; only COM errors
						// reach the catch.
						return( ExcelBandageBase.Resolve(this.wrappedObject.Parent) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps BottomRightCell to retry when Excel is busy.
		/// </summary>
		/// <value>The BottomRightCell</value>
		public Microsoft.Office.Interop.Excel.Range BottomRightCell
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// A null result from Resolve casts to a null Range without error.
						return( (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(this.wrappedObject.BottomRightCell) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps Enabled to retry when Excel is busy.
		/// </summary>
		/// <value>The Enabled</value>
		public bool Enabled
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Unboxing to bool throws NullReferenceException if Resolve returns null,
						// and InvalidCastException for any other boxed type; neither is retried.
						return( (bool)ExcelBandageBase.Resolve(this.wrappedObject.Enabled) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				// Setters use the same loop but have no result; value is sent exactly as given,
				// with no Unwrap, and each retry assigns it again.
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.Enabled = value;
						// Ends the loop after the first assignment that does not throw.
						return;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps Height to retry when Excel is busy.
		/// </summary>
		/// <value>The Height</value>
		public double Height
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// This is an unbox, so the boxed result must be exactly a double; a boxed
						// float or int throws InvalidCastException.
						return( (double)ExcelBandageBase.Resolve(this.wrappedObject.Height) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				// A failed assignment is retried with the same value, up to the same ten attempts
				// as the getter.
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.Height = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps Index to retry when Excel is busy.
		/// </summary>
		/// <value>The Index</value>
		public int Index
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Only a getter is defined, so Index can be read through this wrapper but
						// not set.
						return( (int)ExcelBandageBase.Resolve(this.wrappedObject.Index) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps Left to retry when Excel is busy.
		/// </summary>
		/// <value>The Left</value>
		public double Left
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Same exact-type rule as Height: the boxed result must be a double.
						return( (double)ExcelBandageBase.Resolve(this.wrappedObject.Left) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// The assignment goes straight to the wrapped object; nothing is stored in
						// the wrapper.
						this.wrappedObject.Left = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps Locked to retry when Excel is busy.
		/// </summary>
		/// <value>The Locked</value>
		public bool Locked
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Same unboxing rules as Enabled: null or a non-bool result throws without
						// a retry.
						return( (bool)ExcelBandageBase.Resolve(this.wrappedObject.Locked) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// The value is sent as given; if the assignment keeps failing with the
						// matching code, the tenth failure is rethrown.
						this.wrappedObject.Locked = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps Name to retry when Excel is busy.
		/// </summary>
		/// <value>The Name</value>
		public string Name
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Casting null to string yields null, so a null result from Resolve is
						// returned rather than throwing.
						return( (string)ExcelBandageBase.Resolve(this.wrappedObject.Name) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Null or empty strings are passed on unchanged; whether they are accepted
						// is left to the wrapped object.
						this.wrappedObject.Name = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps OnAction to retry when Excel is busy.
		/// </summary>
		/// <value>The OnAction</value>
		public string OnAction
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Like Name, a null result comes back as null instead of failing the cast.
						return( (string)ExcelBandageBase.Resolve(this.wrappedObject.OnAction) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.OnAction = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps Placement to retry when Excel is busy.
		/// </summary>
		/// <value>The Placement</value>
		public object Placement
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Kept as object in both directions, so the result is not cast and the
						// assigned value is not converted by this wrapper.
						return( ExcelBandageBase.Resolve(this.wrappedObject.Placement) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.Placement = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps PrintObject to retry when Excel is busy.
		/// </summary>
		/// <value>The PrintObject</value>
		public bool PrintObject
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Same unboxing rules as the other bool getters: null or a non-bool result
						// throws at once.
						return( (bool)ExcelBandageBase.Resolve(this.wrappedObject.PrintObject) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.PrintObject = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps Top to retry when Excel is busy.
		/// </summary>
		/// <value>The Top</value>
		public double Top
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// The boxed result must be exactly a double, as for Left, Width and
						// Height.
						return( (double)ExcelBandageBase.Resolve(this.wrappedObject.Top) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// A rethrown exception leaves no state in the wrapper to undo, since the
						// setter stores nothing locally.
						this.wrappedObject.Top = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps TopLeftCell to retry when Excel is busy.
		/// </summary>
		/// <value>The TopLeftCell</value>
		public Microsoft.Office.Interop.Excel.Range TopLeftCell
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Matches BottomRightCell: the Range from Resolve is cast, and a null
						// result passes through as null.
						return( (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(this.wrappedObject.TopLeftCell) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps Visible to retry when Excel is busy.
		/// </summary>
		/// <value>The Visible</value>
		public bool Visible
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Unboxing to bool sits inside the try but is not retried if it fails,
						// because only COMException is caught.
						return( (bool)ExcelBandageBase.Resolve(this.wrappedObject.Visible) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Each attempt repeats the full assignment; there is no check that an
						// earlier failed attempt changed anything.
						this.wrappedObject.Visible = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps Width to retry when Excel is busy.
		/// </summary>
		/// <value>The Width</value>
		public double Width
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Same exact-double rule as Height.
						return( (double)ExcelBandageBase.Resolve(this.wrappedObject.Width) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// The value passes to the wrapped object as is; this wrapper applies no
						// range check.
						this.wrappedObject.Width = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps ZOrder to retry when Excel is busy.
		/// </summary>
		/// <value>The ZOrder</value>
		public int ZOrder
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Read-only here like Index; unboxing to int throws if the result is null
						// or of another boxed type.
						return( (int)ExcelBandageBase.Resolve(this.wrappedObject.ZOrder) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps ShapeRange to retry when Excel is busy.
		/// </summary>
		/// <value>The ShapeRange</value>
		public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// The cast is a reference conversion; a null result passes through, and an
						// object that is not a ShapeRange throws InvalidCastException without a
						// retry.
						return( (Microsoft.Office.Interop.Excel.ShapeRange)ExcelBandageBase.Resolve(this.wrappedObject.ShapeRange) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps ArrowHeadLength to retry when Excel is busy.
		/// </summary>
		/// <value>The ArrowHeadLength</value>
		public object ArrowHeadLength
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Typed as object like Placement, so whatever Resolve returns reaches the
						// caller uncast.
						return( ExcelBandageBase.Resolve(this.wrappedObject.ArrowHeadLength) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// The object value is assigned exactly as given, with no Unwrap, unlike
						// the argument of Select.
						this.wrappedObject.ArrowHeadLength = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps ArrowHeadStyle to retry when Excel is busy.
		/// </summary>
		/// <value>The ArrowHeadStyle</value>
		public object ArrowHeadStyle
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Same object-typed pattern as ArrowHeadLength; no cast can fail on this
						// path.
						return( ExcelBandageBase.Resolve(this.wrappedObject.ArrowHeadStyle) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Assigns the value exactly as given and repeats the assignment on each
						// retry.
						this.wrappedObject.ArrowHeadStyle = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps ArrowHeadWidth to retry when Excel is busy.
		/// </summary>
		/// <value>The ArrowHeadWidth</value>
		public object ArrowHeadWidth
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Same object-typed getter as the other arrow-head members; only a
						// matching COM error triggers a retry.
						return( ExcelBandageBase.Resolve(this.wrappedObject.ArrowHeadWidth) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
			set
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Same retry loop; a non-matching COM error is rethrown on the first
						// attempt.
						this.wrappedObject.ArrowHeadWidth = value;
						return;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Wraps Border to retry when Excel is busy.
		/// </summary>
		/// <value>The Border</value>
		public Microsoft.Office.Interop.Excel.Border Border
		{
			get
			{
				System.UInt32 retry = 10;
				while (true)
				{
					try
					{
						// Read-only here; a null result casts to a null Border, while any other
						// type throws InvalidCastException without a retry.
						return( (Microsoft.Office.Interop.Excel.Border)ExcelBandageBase.Resolve(this.wrappedObject.Border) );
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if( ex.ErrorCode==-2146777998 )
						{
							retry--;
							if (retry==0) throw;
							System.Threading.Thread.Sleep(50); 
							continue;
						}
						throw;
					}
				}
			}
		}
	}
}
