using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    // Workaround class for the required non-volatile IDialogSheets interop interface.
    // Delegates calls, and resolves return values, to the COM RCW.
    // Retries calls that fail with COM error 0x800AC472
    public class BandagedIDialogSheets : ExcelBandageBase, Excel.IDialogSheets
    {
        /// <summary>
        /// Holds the collection being wrapped. Every member below dereferences it, so it must be
        /// set through WrappedObject before any other call, or that call throws
        /// NullReferenceException.
        /// </summary>
        private Excel.IDialogSheets wrappedObject;

        public override Object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException when the value does not implement
            // IDialogSheets, so a wrong object fails here at assignment and not on a later call.
            set { wrappedObject = (Excel.IDialogSheets)value; }
        }

        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that a wrapper and the object it wraps compare equal in
            // either order. The comparison is made by the wrapped object, not by this wrapper.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Uses the wrapped object's hash so that objects equal under Equals above also hash
            // alike, which dictionaries and hash sets rely on.
            return wrappedObject.GetHashCode();
        }

        public Excel.DialogSheet Add(object Before, object After, object Count)
        {
            // Arguments are unwrapped once, before the retry loop, so each attempt passes the same
            // objects and no attempt unwraps them again.
            Before = Unwrap(Before);
            After = Unwrap(After);
            Count = Unwrap(Count);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            // The loop exits in only two ways: a successful call returns, or the catch rethrows.
            do
            {
                try
                {
                    return (Excel.DialogSheet) Resolve(wrappedObject.Add(Before,After,Count));
                }
                catch (COMException e)
                {
                    // Short-circuit order matters here. Any other error code rethrows at once
                    // without using up a retry. For the busy code the counter counts down from 10,
                    // and the failure that brings it to 0 rethrows. So there are at most 10
                    // attempts and 9 pauses of 50 ms, which is about 450 ms of sleeping in all.
                    // ErrorCode is a signed int, and an HRESULT with its high bit set is negative,
                    // so it is cast to uint before being compared with the hex literal. The bare
                    // throw keeps the original stack trace.
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    // This blocks the calling thread. A caller on a UI thread stalls for up to
                    // about 450 ms in total.
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public void Copy(object Before, object After)
        {
            Before = Unwrap(Before);
            After = Unwrap(After);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject.Copy(Before,After);
                    // Void members need an explicit break to leave the otherwise endless loop.
                    // Members that return a value leave it through return instead.
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public void Delete()
        {
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject.Delete();
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        /// <summary>
        /// This member is required by the interface and passed straight through, with the same
        /// retry rule as the others.
        /// </summary>
        public void _Dummy7()
        {
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject._Dummy7();
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public void Move(object Before, object After)
        {
            Before = Unwrap(Before);
            After = Unwrap(After);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject.Move(Before,After);
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public IEnumerator GetEnumerator()
        {
            // Only the wrapped object's enumeration is run here, and it runs lazily, as the caller
            // iterates. Errors while iterating are not retried; they reach the caller from
            // MoveNext. Each element is resolved before it is yielded.
            foreach(var item in wrappedObject)
                yield return Resolve(item);
        }

        /// <summary>
        /// Seven arguments are unwrapped one by one, because any of them may be a wrapper that the
        /// wrapped object would not accept.
        /// </summary>
        public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject._PrintOut(From,To,Copies,Preview,ActivePrinter,PrintToFile,Collate);
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public void PrintPreview(object EnableChanges)
        {
            EnableChanges = Unwrap(EnableChanges);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject.PrintPreview(EnableChanges);
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public void Select(object Replace)
        {
            Replace = Unwrap(Replace);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject.Select(Replace);
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        /// <summary>
        /// The same as _PrintOut, plus PrToFileName. Every argument is unwrapped before the loop.
        /// </summary>
        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject.PrintOut(From,To,Copies,Preview,ActivePrinter,PrintToFile,Collate,PrToFileName);
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        /// <summary>
        /// In this interface PrintOutEx takes the same eight arguments as PrintOut.
        /// </summary>
        public void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject.PrintOutEx(From,To,Copies,Preview,ActivePrinter,PrintToFile,Collate,PrToFileName);
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        /// <summary>
        /// Returns object, not a typed sheet, so callers must cast the resolved result themselves.
        /// </summary>
        public object Add2(object Before, object After, object Count, object NewLayout)
        {
            Before = Unwrap(Before);
            After = Unwrap(After);
            Count = Unwrap(Count);
            NewLayout = Unwrap(NewLayout);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    return (object) Resolve(wrappedObject.Add2(Before,After,Count,NewLayout));
				}
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        /// <summary>
        /// Property getters follow the same retry rule as the methods. The result is resolved
        /// before it is cast, so callers get the resolved object and not the raw one.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (Excel.Application) Resolve(wrappedObject.Application);
					}
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        /// <summary>
        /// The enum value is passed through Resolve and then cast back to XlCreator. The cast fails
        /// if Resolve returns anything other than that enum.
        /// </summary>
        public Excel.XlCreator Creator
        {
            get
            {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (Excel.XlCreator) Resolve(wrappedObject.Creator);
					}
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        public object Parent
        {
            get
            {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (object) Resolve(wrappedObject.Parent);
					}
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        /// <summary>
        /// Resolve's result is unboxed to int. An unboxing cast requires the boxed value to be
        /// exactly an int, or it throws InvalidCastException.
        /// </summary>
        public int Count
        {
            get
            {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (int) Resolve(wrappedObject.Count);
					}
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        public Excel.HPageBreaks HPageBreaks
        {
            get
            {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (Excel.HPageBreaks) Resolve(wrappedObject.HPageBreaks);
					}
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        public Excel.VPageBreaks VPageBreaks
        {
            get
            {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (Excel.VPageBreaks) Resolve(wrappedObject.VPageBreaks);
					}
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        /// <summary>
        /// The getter and the setter each keep their own retry counter, so a get and a set can each
        /// make up to 10 attempts.
        /// </summary>
        public object Visible
        {
            get {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (object) Resolve(wrappedObject.Visible);
					}
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        // A failed set is simply repeated on the busy code. A success ends the
                        // loop through break.
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        /// <summary>
        /// get_Item and the indexer below both unwrap Index and resolve the result, so the two
        /// routes return the same kind of object.
        /// </summary>
        public object get_Item(object Index)
        {
            Index = Unwrap(Index);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    return (object) Resolve(wrappedObject.get_Item(Index));
				}
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        /// <summary>
        /// IndexerName changes only the name the indexer property has in metadata, as seen from
        /// other .NET languages. C# callers still use the this[...] syntax.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public object this[object Index]
        {
            get
            {
                // The parameter is reassigned to its unwrapped value. This is local to the call
                // and does not change the caller's variable.
                Index = Unwrap(Index);
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (object) Resolve(wrappedObject[Index]);
                    }
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        /// <summary>
        /// This is the explicit interface implementation. It forwards to the indexer, so calls made
        /// through the interface also get unwrapping, resolving and retries.
        /// </summary>
        object Excel.IDialogSheets.get__Default(Object Index)
        {
            return this[Index];
        }
    }

    // Workaround class for the required non-volatile IWorksheets interop interface.
    // Delegates calls, and resolves return values, to the COM RCW.
    // Retries calls that fail with COM error 0x800AC472
    public class BandagedIWorksheets : ExcelBandageBase, Excel.IWorksheets
    {
        /// <summary>
        /// Holds the wrapped collection. It must be assigned through WrappedObject before use,
        /// because every member dereferences it.
        /// </summary>
        private Excel.IWorksheets wrappedObject;

        public override Object WrappedObject
        {
            get { return wrappedObject; }
            // Throws InvalidCastException when the value does not implement IWorksheets.
            set { wrappedObject = (Excel.IWorksheets)value; }
        }

        public override bool Equals(object obj)
        {
            // Unwrapping lets a wrapper compare equal to the object it wraps, and to another
            // wrapper around that same object.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Kept consistent with Equals by hashing the wrapped object.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Unlike the typed Add on dialog sheets, this returns object, so the caller casts.
        /// Arguments are unwrapped once, before the retry loop.
        /// </summary>
        public object Add(Object Before, Object After, Object Count, Object Type)
        {
            Before = Unwrap(Before);
            After = Unwrap(After);
            Count = Unwrap(Count);
            Type = Unwrap(Type);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    return (object) Resolve(wrappedObject.Add(Before,After,Count,Type));
                }
                catch (COMException e)
                {
                    // Only the busy code is retried. Other errors rethrow at once. With the
                    // counter at 10 there are at most 10 attempts and 9 sleeps of 50 ms, so about
                    // 450 ms in the worst case. The cast to uint lets the negative HRESULT be
                    // compared with the hex literal.
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public void Copy(object Before, object After)
        {
            Before = Unwrap(Before);
            After = Unwrap(After);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject.Copy(Before,After);
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public void Delete()
        {
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject.Delete();
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public void FillAcrossSheets(Excel.Range Range, Excel.XlFillWith Type)
        {
            // Unwrap returns object, so each argument is cast back to its parameter type. The cast
            // throws InvalidCastException if Unwrap returns a different type.
            Range = (Excel.Range)Unwrap(Range);
            // An enum argument is boxed when passed to Unwrap and unboxed by this cast. The
            // unboxing requires the boxed value to be an XlFillWith.
            Type = (Excel.XlFillWith)Unwrap(Type);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    // A successful call leaves the loop through the break below. Only the busy
                    // code brings it back here for another attempt.
                    wrappedObject.FillAcrossSheets(Range, Type);
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public void Move(object Before, object After)
        {
            Before = Unwrap(Before);
            After = Unwrap(After);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject.Move(Before,After);
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public IEnumerator GetEnumerator()
        {
            // The enumeration is lazy and is not retried. A rejection while iterating reaches the
            // caller from MoveNext.
            foreach(var item in wrappedObject)
                yield return Resolve(item);
        }

        public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject._PrintOut(From,To,Copies,Preview,ActivePrinter,PrintToFile,Collate);
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public void PrintPreview(object EnableChanges)
        {
            EnableChanges = Unwrap(EnableChanges);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject.PrintPreview(EnableChanges);
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public void Select(object Replace)
        {
            Replace = Unwrap(Replace);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject.Select(Replace);
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject.PrintOut(From,To,Copies,Preview,ActivePrinter,PrintToFile,Collate,PrToFileName);
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        /// <summary>
        /// Unlike the dialog-sheet version, this takes a ninth argument, IgnorePrintAreas, which is
        /// unwrapped like the rest.
        /// </summary>
        public void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName, object IgnorePrintAreas)
        {
            From = Unwrap(From);
            To = Unwrap(To);
            Copies = Unwrap(Copies);
            Preview = Unwrap(Preview);
            ActivePrinter = Unwrap(ActivePrinter);
            PrintToFile = Unwrap(PrintToFile);
            Collate = Unwrap(Collate);
            PrToFileName = Unwrap(PrToFileName);
            IgnorePrintAreas = Unwrap(IgnorePrintAreas);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    wrappedObject.PrintOutEx(From,To,Copies,Preview,ActivePrinter,PrintToFile,Collate,PrToFileName,IgnorePrintAreas);
                    break;
                }
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public object Add2(Object Before, Object After, Object Count, Object NewLayout)
        {
            Before = Unwrap(Before);
            After = Unwrap(After);
            Count = Unwrap(Count);
            NewLayout = Unwrap(NewLayout);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    return (object) Resolve(wrappedObject.Add2(Before,After,Count,NewLayout));
				}
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        public Excel.Application Application
        {
            get
            {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (Excel.Application) Resolve(wrappedObject.Application);
					}
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        public Excel.XlCreator Creator
        {
            get
            {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (Excel.XlCreator) Resolve(wrappedObject.Creator);
					}
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        public object Parent
        {
            get
            {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (object) Resolve(wrappedObject.Parent);
					}
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        public int Count
        {
            get
            {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        // Unboxing to int throws InvalidCastException unless Resolve returns a
                        // boxed int.
                        return (int) Resolve(wrappedObject.Count);
					}
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        public Excel.HPageBreaks HPageBreaks
        {
            get
            {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (Excel.HPageBreaks) Resolve(wrappedObject.HPageBreaks);
					}
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        public Excel.VPageBreaks VPageBreaks
        {
            get
            {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (Excel.VPageBreaks) Resolve(wrappedObject.VPageBreaks);
					}
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        /// <summary>
        /// The getter and the setter each have an independent budget of 10 attempts.
        /// </summary>
        public object Visible
        {
            get {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (object) Resolve(wrappedObject.Visible);
					}
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
            set {
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        public object get_Item(Object Index)
        {
            Index = Unwrap(Index);
            // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
            var retryCalls = 10U;
            do
            {
                try
                {
                    return (object) Resolve(wrappedObject.get_Item(Index));
				}
                catch (COMException e)
                {
                    if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                    Thread.Sleep(50);
                }
            } while (true);
        }

        /// <summary>
        /// Only the metadata name of the indexer changes. C# syntax is unaffected.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public object this[object Index]
        {
            get
            {
                Index = Unwrap(Index);
                // It is observed out-of-process Excel can respond with 0x800AC472, so try up to 10 times
                var retryCalls = 10U;
                do
                {
                    try
                    {
                        return (object) Resolve(wrappedObject[Index]);
                    }
                    catch (COMException e)
                    {
                        if (unchecked((uint)e.ErrorCode) != 0x800AC472 || --retryCalls == 0) throw;
                        Thread.Sleep(50);
                    }
                } while (true);
            }
        }

        /// <summary>
        /// Forwards to the indexer, so calls made through the interface also get the same
        /// unwrapping and retries.
        /// </summary>
        object Excel.IWorksheets.get__Default(Object Index)
        {
            return this[Index];
        }
    }
}
