using Microsoft.Office.Interop.Excel;
using System;
using System.CodeDom;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;


namespace ExcelBandage
{
    /// <summary>
    /// Wraps an IListObject and forwards each member to it inside the same retry loop. Each call
    /// gets its own budget of ten attempts. A failure partway through a caller's sequence of calls
    /// leaves the earlier calls in effect.
    /// </summary>
    public class BandagedIListObject : ExcelBandageBase, IListObject
    {
        /// <summary>
        /// Every member dereferences this field, so it must be set through WrappedObject before any
        /// call. Otherwise each member throws NullReferenceException, which the retry filter does
        /// not catch.
        /// </summary>
        IListObject wrappedObject;
        /// <summary>
        /// The setter casts, so assigning anything that is not an IListObject throws
        /// InvalidCastException. Null passes the cast and leaves every member failing as described
        /// above.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (IListObject)value; }
        /// <summary>
        /// Equality is decided by the wrapped object, with obj first passed through Unwrap, so the
        /// comparison is made against what Unwrap yields rather than against the wrapper reference.
        /// This call is not retried; a COMException here propagates directly.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Hashes the wrapped object so that any two wrappers Equals treats as equal also hash
        /// alike. Keep this paired with Equals if either changes.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
		/// <summary>
		/// Delete the ListObject object.
		/// </summary>
		public void Delete()
		{
			// Ten attempts in total, not ten retries. The counter is decremented before the test,
			// so failures 1 to 9 each sleep 50 ms and the tenth failure rethrows. That gives at
			// most nine pauses, about 450 ms of sleeping on top of the calls themselves. Every
			// loop in this class uses the same count and pause, so changing one without the others
			// makes members behave differently.
			uint retryCount = 10;
			while (true)
			{
				// Only a COMException carrying this one error code is retried. The filter runs
				// before the stack unwinds, so any other COM error, and every non-COM exception,
				// leaves on the first attempt with no pause.
				try { wrappedObject.Delete(); }
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					// The bare throw rethrows the caught COMException with its original stack
					// trace and error code. The count starts at 10 and is tested against 0 right
					// after each decrement, so the unsigned counter never wraps below zero.
					if (--retryCount == 0) { throw; }
					// Thread.Sleep blocks the calling thread during each pause. A caller on a UI
					// thread therefore stalls for up to the 450 ms total before the error reaches
					// it.
					Thread.Sleep(50);
					continue;
				}
				// Reached only when the call returned without throwing. Without this break the
				// loop would call Delete again after a success, and keep calling it until a call
				// failed.
				break;
			}
		}
		/// <summary>
		/// Publish the SharePoint list object.
		/// </summary>
		/// <param name="Target">Specifies the publish target. Can be a URL or a Guid specifying a SharePoint list or site. If Target is not specified, the behavior is as follows: If the list is currently being edited, and the user has not yet published, then a prompt is shown if the user wants to create a new list or publish to a previously-published location; if the user has previously published, that is the default value that is shown. If the list is not currently being edited, or if the user has previously published, the user is not prompted and publishes to the previously-published location.</param>
		/// <param name="LinkSource">Specifies whether the list object should be linked to data that is uploaded to SharePoint by setting LinkSource equal to True. Defaults to False. Optional.</param>
		/// <returns>Returns Target as a string. This value can be reused.</returns>
		public string Publish (object Target, bool LinkSource)
		{
			// Arguments are unwrapped once, before the loop, so every attempt passes the same
			// values to the wrapped object.
			Target = Unwrap(Target);
			// LinkSource is boxed into Unwrap and unboxed back. The unboxing throws
			// InvalidCastException if Unwrap yields anything but a bool, once, before any attempt,
			// and that exception is not retried.
			LinkSource = (bool)Unwrap(LinkSource);
			uint retryCount = 10;
			while (true)
			{
				// Resolve runs inside the try, so a matching COMException raised while resolving
				// the result is retried as well. Each retry issues the whole Publish call again
				// rather than resolving an earlier result. No return is needed after the loop
				// because while (true) with no break can only be left by return or throw.
				try { return (string)Resolve(wrappedObject.Publish(Target, LinkSource)); }
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retryCount == 0) { throw; }
					Thread.Sleep(50);
					continue;
				}
			}
		}
		/// <summary>
		/// Refresh values in a SharePoint list object.
		/// </summary>
		public void Refresh ()
		{
			// Each retry issues Refresh again from the start; nothing here checks whether a
			// rejected attempt had any effect.
			uint retryCount = 10;
			while (true)
			{
				try { wrappedObject.Refresh(); }
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retryCount == 0) { throw; }
					Thread.Sleep(50);
					continue;
				}
				break;
			}
		}
		/// <summary>
		/// Unlinks a ListObject that is linked to a SharePoint Foundation list. To unlink a list, the user must have the Manage Lists permission for the site collection.
		/// </summary>
		public void Unlink ()
		{
			uint retryCount = 10;
			while (true)
			{
				try { wrappedObject.Unlink(); }
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retryCount == 0) { throw; }
					Thread.Sleep(50);
					continue;
				}
				break;
			}
		}
		/// <summary>
		/// Removes a SharePoint list from the list of lists shown under the Lists and Libraries heading on the SharePoint site. The list can still be accessed by users who are specifically directed to the list or an object linked to it. This is the only supported way to remove a list's listing from the UI; do not attempt to perform this action directly on SharePoint.
		/// </summary>
		public void Unlist ()
		{
			uint retryCount = 10;
			while (true)
			{
				try { wrappedObject.Unlist(); }
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retryCount == 0) { throw; }
					Thread.Sleep(50);
					continue;
				}
				break;
			}
		}
		/// <summary>
		/// Updates the SharePoint list with changes made in Excel.
		/// </summary>
		/// <param name="iConflictType">Specifies the type of conflict resolution to perform. xlListConflictDiscardAllConflicts, xlListConflictPush, xlListConflictRetryAllConflicts.</param>
		public void UpdateChanges (XlListConflict iConflictType)
		{
			// Same unwrap-then-unbox step as Publish. Unwrap must yield a value that unboxes to
			// XlListConflict, or the method throws before the first attempt.
			iConflictType = (XlListConflict)Unwrap(iConflictType);
			uint retryCount = 10;
			while (true)
			{
				try { wrappedObject.UpdateChanges(iConflictType); }
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retryCount == 0) { throw; }
					Thread.Sleep(50);
					continue;
				}
				break;
			}
		}
		/// <summary>
		/// Resize a ListObject.
		/// </summary>
		/// <param name="Range">Range object representing the new data block range for the ListObject. The upper-left cell is the starting point for the ListObject. The first row must be a valid header row.</param>
		public void Resize(Microsoft.Office.Interop.Excel.Range Range)
		{
			// The parameter is replaced by what Unwrap yields, cast back to the interop Range, so
			// that value is what every attempt passes on. The cast throws InvalidCastException
			// before any attempt if Unwrap returns some other type.
			Range = (Microsoft.Office.Interop.Excel.Range)Unwrap(Range);
			uint retryCount = 10;
			while (true)
			{
				try { wrappedObject.Resize(Range); }
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retryCount == 0) { throw; }
					Thread.Sleep(50);
					continue;
				}
				break;
			}
		}
		/// <summary>
		/// Creates a Visio list that contains data that is on the ListObject. The Visio list is exported to a SharePoint site.
		/// </summary>
		public void ExportToVisio()
		{
			uint retryCount = 10;
			while (true)
			{
				try { wrappedObject.ExportToVisio(); }
				catch (COMException ex) when (ex.ErrorCode == -2146777998)
				{
					if (--retryCount == 0) { throw; }
					Thread.Sleep(50);
					continue;
				}
				break;
			}
		}
		/// <summary>
		/// Returns the top-level application.
		/// </summary>
		/// <returns>Returns an Application object that represents the creator of the specified object (you can use this property with an OLE Automation object to return the object's container).</returns>
		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					// Getters need no break: the return leaves the loop on the first successful
					// read, and every failing path either sleeps and continues or rethrows.
					try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns the application in which this object was created.
		/// </summary>
		/// <returns>Returns an XlCreator constant representing the application in which the specified object was created. This property is useful to determine where an object came from when it might have been created by another application, as is the case with Microsoft Excel.</returns>
		public XlCreator Creator
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (XlCreator)Resolve(wrappedObject.Creator); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns the parent object for the specified object.
		/// </summary>
		/// <returns>Returns an Object that represents the parent object (for information on the properties and methods of the parent object, see the Application object).</returns>
		public object Parent
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					// Parent is returned without a cast, so its type is whatever Resolve yields,
					// and callers must test it themselves.
					try { return Resolve(wrappedObject.Parent); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Get the default member of the object.
		/// </summary>
		public string _Default
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (string)Resolve(wrappedObject._Default); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns TRUE if this ListObject is now the active object on its worksheet.
		/// </summary>
		/// <returns>Returns a Boolean value. Returns TRUE if this ListObject is now the active object on its worksheet.</returns>
		public bool Active
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					// Casting to a value type such as bool throws NullReferenceException if
					// Resolve returns null and InvalidCastException if it returns another type.
					// Neither is a COMException, so neither is retried.
					try { return (bool)Resolve(wrappedObject.Active); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns the Range object that represents the range of cells that make up the data body of the ListObject. This Range does not include the header row or the totals row. Read-only Range object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range DataBodyRange
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.DataBodyRange); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns the direction that the cells in the ListObject are displayed in a right-to-left language version of Microsoft Excel.
		/// </summary>
		/// <returns>Returns a Boolean value representing the direction that the cells in the ListObject are displayed in a right-to-left language version of Microsoft Excel. Returns TRUE if the cells display right to left. Returns FALSE if the cells display left to right.</returns>
		public bool DisplayRightToLeft
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (bool)Resolve(wrappedObject.DisplayRightToLeft); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns the Range object that represents the range of cells that contain the header of the ListObject. Read-only Range object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range HeaderRowRange
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.HeaderRowRange); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns the Range object that represents the row into which new rows will be inserted. Read-only Range object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range InsertRowRange
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.InsertRowRange); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns the ListColumns collection for the specified ListObject. Read-only ListColumns object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ListColumns ListColumns
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (Microsoft.Office.Interop.Excel.ListColumns)Resolve(wrappedObject.ListColumns); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns the ListRows collection for the specified ListObject. Read-only ListRows object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.ListRows ListRows
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (Microsoft.Office.Interop.Excel.ListRows)Resolve(wrappedObject.ListRows); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns or sets the name of the ListObject.
		/// </summary>
		/// <returns>Returns or sets a String value representing the name of the ListObject.</returns>
		public string Name
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (string)Resolve(wrappedObject.Name); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while (true)
				{
					// The value is passed to the wrapped object as given. Only the assignment is
					// retried, and each retry assigns the same value again.
					try { wrappedObject.Name = value; }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					// Without this break a successful assignment would be repeated until one
					// failed.
					break;
				}
			}
		}
		/// <summary>
		/// Returns the QueryTable object of the defined ListObject in a worksheet.
		/// </summary>
		public Microsoft.Office.Interop.Excel.QueryTable QueryTable
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (Microsoft.Office.Interop.Excel.QueryTable)Resolve(wrappedObject.QueryTable); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns the Range object that has the same top left corner as, and is the same size as, the original, defined Range of the data on the ListObject. Read-only Range object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range Range
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.Range); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns or sets TRUE for a drop-down on the header cells of each column in a ListObject.
		/// </summary>
		/// <returns>Returns or sets a Boolean value representing whether a drop-down arrow appears in the header cells of each column in the ListObject.</returns>
		public bool ShowAutoFilter
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (bool)Resolve(wrappedObject.ShowAutoFilter); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while (true)
				{
					try { wrappedObject.ShowAutoFilter = value; }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Returns or sets TRUE if the total row of the ListObject is displayed.
		/// </summary>
		/// <returns>Returns or sets a Boolean value representing whether the total row of the ListObject is displayed.</returns>
		public bool ShowTotals
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (bool)Resolve(wrappedObject.ShowTotals); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while (true)
				{
					try { wrappedObject.ShowTotals = value; }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Returns the source type for the specified ListObject. Read-only XlListObjectSourceType.
		/// </summary>
		/// <returns>Returns an XlListObjectSourceType value representing the source of the data in the ListObject.</returns>
		public XlListObjectSourceType SourceType
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (XlListObjectSourceType)Resolve(wrappedObject.SourceType); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns the Range object that represents the range of cells that contain the totals of the ListObject. Read-only Range object.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Range TotalsRowRange
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.TotalsRowRange); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns the URL of a SharePoint site or list. Read-only String value.
		/// </summary>
		/// <returns>Returns a String value representing the URL of the list on the SharePoint site associated with this ListObject.</returns>
		public string SharePointURL
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (string)Resolve(wrappedObject.SharePointURL); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns the XmlMap object for the ListObject. Read-only.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XmlMap XmlMap
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (Microsoft.Office.Interop.Excel.XmlMap)Resolve(wrappedObject.XmlMap); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns or sets the display name for a table.
		/// </summary>
		/// <returns>Returns or sets a String value representing the display name for a table.</returns>
		public string DisplayName
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (string)Resolve(wrappedObject.DisplayName); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while (true)
				{
					try { wrappedObject.DisplayName = value; }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Returns or sets whether the ListObject has a header row.
		/// </summary>
		/// <returns>Returns or sets a Boolean value representing whether the header row of the ListObject is displayed.</returns>
		public bool ShowHeaders
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (bool)Resolve(wrappedObject.ShowHeaders); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while (true)
				{
					try { wrappedObject.ShowHeaders = value; }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Returns an AutoFilter object that represents the AutoFilter that is applied to the ListObject.
		/// </summary>
		/// <returns>Represents the AutoFilter that is applied to the Listobject.</returns>
		public Microsoft.Office.Interop.Excel.AutoFilter AutoFilter
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (Microsoft.Office.Interop.Excel.AutoFilter)Resolve(wrappedObject.AutoFilter); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns or sets the TableStyle for a table.
		/// </summary>
		/// <returns>Returns or sets a TableStyle object representing the TableStyle for a ListObject.</returns>
		public object TableStyle
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return Resolve(wrappedObject.TableStyle); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while (true)
				{
					try { wrappedObject.TableStyle = value; }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// True if the first column of the ListObject has special formatting.
		/// </summary>
		/// <returns>Returns or sets a Boolean value indicating whether the first column of the ListObject has special formatting.</returns>
		public bool ShowTableStyleFirstColumn
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (bool)Resolve(wrappedObject.ShowTableStyleFirstColumn); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while (true)
				{
					try { wrappedObject.ShowTableStyleFirstColumn = value; }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// True if the last column of the ListObject has special formatting.
		/// </summary>
		/// <returns>Returns or sets a Boolean value indicating whether the last column of the ListObject has special formatting.</returns>
		public bool ShowTableStyleLastColumn
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (bool)Resolve(wrappedObject.ShowTableStyleLastColumn); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while (true)
				{
					try { wrappedObject.ShowTableStyleLastColumn = value; }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// True if the ListObject has special row banding formatting.
		/// </summary>
		/// <returns>Returns or sets a Boolean value indicating whether the ListObject has special row banding formatting.</returns>
		public bool ShowTableStyleRowStripes
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (bool)Resolve(wrappedObject.ShowTableStyleRowStripes); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while (true)
				{
					try { wrappedObject.ShowTableStyleRowStripes = value; }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// True if the ListObject has special column banding formatting.
		/// </summary>
		/// <returns>Returns or sets a Boolean value indicating whether the ListObject has special column banding formatting.</returns>
		public bool ShowTableStyleColumnStripes
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (bool)Resolve(wrappedObject.ShowTableStyleColumnStripes); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while (true)
				{
					try { wrappedObject.ShowTableStyleColumnStripes = value; }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <returns>Returns a Sort object that represents the Sort object for the ListObject.</returns>
		public Microsoft.Office.Interop.Excel.Sort Sort
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (Microsoft.Office.Interop.Excel.Sort)Resolve(wrappedObject.Sort); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns or sets the comment value for a table. Read/write String value.
		/// </summary>
		/// <returns>Returns or sets a String value representing the comment value for a ListObject.</returns>
		public string Comment
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (string)Resolve(wrappedObject.Comment); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while (true)
				{
					try { wrappedObject.Comment = value; }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Returns or sets the AlternativeText value for a table.
		/// </summary>
		/// <returns>Returns or sets a String value representing the AlternativeText value for a ListObject.</returns>
		public string AlternativeText
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (string)Resolve(wrappedObject.AlternativeText); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while (true)
				{
					try { wrappedObject.AlternativeText = value; }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Returns or sets the summary text of a table.
		/// </summary>
		/// <returns>Returns or sets a String representing the summary text of a ListObject.</returns>
		public string Summary
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (string)Resolve(wrappedObject.Summary); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while (true)
				{
					try { wrappedObject.Summary = value; }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
		/// <summary>
		/// Returns a TableObject object that represents the table portion of the ListObject.
		/// </summary>
		/// <returns>Returns a TableObject object that represents the table portion of the ListObject.</returns>
		public Microsoft.Office.Interop.Excel.TableObject TableObject
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (Microsoft.Office.Interop.Excel.TableObject)Resolve(wrappedObject.TableObject); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Returns the slicers associated with the ListObject.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Slicers Slicers
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (Microsoft.Office.Interop.Excel.Slicers)Resolve(wrappedObject.Slicers); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Pass True as the parameter to show AutoFilter drop down arrows, or pass False to show the filter button without a drop down arrow.
		/// </summary>
		/// <returns>Returns or sets a Boolean value representing whether AutoFilter drop down arrows are shown.</returns>
		public bool ShowAutoFilterDropDown
		{
			get
			{
				uint retryCount = 10;
				while (true)
				{
					try { return (bool)Resolve(wrappedObject.ShowAutoFilterDropDown); }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
				}
			}
			set
			{
				uint retryCount = 10;
				while (true)
				{
					// Same pattern as the other setters: up to ten assignments of the same value,
					// then the tenth matching failure is rethrown.
					try { wrappedObject.ShowAutoFilterDropDown = value; }
					catch (COMException ex) when (ex.ErrorCode == -2146777998)
					{
						if (--retryCount == 0) { throw; }
						Thread.Sleep(50);
						continue;
					}
					break;
				}
			}
		}
	}
}
