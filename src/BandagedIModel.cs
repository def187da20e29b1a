/*
 * Wraps an Excel data model interface so that its methods and properties forward to wrappedObject,
 * retrying any call that fails with one specific COM error code. Object arguments such as a
 * connection or a model table go through Unwrap before the call, and returned objects go through
 * Resolve. Every member uses the same retry loop: at most ten attempts separated by 50 ms sleeps.
 * Other exceptions, or the matched code on the tenth attempt, are rethrown unchanged.
 * WrappedObject has to be set first, because every other member reads the field.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage{
	using Microsoft.Office.Interop.Excel;
	public class BandagedIModel : ExcelBandageBase,IModel{
		/// <summary>
		/// Assigned only through the WrappedObject setter, whose cast rejects values that do not
		/// implement IModel.
		/// </summary>
		private IModel wrappedObject;
		public override object WrappedObject{
			get{
				return this.wrappedObject;
			}
			set{
				this.wrappedObject=(IModel)value;
			}
		}
		public override bool Equals(object obj){
			return this.wrappedObject.Equals(BandagedIModel.Unwrap(obj));
		}
		public override int GetHashCode(){
			return this.wrappedObject.GetHashCode();
		}
		public void Refresh(){
			// The whole call is repeated on each retry, so Refresh may be issued up to ten times.
			// The loop exits through break only when a call returns without throwing.
			uint num=10u;
			while(true){
				try{
					this.wrappedObject.Refresh();
				}
				catch(COMException ex){
					// Only this exact code triggers a retry. Any other COMException, and any
					// exception that is not a COMException, leaves the loop at once.
					if(ex.ErrorCode==-2146777998){
						// num counts down from 10. Failures one to nine leave it at 9 down to 1
						// and sleep; the tenth failure makes it 0 and falls through to the
						// rethrow, so the unsigned value never wraps.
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
		public WorkbookConnection AddConnection(WorkbookConnection ConnectionToDataSource){
			// The cast back to WorkbookConnection assumes Unwrap returns something of that type.
			// Otherwise InvalidCastException is thrown before any COM call is made.
			ConnectionToDataSource=(WorkbookConnection)BandagedIModel.Unwrap(ConnectionToDataSource);
			uint num=10u;
			WorkbookConnection result;
			while(true){
				try{
					result=(WorkbookConnection)BandagedIModel.Resolve(this.wrappedObject.AddConnection(ConnectionToDataSource));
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
		public WorkbookConnection CreateModelWorkbookConnection(object ModelTable){
			// ModelTable is typed as object, so Unwrap's result is passed on without a cast.
			ModelTable=BandagedIModel.Unwrap(ModelTable);
			uint num=10u;
			WorkbookConnection result;
			while(true){
				try{
					result=(WorkbookConnection)BandagedIModel.Resolve(this.wrappedObject.CreateModelWorkbookConnection(ModelTable));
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
		public void Initialize(){
			uint num=10u;
			while(true){
				try{
					this.wrappedObject.Initialize();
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
						result=(Application)BandagedIModel.Resolve(this.wrappedObject.Application);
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
						result=(XlCreator)BandagedIModel.Resolve(this.wrappedObject.Creator);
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
						result=BandagedIModel.Resolve(this.wrappedObject.Parent);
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
		public ModelTables ModelTables{
			get{
				uint num=10u;
				ModelTables result;
				while(true){
					try{
						// Child objects returned by properties such as this one pass through
						// Resolve and then a cast to the interop type. If the cast fails, the
						// getter throws InvalidCastException, which is not retried.
						result=(ModelTables)BandagedIModel.Resolve(this.wrappedObject.ModelTables);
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
		public ModelRelationships ModelRelationships{
			get{
				uint num=10u;
				ModelRelationships result;
				while(true){
					try{
						result=(ModelRelationships)BandagedIModel.Resolve(this.wrappedObject.ModelRelationships);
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
		public WorkbookConnection DataModelConnection{
			get{
				uint num=10u;
				WorkbookConnection result;
				while(true){
					try{
						result=(WorkbookConnection)BandagedIModel.Resolve(this.wrappedObject.DataModelConnection);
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
		public string Name{
			get{
				uint num=10u;
				string result;
				while(true){
					try{
						// A string cast of a null result yields null rather than throwing.
						result=(string)BandagedIModel.Resolve(this.wrappedObject.Name);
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
