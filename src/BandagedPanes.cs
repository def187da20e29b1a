namespace ExcelBandage
{
    /// <summary> A bandaged adapter for the Panes type. </summary>
    /// 
    /// <remarks>
    /// Provides a layer of exception handling for Microsoft Excel automation.
    /// </remarks>
    public class BandagedPanes : ExcelBandageBase, Microsoft.Office.Interop.Excel.Panes
    {
        /// <summary> The wrapped object. </summary>
        private Microsoft.Office.Interop.Excel.Panes wrappedObject;

        /// <summary> Gets or sets the object this bandage protects. </summary>
        public override object WrappedObject
        {
            get { return wrappedObject;}
            set { wrappedObject = (Microsoft.Office.Interop.Excel.Panes)value; }
        }
        
        /// <summary> Determines whether this object's WappedObject equals the specified object. </summary>
        /// <param name="obj"> The obj. </param>
        /// <returns> true if the WrappedObject equals this object, otherwise false. </returns>
        public override bool Equals(object obj)
        {
            // Equality and hashing follow the wrapped object, so two adapters over the same Panes
            // compare equal, and an adapter equals the object it wraps once Unwrap has reduced the
            // argument. Both need WrappedObject to be set first.
            return WrappedObject.Equals(Unwrap(obj));
        }

        /// <summary> Returns a unique integer based on this object's WrappedObject reference. </summary>
        /// <returns> A unique integer. </returns>
        public override int GetHashCode()
        {
            return WrappedObject.GetHashCode();
        }
        
        /// <summary>
        /// Resolve runs inside the retried lambda, so the result is wrapped on whichever attempt
        /// succeeds.
        /// </summary>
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

        public int Count
        {
            get { return ComRetry.Invoke(() => (int)Resolve(wrappedObject.Count)); }
        }

        public Microsoft.Office.Interop.Excel.Pane get_Item(int Index)
        {
            // Arguments are unwrapped once, before the retry loop, so every attempt passes the
            // same values.
            Index = (int)Unwrap(Index);
            return ComRetry.Invoke(() => (Microsoft.Office.Interop.Excel.Pane)Resolve(wrappedObject.get_Item(Index)));
        }

        /// <summary>
        /// This sets the metadata name of the indexer property; C# callers still use this[...] as
        /// normal.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.Pane this[int Index]
        {
            // Goes through the default member of the wrapped collection. get_Item reaches the same
            // panes by its own call, each with its own retries.
            get
            {
                Index = (int)Unwrap(Index);
                return ComRetry.Invoke(() => (Microsoft.Office.Interop.Excel.Pane)Resolve(wrappedObject[Index]));
            }
        }
        
        /// <summary> Gets the pane at the given index. </summary>
        /// <param name="Index"> The index of the pane.</param>
        /// <returns> The pane. </returns>
        Microsoft.Office.Interop.Excel.Pane Microsoft.Office.Interop.Excel.Panes.get__Default(int Index) { return this[Index]; }
    }
}
