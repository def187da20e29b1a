using System.Collections;
namespace ExcelBandage
{
    /// <summary> A bandaged adapter for the Scenarios type. </summary>
    /// 
    /// <remarks>
    /// Provides a layer of exception handling for Microsoft Excel automation.
    /// </remarks>
    public class BandagedScenarios : ExcelBandageBase, Microsoft.Office.Interop.Excel.Scenarios, IEnumerable
    {
        /// <summary> The wrapped object. </summary>
        private Microsoft.Office.Interop.Excel.Scenarios wrappedObject;

        /// <summary> Gets or sets the object this bandage protects. </summary>
        public override object WrappedObject
        {
            get { return wrappedObject;}
            set { wrappedObject = (Microsoft.Office.Interop.Excel.Scenarios)value; }
        }
        
        /// <summary> Determines whether this object's WappedObject equals the specified object. </summary>
        /// <param name="obj"> The obj. </param>
        /// <returns> true if the WrappedObject equals this object, otherwise false. </returns>
        public override bool Equals(object obj)
        {
            // Equality and hashing follow the wrapped Scenarios collection, which must already be
            // assigned.
            return WrappedObject.Equals(Unwrap(obj));
        }

        /// <summary> Returns a unique integer based on this object's WrappedObject reference. </summary>
        /// <returns> A unique integer. </returns>
        public override int GetHashCode()
        {
            return WrappedObject.GetHashCode();
        }
        
        public Microsoft.Office.Interop.Excel.Scenario Add(string Name, object ChangingCells, object Values, object Comment, object Locked, object Hidden)
        {
            // All six arguments are unwrapped before the retry loop. If the server creates the
            // scenario and then reports busy, the retry runs Add again with the same Name.
            Name = (string)Unwrap(Name);
            ChangingCells = Unwrap(ChangingCells);
            Values = Unwrap(Values);
            Comment = Unwrap(Comment);
            Locked = Unwrap(Locked);
            Hidden = Unwrap(Hidden);
            return ComRetry.Invoke(() => (Microsoft.Office.Interop.Excel.Scenario)Resolve(wrappedObject.Add(Name, ChangingCells, Values, Comment, Locked, Hidden)));
        }

        public object CreateSummary(Microsoft.Office.Interop.Excel.XlSummaryReportType ReportType, object ResultCells)
        {
            // Unwrapping a value-type enum is a pass-through, but the call stays here so every
            // argument goes the same way.
            ReportType = (Microsoft.Office.Interop.Excel.XlSummaryReportType)Unwrap(ReportType);
            ResultCells = Unwrap(ResultCells);
            return ComRetry.Invoke(() => Resolve(wrappedObject.CreateSummary(ReportType, ResultCells)));
        }

        /// <summary>
        /// Index may be a position or a name; it is passed on as given after unwrapping.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Scenario Item(object Index)
        {
            Index = Unwrap(Index);
            return ComRetry.Invoke(() => (Microsoft.Office.Interop.Excel.Scenario)Resolve(wrappedObject.Item(Index)));
        }

        public object Merge(object Source)
        {
            Source = Unwrap(Source);
            // Source is unwrapped so that a bandaged worksheet passed in reaches the server as the
            // raw interop object.
            return ComRetry.Invoke(() => Resolve(wrappedObject.Merge(Source)));
        }

        /// <summary> Gets an enumerator that can iterate through the values. </summary>
        /// <returns> The enumerator. </returns>
        public IEnumerator GetEnumerator()
        {
            // Enumeration runs lazily and is not retried: a busy error during the foreach goes to
            // the caller. Each element is wrapped through Resolve as it is yielded.
            foreach (object value in wrappedObject)
                yield return Resolve(value);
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

        /// <summary>
        /// Count is read fresh on each access, so it reflects scenarios added or deleted since the
        /// last read.
        /// </summary>
        public int Count
        {
            get { return ComRetry.Invoke(() => (int)Resolve(wrappedObject.Count)); }
        }
    }
}
