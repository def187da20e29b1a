/*
 * Wraps an Excel slicer item COM object and forwards each member to the inner SlicerItem in
 * wrappedObject under the same retry loop. A COMException with the one checked code triggers a 50
 * ms sleep and another try, for up to ten attempts, before the last exception is rethrown. Results
 * go through Resolve and are cast to the interface's declared types, and only Selected can be
 * written. WrappedObject has to be assigned first, because every member reads that field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// Implements Excel.SlicerItem through the Excel alias, so every interop type in this class
    /// carries the Excel prefix.
    /// </summary>
    public class BandagedSlicerItem : ExcelBandageBase, Excel.SlicerItem
    {
        private Excel.SlicerItem wrappedObject;
        /// <summary>
        /// Assigning an object that is not an Excel.SlicerItem throws InvalidCastException from
        /// this cast.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Excel.SlicerItem)value; } }
        /// <summary>
        /// Equality and hashing both defer to the inner item, and obj is passed through Unwrap
        /// before the comparison.
        /// </summary>
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }
        public Excel.Application Application { get { uint retries = 10u; Excel.Application _ret_; do { try { _ret_ = (Excel.Application)Resolve(wrappedObject.Application); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        public Excel.XlCreator Creator { get { uint retries = 10u; Excel.XlCreator _ret_; do { try { _ret_ = (Excel.XlCreator)Resolve(wrappedObject.Creator); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        /// <summary>
        /// Parent is typed as SlicerCache here, so the resolved value must implement that interface
        /// or the cast throws.
        /// </summary>
        public Excel.SlicerCache Parent { get { uint retries = 10u; Excel.SlicerCache _ret_; do { try { _ret_ = (Excel.SlicerCache)Resolve(wrappedObject.Parent); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        public string Caption { get { uint retries = 10u; string _ret_; do { try { _ret_ = (string)Resolve(wrappedObject.Caption); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        public string Name { get { uint retries = 10u; string _ret_; do { try { _ret_ = (string)Resolve(wrappedObject.Name); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        /// <summary>
        /// SourceName is returned as object without a cast, while SourceNameStandard below is cast
        /// to string.
        /// </summary>
        public object SourceName { get { uint retries = 10u; object _ret_; do { try { _ret_ = Resolve(wrappedObject.SourceName); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        public string SourceNameStandard { get { uint retries = 10u; string _ret_; do { try { _ret_ = (string)Resolve(wrappedObject.SourceNameStandard); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        public string Value { get { uint retries = 10u; string _ret_; do { try { _ret_ = (string)Resolve(wrappedObject.Value); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
        /// <summary>
        /// Selected is the only writable member here. Its setter sends value straight to the inner
        /// item under the ten-attempt loop, so after a failure with the checked code the same write
        /// is issued again.
        /// </summary>
        public bool Selected { get { uint retries = 10u; bool _ret_; do { try { _ret_ = (bool)Resolve(wrappedObject.Selected); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } set { uint retries = 10u; do { try { wrappedObject.Selected = value; break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); } }
        public bool HasData { get { uint retries = 10u; bool _ret_; do { try { _ret_ = (bool)Resolve(wrappedObject.HasData); break; } catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); } } while (true); return _ret_; } }
    }
}
