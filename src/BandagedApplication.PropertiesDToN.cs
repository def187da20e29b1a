namespace ExcelBandage
{
    public partial class BandagedApplication : ExcelBandageBase, Microsoft.Office.Interop.Excel.Application, Microsoft.Office.Interop.Excel._Application, Microsoft.Office.Interop.Excel.AppEvents_Event
    {
        public Microsoft.Office.Interop.Excel.XlCommentDisplayMode DisplayCommentIndicator
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                Microsoft.Office.Interop.Excel.XlCommentDisplayMode result;
                while (true) {
                    try {
                        result = (Microsoft.Office.Interop.Excel.XlCommentDisplayMode) ExcelBandageBase.Resolve(wrappedObject.DisplayCommentIndicator);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.DisplayCommentIndicator = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool DisplayExcel4Menus
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.DisplayExcel4Menus);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.DisplayExcel4Menus = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool DisplayRecentFiles
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.DisplayRecentFiles);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.DisplayRecentFiles = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool DisplayScrollBars
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.DisplayScrollBars);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.DisplayScrollBars = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool DisplayStatusBar
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.DisplayStatusBar);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.DisplayStatusBar = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool EditDirectlyInCell
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.EditDirectlyInCell);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.EditDirectlyInCell = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool EnableAutoComplete
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.EnableAutoComplete);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.EnableAutoComplete = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlEnableCancelKey EnableCancelKey
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                Microsoft.Office.Interop.Excel.XlEnableCancelKey result;
                while (true) {
                    try {
                        result = (Microsoft.Office.Interop.Excel.XlEnableCancelKey) ExcelBandageBase.Resolve(wrappedObject.EnableCancelKey);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.EnableCancelKey = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool EnableSound
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.EnableSound);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.EnableSound = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool EnableTipWizard
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.EnableTipWizard);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.EnableTipWizard = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public Microsoft.Office.Core.FileSearch FileSearch
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                Microsoft.Office.Core.FileSearch result;
                while (true) {
                    try {
                        result = (Microsoft.Office.Core.FileSearch) ExcelBandageBase.Resolve(wrappedObject.FileSearch);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        public Microsoft.Office.Core.IFind FileFind
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                Microsoft.Office.Core.IFind result;
                while (true) {
                    try {
                        result = (Microsoft.Office.Core.IFind) ExcelBandageBase.Resolve(wrappedObject.FileFind);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        public bool FixedDecimal
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.FixedDecimal);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.FixedDecimal = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public int FixedDecimalPlaces
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                int result;
                while (true) {
                    try {
                        result = (int) ExcelBandageBase.Resolve(wrappedObject.FixedDecimalPlaces);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.FixedDecimalPlaces = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public double Height
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                double result;
                while (true) {
                    try {
                        result = (double) ExcelBandageBase.Resolve(wrappedObject.Height);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.Height = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool IgnoreRemoteRequests
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.IgnoreRemoteRequests);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.IgnoreRemoteRequests = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool Interactive
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.Interactive);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.Interactive = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool Iteration
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.Iteration);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.Iteration = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool LargeButtons
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.LargeButtons);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.LargeButtons = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public double Left
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                double result;
                while (true) {
                    try {
                        result = (double) ExcelBandageBase.Resolve(wrappedObject.Left);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.Left = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public string LibraryPath
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                string result;
                while (true) {
                    try {
                        result = (string) ExcelBandageBase.Resolve(wrappedObject.LibraryPath);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        public object MailSession
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                object result;
                while (true) {
                    try {
                        result = (object) ExcelBandageBase.Resolve(wrappedObject.MailSession);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        public Microsoft.Office.Interop.Excel.XlMailSystem MailSystem
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                Microsoft.Office.Interop.Excel.XlMailSystem result;
                while (true) {
                    try {
                        result = (Microsoft.Office.Interop.Excel.XlMailSystem) ExcelBandageBase.Resolve(wrappedObject.MailSystem);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        public bool MathCoprocessorAvailable
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.MathCoprocessorAvailable);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        public double MaxChange
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                double result;
                while (true) {
                    try {
                        result = (double) ExcelBandageBase.Resolve(wrappedObject.MaxChange);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.MaxChange = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public int MaxIterations
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                int result;
                while (true) {
                    try {
                        result = (int) ExcelBandageBase.Resolve(wrappedObject.MaxIterations);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.MaxIterations = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public int MemoryFree
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                int result;
                while (true) {
                    try {
                        result = (int) ExcelBandageBase.Resolve(wrappedObject.MemoryFree);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        public int MemoryTotal
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                int result;
                while (true) {
                    try {
                        result = (int) ExcelBandageBase.Resolve(wrappedObject.MemoryTotal);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        public int MemoryUsed
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                int result;
                while (true) {
                    try {
                        result = (int) ExcelBandageBase.Resolve(wrappedObject.MemoryUsed);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        public bool MouseAvailable
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.MouseAvailable);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        public bool MoveAfterReturn
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                bool result;
                while (true) {
                    try {
                        result = (bool) ExcelBandageBase.Resolve(wrappedObject.MoveAfterReturn);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.MoveAfterReturn = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlDirection MoveAfterReturnDirection
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                Microsoft.Office.Interop.Excel.XlDirection result;
                while (true) {
                    try {
                        result = (Microsoft.Office.Interop.Excel.XlDirection) ExcelBandageBase.Resolve(wrappedObject.MoveAfterReturnDirection);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
            set
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                while (true) {
                    try {
                        wrappedObject.MoveAfterReturnDirection = value;
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.RecentFiles RecentFiles
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                Microsoft.Office.Interop.Excel.RecentFiles result;
                while (true) {
                    try {
                        result = (Microsoft.Office.Interop.Excel.RecentFiles) ExcelBandageBase.Resolve(wrappedObject.RecentFiles);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }

        public string Name
        {
            get
            {
                const uint maxinvocationcount = 10;
                uint invocations = maxinvocationcount;
                string result;
                while (true) {
                    try {
                        result = (string) ExcelBandageBase.Resolve(wrappedObject.Name);
                        break;
                    } catch (System.Runtime.InteropServices.COMException __comException) {
                        if (__comException.ErrorCode == -2146777998) {
                            if (--invocations == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
                return result;
            }
        }
    }
}
