/*
 * Wraps an Excel Modules collection so that calls through it are retried when Excel answers with
 * one particular COM error code. Most members first pass their arguments through the inherited
 * Unwrap, then call the same member on the wrapped collection inside a loop, and pass any result
 * through the inherited Resolve before returning it. On the checked error code the loop sleeps 50
 * ms and tries again, rethrowing once ten attempts have failed; any other COMException is rethrown
 * at once. The wrapped collection lives in one field set through WrappedObject, which must be
 * assigned before other members are used, since they all dereference it.
 */
namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop Modules interface itself, so it can be handed anywhere an Excel
    /// Modules object is expected while still routing each call through the retry loop.
    /// </summary>
    public class BandagedModules : ExcelBandageBase, global::Microsoft.Office.Interop.Excel.Modules, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Hides the base class field of the same name with a strongly typed copy; every member
        /// here reads this field, not the base one.
        /// </summary>
        private new global::Microsoft.Office.Interop.Excel.Modules wrappedObject;

        /// <summary>
        /// The only way the wrapped collection is assigned; the setter casts, so assigning an
        /// object that is not a Modules throws InvalidCastException instead of storing it.
        /// </summary>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            set { this.wrappedObject = (global::Microsoft.Office.Interop.Excel.Modules)value; }
        }

        /// <summary>
        /// Equality is decided by the wrapped collection: the other object is unwrapped first, so a
        /// wrapper and the raw collection it holds compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the wrapped collection so the hash agrees with Equals, which also compares
        /// against the wrapped object.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        public global::Microsoft.Office.Interop.Excel.Module Add(object Before, object After, object Count)
        {
            // Arguments are unwrapped before the loop, once, so each retry passes exactly the same
            // values.
            Before = Unwrap(Before);
			After = Unwrap(After);
			Count = Unwrap(Count);
			
			// The counter is decremented before it is tested, so the call runs at most ten times:
			// failures one to nine each sleep 50 ms, and the tenth rethrows, for at most 450 ms of
			// waiting.
			uint retryCount = 10;
			global::Microsoft.Office.Interop.Excel.Module returnValue;
			while (true)
			{
				try
				{
					// The cast to Module assumes Resolve hands back something implementing Module;
					// anything else throws InvalidCastException, which is not a COMException and
					// so escapes the loop without retry.
					returnValue = (global::Microsoft.Office.Interop.Excel.Module)Resolve(this.wrappedObject.Add(Before, After, Count));
					break;
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					// Only this one HRESULT counts as retryable; ErrorCode is a signed int, hence
					// the unchecked cast of the hex constant.
					if (ex.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryCount == 0)
						{
							// A bare throw keeps the original COMException and its stack trace, so
							// callers see Excel's error, not a wrapper error.
							throw;
						}

						global::System.Threading.Thread.Sleep(50);
						continue;
					}

					// Any other COM error fails on the first attempt with no delay.
					throw;
				}
			}

			// Only reached after a successful call, since every failure path either continues or
			// throws, so returnValue is always assigned here.
			return returnValue;			
		}
	
        /// <summary>
        /// Follows the same unwrap, retry and rethrow pattern as Add but has no result to resolve.
        /// </summary>
        public void Copy(object Before, object After)
        {
            Before = Unwrap(Before);
			After = Unwrap(After);
			
			uint retryCount = 10;
			while (true)
			{
				try
				{
					// If Excel raises the retryable code, the whole Copy is issued again from the
					// start on the next attempt.
					this.wrappedObject.Copy(Before, After);
					break;
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryCount == 0)
						{
							throw;
						}

						global::System.Threading.Thread.Sleep(50);
						continue;
					}

					throw;
				}
			}
		}
	
        /// <summary>
        /// Takes no arguments, so nothing is unwrapped before the retry loop starts.
        /// </summary>
        public void Delete()
        {
            uint retryCount = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.Delete();
					break;
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryCount == 0)
						{
							throw;
						}

						global::System.Threading.Thread.Sleep(50);
						continue;
					}

					throw;
				}
			}
		}
	
        /// <summary>
        /// Passes the call straight through inside the standard retry loop, with no arguments and
        /// no result.
        /// </summary>
        public void _Dummy7()
        {
            uint retryCount = 10;
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy7();
					break;
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryCount == 0)
						{
							throw;
						}

						global::System.Threading.Thread.Sleep(50);
						continue;
					}

					throw;
				}
			}
		}

        /// <summary>
        /// Same shape as Copy: both position arguments are unwrapped once, then the call is retried
        /// on the checked error code.
        /// </summary>
        public void Move(object Before, object After)
        {
            Before = Unwrap(Before);
			After = Unwrap(After);
			
			uint retryCount = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.Move(Before, After);
					break;
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryCount == 0)
						{
							throw;
						}

						global::System.Threading.Thread.Sleep(50);
						continue;
					}

					throw;
				}
			}
		}
	
        /// <summary>
        /// Enumeration is lazy: items are fetched from the wrapped collection only as the caller
        /// advances, and each item is passed through Resolve before it is yielded. Unlike the other
        /// members, this path has no retry loop, so the checked error code reaches the caller
        /// directly from MoveNext.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            foreach(var item in this.wrappedObject)
            {
                yield return Resolve(item);
            }
        }
       
        public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
        {
            // All seven arguments are unwrapped in order before the call; missing optional values
            // are passed along as whatever the caller supplied.
            From = Unwrap(From);
			To = Unwrap(To);
			Copies = Unwrap(Copies);
			Preview = Unwrap(Preview);
			ActivePrinter = Unwrap(ActivePrinter);
			PrintToFile = Unwrap(PrintToFile);
			Collate = Unwrap(Collate);
			
			uint retryCount = 10;
			while (true)
			{
				try
				{
					// A retry here repeats the whole print request, since Excel is asked again
					// with the same arguments.
					this.wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
					break;
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryCount == 0)
						{
							throw;
						}

						global::System.Threading.Thread.Sleep(50);
						continue;
					}

					throw;
				}
			}
		}
	
        /// <summary>
        /// Like _Dummy7, a bare pass-through wrapped in the retry loop.
        /// </summary>
        public void _Dummy12()
        {
            uint retryCount = 10;
			while (true)
			{
				try
				{
					this.wrappedObject._Dummy12();
					break;
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryCount == 0)
						{
							throw;
						}

						global::System.Threading.Thread.Sleep(50);
						continue;
					}

					throw;
				}
			}
		}
	
        /// <summary>
        /// Replace is unwrapped once, then the selection call is retried on the checked error code
        /// like every other method.
        /// </summary>
        public void Select(object Replace)
        {
            Replace = Unwrap(Replace);
			
			uint retryCount = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.Select(Replace);
					break;
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryCount == 0)
						{
							throw;
						}

						global::System.Threading.Thread.Sleep(50);
						continue;
					}

					throw;
				}
			}
		}
        
        /// <summary>
        /// Takes one argument more than _PrintOut; every argument is unwrapped before the first
        /// attempt.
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
			
			uint retryCount = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
					break;
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryCount == 0)
						{
							throw;
						}

						global::System.Threading.Thread.Sleep(50);
						continue;
					}

					throw;
				}
			}
		}
	
        /// <summary>
        /// Adds one more argument to the PrintOut set, handled the same way: unwrapped once, then
        /// reused on every retry.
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
			
			uint retryCount = 10;
			while (true)
			{
				try
				{
					this.wrappedObject.PrintOutEx(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName, IgnorePrintAreas);
					break;
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryCount == 0)
						{
							throw;
						}

						global::System.Threading.Thread.Sleep(50);
						continue;
					}

					throw;
				}
			}
		}
	
        /// <summary>
        /// Returns the raw object produced by Resolve without a cast, unlike Add, which casts its
        /// result to Module.
        /// </summary>
        public object Add2(object Before, object After, object Count, object NewLayout)
        {
            Before = Unwrap(Before);
			After = Unwrap(After);
			Count = Unwrap(Count);
			NewLayout = Unwrap(NewLayout);
			
			uint retryCount = 10;
			object returnValue;
			while (true)
			{
				try
				{
					returnValue = Resolve(this.wrappedObject.Add2(Before, After, Count, NewLayout));
					break;
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryCount == 0)
						{
							throw;
						}

						global::System.Threading.Thread.Sleep(50);
						continue;
					}

					throw;
				}
			}

			return returnValue;			
		}
	
        /// <summary>
        /// Property getters use the same ten-attempt loop as the methods, so even a simple read can
        /// block for up to 450 ms.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retryCount = 10;
			    global::Microsoft.Office.Interop.Excel.Application returnValue;
			    while (true)
			    {
				    try
				    {
					    returnValue = (global::Microsoft.Office.Interop.Excel.Application)Resolve(this.wrappedObject.Application);
					    break;
				    }
				    catch (global::System.Runtime.InteropServices.COMException ex)
				    {
					    if (ex.ErrorCode == unchecked((int)0x800AC472))
					    {
						    if (--retryCount == 0)
						    {
							    throw;
						    }

						    global::System.Threading.Thread.Sleep(50);
						    continue;
					    }

					    throw;
				    }
			    }

			    return returnValue;			
            }
        }

        /// <summary>
        /// The enum value goes through Resolve and is then cast back to XlCreator; this only works
        /// if Resolve returns the boxed enum.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retryCount = 10;
			    global::Microsoft.Office.Interop.Excel.XlCreator returnValue;
			    while (true)
			    {
				    try
				    {
					    returnValue = (global::Microsoft.Office.Interop.Excel.XlCreator)Resolve(this.wrappedObject.Creator);
					    break;
				    }
				    catch (global::System.Runtime.InteropServices.COMException ex)
				    {
					    if (ex.ErrorCode == unchecked((int)0x800AC472))
					    {
						    if (--retryCount == 0)
						    {
							    throw;
						    }

						    global::System.Threading.Thread.Sleep(50);
						    continue;
					    }

					    throw;
				    }
			    }

			    return returnValue;			
            }
        }

        /// <summary>
        /// Returned as a plain object after Resolve, so callers must check its type themselves.
        /// </summary>
        public global::System.Object Parent
        {
            get
            {
                uint retryCount = 10;
			    global::System.Object returnValue;
			    while (true)
			    {
				    try
				    {
					    returnValue = Resolve(this.wrappedObject.Parent);
					    break;
				    }
				    catch (global::System.Runtime.InteropServices.COMException ex)
				    {
					    if (ex.ErrorCode == unchecked((int)0x800AC472))
					    {
						    if (--retryCount == 0)
						    {
							    throw;
						    }

						    global::System.Threading.Thread.Sleep(50);
						    continue;
					    }

					    throw;
				    }
			    }

			    return returnValue;			
            }
        }

        /// <summary>
        /// The result of Resolve is unboxed to int; if Resolve returned anything other than a boxed
        /// int, this throws InvalidCastException outside the retry handling.
        /// </summary>
        public int Count
        {
            get
            {
                uint retryCount = 10;
			    int returnValue;
			    while (true)
			    {
				    try
				    {
					    returnValue = (int)Resolve(this.wrappedObject.Count);
					    break;
				    }
				    catch (global::System.Runtime.InteropServices.COMException ex)
				    {
					    if (ex.ErrorCode == unchecked((int)0x800AC472))
					    {
						    if (--retryCount == 0)
						    {
							    throw;
						    }

						    global::System.Threading.Thread.Sleep(50);
						    continue;
					    }

					    throw;
				    }
			    }

			    return returnValue;			
            }
        }

        /// <summary>
        /// Read-only pass-through: the page-break collection is resolved and cast, with the same
        /// retry rules.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.HPageBreaks HPageBreaks
        {
            get
            {
                uint retryCount = 10;
			    global::Microsoft.Office.Interop.Excel.HPageBreaks returnValue;
			    while (true)
			    {
				    try
				    {
					    returnValue = (global::Microsoft.Office.Interop.Excel.HPageBreaks)Resolve(this.wrappedObject.HPageBreaks);
					    break;
				    }
				    catch (global::System.Runtime.InteropServices.COMException ex)
				    {
					    if (ex.ErrorCode == unchecked((int)0x800AC472))
					    {
						    if (--retryCount == 0)
						    {
							    throw;
						    }

						    global::System.Threading.Thread.Sleep(50);
						    continue;
					    }

					    throw;
				    }
			    }

			    return returnValue;			
            }
        }

        /// <summary>
        /// Mirrors HPageBreaks for the vertical collection.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.VPageBreaks VPageBreaks
        {
            get
            {
                uint retryCount = 10;
			    global::Microsoft.Office.Interop.Excel.VPageBreaks returnValue;
			    while (true)
			    {
				    try
				    {
					    returnValue = (global::Microsoft.Office.Interop.Excel.VPageBreaks)Resolve(this.wrappedObject.VPageBreaks);
					    break;
				    }
				    catch (global::System.Runtime.InteropServices.COMException ex)
				    {
					    if (ex.ErrorCode == unchecked((int)0x800AC472))
					    {
						    if (--retryCount == 0)
						    {
							    throw;
						    }

						    global::System.Threading.Thread.Sleep(50);
						    continue;
					    }

					    throw;
				    }
			    }

			    return returnValue;			
            }
        }

        /// <summary>
        /// The only property here with a setter; both directions run in their own retry loops.
        /// </summary>
        public global::System.Object Visible
        {
            get
            {
                uint retryCount = 10;
			    global::System.Object returnValue;
			    while (true)
			    {
				    try
				    {
					    returnValue = Resolve(this.wrappedObject.Visible);
					    break;
				    }
				    catch (global::System.Runtime.InteropServices.COMException ex)
				    {
					    if (ex.ErrorCode == unchecked((int)0x800AC472))
					    {
						    if (--retryCount == 0)
						    {
							    throw;
						    }

						    global::System.Threading.Thread.Sleep(50);
						    continue;
					    }

					    throw;
				    }
			    }

			    return returnValue;			
            }
            set
            {
                uint retryCount = 10;
			    while (true)
			    {
				    try
				    {
					    // The assigned value is handed to Excel as given, without going through
					    // Unwrap the way method arguments do.
					    this.wrappedObject.Visible = value;
					    break;
				    }
				    catch (global::System.Runtime.InteropServices.COMException ex)
				    {
					    if (ex.ErrorCode == unchecked((int)0x800AC472))
					    {
						    if (--retryCount == 0)
						    {
							    throw;
						    }

						    global::System.Threading.Thread.Sleep(50);
						    continue;
					    }

					    throw;
				    }
			    }
		    }
        }

        /// <summary>
        /// Method form of item lookup; the index is unwrapped once before any attempt, and the
        /// found item is resolved before return.
        /// </summary>
        public global::System.Object get_Item(object Index)
        {
            Index = Unwrap(Index);
			
			uint retryCount = 10;
			object returnValue;
			while (true)
			{
				try
				{
					returnValue = Resolve(this.wrappedObject.get_Item(Index));
					break;
				}
				catch (global::System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == unchecked((int)0x800AC472))
					{
						if (--retryCount == 0)
						{
							throw;
						}

						global::System.Threading.Thread.Sleep(50);
						continue;
					}

					throw;
				}
			}

			return returnValue;			
		}
	
        /// <summary>
        /// The IndexerName attribute fixes the name this indexer is exposed under to other
        /// languages; C# callers still use square brackets.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public global::System.Object this[object Index]
        {
            get
            {
                // Reassigning the index parameter is local to this call and does not affect the
                // caller's variable.
                Index = Unwrap(Index);
				
				uint retryCount = 10;
				object returnValue;
				while (true)
				{
					try
					{
						returnValue = Resolve(this.wrappedObject[Index]);
						break;
					}
					catch (global::System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == unchecked((int)0x800AC472))
						{
							if (--retryCount == 0)
							{
								throw;
							}

							global::System.Threading.Thread.Sleep(50);
							continue;
						}

						throw;
					}
				}

				return returnValue;		
            }
        }

        /// <summary>
        /// Explicit implementation of the interface's default member, forwarding to the indexer
        /// above so it gets the same unwrap, retry and resolve handling.
        /// </summary>
        object global::Microsoft.Office.Interop.Excel.Modules.get__Default(object Index)              
        { 	
            return this[Index]; 
        }
    }
}
