namespace ExcelBandage
{
    /// <summary> A bandaged adapter for the Scenario type. </summary>
    /// 
    /// <remarks>
    /// Provides a layer of exception handling for Microsoft Excel automation.
    /// </remarks>
    public class BandagedScenario : ExcelBandageBase, Microsoft.Office.Interop.Excel.Scenario
    {
        /// <summary> The wrapped object. </summary>
        private Microsoft.Office.Interop.Excel.Scenario wrappedObject;

        /// <summary> Gets or sets the object this bandage protects. </summary>
        public override object WrappedObject
        {
            get { return wrappedObject;}
            set { wrappedObject = (Microsoft.Office.Interop.Excel.Scenario)value; }
        }
        
        /// <summary> Determines whether this object's WappedObject equals the specified object. </summary>
        /// <param name="obj"> The obj. </param>
        /// <returns> true if the WrappedObject equals this object, otherwise false. </returns>
        public override bool Equals(object obj)
        {
            // Equality and hashing follow the wrapped Scenario, which must be set before either is
            // called.
            return WrappedObject.Equals(Unwrap(obj));
        }

        /// <summary> Returns a unique integer based on this object's WrappedObject reference. </summary>
        /// <returns> A unique integer. </returns>
        public override int GetHashCode()
        {
            return WrappedObject.GetHashCode();
        }
        
        /// <summary>
        /// Both arguments are unwrapped once; on a busy retry the same cells and values are sent
        /// again.
        /// </summary>
        public object ChangeScenario(object ChangingCells, object Values)
        {
            ChangingCells = Unwrap(ChangingCells);
            Values = Unwrap(Values);
            return ComRetry.Invoke(() => Resolve(wrappedObject.ChangeScenario(ChangingCells, Values)));
        }

        /// <summary>
        /// After Delete succeeds, the wrapped object no longer refers to a live scenario, but this
        /// adapter still holds it.
        /// </summary>
        public object Delete()
        {
            return ComRetry.Invoke(() => Resolve(wrappedObject.Delete()));
        }

        public object Show()
        {
            // Show writes the scenario's values into the changing cells. A retry after a partial
            // write sends the same values again.
            return ComRetry.Invoke(() => Resolve(wrappedObject.Show()));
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

        public Microsoft.Office.Interop.Excel.Range ChangingCells
        {
            // The returned range is wrapped through Resolve, so calls made on it are retried as
            // well.
            get { return ComRetry.Invoke(() => (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.ChangingCells)); }
        }

        public string Comment
        {
            get { return ComRetry.Invoke(() => (string)Resolve(wrappedObject.Comment)); }
            // Setters assign the value directly without Unwrap; these property types are plain
            // strings and bools.
            set { ComRetry.Invoke(() => { wrappedObject.Comment = value; }); }
        }

        public bool Hidden
        {
            get { return ComRetry.Invoke(() => (bool)Resolve(wrappedObject.Hidden)); }
            set { ComRetry.Invoke(() => { wrappedObject.Hidden = value; }); }
        }

        public int Index
        {
            get { return ComRetry.Invoke(() => (int)Resolve(wrappedObject.Index)); }
        }

        public bool Locked
        {
            get { return ComRetry.Invoke(() => (bool)Resolve(wrappedObject.Locked)); }
            set { ComRetry.Invoke(() => { wrappedObject.Locked = value; }); }
        }

        public string Name
        {
            get { return ComRetry.Invoke(() => (string)Resolve(wrappedObject.Name)); }
            set { ComRetry.Invoke(() => { wrappedObject.Name = value; }); }
        }

        /// <summary>
        /// Index selects one value among the changing cells. It is unwrapped before the loop, so
        /// each retry asks for the same entry.
        /// </summary>
        public object get_Values(object Index)
        {
            Index = Unwrap(Index);
            return ComRetry.Invoke(() => Resolve(wrappedObject.get_Values(Index)));
        }
    }
}
