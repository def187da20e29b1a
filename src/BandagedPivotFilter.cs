/*
 * Wraps an Excel PivotFilter COM object and forwards Delete, the getters and the two setters
 * (Order and WholeDayFilter) to the wrapped object, each inside the same bounded retry loop. Each
 * member catches COMException, and only ErrorCode -2146777998 leads to a 50 ms sleep and another
 * attempt, up to 10 attempts per call. Every other error, and the tenth matching failure, is
 * rethrown to the caller. Getters route the raw result through ExcelBandageBase.Resolve before
 * casting it to the interface type, while setters write the caller's value straight through. The
 * wrapped reference must be assigned through WrappedObject before any member is called.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;

namespace ExcelBandage {
    public class BandagedPivotFilter : ExcelBandageBase, Excel.PivotFilter {
        /// <summary>
        /// This is the wrapper's only state: every member reads it, and only the WrappedObject
        /// setter assigns it.
        /// </summary>
        private Excel.PivotFilter wrappedObject;
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                // The cast rejects anything that is not a PivotFilter with InvalidCastException,
                // while null is accepted as is.
                this.wrappedObject = ((Excel.PivotFilter)(value));
            }
        }
        /// <summary>
        /// Equality is delegated to the wrapped object, with the argument first passed through
        /// ExcelBandageBase.Unwrap. The hash code comes from the same wrapped object, so hash-based
        /// collections stay consistent with Equals.
        /// </summary>
        public override bool Equals(object obj) {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        public override int GetHashCode() {
            return this.wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Delete returns nothing, so the explicit return after the COM call is what ends the loop
        /// on success; without it the for (;;) loop would call Delete again.
        /// </summary>
        public void Delete() {
            // Worked example: starting at 10 and pre-decremented, the ninth matching failure
            // leaves 1 and sleeps, and the tenth brings it to 0 and rethrows. At most 10 calls and
            // 450 ms of sleeping happen before the caller sees the exception.
            uint excelCrashedCountdown = 10;
            for (;;) {
                try {
                    wrappedObject.Delete();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    // allow Excel to recover if possible
                    switch (e.ErrorCode) {
                        // Only this one error code is treated as worth retrying. The switch has no
                        // default, so every other code falls out of the switch to the rethrow
                        // below.
                        case -2146777998:
                            if ((--excelCrashedCountdown) == 0) {
                                throw;
                            }
                            // The sleep runs on the caller's thread, so the caller is blocked for
                            // each pause between attempts.
                            System.Threading.Thread.Sleep(50); // before retrying
                            continue;
                    }
                    // A throw without an operand rethrows the original COMException and keeps its
                    // stack trace.
                    throw;
                }
            }
        }
        /// <summary>
        /// Same retry shape as Delete, but the loop ends by returning the resolved value instead of
        /// by an empty return.
        /// </summary>
        public Excel.Application Application {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((Excel.Application)(ExcelBandageBase.Resolve(wrappedObject.Application)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Creator and Parent differ from Application only in the property read and the target of
        /// the cast.
        /// </summary>
        public Excel.XlCreator Creator {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((Excel.XlCreator)(ExcelBandageBase.Resolve(wrappedObject.Creator)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The cast to object narrows nothing, so the caller receives whatever Resolve produced for
        /// the parent.
        /// </summary>
        public object Parent {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((object)(ExcelBandageBase.Resolve(wrappedObject.Parent)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Read-write property whose get and set accessors each declare their own countdown, so a
        /// read and a write each get a full budget of 10 attempts.
        /// </summary>
        public int Order {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        // The position is read from the wrapped filter on every call; the wrapper
                        // caches nothing.
                        return ((int)(ExcelBandageBase.Resolve(wrappedObject.Order)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
            // The setter passes value through unchanged, with no Unwrap step, and each retry
            // writes that same value again.
            set {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        wrappedObject.Order = value;
                        // This return ends the loop after a successful write; without it the
                        // setter would keep assigning.
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// FilterType, Name, Description and Active have only getters here and follow the getter
        /// pattern above, each with its own cast.
        /// </summary>
        public Excel.XlPivotFilterType FilterType {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((Excel.XlPivotFilterType)(ExcelBandageBase.Resolve(wrappedObject.FilterType)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        public string Name {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        // A string cast lets null through, so a null result from Resolve reaches
                        // the caller as null.
                        return ((string)(ExcelBandageBase.Resolve(wrappedObject.Name)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        public string Description {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((string)(ExcelBandageBase.Resolve(wrappedObject.Description)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        public bool Active {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((bool)(ExcelBandageBase.Resolve(wrappedObject.Active)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// PivotField, DataField and DataCubeField return further COM objects, each passed through
        /// Resolve before the cast to its interface type.
        /// </summary>
        public Excel.PivotField PivotField {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((Excel.PivotField)(ExcelBandageBase.Resolve(wrappedObject.PivotField)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        public Excel.PivotField DataField {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((Excel.PivotField)(ExcelBandageBase.Resolve(wrappedObject.DataField)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        public Excel.CubeField DataCubeField {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((Excel.CubeField)(ExcelBandageBase.Resolve(wrappedObject.DataCubeField)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Value1 and Value2 are typed object, so whatever Resolve produces is returned without a
        /// narrowing cast.
        /// </summary>
        public object Value1 {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((object)(ExcelBandageBase.Resolve(wrappedObject.Value1)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        public object Value2 {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((object)(ExcelBandageBase.Resolve(wrappedObject.Value2)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// MemberPropertyField and IsMemberPropertyFilter use the same loop. The countdown is a
        /// local variable, so separate calls never share or use up each other's budget.
        /// </summary>
        public Excel.PivotField MemberPropertyField {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((Excel.PivotField)(ExcelBandageBase.Resolve(wrappedObject.MemberPropertyField)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        public bool IsMemberPropertyFilter {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((bool)(ExcelBandageBase.Resolve(wrappedObject.IsMemberPropertyFilter)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The second read-write property: besides the getter, it has a setter that retries with
        /// its own fresh countdown of 10.
        /// </summary>
        public bool WholeDayFilter {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((bool)(ExcelBandageBase.Resolve(wrappedObject.WholeDayFilter)));
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        // The bool is written straight to the wrapped filter, without Unwrap or
                        // Resolve, and a retry repeats the same assignment.
                        wrappedObject.WholeDayFilter = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e) {
                        // allow Excel to recover if possible
                        switch (e.ErrorCode) {
                            case -2146777998:
                                if ((--excelCrashedCountdown) == 0) {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(50); // before retrying
                                // continue goes back to the try at the top of the for (;;) loop,
                                // so the assignment is attempted again while the decremented
                                // counter keeps its value.
                                continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
