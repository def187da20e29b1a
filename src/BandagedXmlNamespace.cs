/*
 * Wraps an Excel XML namespace object and exposes its properties read-only. Each getter forwards
 * to the interop object and retries up to ten times, 50 ms apart, while the call fails with one
 * particular COM error code, passing the result through Resolve before casting it.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{

    public class BandagedXmlNamespace : ExcelBandageBase, Microsoft.Office.Interop.Excel.XmlNamespace
    {

        
        /// <summary>
        /// Must be assigned through WrappedObject before any member is used, since each one
        /// dereferences it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.XmlNamespace wrappedObject;
        

        public override object WrappedObject
        {
            get => wrappedObject;
            set => wrappedObject = (Microsoft.Office.Interop.Excel.XmlNamespace)value;
        }

        /// <summary>
        /// Equality is decided by the wrapped namespace object after Unwrap is applied to the other
        /// operand; GetHashCode matches by also using the wrapped object.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        public Application Application {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (Application) Resolve(wrappedObject.Application); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public XlCreator Creator {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (XlCreator) Resolve(wrappedObject.Creator); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public object Parent {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return Resolve(wrappedObject.Parent); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public string _Default {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (string) Resolve(wrappedObject._Default); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public string Uri {
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (string) Resolve(wrappedObject.Uri); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
        public string Prefix {
            // A failure other than the retried COM code, or a result that is not a string, ends
            // the call on the first attempt.
            get { for (uint i = 10; ; Thread.Sleep(50)) try { return (string) Resolve(wrappedObject.Prefix); } catch (COMException comex) { if (comex.ErrorCode != -2146777998 || --i == 0) throw; } }
            
        }
    }
}
