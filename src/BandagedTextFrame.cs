/*
 * Wraps an Excel TextFrame and forwards its margin, alignment, orientation, sizing and overflow
 * settings, along with a Characters accessor. Getters and Characters run the wrapped call inside a
 * loop that retries only one COMException code. The loop sleeps 50 ms between tries and rethrows
 * after the tenth failed attempt. Results are passed through Resolve and cast to the interface's
 * type, while setters write their value straight through without Unwrap. Nothing is cached, so
 * every read and write reaches the wrapped object.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop TextFrame interface directly, so an instance can stand wherever that
    /// interface is expected while each member forwards to wrappedObject.
    /// </summary>
    public class BandagedTextFrame : ExcelBandageBase, Microsoft.Office.Interop.Excel.TextFrame
    {
        private Microsoft.Office.Interop.Excel.TextFrame wrappedObject;
        /// <summary>
        /// Casting in the setter rejects objects that are not a TextFrame at assignment; until this
        /// is set, every member throws NullReferenceException.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Microsoft.Office.Interop.Excel.TextFrame)value; }

        /// <summary>
        /// Equality and the hash code both defer to the wrapped object, so they stay consistent
        /// with each other.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// Start and Length are unwrapped once, in that order, before the loop; each retry sends
        /// the same converted pair to the wrapped Characters call.
        /// </summary>
        public Characters Characters(object Start, object Length)
        {
            Start = Unwrap(Start);
            Length = Unwrap(Length);
            for (uint retries = 10; ; )
            {
                try { return (Characters)Resolve(wrappedObject.Characters(Start, Length)); }
                catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
            }
        }

        /// <summary>
        /// Returning from inside the try ends the loop on success; a failed cast of Resolve's
        /// result is an InvalidCastException, which the filter lets through at once.
        /// </summary>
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
        /// <summary>
        /// Parent is typed as object, so Resolve's result goes back uncast.
        /// </summary>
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
        /// A float cast on an object unboxes, which needs a boxed float exactly; a boxed double
        /// holding 7.2 would throw InvalidCastException even though the value fits.
        /// </summary>
        public float MarginBottom
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (float)Resolve(wrappedObject.MarginBottom); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
            // A write that fails with the matched code is repeated with the same value; once ten
            // attempts fail, the exception escapes and the wrapper keeps no record of the
            // attempted value.
            set
            {

                for (uint retries = 10; ; )
                {
                    try { wrappedObject.MarginBottom = value; break; }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        /// <summary>
        /// The four margins are set by separate calls, each with its own budget, so setting all
        /// four can spend up to 4 × 450 ms sleeping; if a later one gives up, the earlier ones have
        /// already been applied.
        /// </summary>
        public float MarginLeft
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (float)Resolve(wrappedObject.MarginLeft); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
            set
            {

                for (uint retries = 10; ; )
                {
                    try { wrappedObject.MarginLeft = value; break; }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        public float MarginRight
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (float)Resolve(wrappedObject.MarginRight); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
            set
            {

                for (uint retries = 10; ; )
                {
                    try { wrappedObject.MarginRight = value; break; }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        public float MarginTop
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (float)Resolve(wrappedObject.MarginTop); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
            set
            {

                for (uint retries = 10; ; )
                {
                    try { wrappedObject.MarginTop = value; break; }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        /// <summary>
        /// MsoTextOrientation comes from the Office core library, which is why
        /// Microsoft.Office.Core is imported here.
        /// </summary>
        public MsoTextOrientation Orientation
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (MsoTextOrientation)Resolve(wrappedObject.Orientation); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
            set
            {

                for (uint retries = 10; ; )
                {
                    try { wrappedObject.Orientation = value; break; }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        /// <summary>
        /// The enum is unboxed from Resolve's result, which succeeds for a boxed XlHAlign or int;
        /// the number is not checked against the enum's defined members.
        /// </summary>
        public XlHAlign HorizontalAlignment
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (XlHAlign)Resolve(wrappedObject.HorizontalAlignment); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
            set
            {

                for (uint retries = 10; ; )
                {
                    try { wrappedObject.HorizontalAlignment = value; break; }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        public XlVAlign VerticalAlignment
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (XlVAlign)Resolve(wrappedObject.VerticalAlignment); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
            set
            {

                for (uint retries = 10; ; )
                {
                    try { wrappedObject.VerticalAlignment = value; break; }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        /// <summary>
        /// Unboxing to bool is strict: Resolve must return a boxed bool, and a boxed int such as 1
        /// would throw InvalidCastException.
        /// </summary>
        public bool AutoSize
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (bool)Resolve(wrappedObject.AutoSize); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
            set
            {

                for (uint retries = 10; ; )
                {
                    try { wrappedObject.AutoSize = value; break; }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        /// <summary>
        /// Typed as a plain int rather than an enum, so any integer the wrapped object reports or
        /// accepts passes through unchecked.
        /// </summary>
        public int ReadingOrder
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (int)Resolve(wrappedObject.ReadingOrder); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
            set
            {

                for (uint retries = 10; ; )
                {
                    try { wrappedObject.ReadingOrder = value; break; }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        /// <summary>
        /// Read and written on its own, apart from the four margin properties, so changing it here
        /// does not touch their cached state, since there is none.
        /// </summary>
        public bool AutoMargins
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (bool)Resolve(wrappedObject.AutoMargins); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
            set
            {

                for (uint retries = 10; ; )
                {
                    try { wrappedObject.AutoMargins = value; break; }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        /// <summary>
        /// Like the margins, the two overflow settings are independent calls; this wrapper gives no
        /// way to change both at once.
        /// </summary>
        public XlOartVerticalOverflow VerticalOverflow
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (XlOartVerticalOverflow)Resolve(wrappedObject.VerticalOverflow); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
            set
            {

                for (uint retries = 10; ; )
                {
                    try { wrappedObject.VerticalOverflow = value; break; }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }
        /// <summary>
        /// Setting this after VerticalOverflow is a second round-trip: if it exhausts its ten
        /// attempts, the vertical value set just before stays in place.
        /// </summary>
        public XlOartHorizontalOverflow HorizontalOverflow
        {
            get
            {
                for (uint retries = 10; ; )
                {
                    try { return (XlOartHorizontalOverflow)Resolve(wrappedObject.HorizontalOverflow); }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
            set
            {

                for (uint retries = 10; ; )
                {
                    try { wrappedObject.HorizontalOverflow = value; break; }
                    catch (COMException e) when (e.ErrorCode == -2146777998) { if (--retries == 0) throw; Thread.Sleep(50); continue; }
                }
            }
        }

    }
}
