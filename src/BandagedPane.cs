namespace ExcelBandage
{
    /// <summary> A bandaged adapter for the Pane type. </summary>
    /// 
    /// <remarks>
    /// Provides a layer of exception handling for Microsoft Excel automation.
    /// </remarks>
    public class BandagedPane : ExcelBandageBase, Microsoft.Office.Interop.Excel.Pane
    {
        /// <summary> The wrapped object. </summary>
        private Microsoft.Office.Interop.Excel.Pane wrappedObject;

        /// <summary> Gets or sets the object this bandage protects. </summary>
        public override object WrappedObject
        {
            get { return wrappedObject;}
            set { wrappedObject = (Microsoft.Office.Interop.Excel.Pane)value; }
        }
        
        /// <summary> Determines whether this object's WappedObject equals the specified object. </summary>
        /// <param name="obj"> The obj. </param>
        /// <returns> true if the WrappedObject equals this object, otherwise false. </returns>
        public override bool Equals(object obj)
        {
            // Equality and hashing delegate to the wrapped Pane, which must be set; an adapter and
            // the raw object it wraps compare equal.
            return WrappedObject.Equals(Unwrap(obj));
        }

        /// <summary> Returns a unique integer based on this object's WrappedObject reference. </summary>
        /// <returns> A unique integer. </returns>
        public override int GetHashCode()
        {
            return WrappedObject.GetHashCode();
        }
        
        public bool Activate()
        {
            // The boolean result passes through Resolve before the cast, so Resolve must hand a
            // boxed bool back unchanged.
            return ComRetry.Invoke(() => (bool)Resolve(wrappedObject.Activate()));
        }

        public object LargeScroll(object Down, object Up, object ToRight, object ToLeft)
        {
            // Any of the four scroll amounts may be an adapter or an omitted value; each is
            // unwrapped once, outside the retry, so a busy retry repeats the scroll with identical
            // arguments. The scroll counts again on each repeated attempt only if the server acted
            // before it reported busy.
            Down = Unwrap(Down);
            Up = Unwrap(Up);
            ToRight = Unwrap(ToRight);
            ToLeft = Unwrap(ToLeft);
            return ComRetry.Invoke(() => Resolve(wrappedObject.LargeScroll(Down, Up, ToRight, ToLeft)));
        }

        public object SmallScroll(object Down, object Up, object ToRight, object ToLeft)
        {
            Down = Unwrap(Down);
            Up = Unwrap(Up);
            ToRight = Unwrap(ToRight);
            ToLeft = Unwrap(ToLeft);
            return ComRetry.Invoke(() => Resolve(wrappedObject.SmallScroll(Down, Up, ToRight, ToLeft)));
        }

        /// <summary>
        /// The four int arguments pass through Unwrap and a cast back to int, so Unwrap must return
        /// a boxed int unchanged.
        /// </summary>
        public void ScrollIntoView(int Left, int Top, int Width, int Height, object Start)
        {
            Left = (int)Unwrap(Left);
            Top = (int)Unwrap(Top);
            Width = (int)Unwrap(Width);
            Height = (int)Unwrap(Height);
            Start = Unwrap(Start);
            // The void call goes through the Action overload, so it gets the same ten attempts as
            // calls that return a value.
            ComRetry.Invoke(() => { wrappedObject.ScrollIntoView(Left, Top, Width, Height, Start); });
        }

        public int PointsToScreenPixelsX(int Points)
        {
            Points = (int)Unwrap(Points);
            // Conversion depends on the window's current zoom and position, so a result is only
            // good until the pane scrolls or zooms.
            return ComRetry.Invoke(() => (int)Resolve(wrappedObject.PointsToScreenPixelsX(Points)));
        }

        public int PointsToScreenPixelsY(int Points)
        {
            Points = (int)Unwrap(Points);
            return ComRetry.Invoke(() => (int)Resolve(wrappedObject.PointsToScreenPixelsY(Points)));
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get { return ComRetry.Invoke(() => (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application)); }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get { return ComRetry.Invoke(() => (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator)); }
        }

        public object Parent
        {
            get { return ComRetry.Invoke(() => Resolve(wrappedObject.Parent)); }
        }

        public int Index
        {
            get { return ComRetry.Invoke(() => (int)Resolve(wrappedObject.Index)); }
        }

        public int ScrollColumn
        {
            get { return ComRetry.Invoke(() => (int)Resolve(wrappedObject.ScrollColumn)); }
            // Setters pass the value straight through with no Unwrap, because an int can never be
            // an adapter.
            set { ComRetry.Invoke(() => { wrappedObject.ScrollColumn = value; }); }
        }

        public int ScrollRow
        {
            get { return ComRetry.Invoke(() => (int)Resolve(wrappedObject.ScrollRow)); }
            set { ComRetry.Invoke(() => { wrappedObject.ScrollRow = value; }); }
        }

        public Microsoft.Office.Interop.Excel.Range VisibleRange
        {
            // The range comes back wrapped through Resolve, so calls made on it are retried too.
            get { return ComRetry.Invoke(() => (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.VisibleRange)); }
        }
    }
}
