/*
 * Wraps a single Excel data model relationship, forwarding Delete and each property to
 * wrappedObject inside a loop that retries one specific COM error code up to ten times with 50 ms
 * pauses. Returned objects, such as the key tables and columns, go through Resolve and then a cast
 * to the interop type. Active is the only interop property here with a setter, and writes get the
 * same retry handling as reads. Any exception other than the matched COMException propagates on
 * the first failure.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage{
	using Microsoft.Office.Interop.Excel;
	public class BandagedIModelRelationship : ExcelBandageBase,IModelRelationship{
		/// <summary>
		/// The setter of WrappedObject casts into this field, so a value that does not implement
		/// IModelRelationship throws InvalidCastException there.
		/// </summary>
		private IModelRelationship wrappedObject;
		public override object WrappedObject{
			get{
				return this.wrappedObject;
			}
			set{
				this.wrappedObject=(IModelRelationship)value;
			}
		}
		/// <summary>
		/// Delegates to the wrapped object's Equals, passing the argument through Unwrap first, so
		/// the result depends on how the inner object compares itself.
		/// </summary>
		public override bool Equals(object obj){
			return this.wrappedObject.Equals(BandagedIModelRelationship.Unwrap(obj));
		}
		public override int GetHashCode(){
			return this.wrappedObject.GetHashCode();
		}
		public void Delete(){
			// Delete is retried like a read. A call that fails with the matched code is issued
			// again, up to ten times in all, before the exception reaches the caller.
			uint num=10u;
			while(true){
				try{
					this.wrappedObject.Delete();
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
		}
		public Application Application{
			get{
				uint num=10u;
				Application result;
				while(true){
					try{
						result=(Application)BandagedIModelRelationship.Resolve(this.wrappedObject.Application);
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
						result=(XlCreator)BandagedIModelRelationship.Resolve(this.wrappedObject.Creator);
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
						// Parent is returned as object, so Resolve's result needs no cast and
						// cannot fail on type.
						result=BandagedIModelRelationship.Resolve(this.wrappedObject.Parent);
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
		public ModelTable ForeignKeyTable{
			get{
				uint num=10u;
				ModelTable result;
				while(true){
					try{
						result=(ModelTable)BandagedIModelRelationship.Resolve(this.wrappedObject.ForeignKeyTable);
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
		public ModelTableColumn ForeignKeyColumn{
			get{
				uint num=10u;
				ModelTableColumn result;
				while(true){
					try{
						result=(ModelTableColumn)BandagedIModelRelationship.Resolve(this.wrappedObject.ForeignKeyColumn);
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
		public ModelTable PrimaryKeyTable{
			get{
				uint num=10u;
				ModelTable result;
				while(true){
					try{
						result=(ModelTable)BandagedIModelRelationship.Resolve(this.wrappedObject.PrimaryKeyTable);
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
		public ModelTableColumn PrimaryKeyColumn{
			get{
				uint num=10u;
				ModelTableColumn result;
				while(true){
					try{
						result=(ModelTableColumn)BandagedIModelRelationship.Resolve(this.wrappedObject.PrimaryKeyColumn);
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
		public bool Active{
			get{
				uint num=10u;
				bool result;
				while(true){
					try{
						// Unboxing to bool throws InvalidCastException if Resolve returns anything
						// other than a boxed bool, and that exception is not retried.
						result=(bool)BandagedIModelRelationship.Resolve(this.wrappedObject.Active);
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
			set{
				// The setter writes value directly, without Unwrap, and repeats the assignment on
				// each retry. After nine retries (450 ms of sleeping), the tenth matching failure
				// is rethrown to the caller.
				uint num=10u;
				while(true){
					try{
						this.wrappedObject.Active=value;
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
			}
		}
	}
}
