/*
 * Wraps Excel's SmartTagRecognizers collection and forwards each member to the COM object with the
 * same bounded retry on error code 0x800AC472, and it adds enumeration. Values from the
 * properties, from enumeration and from lookup by index are passed through Resolve before they are
 * handed back. Index arguments are first passed through Unwrap. The interface's default member is
 * routed to the indexer.
 */
#pragma warning disable 1591

namespace ExcelBandage
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Microsoft.Office.Interop.Excel;

    public class BandagedSmartTagRecognizers : ExcelBandageBase, SmartTagRecognizers, IEnumerable
    {
        private SmartTagRecognizers wrappedObject;
        public override Object WrappedObject { get => wrappedObject; set => wrappedObject = (SmartTagRecognizers)value; }

        public override bool Equals(Object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// Enumeration is lazy, so the wrapped collection is walked only as the caller advances.
        /// Each item goes through Resolve. No retry loop guards this path, so a COM error here
        /// reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var item in wrappedObject)
                yield return Resolve(item);
        }

        public Application Application { get { uint retryCount = 10; while (true) { try { return (Application)Resolve(wrappedObject.Application); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public XlCreator Creator { get { uint retryCount = 10; while (true) { try { return (XlCreator)Resolve(wrappedObject.Creator); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public Object Parent { get { uint retryCount = 10; while (true) { try { return Resolve(wrappedObject.Parent); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public int Count { get { uint retryCount = 10; while (true) { try { return (int)Resolve(wrappedObject.Count); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        public bool Recognize { get { uint retryCount = 10; while (true) { try { return (bool)Resolve(wrappedObject.Recognize); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } set { uint retryCount = 10; while (true) { try { wrappedObject.Recognize = value; break; } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        /// <summary>
        /// This explicit implementation makes default-member calls go through the indexer and share
        /// its Unwrap and retry handling.
        /// </summary>
        SmartTagRecognizer SmartTagRecognizers.get__Default(Object Index) => this[Index];
        /// <summary>
        /// Index is unwrapped once, before the loop, so every retry reuses the same converted
        /// argument. After 10 attempts that fail with 0x800AC472, the last exception escapes.
        /// </summary>
        public SmartTagRecognizer get_Item(Object Index) { Index = Unwrap(Index); uint retryCount = 10; while (true) { try { return (SmartTagRecognizer)Resolve(wrappedObject.get_Item(Index)); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public SmartTagRecognizer this[Object Index] { get { Index = Unwrap(Index); uint retryCount = 10; while (true) { try { return (SmartTagRecognizer)Resolve(wrappedObject[Index]); } catch (COMException e) { if ((uint)e.ErrorCode == 0x800AC472) { if (--retryCount == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    }
}
