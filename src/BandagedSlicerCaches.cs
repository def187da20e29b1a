/*
 * Wraps the Excel SlicerCaches collection with the same loop as the single-cache wrapper. A call
 * failing with COM ErrorCode -2146777998 is retried up to ten times with 50 ms pauses, and other
 * COM errors are rethrown at once. Arguments pass through Unwrap before reaching the wrapped
 * object, and results come back through Resolve. Add, Add2, get_Item and the indexer each run that
 * loop, and get__Default goes through the indexer. Enumeration yields each element through Resolve
 * but runs outside any retry loop.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage {
    public class BandagedSlicerCaches : ExcelBandageBase, Excel.SlicerCaches {

        private Excel.SlicerCaches wrappedObject;
        
        public override Object WrappedObject {
            get { return this.wrappedObject; }
            // Rejects anything that is not an Excel.SlicerCaches with InvalidCastException; null
            // is stored and makes every later member throw.
            set { this.wrappedObject = (Excel.SlicerCaches)value; }
        }

        /// <summary>
        /// Compares wrapped objects after unwrapping obj, so equality does not depend on which
        /// wrapper instance is held.
        /// </summary>
        public override bool Equals(Object obj) {
            return this.wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode() {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// An iterator: nothing touches the wrapped collection until the caller starts enumerating,
        /// and each element passes through Resolve as it is yielded. A COMException during
        /// enumeration reaches the caller on its first occurrence, since no retry loop surrounds
        /// it.
        /// </summary>
        public IEnumerator GetEnumerator() {
            foreach (object o in this.wrappedObject) { yield return Resolve(o); }
        }

        /// <summary>
        /// All three arguments are unwrapped once, before the loop, so every retry sends the same
        /// values; the created cache comes back through Resolve and a reference cast.
        /// </summary>
        public Excel.SlicerCache Add(object Source, object SourceField, object Name) {
            Source = Unwrap(Source);
            SourceField = Unwrap(SourceField);
            Name = Unwrap(Name);
            uint tries = 10;
            while(true) {
                try {
                    return (Excel.SlicerCache)Resolve(this.wrappedObject.Add(Source,SourceField,Name));
                } catch(System.Runtime.InteropServices.COMException comException) {
                    if(comException.ErrorCode == -2146777998) {
                        if(--tries==0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Same as Add, with a fourth argument unwrapped alongside the others before the first
        /// attempt.
        /// </summary>
        public Excel.SlicerCache Add2(object Source, object SourceField, object Name, object SlicerCacheType) {
            Source = Unwrap(Source);
            SourceField = Unwrap(SourceField);
            Name = Unwrap(Name);
            SlicerCacheType = Unwrap(SlicerCacheType);
            uint tries = 10;
            while(true) {
                try {
                    return (Excel.SlicerCache)Resolve(this.wrappedObject.Add2(Source,SourceField,Name,SlicerCacheType));
                } catch(System.Runtime.InteropServices.COMException comException) {
                    if(comException.ErrorCode == -2146777998) {
                        if(--tries==0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        public Excel.Application Application {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.Application)Resolve(this.wrappedObject.Application);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        public Excel.XlCreator Creator {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.XlCreator)Resolve(this.wrappedObject.Creator);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        public Object Parent {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return Resolve(this.wrappedObject.Parent);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// (int) unboxes Resolve's result, so only a boxed int is accepted; null throws
        /// NullReferenceException.
        /// </summary>
        public int Count {
            get {
                uint tries = 10;
                while(true) {
                    try {
                        return (int)Resolve(this.wrappedObject.Count);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Index is unwrapped once before the loop, like the Add arguments, so every attempt looks
        /// up the same key.
        /// </summary>
        public Excel.SlicerCache get_Item(object Index) {
            Index = Unwrap(Index);
            uint tries = 10;
            while(true) {
                try {
                    return (Excel.SlicerCache)Resolve(this.wrappedObject.get_Item(Index));
                } catch(System.Runtime.InteropServices.COMException comException) {
                    if(comException.ErrorCode == -2146777998) {
                        if(--tries==0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Naming the indexer anything other than Item is required here, because an indexer named
        /// Item would compile to a get_Item accessor that clashes with the get_Item method above.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]

        public Excel.SlicerCache this[object Index] {
            get {
                Index = Unwrap(Index);
                uint tries = 10;
                while(true) {
                    try {
                        return (Excel.SlicerCache)Resolve(this.wrappedObject[Index]);
                    } catch(System.Runtime.InteropServices.COMException comException) {
                        if(comException.ErrorCode == -2146777998) {
                            if(--tries==0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Explicit interface implementation, callable only through Excel.SlicerCaches. It
        /// delegates to the indexer, so it inherits the indexer's Unwrap and retry behaviour
        /// without repeating them.
        /// </summary>
        Excel.SlicerCache Microsoft.Office.Interop.Excel.SlicerCaches.get__Default(object Index) {
            return this[Index];
        }

    }
}
