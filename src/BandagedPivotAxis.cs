/*
 * Wraps an Excel PivotAxis COM object and forwards each of its four read-only properties to it. A
 * call is retried when Excel throws a COMException whose ErrorCode is -2146777998. The wrapped
 * reference lives in a single field that is filled through the WrappedObject override, so it must
 * be set before any other member is used. Every getter passes the raw COM result through
 * ExcelBandageBase.Resolve and then casts it to the type that the PivotAxis interface declares.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;

namespace ExcelBandage {
    /// <summary>
    /// Implements Excel.PivotAxis so it can be used wherever that interface is expected, and gets
    /// Resolve and Unwrap from ExcelBandageBase.
    /// </summary>
    public class BandagedPivotAxis : ExcelBandageBase, Excel.PivotAxis {
        private Excel.PivotAxis wrappedObject;
        public override object WrappedObject {
            get {
                return wrappedObject;
            }
            set {
                // A value of any other type fails this cast with InvalidCastException; null passes
                // the cast.
                this.wrappedObject = ((Excel.PivotAxis)(value));
            }
        }
        /// <summary>
        /// Equality is decided by comparing the wrapped COM object with
        /// ExcelBandageBase.Unwrap(obj), not by this wrapper's identity. GetHashCode below hashes
        /// the same object, so the two stay consistent.
        /// </summary>
        public override bool Equals(object obj) {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        public override int GetHashCode() {
            return this.wrappedObject.GetHashCode();
        }
        public Excel.Application Application {
            get {
                // The counter is decremented before it is tested, so the read is tried at most 10
                // times. The first nine matching failures each pause 50 ms (450 ms in all), and
                // the tenth is rethrown.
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
                        // Any other COM error code is rethrown at once with no pause; exceptions
                        // that are not COMException never reach this handler.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Creator, Parent and PivotLines repeat the Application retry loop and differ only in the
        /// property read and the cast applied to the resolved result.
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
        public Excel.PivotLines PivotLines {
            get {
                uint excelCrashedCountdown = 10;
                for (;;) {
                    try {
                        return ((Excel.PivotLines)(ExcelBandageBase.Resolve(wrappedObject.PivotLines)));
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
    }
}
