/*
 * Wraps the Excel GroupShapes collection, which holds the members of a grouped shape. Lookups
 * convert their index through Unwrap once and retry the wrapped call up to ten times when it fails
 * with the one COMException code tested. Each shape or range that comes back goes through Resolve
 * before it is cast. Enumeration works differently: it is a lazy iterator with no retry loop, and
 * it resolves each element only as it is reached.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedGroupShapes : ExcelBandageBase, GroupShapes, IEnumerable
    {
        private Microsoft.Office.Interop.Excel.GroupShapes wrappedObject;
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Microsoft.Office.Interop.Excel.GroupShapes)value; }

        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// Index is converted once before the loop and handed to the wrapped collection unchanged
        /// on every retry; the returned item is cast to Shape after Resolve.
        /// </summary>
        public Shape Item(object Index)
        {
            Index = Unwrap(Index);
            for (uint retries = 10; ; )
            {
                try { return (Shape)Resolve(wrappedObject.Item(Index)); }
                catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
            }
        }
        public Shape _Default(object Index)
        {
            Index = Unwrap(Index);
            for (uint retries = 10; ; )
            {
                try { return (Shape)Resolve(wrappedObject._Default(Index)); }
                catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
            }
        }

        /// <summary>
        /// As an iterator, this touches the COM collection only at the first MoveNext, and a
        /// COMException raised mid-enumeration reaches the caller directly without retry; items
        /// come out typed as object, so callers cast them themselves.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var item in wrappedObject)
                yield return Resolve(item);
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
        /// <summary>
        /// Not cached: every read calls the wrapped collection again with its own ten-attempt
        /// budget, so two reads can differ if the group changes between them.
        /// </summary>
        public int Count
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (int)Resolve(wrappedObject.Count); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        /// <summary>
        /// The returned ShapeRange goes through Resolve and then the cast, so Resolve must yield
        /// something implementing ShapeRange or InvalidCastException escapes the COMException
        /// filter.
        /// </summary>
        public ShapeRange get_Range(object Index)
        {
            Index = Unwrap(Index);
            for (uint retries = 10; ; )
            {
                try { return (ShapeRange)Resolve(wrappedObject.get_Range(Index)); }
                catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
            }
        }

    }
}
