/*
 * Wraps six Excel interop interfaces in classes derived from ExcelBandageBase: chart categories,
 * the category collection, timeline filter state, timeline view state, model table names and a
 * model table rename. Each class implements the same interface and forwards its members to one
 * held COM object. That object lives in a private field filled by the WrappedObject setter, so the
 * setter must run before any other member is used. Every property, method and indexer apart from
 * Equals and GetHashCode runs inside the same retry loop: a COMException with one particular error
 * code is retried after a 50 ms pause, up to ten attempts in total, while any other exception goes
 * straight to the caller. Object arguments pass through ExcelBandageBase.Unwrap before reaching
 * Excel, and results pass through ExcelBandageBase.Resolve before being cast to the interface's
 * return type.
 */
namespace ExcelBandage
{
	/// <summary>
	/// ChartCategory wrapper; its plain getters and the IsFiltered getter and setter each run their
	/// own retry loop around the wrapped object.
	/// </summary>
	public class BandagedChartCategory : ExcelBandageBase, Microsoft.Office.Interop.Excel.ChartCategory
	{
		/// <summary>
		/// The COM object every member delegates to; it stays null until WrappedObject is set, and
		/// every member below dereferences it, so using the wrapper before then throws
		/// NullReferenceException.
		/// </summary>
		Microsoft.Office.Interop.Excel.ChartCategory wrappedObject;
		/// <summary>
		/// Typed as object to match the ExcelBandageBase override; the setter casts to
		/// ChartCategory, so a value of another type fails with InvalidCastException at assignment
		/// rather than on first use, while null is accepted.
		/// </summary>
		public override object WrappedObject
		{
			get 
			{ 
				return wrappedObject; 
			}
			set 
			{ 
				this.wrappedObject = (Microsoft.Office.Interop.Excel.ChartCategory)value; 
			}
		}
		
