/*
 * Wraps the Excel model relationship collection, forwarding lookups, Add, enumeration and the
 * collection properties to wrappedObject. Every forwarded call except enumeration runs in a loop
 * that retries one specific COM error code up to ten times with 50 ms pauses and rethrows
 * everything else. Arguments go through Unwrap before the call and results go through Resolve
 * after it. The interface indexer and the public indexer both end up in the same retrying getter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage{
	using Microsoft.Office.Interop.Excel;
	public class BandagedIModelRelationships : ExcelBandageBase,IModelRelationships,System.Collections.IEnumerable{
		private IModelRelationships wrappedObject;
		public override object WrappedObject{
			get{
				return this.wrappedObject;
			}
			set{
				this.wrappedObject=(IModelRelationships)value;
			}
		}
		public override bool Equals(object obj){
			return this.wrappedObject.Equals(BandagedIModelRelationships.Unwrap(obj));
		}
		public override int GetHashCode(){
			return this.wrappedObject.GetHashCode();
		}
		public ModelRelationship Item(object Index){
			// The index is unwrapped once, outside the loop, so each of the up to ten attempts
			// uses the same value.
			Index=BandagedIModelRelationships.Unwrap(Index);
			uint num=10u;
			ModelRelationship result;
			while(true){
				try{
					result=(ModelRelationship)BandagedIModelRelationships.Resolve(this.wrappedObject.Item(Index));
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
			// Deferred iteration: the inner collection is enumerated only as MoveNext is called,
			// and COM errors raised here are not retried. Each element goes through Resolve.
			foreach(object item in this.wrappedObject){
				yield return BandagedIModelRelationships.Resolve(item);
			}
		}
		public ModelRelationship Add(ModelTableColumn ForeignKeyColumn,ModelTableColumn PrimaryKeyColumn){
			// Both columns are unwrapped once, before the loop, and cast back to ModelTableColumn.
			// A failed cast throws before any COM call is made, and retries reuse these values.
			ForeignKeyColumn=(ModelTableColumn)BandagedIModelRelationships.Unwrap(ForeignKeyColumn);
			PrimaryKeyColumn=(ModelTableColumn)BandagedIModelRelationships.Unwrap(PrimaryKeyColumn);
			uint num=10u;
			ModelRelationship result;
			while(true){
				try{
					result=(ModelRelationship)BandagedIModelRelationships.Resolve(this.wrappedObject.Add(ForeignKeyColumn,PrimaryKeyColumn));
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
		public Application Application{
			get{
				uint num=10u;
				Application result;
				while(true){
					try{
						result=(Application)BandagedIModelRelationships.Resolve(this.wrappedObject.Application);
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
						result=(XlCreator)BandagedIModelRelationships.Resolve(this.wrappedObject.Creator);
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
						result=BandagedIModelRelationships.Resolve(this.wrappedObject.Parent);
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
						// Unboxing to int throws InvalidCastException if Resolve returns anything
						// else; only COMException is caught, so that exception is not retried.
						result=(int)BandagedIModelRelationships.Resolve(this.wrappedObject.Count);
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
		/// The explicit interface indexer delegates to the public one, so lookups made through an
		/// IModelRelationships reference also get unwrapping, retry and Resolve.
		/// </summary>
		ModelRelationship IModelRelationships.this[object Index]{
			get{
				return this[Index];
			}
		}
		/// <summary>
		/// IndexerName gives the indexer's compiled property the name IndexerName. The default
		/// name, Item, would clash with the Item method declared above.
		/// </summary>
		[IndexerName("IndexerName")]
		public ModelRelationship this[object Index]{
			get{
				Index=BandagedIModelRelationships.Unwrap(Index);
				uint num=10u;
				ModelRelationship result;
				while(true){
					try{
						result=(ModelRelationship)BandagedIModelRelationships.Resolve(this.wrappedObject[Index]);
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
