/*
 * Wraps three Excel interop COM interfaces (a workbook connection, the connections collection and
 * a worksheet view) in classes that derive from ExcelBandageBase and implement the same
 * interfaces, so callers can use a wrapper wherever the raw interface is expected. Every wrapped
 * member runs its COM call inside one retry loop: a COMException with one particular error code is
 * retried after a 50 ms pause, up to ten attempts in all, and any other exception passes straight
 * out. Arguments pass through Unwrap before the call and results through Resolve, both inherited
 * from the base class. Each wrapper keeps its COM object in a private field that the WrappedObject
 * property sets, and that must happen before any other member is used, since each member
 * dereferences the field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;
using Font = Microsoft.Office.Interop.Excel.Font;

namespace ExcelBandage
{
    /// <summary>
    /// Implements WorkbookConnection by forwarding every method and property to the stored COM
    /// connection, adding the shared retry loop around each call.
    /// </summary>
    public class BandagedWorkbookConnection : ExcelBandageBase, Microsoft.Office.Interop.Excel.WorkbookConnection
    {
        /// <summary>
        /// The live COM connection that every member forwards to; it stays null until WrappedObject
        /// is assigned.
        /// </summary>
        private Microsoft.Office.Interop.Excel.WorkbookConnection wrappedObject;

        /// <summary>
        /// Exposes the wrapped instance as object so the base class can hold wrappers of any
        /// interface type uniformly.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast makes assignment throw InvalidCastException at once when the value does
                // not implement WorkbookConnection, rather than failing later on first use.
                wrappedObject = (Microsoft.Office.Interop.Excel.WorkbookConnection)value;
            }
        }

        /// <summary>
        /// Equality is decided by the wrapped COM object, not by the wrapper instance; obj passes
        /// through Unwrap first so it can be compared against the underlying object.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Uses the wrapped object's hash so hashing stays consistent with Equals, which also
        /// compares the wrapped object.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        // Primitive Methods                                                                                            
        public void Delete()
        {
            // Counts attempts, not retries. Traced: failures one to nine leave tries at 9 down to
            // 1 and each sleeps 50 ms; the tenth failure brings it to 0 and rethrows, so a call
            // waits at most 450 ms before giving up.
            uint tries = 10;
            while (true)
            {
                try
                {
                    // On success the break leaves the loop; without it the while(true) would call
                    // Delete again.
                    wrappedObject.Delete();
                    break;
                }
                catch (COMException e)
                {
                    // Only this single error code is treated as retryable; the code is compared as
                    // a signed int because ErrorCode is an int.
                    if (e.ErrorCode == -2146777998)
                    {
                        // The pre-decrement runs before the zero test, which is what caps the loop
                        // at exactly ten attempts; with a post-decrement an unsigned value would
                        // wrap past zero.
                        if (--tries == 0)
                        {
                            throw;
                        }
                        // Thread.Sleep blocks the calling thread, so a caller on a UI thread
                        // stalls for the whole retry period.
                        Thread.Sleep(50);
                        continue;
                    }
                    // Any other COM error is rethrown on its first occurrence; exceptions that are
                    // not COMException are never caught here at all.
                    throw;
                }
            }
        }

        /// <summary>
        /// Refresh uses the identical loop, so a refresh rejected ten times in a row surfaces the
        /// last COMException to the caller.
        /// </summary>
        public void Refresh()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Refresh();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        // Primitive Properties                                                                                         
        public Microsoft.Office.Interop.Excel.Application Application { get { uint tries = 10; while(true) { try { return (Excel.Application)Resolve(wrappedObject.Application); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        /// <summary>
        /// Property getters repeat the loop with the read inside the try, so only the COM read is
        /// retried; the value is then cast from whatever Resolve returns.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator { get { uint tries = 10; while(true) { try { return (Excel.XlCreator)Resolve(wrappedObject.Creator); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        /// <summary>
        /// Parent is returned as object with no cast, because its type depends on where the
        /// connection lives.
        /// </summary>
        public object Parent { get { uint tries = 10; while(true) { try { return Resolve(wrappedObject.Parent); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        /// <summary>
        /// Setters retry the assignment the same way and leave the loop with break; the value is
        /// assigned without passing through Unwrap.
        /// </summary>
        public string Name { get { uint tries = 10; while(true) { try { return (string)Resolve(wrappedObject.Name); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}  set { uint tries = 10; while(true) { try { wrappedObject.Name = value;  break; } catch (COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }  }}
        public string Description { get { uint tries = 10; while(true) { try { return (string)Resolve(wrappedObject.Description); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}  set { uint tries = 10; while(true) { try { wrappedObject.Description = value;  break; } catch (COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }  }}
        /// <summary>
        /// Read and written through the same retry pattern as Name.
        /// </summary>
        public string _Default { get { uint tries = 10; while(true) { try { return (string)Resolve(wrappedObject._Default); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}  set { uint tries = 10; while(true) { try { wrappedObject._Default = value;  break; } catch (COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }  }}
        public Microsoft.Office.Interop.Excel.XlConnectionType Type { get { uint tries = 10; while(true) { try { return (Excel.XlConnectionType)Resolve(wrappedObject.Type); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        public Microsoft.Office.Interop.Excel.OLEDBConnection OLEDBConnection { get { uint tries = 10; while(true) { try { return (Excel.OLEDBConnection)Resolve(wrappedObject.OLEDBConnection); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        public Microsoft.Office.Interop.Excel.ODBCConnection ODBCConnection { get { uint tries = 10; while(true) { try { return (Excel.ODBCConnection)Resolve(wrappedObject.ODBCConnection); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        public Microsoft.Office.Interop.Excel.Ranges Ranges { get { uint tries = 10; while(true) { try { return (Excel.Ranges)Resolve(wrappedObject.Ranges); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        public Microsoft.Office.Interop.Excel.ModelConnection ModelConnection { get { uint tries = 10; while(true) { try { return (Excel.ModelConnection)Resolve(wrappedObject.ModelConnection); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        public Microsoft.Office.Interop.Excel.WorksheetDataConnection WorksheetDataConnection { get { uint tries = 10; while(true) { try { return (Excel.WorksheetDataConnection)Resolve(wrappedObject.WorksheetDataConnection); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        /// <summary>
        /// The bool cast unboxes the result of Resolve, so the getter throws InvalidCastException
        /// unless Resolve hands back a boxed bool.
        /// </summary>
        public bool RefreshWithRefreshAll { get { uint tries = 10; while(true) { try { return (bool)Resolve(wrappedObject.RefreshWithRefreshAll); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}  set { uint tries = 10; while(true) { try { wrappedObject.RefreshWithRefreshAll = value;  break; } catch (COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }  }}
        public Microsoft.Office.Interop.Excel.TextConnection TextConnection { get { uint tries = 10; while(true) { try { return (Excel.TextConnection)Resolve(wrappedObject.TextConnection); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        public Microsoft.Office.Interop.Excel.DataFeedConnection DataFeedConnection { get { uint tries = 10; while(true) { try { return (Excel.DataFeedConnection)Resolve(wrappedObject.DataFeedConnection); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        /// <summary>
        /// Read-only here: only a getter is declared.
        /// </summary>
        public bool InModel { get { uint tries = 10; while(true) { try { return (bool)Resolve(wrappedObject.InModel); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        public Microsoft.Office.Interop.Excel.ModelTables ModelTables { get { uint tries = 10; while(true) { try { return (Excel.ModelTables)Resolve(wrappedObject.ModelTables); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
    }

    /// <summary>
    /// Implements the Connections collection, adding IEnumerable so foreach over a wrapper yields
    /// resolved elements instead of raw COM objects.
    /// </summary>
    public class BandagedConnections : ExcelBandageBase, Microsoft.Office.Interop.Excel.Connections, IEnumerable
    {
        /// <summary>
        /// The underlying COM collection; lookups, additions and enumeration all go through it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Connections wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                wrappedObject = (Microsoft.Office.Interop.Excel.Connections)value;
            }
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
        /// Explicit implementation of the interface indexer that forwards to the public indexer, so
        /// lookups made through the interface type get the same Unwrap, retry and Resolve handling.
        /// </summary>
        Microsoft.Office.Interop.Excel.WorkbookConnection Microsoft.Office.Interop.Excel.Connections.this[object Index] { get { return this[Index]; } }

        // Primitive Methods                                                                                            
        public Microsoft.Office.Interop.Excel.WorkbookConnection AddFromFile(string Filename)
        {
            // Arguments are unwrapped once before the loop, so every retry reuses the same
            // unwrapped values.
            Filename = (string)Unwrap(Filename);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // The return both delivers the resolved connection and leaves the loop; a
                    // failed attempt falls through to the catch.
                    return (Excel.WorkbookConnection)Resolve(wrappedObject.AddFromFile(Filename));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Adds a connection. Each argument is unwrapped before the call, including the
        /// object-typed ones that may carry wrappers.
        /// </summary>
        public Microsoft.Office.Interop.Excel.WorkbookConnection Add(string Name, string Description, object ConnectionString, object CommandText, object lCmdtype)
        {
            Name = (string)Unwrap(Name);
            Description = (string)Unwrap(Description);
            ConnectionString = (object)Unwrap(ConnectionString);
            CommandText = (object)Unwrap(CommandText);
            lCmdtype = (object)Unwrap(lCmdtype);
            uint tries = 10;
            while (true)
            {
                try
                {
                    return (Excel.WorkbookConnection)Resolve(wrappedObject.Add(Name, Description, ConnectionString, CommandText, lCmdtype));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// A method form of the indexed lookup; it unwraps Index and resolves the result exactly as
        /// the indexer does.
        /// </summary>
        public Microsoft.Office.Interop.Excel.WorkbookConnection Item(object Index)
        {
            Index = (object)Unwrap(Index);
            uint tries = 10;
            while (true)
            {
                try
                {
                    return (Excel.WorkbookConnection)Resolve(wrappedObject.Item(Index));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// An iterator method, so nothing runs until the first MoveNext. Enumeration has no retry
        /// loop, so a COMException while walking the collection reaches the caller directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var o in wrappedObject)
            {
                // Each element is passed through Resolve before it is yielded, keeping the yielded
                // elements consistent with the other members of this class.
                yield return Resolve(o);
            }
        }

        /// <summary>
        /// Like Add but with two more object arguments; all seven are unwrapped, then the call runs
        /// in the usual retry loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.WorkbookConnection Add2(string Name, string Description, object ConnectionString, object CommandText, object lCmdtype, object CreateModelConnection, object ImportRelationships)
        {
            Name = (string)Unwrap(Name);
            Description = (string)Unwrap(Description);
            ConnectionString = (object)Unwrap(ConnectionString);
            CommandText = (object)Unwrap(CommandText);
            lCmdtype = (object)Unwrap(lCmdtype);
            CreateModelConnection = (object)Unwrap(CreateModelConnection);
            ImportRelationships = (object)Unwrap(ImportRelationships);
            uint tries = 10;
            while (true)
            {
                try
                {
                    return (Excel.WorkbookConnection)Resolve(wrappedObject.Add2(Name, Description, ConnectionString, CommandText, lCmdtype, CreateModelConnection, ImportRelationships));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// File-based variant taking the same two extra object arguments as Add2, with the same
        /// unwrapping and retry handling.
        /// </summary>
        public Microsoft.Office.Interop.Excel.WorkbookConnection AddFromFile2(string Filename, object CreateModelConnection, object ImportRelationships)
        {
            Filename = (string)Unwrap(Filename);
            CreateModelConnection = (object)Unwrap(CreateModelConnection);
            ImportRelationships = (object)Unwrap(ImportRelationships);
            uint tries = 10;
            while (true)
            {
                try
                {
                    return (Excel.WorkbookConnection)Resolve(wrappedObject.AddFromFile2(Filename, CreateModelConnection, ImportRelationships));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        // Primitive Properties                                                                                         
        public Microsoft.Office.Interop.Excel.Application Application { get { uint tries = 10; while(true) { try { return (Excel.Application)Resolve(wrappedObject.Application); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        public Microsoft.Office.Interop.Excel.XlCreator Creator { get { uint tries = 10; while(true) { try { return (Excel.XlCreator)Resolve(wrappedObject.Creator); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        public object Parent { get { uint tries = 10; while(true) { try { return Resolve(wrappedObject.Parent); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        /// <summary>
        /// The count is read through the retry loop, so it reflects the collection at the moment of
        /// the read and can change between calls.
        /// </summary>
        public int Count { get { uint tries = 10; while(true) { try { return (int)Resolve(wrappedObject.Count); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        /// <summary>
        /// Renames the indexer's compiled property, which would otherwise be Item and clash with
        /// the Item method declared above. The getter unwraps Index, then retries the lookup like
        /// every other member.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.WorkbookConnection this[object Index] { get { Index = (object)Unwrap(Index); uint tries = 10; while(true) { try { return (Excel.WorkbookConnection)Resolve(wrappedObject[Index]); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
    }

    /// <summary>
    /// Implements WorksheetView by forwarding its properties to the stored COM view; it declares no
    /// methods, only the shared plumbing and properties.
    /// </summary>
    public class BandagedWorksheetView : ExcelBandageBase, Microsoft.Office.Interop.Excel.WorksheetView
    {
        /// <summary>
        /// The COM view every property reads or writes; it must be set through WrappedObject before
        /// use.
        /// </summary>
        private Microsoft.Office.Interop.Excel.WorksheetView wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // As in the other wrappers, the cast rejects any value that is not a WorksheetView
                // as soon as it is assigned.
                wrappedObject = (Microsoft.Office.Interop.Excel.WorksheetView)value;
            }
        }

        /// <summary>
        /// Compares the underlying views, so two wrappers over the same COM view can compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        // Primitive Properties                                                                                         
        public Microsoft.Office.Interop.Excel.Application Application { get { uint tries = 10; while(true) { try { return (Excel.Application)Resolve(wrappedObject.Application); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        public Microsoft.Office.Interop.Excel.XlCreator Creator { get { uint tries = 10; while(true) { try { return (Excel.XlCreator)Resolve(wrappedObject.Creator); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        public object Parent { get { uint tries = 10; while(true) { try { return Resolve(wrappedObject.Parent); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        /// <summary>
        /// Sheet, like Parent, is returned uncast as object.
        /// </summary>
        public object Sheet { get { uint tries = 10; while(true) { try { return Resolve(wrappedObject.Sheet); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}}
        /// <summary>
        /// Each display flag is read and written through the retry loop; a setter that keeps
        /// hitting the retryable error throws after ten attempts, with no partial state kept by the
        /// wrapper.
        /// </summary>
        public bool DisplayGridlines { get { uint tries = 10; while(true) { try { return (bool)Resolve(wrappedObject.DisplayGridlines); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}  set { uint tries = 10; while(true) { try { wrappedObject.DisplayGridlines = value;  break; } catch (COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }  }}
        public bool DisplayFormulas { get { uint tries = 10; while(true) { try { return (bool)Resolve(wrappedObject.DisplayFormulas); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}  set { uint tries = 10; while(true) { try { wrappedObject.DisplayFormulas = value;  break; } catch (COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }  }}
        public bool DisplayHeadings { get { uint tries = 10; while(true) { try { return (bool)Resolve(wrappedObject.DisplayHeadings); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}  set { uint tries = 10; while(true) { try { wrappedObject.DisplayHeadings = value;  break; } catch (COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }  }}
        public bool DisplayOutline { get { uint tries = 10; while(true) { try { return (bool)Resolve(wrappedObject.DisplayOutline); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}  set { uint tries = 10; while(true) { try { wrappedObject.DisplayOutline = value;  break; } catch (COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }  }}
        /// <summary>
        /// Same pattern as the other display flags, for the zero-value display setting.
        /// </summary>
        public bool DisplayZeros { get { uint tries = 10; while(true) { try { return (bool)Resolve(wrappedObject.DisplayZeros); } catch(COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }}  set { uint tries = 10; while(true) { try { wrappedObject.DisplayZeros = value;  break; } catch (COMException e) { if(e.ErrorCode == -2146777998) { if (--tries == 0) { throw; } Thread.Sleep(50); continue; } throw; } }  }}
    }
}
