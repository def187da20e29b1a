/*
 * Wraps an Excel CubeFields COM collection and forwards every member to it, except enumeration,
 * inside a bounded retry loop. A COMException with one fixed ErrorCode triggers a 50 ms sleep and
 * another attempt. Any other exception propagates at once. Arguments go through Unwrap before
 * forwarding, and results come back through Resolve. The wrapped instance is held in one field
 * that WrappedObject sets, and it must be assigned before any other member is used.
 */
namespace ExcelBandage;

using Excel = Microsoft.Office.Interop.Excel;
using Vbe = Microsoft.Vbe.Interop;

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

/// <summary>
/// Implements the interop CubeFields interface and non-generic IEnumerable, so callers can treat an
/// instance as the Excel collection itself.
/// </summary>
public class BandagedCubeFields
: ExcelBandageBase, Excel.CubeFields, System.Collections.IEnumerable {
	/// <summary>
	/// Set only through the WrappedObject setter, whose cast throws InvalidCastException if the
	/// value is not a CubeFields.
	/// </summary>
	private Excel.CubeFields wrappedObject;

	public override Object WrappedObject {
		get {
			return wrappedObject;
		}
		set {
			wrappedObject = (Excel.CubeFields)value;
		}
	}

	/// <summary>
	/// Compares the wrapped object against Unwrap(obj) rather than obj itself, and GetHashCode
	/// below hashes that same wrapped object.
	/// </summary>
	public override bool Equals(object obj) {
		return wrappedObject.Equals(Unwrap(obj));
	}

	public override int GetHashCode() {
		return wrappedObject.GetHashCode();
	}

	/// <summary>
	/// Enumeration is lazy and has no retry loop: each element is passed through Resolve only as
	/// the caller advances, and a COM error during iteration reaches the caller directly.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator() {
		foreach(object x in wrappedObject) {
			yield return Resolve(x);
		}
	}

	public Excel.CubeField AddSet(String Name, String Caption) {
		Name = (String) Unwrap(Name);
		Caption = (String) Unwrap(Caption);
		// The counter is decremented before the check, so a call that keeps failing with the
		// matched code is attempted ten times, with nine 50 ms sleeps (about 450 ms) between them,
		// before the tenth exception is rethrown.
		UInt32 i = 10;
		while(true) {
			try {
				return(Excel.CubeField) Resolve(wrappedObject.AddSet(Name, Caption));
			}
			catch(System.Runtime.InteropServices.COMException exception) {
				if(exception.ErrorCode == -2146777998) {
					if(--i == 0) {
						throw;
					}

					System.Threading.Thread.Sleep(50);

					continue;
				}

				throw;
			}
		}
	}
	public Excel.CubeField GetMeasure(object AttributeHierarchy, Excel.XlConsolidationFunction Function, object Caption) {
		AttributeHierarchy = Unwrap(AttributeHierarchy);
		Function = (Excel.XlConsolidationFunction) Unwrap(Function);
		Caption = Unwrap(Caption);
		UInt32 i = 10;
		while(true) {
			try {
				return(Excel.CubeField) Resolve(wrappedObject.GetMeasure(AttributeHierarchy, Function, Caption));
			}
			catch(System.Runtime.InteropServices.COMException exception) {
				if(exception.ErrorCode == -2146777998) {
					if(--i == 0) {
						throw;
					}

					System.Threading.Thread.Sleep(50);

					continue;
				}

				throw;
			}
		}
	}

	public Excel.Application Application {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(Excel.Application) Resolve(wrappedObject.Application);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	public Excel.XlCreator Creator {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(Excel.XlCreator) Resolve(wrappedObject.Creator);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	public object Parent {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return Resolve((object)wrappedObject.Parent);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	public int Count {
		get {
			UInt32 i = 10;
			while(true) {
				try {
					return(int) Resolve(wrappedObject.Count);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	public Excel.CubeField get_Item(object Index) {
		Index = Unwrap(Index);
		UInt32 i = 10;
		while(true) {
			try {
				return(Excel.CubeField) Resolve(wrappedObject.get_Item(Index));
			}
			catch(System.Runtime.InteropServices.COMException exception) {
				if(exception.ErrorCode == -2146777998) {
					if(--i == 0) {
						throw;
					}

					System.Threading.Thread.Sleep(50);

					continue;
				}

				throw;
			}
		}
	}

	/// <summary>
	/// The attribute sets the indexer's metadata name to IndexerName; the getter uses the same
	/// retry scheme as get_Item.
	/// </summary>
	[System.Runtime.CompilerServices.IndexerName("IndexerName")]
	public Excel.CubeField this[object Index] {
		get {
			Index = Unwrap(Index);
			UInt32 i = 10;
			while(true) {
				try {
					return(Excel.CubeField) Resolve(wrappedObject[Index]);
				}
				catch(System.Runtime.InteropServices.COMException exception) {
					if(exception.ErrorCode == -2146777998) {
						if(--i == 0) {
							throw;
						}

						System.Threading.Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}
	/// <summary>
	/// Explicit interface member that routes the default-member accessor through the indexer, so it
	/// shares the indexer's unwrapping and retries.
	/// </summary>
	Excel.CubeField Excel.CubeFields.get__Default(object Index) {
		return this[Index];
	}
}
