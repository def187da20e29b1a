/*
 * Wraps an Excel SmartTagOptions COM object and forwards each property read and write to it. Each
 * call is retried for a short while when it fails with COM error code 0x800AC472. Reads pass the
 * returned value through the base class's Resolve before casting it to the interface's type, while
 * writes hand the value over unchanged. Equality and hashing are taken from the wrapped object.
 */
#pragma warning disable 1591

namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Microsoft.Office.Interop.Excel;

    public class BandagedSmartTagOptions : ExcelBandageBase, SmartTagOptions
    {
        /// <summary>
        /// Holds the wrapped interface. It is set only through WrappedObject, whose setter casts
        /// the incoming value and so rejects an object that does not implement SmartTagOptions.
        /// </summary>
        private SmartTagOptions wrappedObject;
        public override Object WrappedObject { get => wrappedObject; set => wrappedObject = (SmartTagOptions)value; }

        /// <summary>
        /// The argument goes through Unwrap before the comparison, and GetHashCode below uses the
        /// same wrapped object, which keeps the two in step.
        /// </summary>
        public override bool Equals(Object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// Every member here uses the same retry loop. retryCount starts at 10 and is decremented
        /// before it is checked, so the tenth consecutive 0x800AC472 failure rethrows after nine 50
        /// ms sleeps, about 450 ms of waiting. Any other COM error, or any non-COM exception,
        /// escapes at once.
        /// </summary>
        public Application Application { get { uint retryCount = 10; while (true) { try { return (Application)Resolve(wrappedObject.Application); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public XlCreator Creator { get { uint retryCount = 10; while (true) { try { return (XlCreator)Resolve(wrappedObject.Creator); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public Object Parent { get { uint retryCount = 10; while (true) { try { return Resolve(wrappedObject.Parent); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        /// <summary>
        /// The setter uses the same loop but leaves it with break after a successful assignment,
        /// and a failed assignment is repeated with the same value.
        /// </summary>
        public XlSmartTagDisplayMode DisplaySmartTags { get { uint retryCount = 10; while (true) { try { return (XlSmartTagDisplayMode)Resolve(wrappedObject.DisplaySmartTags); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.DisplaySmartTags = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public bool EmbedSmartTags { get { uint retryCount = 10; while (true) { try { return (bool)Resolve(wrappedObject.EmbedSmartTags); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.EmbedSmartTags = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    }
}
