/*
 * Wraps three Excel interop interfaces: a slicer's pivot-table collection, the protected-view
 * window collection and a single protected-view window. Each member call is forwarded to a COM
 * object held in a private field that is assigned through WrappedObject. Arguments go through
 * Unwrap and results through Resolve, both inherited from ExcelBandageBase. Every forwarded call
 * runs inside a retry loop: while the COM call fails with one particular error code, it waits 50
 * ms and tries again, for at most ten attempts, and any other COMException is rethrown at once.
 * WrappedObject must be assigned before any other member is used.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Threading;
namespace ExcelBandage
{
    /// <summary>
    /// Forwards ISlicerPivotTables calls to the wrapped interop object. It also exposes its items
    /// through IEnumerable so callers can use foreach on the wrapper directly.
    /// </summary>
    public class BandagedISlicerPivotTables : ExcelBandageBase, ISlicerPivotTables, IEnumerable
    {
        /// <summary>
        /// This field is the only state the wrapper keeps. Every member below reads it, so while it
        /// is null every call, including Equals and GetHashCode, throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ISlicerPivotTables wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast checks the assigned value. An object that does not implement the
                // interop interface throws InvalidCastException here instead of failing later
                // inside a forwarded call.
                wrappedObject = (Microsoft.Office.Interop.Excel.ISlicerPivotTables)value;
            }
        }
        /// <summary>
        /// Equality and hashing both defer to the wrapped object. The argument is unwrapped first,
        /// so a wrapper compared with another wrapper, or with a raw interop object, is judged by
        /// the underlying COM objects.
        /// </summary>
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }
        /// <summary>
        /// Because this is an iterator, it runs lazily as the caller enumerates. Each element goes
        /// through Resolve before it is yielded. Enumeration is not wrapped in the retry loop, so a
        /// COMException raised while iterating reaches the caller on the first failure.
        /// </summary>
        public IEnumerator GetEnumerator() { foreach ( object o in wrappedObject) { yield return Resolve(o); } }
        public void AddPivotTable(PivotTable PivotTable)
        {
           // The argument is unwrapped and cast once, before the loop, so every retry passes the
           // same interop PivotTable. If Unwrap returns something that is not an interop
           // PivotTable, the cast throws before any COM call is made.
           PivotTable = (Microsoft.Office.Interop.Excel.PivotTable)Unwrap(PivotTable); uint retryCount = 10;
            // Retry trace: retryCount starts at 10. Failures one to nine with the matching code
            // lower it to 9 down to 1 and each sleep 50 ms. The tenth matching failure brings it
            // to 0 and rethrows, so there are at most 10 attempts and 450 ms of waiting. A
            // different error code short-circuits the condition and rethrows without decrementing.
            // Bare throw keeps the original stack trace. The loop exits only through break, return
            // or throw.
            while (true) { try { wrappedObject.AddPivotTable(PivotTable); break; }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } }
        }
        public void RemovePivotTable(object PivotTable)
        {
           // This parameter is typed object, so the unwrapped value is passed on without any cast
           // and the interop call decides what it accepts.
           PivotTable = Unwrap(PivotTable); uint retryCount = 10;
            while (true) { try { wrappedObject.RemovePivotTable(PivotTable); break; }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } }
        }
        public Microsoft.Office.Interop.Excel.Application Application { get { uint retryCount = 10;
            while (true) { try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public XlCreator Creator { get { uint retryCount = 10;
            while (true) { try { return (XlCreator)Resolve(wrappedObject.Creator); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public object Parent { get { uint retryCount = 10;
            while (true) { try { return Resolve(wrappedObject.Parent); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public int Count { get { uint retryCount = 10;
            // The result of Resolve is unboxed directly to int. The call therefore needs Resolve
            // to hand back a boxed int for Count, and any other type throws InvalidCastException,
            // which is not retried.
            while (true) { try { return (int)Resolve(wrappedObject.Count); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public PivotTable get_Item(object Index)
        {
           // The index is unwrapped once before the loop. A wrapped object can therefore serve as
           // an index, and the same value is reused on every retry.
           Index = Unwrap(Index); uint retryCount = 10;
            while (true) { try { return (Microsoft.Office.Interop.Excel.PivotTable)Resolve(wrappedObject.get_Item(Index)); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } 
        /// <summary>
        /// Renaming the indexer changes the compiled name of its accessor. Without it, the default
        /// name would produce a get_Item accessor that clashes with the explicit get_Item(object)
        /// method above. Both routes forward to the wrapped object in the same way.
        /// </summary>
        [IndexerName("IndexerName")]
        public PivotTable this[object Index] {
            get {
               Index = Unwrap(Index); uint retryCount = 10;
                while (true) { try { return (Microsoft.Office.Interop.Excel.PivotTable)Resolve(wrappedObject[Index]); }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
    }
    /// <summary>
    /// Forwards IProtectedViewWindows calls using the same pattern as the class above: a typed
    /// wrapped field, unwrap-before and resolve-after, and the ten-attempt retry loop. It also
    /// supports foreach through IEnumerable.
    /// </summary>
    public class BandagedIProtectedViewWindows : ExcelBandageBase, IProtectedViewWindows, IEnumerable
    {
        private Microsoft.Office.Interop.Excel.IProtectedViewWindows wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                wrappedObject = (Microsoft.Office.Interop.Excel.IProtectedViewWindows)value;
            }
        }
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }
        /// <summary>
        /// Like the enumerator above, this one runs lazily, resolves each window as it is yielded,
        /// and does not retry failures that happen during iteration.
        /// </summary>
        public IEnumerator GetEnumerator() { foreach ( object o in wrappedObject) { yield return Resolve(o); } }
        public ProtectedViewWindow Open(string Filename, object Password, object AddToMru, object RepairMode)
        {
           // All four arguments are unwrapped before the loop, so every retry sends identical
           // values. After unwrapping, Filename is cast back to string, and a non-string result
           // would throw InvalidCastException before the COM call.
           Filename = (string)Unwrap(Filename); Password = Unwrap(Password); AddToMru = Unwrap(AddToMru); RepairMode = Unwrap(RepairMode); uint retryCount = 10;
            while (true) { try { return (Microsoft.Office.Interop.Excel.ProtectedViewWindow)Resolve(wrappedObject.Open(Filename, Password, AddToMru, RepairMode)); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } }
        public Microsoft.Office.Interop.Excel.Application Application { get { uint retryCount = 10;
            while (true) { try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public XlCreator Creator { get { uint retryCount = 10;
            while (true) { try { return (XlCreator)Resolve(wrappedObject.Creator); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public object Parent { get { uint retryCount = 10;
            while (true) { try { return Resolve(wrappedObject.Parent); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public int Count { get { uint retryCount = 10;
            while (true) { try { return (int)Resolve(wrappedObject.Count); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        /// <summary>
        /// This method and the indexer below share the same unwrap, retry and cast steps. The only
        /// difference is that one calls get_Item and the other uses the wrapped object's indexer.
        /// </summary>
        public ProtectedViewWindow get_Item(object Index)
        {
           Index = Unwrap(Index); uint retryCount = 10;
            while (true) { try { return (Microsoft.Office.Interop.Excel.ProtectedViewWindow)Resolve(wrappedObject.get_Item(Index)); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } 
        [IndexerName("IndexerName")]
        public ProtectedViewWindow this[object Index] {
            get {
               Index = Unwrap(Index); uint retryCount = 10;
                while (true) { try { return (Microsoft.Office.Interop.Excel.ProtectedViewWindow)Resolve(wrappedObject[Index]); }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
    }
    /// <summary>
    /// Wraps a single IProtectedViewWindow. Unlike the two collection wrappers it has no
    /// enumerator. Each method and each property accessor, getter and setter alike, has its own
    /// ten-attempt retry loop.
    /// </summary>
    public class BandagedIProtectedViewWindow : ExcelBandageBase, IProtectedViewWindow
    {
        private Microsoft.Office.Interop.Excel.IProtectedViewWindow wrappedObject;
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                wrappedObject = (Microsoft.Office.Interop.Excel.IProtectedViewWindow)value;
            }
        }
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }
        /// <summary>
        /// Activate has no result, so the loop leaves through break after the first call that does
        /// not throw.
        /// </summary>
        public void Activate()
        {
            uint retryCount = 10;
            while (true) { try { wrappedObject.Activate(); break; }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } }
        }
        public bool Close()
        {
            uint retryCount = 10;
            // The value returned by Close goes through Resolve and is unboxed to bool. A failure
            // with the retried code calls Close again, with the same limit of ten attempts.
            while (true) { try { return (bool)Resolve(wrappedObject.Close()); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } }
        }
        public Workbook Edit(object WriteResPassword, object UpdateLinks)
        {
            // Both optional arguments are unwrapped once before the loop. The Workbook returned by
            // the wrapped object goes through Resolve and is then cast to the interop Workbook
            // type.
            WriteResPassword = Unwrap(WriteResPassword); UpdateLinks = Unwrap(UpdateLinks); uint retryCount = 10;
            while (true) { try { return (Microsoft.Office.Interop.Excel.Workbook)Resolve(wrappedObject.Edit(WriteResPassword, UpdateLinks)); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } }
        }
        public string _Default {
            get {
                uint retryCount = 10;
                while (true) { try { return (string)Resolve(wrappedObject._Default); }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public string Caption {
            get {
               uint retryCount = 10;
                while (true) { try { return (string)Resolve(wrappedObject.Caption); }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } }
            set {
                uint retryCount = 10;
                // Setters pass value straight to the wrapped object without Unwrap, since this and
                // the other settable properties here take strings, bools, doubles or an enum. Each
                // setter retries on its own, independently of the getter.
                while (true) { try { wrappedObject.Caption = value; break; }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public bool EnableResize {
            get {
                uint retryCount = 10;
                while (true) { try { return (bool)Resolve(wrappedObject.EnableResize); }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } }
            set {
                uint retryCount = 10;
                while (true) { try { wrappedObject.EnableResize = value; break; }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public double Height {
            get {
               uint retryCount = 10;
                while (true) { try { return (double)Resolve(wrappedObject.Height); }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } }
            set {
                uint retryCount = 10;
                while (true) { try { wrappedObject.Height = value; break; }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public double Left {
            get {
                uint retryCount = 10;
                while (true) { try { return (double)Resolve(wrappedObject.Left); }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } }
            set {
                uint retryCount = 10;
                while (true) { try { wrappedObject.Left = value; break; }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public double Top {
            get {
                uint retryCount = 10;
                while (true) { try { return (double)Resolve(wrappedObject.Top); }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } }
            set {
                uint retryCount = 10;
                while (true) { try { wrappedObject.Top = value; break; }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public double Width {
            get {
                uint retryCount = 10;
                while (true) { try { return (double)Resolve(wrappedObject.Width); }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } }
            set {
                uint retryCount = 10;
                while (true) { try { wrappedObject.Width = value; break; }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public bool Visible {
            get {
               uint retryCount = 10;
                while (true) { try { return (bool)Resolve(wrappedObject.Visible); }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } }
            set {
                uint retryCount = 10;
                while (true) { try { wrappedObject.Visible = value; break; }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        /// <summary>
        /// SourceName and SourcePath have getters only and cannot be set through this wrapper.
        /// </summary>
        public string SourceName { get { uint retryCount = 10;
            while (true) { try { return (string)Resolve(wrappedObject.SourceName); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public string SourcePath { get { uint retryCount = 10;
            while (true) { try { return (string)Resolve(wrappedObject.SourcePath); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        public XlProtectedViewWindowState WindowState {
            get {
               uint retryCount = 10;
                while (true) { try { return (XlProtectedViewWindowState)Resolve(wrappedObject.WindowState); }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } }
            set {
                uint retryCount = 10;
                // The enum value is assigned directly. Its getter resolves the COM result and then
                // unboxes it to XlProtectedViewWindowState.
                while (true) { try { wrappedObject.WindowState = value; break; }
                  catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
        /// <summary>
        /// The result is resolved and cast to the interop Workbook type. The getter uses the same
        /// retry loop as every other member.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook Workbook { get { uint retryCount = 10;
            while (true) { try { return (Microsoft.Office.Interop.Excel.Workbook)Resolve(wrappedObject.Workbook); }
              catch (COMException e) { if (e.ErrorCode != -2146777998 || --retryCount == 0) { throw; } Thread.Sleep(50); } } } }
    }
}
