/*
 * Wraps the Excel model table collection, forwarding Item, the indexer, enumeration and the
 * Application, Creator, Parent and Count properties to wrappedObject. Every forwarded call except
 * enumeration retries on one specific COM error code, up to ten attempts with a 50 ms sleep
 * between them. It rethrows on the tenth failure or on any other exception. Index arguments go
 * through Unwrap and results go through Resolve.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage{
	using Microsoft.Office.Interop.Excel;
	public class BandagedIModelTables : ExcelBandageBase,IModelTables,System.Collections.IEnumerable{
		/// <summary>
		/// Set through the WrappedObject setter, whose cast throws for values that do not implement
		/// IModelTables. If the field is left null, every forwarding member fails.
		/// </summary>
		private IModelTables wrappedObject;
		public override object WrappedObject{
			get{
				return this.wrappedObject;
			}
			set{
				this.wrappedObject=(IModelTables)value;
			}
		}
		public override bool Equals(object obj){
			return this.wrappedObject.Equals(BandagedIModelTables.Unwrap(obj));
		}
		public override int GetHashCode(){
			return this.wrappedObject.GetHashCode();
		}
		public ModelTable Item(object Index){
			Index=BandagedIModelTables.Unwrap(Index);
			// Trace: num starts at 10, and each matching failure decrements it and sleeps while it
			// is still positive. The tenth failure reaches 0 and is rethrown after 450 ms of total
			// sleep.
			uint num=10u;
			ModelTable result;
			while(true){
				try{
					result=(ModelTable)BandagedIModelTables.Resolve(this.wrappedObject.Item(Index));
				}
				catch(COMException ex){
					if(ex.ErrorCode==-2146777998){
						if((num-=1u)>0u){
							Thread.Sleep(50);
							continue;
						}
						throw;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public System.Collections.IEnumerator GetEnumerator(){
			// Nothing runs until the first MoveNext, and errors raised during iteration bypass the
			// retry loop. Each table passes through Resolve as it is yielded.
			foreach(object item in this.wrappedObject){
				yield return BandagedIModelTables.Resolve(item);
			}
		}
		public Application Application{
			get{
				uint num=10u;
				Application result;
				while(true){
					try{
						result=(Application)BandagedIModelTables.Resolve(this.wrappedObject.Application);
					}
					catch(COMException ex){
						if(ex.ErrorCode==-2146777998){
							if((num-=1u)>0u){
								Thread.Sleep(50);
								continue;
							}
							throw;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public XlCreator Creator{
			get{
				uint num=10u;
				XlCreator result;
				while(true){
					try{
						result=(XlCreator)BandagedIModelTables.Resolve(this.wrappedObject.Creator);
					}
					catch(COMException ex){
						if(ex.ErrorCode==-2146777998){
							if((num-=1u)>0u){
								Thread.Sleep(50);
								continue;
							}
							throw;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public object Parent{
			get{
				uint num=10u;
				object result;
				while(true){
					try{
						result=BandagedIModelTables.Resolve(this.wrappedObject.Parent);
					}
					catch(COMException ex){
						if(ex.ErrorCode==-2146777998){
							if((num-=1u)>0u){
								Thread.Sleep(50);
								continue;
							}
							throw;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public int Count{
			get{
				uint num=10u;
				int result;
				while(true){
					try{
						result=(int)BandagedIModelTables.Resolve(this.wrappedObject.Count);
					}
					catch(COMException ex){
						if(ex.ErrorCode==-2146777998){
							if((num-=1u)>0u){
								Thread.Sleep(50);
								continue;
							}
							throw;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// Routes interface-typed indexer access to the public indexer, so it shares the same
		/// unwrapping and retry.
		/// </summary>
		ModelTable IModelTables.this[object Index]{
			get{
				return this[Index];
			}
		}
		/// <summary>
		/// The attribute renames the compiled indexer property away from the default Item, which
		/// would collide with the Item method of this class.
		/// </summary>
		[IndexerName("IndexerName")]
		public ModelTable this[object Index]{
			get{
				Index=BandagedIModelTables.Unwrap(Index);
				uint num=10u;
				ModelTable result;
				while(true){
					try{
						result=(ModelTable)BandagedIModelTables.Resolve(this.wrappedObject[Index]);
					}
					catch(COMException ex){
						if(ex.ErrorCode==-2146777998){
							if((num-=1u)>0u){
								Thread.Sleep(50);
								continue;
							}
							throw;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
	}
}
