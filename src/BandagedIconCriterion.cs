/*
 * Wraps a single Excel IconCriterion and gives read and write access to its value type, value,
 * operator and icon, plus read access to its index. Each getter passes the wrapped object's result
 * through ExcelBandageBase.Resolve and casts it to the property type. Each setter hands its value
 * to the wrapped object as given, with no Unwrap call. Both directions retry a call that fails
 * with COMException code 0x800ac472, sleeping 50 ms between attempts, for at most ten attempts,
 * and rethrow any other exception immediately. WrappedObject must be assigned before any other
 * member is used.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Excel=Microsoft.Office.Interop.Excel;


    
    public class BandagedIconCriterion : ExcelBandageBase, Excel.IconCriterion
    {
private Excel.IconCriterion wrappedObject;
        public BandagedIconCriterion()
        {
        }
        public override object WrappedObject
        {
            get {
                return this.wrappedObject;
            }
            set {
                // The cast makes a value that is not an IconCriterion fail at assignment with
                // InvalidCastException. A null value is accepted and fails only later, when a
                // member dereferences the field.
                this.wrappedObject = ((Excel.IconCriterion)(value));
            }
        }
        public override bool Equals(object obj)
        {
            // Unwrapping the argument makes the comparison use a wrapper's underlying COM object.
            // GetHashCode hashes that same object, so values that compare equal also hash alike.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }
        public int Index
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // This is an unboxing cast: Resolve must return a boxed int, or
                        // InvalidCastException escapes, because only COMException is caught.
                        return ((int)(ExcelBandageBase.Resolve(this.wrappedObject.Index)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
        public Excel.XlConditionValueTypes Type
        {
            get {
                // Counter trace: failures one to nine step it from 10 down to 1 and sleep each
                // time, and the tenth failure brings it to 0 and rethrows, so a read makes at most
                // ten calls.
                uint retryCount = 10;
                while (true) {
                    try {
                        return ((Excel.XlConditionValueTypes)(ExcelBandageBase.Resolve(this.wrappedObject.Type)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        // Any other HRESULT is rethrown at once without sleeping, so only the one
                        // error code tested above is treated as retryable.
                        throw;
                    }
                }
            }
            // Unlike the getter, the setter has no return to leave the loop, so success falls
            // through to the break. Without that break the assignment would repeat forever.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.Type = value;
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        public object Value
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // Value is returned as object with no cast, so whatever Resolve yields
                        // reaches the caller as it is and cannot fail on type.
                        return ExcelBandageBase.Resolve(this.wrappedObject.Value);
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        // The value is forwarded as given; no Unwrap call is made on it here.
                        this.wrappedObject.Value = value;
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        public int Operator
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        // Operator is exposed as int, and the cast again requires Resolve to
                        // return a boxed int.
                        return ((int)(ExcelBandageBase.Resolve(this.wrappedObject.Operator)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.Operator = value;
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
        public Excel.XlIcon Icon
        {
            get {
                uint retryCount = 10;
                while (true) {
                    try {
                        return ((Excel.XlIcon)(ExcelBandageBase.Resolve(this.wrappedObject.Icon)));
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set {
                uint retryCount = 10;
                while (true) {
                    // Each retry repeats the same assignment after the 50 ms pause. After ten
                    // failed attempts, with nine pauses or 450 ms in all, the COMException is
                    // rethrown to the caller.
                    try {
                        this.wrappedObject.Icon = value;
                    }
                    catch (COMException x) {
                        if ((x.ErrorCode == unchecked((int)0x800ac472))) {
                            if ((--retryCount == 0)) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }
    }
}