		/// <summary>
		/// The object passed in goes through ExcelBandageBase.Unwrap first, so the wrapped COM
		/// object is compared with whatever Unwrap returns rather than with obj itself.
		/// </summary>
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		/// <summary>
		/// The hash is taken from the wrapped object, the same object Equals defers to, which keeps
		/// the two consistent; both throw if WrappedObject was never set.
		/// </summary>
		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		/// <summary>
		/// The retry pattern used throughout starts a counter at 10 and lowers it once for each
		/// failure with the matched error code; the failure that brings it to 0 is rethrown.
		/// Traced: attempts 1 to 9 fail and each sleeps 50 ms, then attempt 10 fails and is
		/// rethrown, for at most 10 calls and 450 ms of waiting.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						// The COM value is boxed as object for Resolve and the result is cast back
						// to Application; a result of another type throws InvalidCastException,
						// which this catch clause does not handle.
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve((object)this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						// Only this one error code, compared as a signed int, is retried; every
						// other COMException, and any non-COM exception, leaves the loop at once.
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							// The check comes after the decrement, so the tenth matching failure
							// is rethrown with its original stack instead of being retried.
							if (retryAttempts == 0) throw;
							// Blocks the calling thread for 50 ms before the next attempt.
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		/// <summary>
		/// Same loop as Application; the enum value is boxed for Resolve and unboxed back to
		/// XlCreator.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCreator Creator { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve((object)this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		/// <summary>
		/// Returned as object with no cast, so whatever Resolve produces reaches the caller
		/// unchanged.
		/// </summary>
		public object Parent { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve((object)this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		/// <summary>
		/// Name is already a string, so it goes to Resolve without an explicit object cast; the
		/// string cast lets a null result through.
		/// </summary>
		public string Name { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (string)ExcelBandageBase.Resolve(this.wrappedObject.Name);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		/// <summary>
		/// Unboxing to bool means a null result from Resolve throws NullReferenceException, which
		/// the catch clause does not handle.
		/// </summary>
		public bool IsFiltered { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.IsFiltered);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
			// The setter retries like the getter but has nothing to return, so a successful
			// assignment leaves the loop through break; without that break the assignment would
			// repeat forever.
			set 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.IsFiltered = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

	}

	/// <summary>
	/// CategoryCollection wrapper; its two lookup methods unwrap the index once, before their retry
	/// loops, so every retry reuses the same unwrapped value.
	/// </summary>
	public class BandagedCategoryCollection : ExcelBandageBase, Microsoft.Office.Interop.Excel.CategoryCollection
	{
		Microsoft.Office.Interop.Excel.CategoryCollection wrappedObject;
		public override object WrappedObject
		{
			get 
			{ 
				return wrappedObject; 
			}
			set 
			{ 
				this.wrappedObject = (Microsoft.Office.Interop.Excel.CategoryCollection)value; 
			}
		}
		
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		/// <summary>
		/// The result is resolved and cast to the ChartCategory interface, so the concrete object
		/// the caller receives is whatever Resolve returns.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ChartCategory Item(object Index)
		{
			// Done outside the loop, so Unwrap runs once per call no matter how many attempts
			// follow.
			Index = ExcelBandageBase.Unwrap(Index);
			uint retryAttempts = 10;
			while (true)
			{
				try
				{
					return (Microsoft.Office.Interop.Excel.ChartCategory)ExcelBandageBase.Resolve(this.wrappedObject.Item(Index));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						--retryAttempts;
						if (retryAttempts == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Same path as Item but through the collection's _Default member; it keeps its own
		/// counter, so each call gets its own ten attempts.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ChartCategory _Default(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint retryAttempts = 10;
			while (true)
			{
				try
				{
					return (Microsoft.Office.Interop.Excel.ChartCategory)ExcelBandageBase.Resolve(this.wrappedObject._Default(Index));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						--retryAttempts;
						if (retryAttempts == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public Microsoft.Office.Interop.Excel.Application Application { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve((object)this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve((object)this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public object Parent { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve((object)this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		/// <summary>
		/// Unboxed to int; like every getter here, a fresh counter of 10 is created per call, so
		/// retries never carry over between calls.
		/// </summary>
		public int Count { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (int)ExcelBandageBase.Resolve((object)this.wrappedObject.Count);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

	}

	/// <summary>
	/// TimelineState wrapper; all its properties are read-only getters, and SetFilterDateRange is
	/// its only method.
	/// </summary>
	public class BandagedTimelineState : ExcelBandageBase, Microsoft.Office.Interop.Excel.TimelineState
	{
		Microsoft.Office.Interop.Excel.TimelineState wrappedObject;
		public override object WrappedObject
		{
			get 
			{ 
				return wrappedObject; 
			}
			set 
			{ 
				this.wrappedObject = (Microsoft.Office.Interop.Excel.TimelineState)value; 
			}
		}
		
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Both dates are unwrapped before the loop, in argument order. The returned XlFilterStatus
		/// is boxed for Resolve and unboxed again. A retry repeats the whole COM call with the same
		/// two dates.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlFilterStatus SetFilterDateRange(object StartDate, object EndDate)
		{
			StartDate = ExcelBandageBase.Unwrap(StartDate);
			EndDate = ExcelBandageBase.Unwrap(EndDate);
			uint retryAttempts = 10;
			while (true)
			{
				try
				{
					return (Microsoft.Office.Interop.Excel.XlFilterStatus)ExcelBandageBase.Resolve((object)this.wrappedObject.SetFilterDateRange(StartDate, EndDate));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						--retryAttempts;
						if (retryAttempts == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		public Microsoft.Office.Interop.Excel.Application Application { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve((object)this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve((object)this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public object Parent { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve((object)this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		/// <summary>
		/// Returned as object because the interface types it that way; no date conversion happens
		/// in this wrapper.
		/// </summary>
		public object StartDate { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve((object)this.wrappedObject.StartDate);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public object EndDate { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve((object)this.wrappedObject.EndDate);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public Microsoft.Office.Interop.Excel.XlPivotFilterType FilterType { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlPivotFilterType)ExcelBandageBase.Resolve((object)this.wrappedObject.FilterType);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		/// <summary>
		/// Like FilterValue2 below, returned as object after Resolve, with no cast.
		/// </summary>
		public object FilterValue1 { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve((object)this.wrappedObject.FilterValue1);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public object FilterValue2 { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve((object)this.wrappedObject.FilterValue2);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		/// <summary>
		/// A null from Resolve would fail the bool unboxing outside the retry handling.
		/// </summary>
		public bool SingleRangeFilterState { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.SingleRangeFilterState);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

	}

	/// <summary>
	/// TimelineViewState wrapper; its four bool flags and Level each have a getter and a setter,
	/// and each direction runs its own retry loop.
	/// </summary>
	public class BandagedTimelineViewState : ExcelBandageBase, Microsoft.Office.Interop.Excel.TimelineViewState
	{
		Microsoft.Office.Interop.Excel.TimelineViewState wrappedObject;
		public override object WrappedObject
		{
			get 
			{ 
				return wrappedObject; 
			}
			set 
			{ 
				this.wrappedObject = (Microsoft.Office.Interop.Excel.TimelineViewState)value; 
			}
		}
		
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Same retried Application getter as the other wrappers, reading from this wrapper's own
		/// field.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve((object)this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve((object)this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public object Parent { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve((object)this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		/// <summary>
		/// The getter and setter retry independently, so a read followed by a write can make up to
		/// 20 calls to Excel together.
		/// </summary>
		public bool ShowHeader { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.ShowHeader);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
			set 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						// The bool goes to the COM setter directly, with no Unwrap.
						this.wrappedObject.ShowHeader = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public bool ShowSelectionLabel { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.ShowSelectionLabel);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
			set 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.ShowSelectionLabel = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public bool ShowTimeLevel { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.ShowTimeLevel);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
			set 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.ShowTimeLevel = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public bool ShowHorizontalScrollbar { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.ShowHorizontalScrollbar);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
			set 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.ShowHorizontalScrollbar = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		/// <summary>
		/// The enum value is written directly on set, while the getter's result passes through
		/// Resolve before unboxing to XlTimelineLevel.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlTimelineLevel Level { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlTimelineLevel)ExcelBandageBase.Resolve((object)this.wrappedObject.Level);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
			set 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						this.wrappedObject.Level = value;
						break;
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

	}

	/// <summary>
	/// ModelTableNames wrapper that exposes the names as strings through Item, a C# indexer and
	/// Count.
	/// </summary>
	public class BandagedModelTableNames : ExcelBandageBase, Microsoft.Office.Interop.Excel.ModelTableNames
	{
		Microsoft.Office.Interop.Excel.ModelTableNames wrappedObject;
		public override object WrappedObject
		{
			get 
			{ 
				return wrappedObject; 
			}
			set 
			{ 
				this.wrappedObject = (Microsoft.Office.Interop.Excel.ModelTableNames)value; 
			}
		}
		
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		/// <summary>
		/// Index is unwrapped once before the loop; the string cast lets a null result through,
		/// unlike the value-type getters.
		/// </summary>
		public string Item(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint retryAttempts = 10;
			while (true)
			{
				try
				{
					return (string)ExcelBandageBase.Resolve(this.wrappedObject.Item(Index));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						--retryAttempts;
						if (retryAttempts == 0) throw;
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
			}
		}

		/// <summary>
		/// Same retried Application getter as the other wrappers, reading from this wrapper's own
		/// field.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve((object)this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve((object)this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public object Parent { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve((object)this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		/// <summary>
		/// Unboxed to int after Resolve; a null result would throw outside the retry handling.
		/// </summary>
		public int Count { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (int)ExcelBandageBase.Resolve((object)this.wrappedObject.Count);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		/// <summary>
		/// Renames the compiled indexer from the default Item, which would collide with the Item
		/// method above.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public string this[object Index] { get 
			{
				// Unwraps and retries exactly as Item does, but reads through the wrapped object's
				// own indexer rather than its Item method.
				Index = ExcelBandageBase.Unwrap(Index);
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (string)ExcelBandageBase.Resolve(this.wrappedObject[Index]);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		/// <summary>
		/// Explicit interface implementation that forwards to the public indexer, so calls made
		/// through the ModelTableNames interface get the same unwrapping and retry path.
		/// </summary>
		string Microsoft.Office.Interop.Excel.ModelTableNames.this[object Index]
		{
			get
			{
				return this[Index];
			}
		}

	}

	/// <summary>
	/// ModelTableNameChange wrapper with two string getters, TableNameOld and TableNameNew,
	/// alongside the shared Application, Creator and Parent getters.
	/// </summary>
	public class BandagedModelTableNameChange : ExcelBandageBase, Microsoft.Office.Interop.Excel.ModelTableNameChange
	{
		Microsoft.Office.Interop.Excel.ModelTableNameChange wrappedObject;
		public override object WrappedObject
		{
			get 
			{ 
				return wrappedObject; 
			}
			set 
			{ 
				this.wrappedObject = (Microsoft.Office.Interop.Excel.ModelTableNameChange)value; 
			}
		}
		
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}

		public Microsoft.Office.Interop.Excel.Application Application { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve((object)this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public Microsoft.Office.Interop.Excel.XlCreator Creator { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve((object)this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public object Parent { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return ExcelBandageBase.Resolve((object)this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		/// <summary>
		/// The string is passed to Resolve directly and cast back; each getter runs its own loop,
		/// so reading both names takes at least two COM calls.
		/// </summary>
		public string TableNameOld { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (string)ExcelBandageBase.Resolve(this.wrappedObject.TableNameOld);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

		public string TableNameNew { get 
			{
				uint retryAttempts = 10;
				while (true)
				{
					try
					{
						return (string)ExcelBandageBase.Resolve(this.wrappedObject.TableNameNew);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							--retryAttempts;
							if (retryAttempts == 0) throw;
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
				}
			} 
		}

	}
}
