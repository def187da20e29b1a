/*
 * Wraps an Excel connector-format object and repeats any call that fails with one specific COM
 * error code. Each member passes its arguments through Unwrap once and then runs the wrapped call
 * inside a loop. Each result goes through Resolve and is cast to the interface's declared type. A
 * matching failure sleeps 50 ms and tries again, and after ten failed attempts the last exception
 * is rethrown. All members read the one wrappedObject field, so WrappedObject must be assigned
 * before anything else is used.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedConnectorFormat : ExcelBandageBase, Microsoft.Office.Interop.Excel.ConnectorFormat
    {
        /// <summary>
        /// Stays null until WrappedObject is assigned, and no member checks it, so any earlier call
        /// throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ConnectorFormat wrappedObject;
        /// <summary>
        /// The setter casts to the interface, so an object that does not implement ConnectorFormat
        /// fails with InvalidCastException at assignment time rather than at first use; null passes
        /// the cast.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Microsoft.Office.Interop.Excel.ConnectorFormat)value; }

        /// <summary>
        /// The other operand goes through Unwrap first, and the answer is whatever the wrapped
        /// object's Equals returns for that result.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// Both arguments are converted once, before the loop, so every retry reuses the same
        /// values; the int is boxed into Unwrap and unboxed back, which throws InvalidCastException
        /// unless Unwrap returns a boxed int.
        /// </summary>
        public void BeginConnect(Shape ConnectedShape, int ConnectionSite)
        {ConnectedShape = (Shape)Unwrap(ConnectedShape);ConnectionSite = (int)Unwrap(ConnectionSite);
            // retries starts at 10 and is decremented before the test, so the call runs at most
            // ten times: the tenth matching failure takes it from 1 to 0 and rethrows, after nine
            // 50 ms sleeps, about 450 ms in all. Because the throw happens at exactly 0, the uint
            // never wraps.
            for (uint retries = 10; ; )
            {
                // break runs only after the call returns normally; a COMException with another
                // code, or any other exception, fails the when filter and propagates at once with
                // no retry.
                try { wrappedObject.BeginConnect(ConnectedShape, ConnectionSite); break; }
                catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
            }
        }
        public void BeginDisconnect()
        {
            for (uint retries = 10; ; )
            {
                try { wrappedObject.BeginDisconnect(); break; }
                catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
            }
        }
        public void EndConnect(Shape ConnectedShape, int ConnectionSite)
        {ConnectedShape = (Shape)Unwrap(ConnectedShape);ConnectionSite = (int)Unwrap(ConnectionSite);
            for (uint retries = 10; ; )
            {
                try { wrappedObject.EndConnect(ConnectedShape, ConnectionSite); break; }
                catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
            }
        }
        public void EndDisconnect()
        {
            for (uint retries = 10; ; )
            {
                try { wrappedObject.EndDisconnect(); break; }
                catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
            }
        }

        public Application Application
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (Application)Resolve(wrappedObject.Application); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        /// <summary>
        /// XlCreator is an enum, so the cast unboxes Resolve's result and succeeds only for a boxed
        /// XlCreator or a boxed int, the enum's underlying type.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (XlCreator)Resolve(wrappedObject.Creator); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        public object Parent
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return Resolve(wrappedObject.Parent); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        public MsoTriState BeginConnected
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (MsoTriState)Resolve(wrappedObject.BeginConnected); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        /// <summary>
        /// Nothing is cached, so each read asks the wrapped object again and reflects the
        /// connection at the moment of the call.
        /// </summary>
        public Shape BeginConnectedShape
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (Shape)Resolve(wrappedObject.BeginConnectedShape); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        public int BeginConnectionSite
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (int)Resolve(wrappedObject.BeginConnectionSite); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        public MsoTriState EndConnected
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (MsoTriState)Resolve(wrappedObject.EndConnected); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        public Shape EndConnectedShape
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (Shape)Resolve(wrappedObject.EndConnectedShape); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        public int EndConnectionSite
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (int)Resolve(wrappedObject.EndConnectionSite); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        public MsoConnectorType Type
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (MsoConnectorType)Resolve(wrappedObject.Type); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
            set
            {

                for (uint retries = 10; ; )
                {
                    // The value is written as given without going through Unwrap; break, not
                    // return, leaves the loop because a setter has no result.
                    try { wrappedObject.Type = value; break; }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }

    }
}
