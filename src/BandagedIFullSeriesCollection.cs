/*
 * Wraps an Excel full-series collection so that each member forwards to the inner interface in
 * wrappedObject and retries when the call fails with one particular COM error code. Arguments go
 * through Unwrap before the call and results go through Resolve after it; both are inherited from
 * ExcelBandageBase. Each retrying member uses the same loop: up to ten attempts with a 50 ms sleep
 * between them. The tenth failure is rethrown, and any other exception is rethrown at once.
 * WrappedObject must be set before any other member is used, because each of them dereferences the
 * field.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage{
	using Microsoft.Office.Interop.Excel;
	public class BandagedIFullSeriesCollection : ExcelBandageBase,IFullSeriesCollection,System.Collections.IEnumerable{
		/// <summary>
		/// The setter casts, so assigning a value of another type throws InvalidCastException. Null
		/// is accepted, but later member calls then throw NullReferenceException.
		/// </summary>
		private IFullSeriesCollection wrappedObject;
		public override object WrappedObject{
			get{
				return this.wrappedObject;
			}
			set{
				this.wrappedObject=(IFullSeriesCollection)value;
			}
		}
		public override bool Equals(object obj){
			return this.wrappedObject.Equals(BandagedIFullSeriesCollection.Unwrap(obj));
		}
		/// <summary>
		/// The hash code comes from the wrapped object, which keeps it consistent with Equals as
		/// long as the inner object's own Equals and GetHashCode agree.
		/// </summary>
		public override int GetHashCode(){
			return this.wrappedObject.GetHashCode();
		}
		public Series Item(object Index){
			// Index is unwrapped once, before the loop, so every retry passes the same value.
			Index=BandagedIFullSeriesCollection.Unwrap(Index);
			// Each matching failure decrements num, and the loop retries while num stays above
			// zero. The call therefore runs at most ten times, with nine 50 ms pauses (450 ms in
			// all), before the tenth failure is rethrown.
			uint num=10u;
			Series result;
			while(true){
				try{
					result=(Series)BandagedIFullSeriesCollection.Resolve(this.wrappedObject.Item(Index));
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
			// Enumeration is deferred and has no retry: nothing runs until the first MoveNext, and
			// COM errors raised while iterating reach the caller directly. Each element passes
			// through Resolve as it is yielded.
			foreach(object item in this.wrappedObject){
				yield return BandagedIFullSeriesCollection.Resolve(item);
			}
		}
		public Series _Default(object Index){
			Index=BandagedIFullSeriesCollection.Unwrap(Index);
			uint num=10u;
			Series result;
			while(true){
				try{
					result=(Series)BandagedIFullSeriesCollection.Resolve(this.wrappedObject._Default(Index));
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
						result=(Application)BandagedIFullSeriesCollection.Resolve(this.wrappedObject.Application);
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
						result=(XlCreator)BandagedIFullSeriesCollection.Resolve(this.wrappedObject.Creator);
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
						result=BandagedIFullSeriesCollection.Resolve(this.wrappedObject.Parent);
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
						// The cast unboxes Resolve's result. If that result is not a boxed int,
						// the InvalidCastException escapes immediately, because only COMException
						// is caught.
						result=(int)BandagedIFullSeriesCollection.Resolve(this.wrappedObject.Count);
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
