/*
 * Wraps an Excel QuickAnalysis COM object, forwarding Show, Hide and three read-only properties to
 * it. Show and Hide first pass their mode argument through Unwrap and cast it back to
 * XlQuickAnalysisMode. They then call the wrapped object inside the same retry loop the properties
 * use: up to 10 attempts, 50 ms apart, for one specific COM error code. Every other exception is
 * rethrown at once.
 */
using System;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedQuickAnalysis : ExcelBandageBase, Microsoft.Office.Interop.Excel.QuickAnalysis
    {
        /// <summary>
        /// Holds the QuickAnalysis instance all calls go to; while it is unset, every forwarded
        /// member throws NullReferenceException.
        /// </summary>
        Microsoft.Office.Interop.Excel.QuickAnalysis wrappedObject;

        /// <summary>
        /// The cast in the setter rejects objects that are not QuickAnalysis with
        /// InvalidCastException.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject =(Microsoft.Office.Interop.Excel.QuickAnalysis) value; }

        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));

        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public void Show(Microsoft.Office.Interop.Excel.XlQuickAnalysisMode XlQuickAnalysisMode)
        {
            // The parameter is overwritten with Unwrap's result cast back to the enum. That cast
            // unboxes, so Unwrap must return that enum or its underlying integer type, or
            // InvalidCastException is thrown before any COM call.
            XlQuickAnalysisMode = (Microsoft.Office.Interop.Excel.XlQuickAnalysisMode)Unwrap(XlQuickAnalysisMode);

            // The conversion happens once, before the loop, so every retry sends the same
            // converted mode.
            uint retries = 10;

            while (true)
            {
                try
                {
                    wrappedObject.Show(XlQuickAnalysisMode);
                    return;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;

                        // A run of matching failures costs up to 9 pauses of 50 ms before the
                        // tenth exception reaches the caller; Show returns only after a call
                        // succeeds.
                        Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public void Hide(Microsoft.Office.Interop.Excel.XlQuickAnalysisMode XlQuickAnalysisMode)
        {
            // Hide prepares its argument the same way Show does, before entering its own retry
            // loop with a fresh counter.
            XlQuickAnalysisMode = (Microsoft.Office.Interop.Excel.XlQuickAnalysisMode)Unwrap(XlQuickAnalysisMode);

            uint retries = 10;

            while (true)
            {
                try
                {
                    wrappedObject.Hide(XlQuickAnalysisMode);
                    return;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;

                        Thread.Sleep(50);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // Creator is unboxed from Resolve's result to the XlCreator enum; an
                        // InvalidCastException from that step escapes the COMException catch.
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public object Parent
        {
            get
            {
                uint retries = 10;

                while (true)
                {
                    try
                    {
                        // Parent is passed back uncast, so its concrete type is for the caller to
                        // test.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;

                            Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

    }
}
