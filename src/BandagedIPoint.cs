/*
 * Wraps an Excel interop chart point (IPoint) so that each member call is forwarded to an inner
 * IPoint and retried when the COM call fails with one specific error code. Every forwarding member
 * uses the same loop. It counts a uint from 10 downward, makes the COM call inside a try block,
 * and returns or breaks on success. On the matched error code it sleeps 50 ms and tries again, and
 * on the tenth failure it rethrows. Method arguments pass through the base class's Unwrap before
 * the call, and getter and method results pass through Resolve before they are cast and returned.
 * Setters assign the incoming value directly, with no Unwrap. Equality and hashing delegate to the
 * inner object, so a wrapper behaves like what it wraps in hashed collections.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements IPoint itself, so callers can hold this wrapper wherever an IPoint is expected.
    /// The inherited WrappedObject override ties it to the base class, which supplies Unwrap and
    /// Resolve. The inner object must be set through WrappedObject before any other member is used,
    /// because every member dereferences the field without a null check.
    /// </summary>
    public class BandagedIPoint : ExcelBandageBase, IPoint
    {
        /// <summary>
        /// The single piece of state every member reads; nothing in this class assigns it except
        /// the WrappedObject setter.
        /// </summary>
        private IPoint wrappedObject;

		/// <summary>
		/// Exposes the inner IPoint as a plain object for the base class. Assigning here is the
		/// only way to give the wrapper something to forward to.
		/// </summary>
		public override object WrappedObject
		{
			get { return wrappedObject; }
			// The cast throws InvalidCastException for any non-null value that is not an IPoint. A
			// null value passes the cast, and then later calls through the field fail with
			// NullReferenceException.
			set { wrappedObject = (IPoint)value; }
		}

		/// <summary>
		/// Compares the inner object against whatever Unwrap yields for obj, so the answer comes
		/// from the inner object's own Equals. No retry loop runs here, so a COMException from this
		/// comparison propagates at once.
		/// </summary>
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}

		/// <summary>
		/// Uses the inner object's hash so it stays consistent with Equals above. Two wrappers
		/// whose Equals returns true then land in the same bucket of a Dictionary or HashSet.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}



        /// <summary>
        /// Forwards the four-argument data-label call with the retry loop. All four arguments are
        /// unwrapped first, once, outside the loop, so every retry sends the same values to COM.
        /// </summary>
        public object _ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines)
        {
			// Type is an enum, so it is boxed on the way into Unwrap and unboxed by the cast on
			// the way out. If Unwrap returned anything other than an XlDataLabelsType, this cast
			// would throw InvalidCastException before any COM call is made.
			Type = (XlDataLabelsType)Unwrap(Type);
			LegendKey = Unwrap(LegendKey);
			AutoText = Unwrap(AutoText);
			HasLeaderLines = Unwrap(HasLeaderLines);
			// The loop has no exit condition of its own. It ends only by returning, or by an
			// exception leaving the method. Trace: the first attempt runs with i = 10, and each
			// failure with the matched code decrements i. The attempt with i = 1 is the tenth, and
			// its failure rethrows. That gives at most ten COM calls and nine 50 ms sleeps, about
			// 450 ms of waiting in total. Because the rethrow happens at 1, the uint never
			// decrements to 0 and cannot wrap around.
			for (uint i = 10; ; --i)
            {
                try
                {
                    return Resolve(wrappedObject._ApplyDataLabels( Type , LegendKey , AutoText , HasLeaderLines ) );
                }
                catch (COMException ex)
                {
                    // Only this exact HRESULT value is retried. Any other COMException goes to the
                    // else branch and is rethrown on the first occurrence. Exceptions that are not
                    // COMException, such as an InvalidCastException from Resolve's result, are not
                    // caught here at all.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // A bare throw keeps the original COMException and its stack trace, so the
                        // caller sees the tenth failure exactly as COM reported it.
                        if (i == 1)
							throw;
						// The sleep blocks the calling thread, so a call that keeps failing with
						// this code holds that thread for roughly half a second before it gives
						// up.
						Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Forwards ClearFormats with no arguments, so no Unwrap step is needed. The inner result
        /// goes through Resolve and is returned as an untyped object. Errors follow the shared
        /// rule: ten attempts for the matched code, and an immediate rethrow for any other
        /// COMException.
        /// </summary>
        public object ClearFormats()
        {
			for (uint i = 10; ; --i)
            {
                try
                {
                    return Resolve(wrappedObject.ClearFormats( ) );
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (i == 1)
							throw;
						Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Forwards Copy and returns the resolved result without a cast. Because the loop may run
        /// the COM call more than once, a call that partly took effect before failing with the
        /// matched code is simply issued again.
        /// </summary>
        public object Copy()
        {
			for (uint i = 10; ; --i)
            {
                try
                {
                    return Resolve(wrappedObject.Copy( ) );
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (i == 1)
							throw;
						Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Forwards Delete with the same ten-attempt retry. If an earlier attempt actually deleted
        /// the point but still reported the matched error, the repeated call runs against the inner
        /// object in that new state.
        /// </summary>
        public object Delete()
        {
			for (uint i = 10; ; --i)
            {
                try
                {
                    return Resolve(wrappedObject.Delete( ) );
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (i == 1)
							throw;
						Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Forwards Paste, with Resolve applied to the returned object. The retry count and the 50
        /// ms delay match every other member here.
        /// </summary>
        public object Paste()
        {
			for (uint i = 10; ; --i)
            {
                try
                {
                    return Resolve(wrappedObject.Paste( ) );
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (i == 1)
							throw;
						Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Forwards Select and returns the resolved result untyped. Non-matching COM errors surface
        /// on the first failure.
        /// </summary>
        public object Select()
        {
			for (uint i = 10; ; --i)
            {
                try
                {
                    return Resolve(wrappedObject.Select( ) );
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (i == 1)
							throw;
						Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Forwards the ten-argument data-label call. All ten arguments are unwrapped in a fixed
        /// order before the loop, so the values are computed once and reused on every retry.
        /// </summary>
        public object ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator)
        {
			// Same boxing and unboxing round trip as in the four-argument overload. A non-enum
			// result from Unwrap throws InvalidCastException here, outside the try block, so it is
			// never retried.
			Type = (XlDataLabelsType)Unwrap(Type);
			LegendKey = Unwrap(LegendKey);
			AutoText = Unwrap(AutoText);
			HasLeaderLines = Unwrap(HasLeaderLines);
			ShowSeriesName = Unwrap(ShowSeriesName);
			ShowCategoryName = Unwrap(ShowCategoryName);
			ShowValue = Unwrap(ShowValue);
			ShowPercentage = Unwrap(ShowPercentage);
			ShowBubbleSize = Unwrap(ShowBubbleSize);
			Separator = Unwrap(Separator);
			// The retry loop starts only after all arguments are prepared. A failure inside Unwrap
			// therefore reaches the caller directly, without any sleep.
			for (uint i = 10; ; --i)
            {
                try
                {
                    return Resolve(wrappedObject.ApplyDataLabels( Type , LegendKey , AutoText , HasLeaderLines , ShowSeriesName , ShowCategoryName , ShowValue , ShowPercentage , ShowBubbleSize , Separator ) );
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (i == 1)
							throw;
						Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Forwards a call that returns a double. Both enum arguments are unwrapped and cast back
        /// to their enum types before the loop, in the same way as the data-label methods.
        /// </summary>
        public double PieSliceLocation(XlPieSliceLocation loc, XlPieSliceIndex Index)
        {
			loc = (XlPieSliceLocation)Unwrap(loc);
			Index = (XlPieSliceIndex)Unwrap(Index);
			for (uint i = 10; ; --i)
            {
                try
                {
                    // Resolve returns an object, so this is an unboxing cast. It succeeds only if
                    // Resolve yields a boxed double. A boxed float or int would throw
                    // InvalidCastException, which the catch clause does not handle and so does not
                    // retry.
                    return (double)Resolve(wrappedObject.PieSliceLocation( loc , Index ));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (i == 1)
							throw;
						Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// A read-only getter, retried like the methods. The resolved value is cast to the interop
        /// Application type, so Resolve must return something that implements it, or the cast
        /// throws.
        /// </summary>
        public Application Application
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (Application)Resolve( wrappedObject.Application );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Reads Creator through the retry loop and unboxes the resolved value as XlCreator. Only a
        /// boxed XlCreator, or its exact underlying type, passes that cast.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the resolved Parent as an untyped object, so no cast can fail here. Only the COM
        /// access itself is guarded.
        /// </summary>
        public object Parent
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only getter for the Border object. Resolve's result is cast to the Border
        /// interface before it is returned.
        /// </summary>
        public Border Border
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (Border)Resolve( wrappedObject.Border );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the resolved DataLabel. On the inner object, this value is a separate COM object
        /// from the point itself.
        /// </summary>
        public DataLabel DataLabel
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (DataLabel)Resolve(wrappedObject.DataLabel);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// The first read-write property. The getter and the setter each carry their own separate
        /// ten-attempt loop, so a read followed by a write can spend up to about 900 ms sleeping in
        /// total.
        /// </summary>
        public int Explosion
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (int)Resolve( wrappedObject.Explosion );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // The setter has no result to return, so a successful assignment leaves the loop with
            // break.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        // The incoming value goes straight to the inner object with no Unwrap
                        // step, unlike the method arguments above. For an int this makes no
                        // difference to what COM receives.
                        wrappedObject.Explosion = value;
                        // Without this break, the endless for loop would assign the value over and
                        // over until a non-matching exception escaped.
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A boolean read-write property with the shared retry pattern on both accessors. The
        /// getter unboxes the resolved value as bool, so any other boxed type throws
        /// InvalidCastException.
        /// </summary>
        public bool HasDataLabel
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (bool)Resolve( wrappedObject.HasDataLabel );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // The setter writes the bool unchanged and breaks on the first success.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.HasDataLabel = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only. The resolved value is cast to Interior, the interop type for the point's fill
        /// settings.
        /// </summary>
        public Interior Interior
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (Interior)Resolve( wrappedObject.Interior );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write bool. Each accessor retries on its own loop, so a failure while reading does
        /// not affect a later write.
        /// </summary>
        public bool InvertIfNegative
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (bool)Resolve( wrappedObject.InvertIfNegative );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.InvertIfNegative = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write int. The getter unboxes the resolved value as int. The setter passes the int
        /// straight through and stops after the first assignment that does not throw.
        /// </summary>
        public int MarkerBackgroundColor
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (int)Resolve( wrappedObject.MarkerBackgroundColor );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // The same break-on-success loop as every other setter. A matched COM error up to the
            // tenth attempt triggers a 50 ms pause before the assignment is repeated.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.MarkerBackgroundColor = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write enum property. The getter's unboxing cast to XlColorIndex accepts only that
        /// enum or its exact underlying integral type coming back from Resolve.
        /// </summary>
        public XlColorIndex MarkerBackgroundColorIndex
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (XlColorIndex)Resolve( wrappedObject.MarkerBackgroundColorIndex );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // The enum value is handed to the inner object as given, without the Unwrap step that
            // method arguments receive.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.MarkerBackgroundColorIndex = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write int, structured like MarkerBackgroundColor. Reads and writes are retried
        /// independently.
        /// </summary>
        public int MarkerForegroundColor
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (int)Resolve( wrappedObject.MarkerForegroundColor );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // The setter writes the color integer directly and breaks on the first success. A
            // non-matching COMException propagates at once.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.MarkerForegroundColor = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write XlColorIndex. It follows the same pattern as the background index, with an
        /// unboxing cast on read and a direct assignment on write.
        /// </summary>
        public XlColorIndex MarkerForegroundColorIndex
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (XlColorIndex)Resolve( wrappedObject.MarkerForegroundColorIndex );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // Retried assignment of the enum value, with no Unwrap applied.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.MarkerForegroundColorIndex = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write int. The wrapper adds no range checks, so any value COM rejects comes back as
        /// a COMException. That exception is retried only if it carries the matched code.
        /// </summary>
        public int MarkerSize
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (int)Resolve( wrappedObject.MarkerSize );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // The setter forwards the raw int. Validation is left entirely to the inner object.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.MarkerSize = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write enum property. The getter unboxes the resolved value as XlMarkerStyle.
        /// </summary>
        public XlMarkerStyle MarkerStyle
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (XlMarkerStyle)Resolve( wrappedObject.MarkerStyle );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // Assigns the marker style to the inner object inside the retry loop, breaking once
            // the assignment completes.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.MarkerStyle = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write XlChartPictureType, handled exactly like the other enum properties.
        /// </summary>
        public XlChartPictureType PictureType
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (XlChartPictureType)Resolve( wrappedObject.PictureType );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // The setter writes the enum directly and stops after the first assignment that does
            // not throw.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.PictureType = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write int. A separate double-typed counterpart, PictureUnit2, appears further down,
        /// and the two are forwarded independently with no link between them in this class.
        /// </summary>
        public int PictureUnit
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (int)Resolve( wrappedObject.PictureUnit );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // A retried direct assignment of the int to the inner object.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.PictureUnit = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// This is the first of three read-write bool properties with the same structure. Each
        /// accessor has its own retry loop and unboxing cast.
        /// </summary>
        public bool ApplyPictToSides
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (bool)Resolve( wrappedObject.ApplyPictToSides );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // The setter forwards the bool and breaks on success.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.ApplyPictToSides = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-write bool, identical in mechanics to ApplyPictToSides.
        /// </summary>
        public bool ApplyPictToFront
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (bool)Resolve( wrappedObject.ApplyPictToFront );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // The value is written through to the inner object with the same ten-attempt limit.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.ApplyPictToFront = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-write bool that completes the trio. Only the inner property being accessed
        /// differs from the two before it.
        /// </summary>
        public bool ApplyPictToEnd
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (bool)Resolve( wrappedObject.ApplyPictToEnd );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // A retried assignment, ending with break after the first success.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.ApplyPictToEnd = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write bool. The getter throws InvalidCastException, which is not retried, if
        /// Resolve returns anything other than a boxed bool.
        /// </summary>
        public bool Shadow
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (bool)Resolve( wrappedObject.Shadow );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // The setter passes the flag straight through inside the retry loop.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.Shadow = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write bool forwarded with the shared retry logic on each accessor.
        /// </summary>
        public bool SecondaryPlot
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (bool)Resolve( wrappedObject.SecondaryPlot );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // Assigns the flag directly. Any COMException other than the matched code leaves on
            // the first attempt.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.SecondaryPlot = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only. The resolved value is cast to ChartFillFormat, so Resolve must return an
        /// object implementing that interface.
        /// </summary>
        public ChartFillFormat Fill
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (ChartFillFormat)Resolve( wrappedObject.Fill );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write bool, retried separately on read and on write.
        /// </summary>
        public bool Has3DEffect
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (bool)Resolve( wrappedObject.Has3DEffect );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // The setter writes the bool and breaks once the inner assignment succeeds.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.Has3DEffect = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-write double. The getter's unboxing cast accepts only a boxed double, so a numeric
        /// value of another type coming back from Resolve throws InvalidCastException, which is not
        /// retried.
        /// </summary>
        public double PictureUnit2
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (double)Resolve( wrappedObject.PictureUnit2 );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
            // The double is passed through unchanged. There is no conversion or range check before
            // the inner object receives it.
            set
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        wrappedObject.PictureUnit2 = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// Read-only. The resolved value is cast to ChartFormat before it is returned.
        /// </summary>
        public ChartFormat Format
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (ChartFormat)Resolve( wrappedObject.Format );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// This is the first of four read-only double getters. Each one unboxes the resolved value
        /// as double and retries only on the matched COM code.
        /// </summary>
        public double Height
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (double)Resolve( wrappedObject.Height );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only double, identical in mechanics to Height. No setter exists, so the wrapper
        /// offers no retried write path for this value.
        /// </summary>
        public double Width
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (double)Resolve( wrappedObject.Width );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only double forwarded through the shared retry loop.
        /// </summary>
        public double Top
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (double)Resolve( wrappedObject.Top );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// A read-only double. It shares Top's and Height's cast and retry rules.
        /// </summary>
        public double Left
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (double)Resolve( wrappedObject.Left );
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only string. The cast from Resolve's result is a reference conversion rather than
        /// an unboxing, so a null result passes through as null, and only a non-string object
        /// throws.
        /// </summary>
        public string Name
        {
            get
            {
				for (uint i = 10; ; --i)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Name);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (i == 1)
								throw;
							Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
            }
        }
    }
}
