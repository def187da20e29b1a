/*
 * Forwards IQuickAnalysis to a wrapped instance. Any call that fails with COMException ErrorCode
 * 0x800AC472 is retried after a 50 ms pause, up to 10 attempts, and every other COM error is
 * rethrown immediately. Show and Hide first pass their enum argument through Unwrap, then use the
 * same loop shape as the read-only Application, Creator and Parent getters. WrappedObject must be
 * set before any member runs.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    public class BandagedIQuickAnalysis : ExcelBandageBase, Microsoft.Office.Interop.Excel.IQuickAnalysis
    {
        /// <summary>
        /// The sole state of the wrapper. Every forwarded call, as well as Equals and GetHashCode,
        /// dereferences it.
        /// </summary>
        Microsoft.Office.Interop.Excel.IQuickAnalysis wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Microsoft.Office.Interop.Excel.IQuickAnalysis)value; }
        }
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
		/// <summary>
		/// The parameter has the same name as its enum type, so inside this body the simple name
		/// means the parameter. That is why the cast below spells out the full namespace-qualified
		/// type.
		/// </summary>
		public void Show(Microsoft.Office.Interop.Excel.XlQuickAnalysisMode XlQuickAnalysisMode)
        {
            // The argument is boxed into Unwrap and cast back once, before the loop, so every
            // retry sends the same converted value instead of converting again.
            XlQuickAnalysisMode = (Microsoft.Office.Interop.Excel.XlQuickAnalysisMode)Unwrap(XlQuickAnalysisMode);
            uint tries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Show(XlQuickAnalysisMode);
                    break;
                }
                catch (COMException e)
                {
                    // A matching code counts down and retries. Any other COMException leaves at
                    // once through the else branch.
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
		/// <summary>
		/// Follows the same sequence as Show: unwrap the mode once, then call Hide up to 10 times
		/// while the retried code keeps coming back.
		/// </summary>
		public void Hide(Microsoft.Office.Interop.Excel.XlQuickAnalysisMode XlQuickAnalysisMode)
        {
            XlQuickAnalysisMode = (Microsoft.Office.Interop.Excel.XlQuickAnalysisMode)Unwrap(XlQuickAnalysisMode);
            uint tries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Hide(XlQuickAnalysisMode);
                    // Hide returns nothing, so break ends the loop after the first call that
                    // completes.
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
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
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The result is cast to Application after Resolve. An InvalidCastException
                        // here falls outside the retry.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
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
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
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
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Parent stays object, so Resolve's result is returned without a cast.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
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
