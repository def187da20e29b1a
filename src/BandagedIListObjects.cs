using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Threading;

namespace ExcelBandage
{
    
    
    /// <summary>
    ///   Exposes the members of the Microsoft.Office.Interop.Excel.IListObjects interface.Represents all the list objects in the specified range or worksheet.
    ///   
    ///   This COM object can get invalid if the VSTO add-in is inactive in Excel for too long.
    /// </summary>
    /// <see cref="Microsoft.Office.Interop.Excel.IListObjects"/>
    public  class BandagedIListObjects: ExcelBandageBase, Microsoft.Office.Interop.Excel.IListObjects, System.Collections.IEnumerable 
    {
        /// <summary>
        /// Every member reads this field without a null check, so WrappedObject must be assigned
        /// first.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IListObjects wrappedObject;
        
        /// <summary>
        ///   Gets or sets the wrapped Microsoft.Office.Interop.Excel.IListObjects object.
        /// </summary>
        /// <value>Any Microsoft.Office.Interop.Excel.IListObjects object.</value>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for an object that is not an IListObjects.
                // A null value is stored.
                wrappedObject = (Microsoft.Office.Interop.Excel.IListObjects)value;
            }
        }
        
        /// <summary>
        ///   Checks if the wrapped object is equal to the specified object.
        /// </summary>
        /// <param name="obj">The object to test for equality.</param>
        /// <returns>true if the wrapped object is equal to the obj parameter; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so a wrapper equals the raw collection it holds as well
            // as any other wrapper around it.
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        ///   Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the wrapped object.</returns>
        public override int GetHashCode()
        {
            // Deferring to the wrapped object keeps the hash code consistent with Equals.
            return wrappedObject.GetHashCode();
        }
        
        /// <summary>
        ///   Creates a new list based upon an existing list or SQL query.
        /// </summary>
        /// <param name="SourceType">Required XlListObjectSourceType. The type of list being added.</param>
        /// <param name="Source">Optional Variant. Defines the list to be added; varies depending upon the source type.</param>
        /// <param name="LinkSource">Optional Variant. Defines the list to be added; varies depending upon the source type.</param>
        /// <param name="XlListObjectHasHeaders">Required XlYesNoGuess. Indicates whether the source data has headers.</param>
        /// <param name="Destination">Optional Variant. The range where the list is placed. If the Destination parameter is not specified when creating a list from an existing range, the range is converted in place to a list.</param>
        /// <returns>A ListObject object that represents the newly created list.</returns>
        public Microsoft.Office.Interop.Excel.ListObject Add(Microsoft.Office.Interop.Excel.XlListObjectSourceType SourceType, object Source, object LinkSource, Microsoft.Office.Interop.Excel.XlYesNoGuess XlListObjectHasHeaders, object Destination)
        {
            // Unwrap any possible BandagedXXX parameters.
            SourceType = (Microsoft.Office.Interop.Excel.XlListObjectSourceType)ExcelBandageBase.Unwrap(SourceType);
            // Any argument may be a wrapper, such as a wrapped Range for Source or Destination.
            // Each one is replaced by the object it holds before the call. Null and missing values
            // pass through Unwrap.
            Source = ExcelBandageBase.Unwrap(Source);
            LinkSource = ExcelBandageBase.Unwrap(LinkSource);
            XlListObjectHasHeaders = (Microsoft.Office.Interop.Excel.XlYesNoGuess)ExcelBandageBase.Unwrap(XlListObjectHasHeaders);
            Destination = ExcelBandageBase.Unwrap(Destination);
            // Every argument is unwrapped once, before this loop, so all ten attempts pass
            // identical values.
            uint tries = 10;
            while (true)
            {
                try
                {
                    
                    // Defer to the original object's member and wrap the result.
                    return (Microsoft.Office.Interop.Excel.ListObject)ExcelBandageBase.Resolve(wrappedObject.Add(SourceType, Source, LinkSource, XlListObjectHasHeaders, Destination));
                }
                catch (COMException ex)
                {
                    const int VBA_E_IGNORE = -2146777998;
                    // Only the host's "busy" result is retried. Other failures, such as
                    // invalid source arguments, are rethrown at once.
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        // The counter is decremented first, so the tenth busy failure rethrows
                        // without a further sleep.
                        if (--tries == 0)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        ///   Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>An System.Collections.IEnumerator object that can be used to iterate through the collection.</returns>
        public IEnumerator GetEnumerator()
        {
            //
            // Defer to the original object's member and wrap the result.
            //
            foreach (var element in wrappedObject)
            {
               // Enumeration is deferred until the caller iterates. Busy errors raised while
               // walking the collection are not retried.
               yield return ExcelBandageBase.Resolve(element);
            }
        }
        
        /// <summary>
        ///   Creates a new list based upon an existing list or SQL query.
        /// </summary>
        /// <param name="SourceType">Required XlListObjectSourceType. The type of list being added.</param>
        /// <param name="Source">Optional Variant. Defines the list to be added; varies depending upon the source type.</param>
        /// <param name="LinkSource">Optional Variant. Defines the list to be added; varies depending upon the source type.</param>
        /// <param name="XlListObjectHasHeaders">Required XlYesNoGuess. Indicates whether the source data has headers.</param>
        /// <param name="Destination">Optional Variant. The range where the list is placed. If the Destination parameter is not specified when creating a list from an existing range, the range is converted in place to a list.</param>
        /// <param name="TableStyleName">Optional Variant. The Table style name applied to the created list.</param>
        /// <returns>A ListObject object that represents the newly created list.</returns>
        public Microsoft.Office.Interop.Excel.ListObject AddEx(Microsoft.Office.Interop.Excel.XlListObjectSourceType SourceType, object Source, object LinkSource, Microsoft.Office.Interop.Excel.XlYesNoGuess XlListObjectHasHeaders, object Destination, object TableStyleName)
        {
            // Unwrap any possible BandagedXXX parameters.
            SourceType = (Microsoft.Office.Interop.Excel.XlListObjectSourceType)ExcelBandageBase.Unwrap(SourceType);
            Source = ExcelBandageBase.Unwrap(Source);
            LinkSource = ExcelBandageBase.Unwrap(LinkSource);
            XlListObjectHasHeaders = (Microsoft.Office.Interop.Excel.XlYesNoGuess)ExcelBandageBase.Unwrap(XlListObjectHasHeaders);
            Destination = ExcelBandageBase.Unwrap(Destination);
            // This argument exists only in AddEx and is unwrapped like the others before the loop.
            TableStyleName = ExcelBandageBase.Unwrap(TableStyleName);
            // There are ten attempts here, with at most 9 × 50 = 450 ms of sleeping.
            uint tries = 10;
            while (true)
            {
                try
                {
                    
                    // Defer to the original object's member and wrap the result.
                    return (Microsoft.Office.Interop.Excel.ListObject)ExcelBandageBase.Resolve(wrappedObject.AddEx(SourceType, Source, LinkSource, XlListObjectHasHeaders, Destination, TableStyleName));
                }
                catch (COMException ex)
                {
                    const int VBA_E_IGNORE = -2146777998;
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        
        /// <summary>
        ///   Returns an Application object that represents the Microsoft Excel application.
        /// </summary>
        /// <value>The type is Application object.Read-only.</value>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Each read starts its own ten-attempt budget.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member and wrap the result.
                        return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        const int VBA_E_IGNORE = -2146777998;
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///   Returns a 32-bit integer that indicates the application in which the object was created.
        /// </summary>
        /// <value>The type is Creator constants.Read-only.</value>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member and wrap the result.
                        return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        const int VBA_E_IGNORE = -2146777998;
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///   Returns the parent object for the specified object. Read-only Object.
        /// </summary>
        /// <value>The type is Object.Read-only.</value>
        public object Parent
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member and wrap the result.
                        return ExcelBandageBase.Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        const int VBA_E_IGNORE = -2146777998;
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///   Returns the number of elements in the collection. Read-only Long.
        /// </summary>
        /// <value>The type is System.Int32.Read-only.</value>
        public int Count
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member and wrap the result.
                        return (int)ExcelBandageBase.Resolve(wrappedObject.Count);
                    }
                    catch (COMException ex)
                    {
                        const int VBA_E_IGNORE = -2146777998;
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///   Returns a ListObject object that represents a single list in the list objects collection. Property Item as ListObject.
        /// </summary>
        /// <param name="Index">Required Variant. An integer or string specifying the object. If an integer, Index indicates the position of the object. If a string, it specifies the object's name.</param>
        /// <value>The type is ListObject object.Read-only.</value>
        [System.Runtime.CompilerServices.IndexerNameAttribute("IndexerName")]
        public Microsoft.Office.Interop.Excel.ListObject this[object Index]
        {
            get
            {
                // Unwrap any possible BandagedXXX parameters.
                Index = ExcelBandageBase.Unwrap(Index);
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member and wrap the result.
                        return (Microsoft.Office.Interop.Excel.ListObject)ExcelBandageBase.Resolve(wrappedObject[Index]);
                    }
                    catch (COMException ex)
                    {
                        const int VBA_E_IGNORE = -2146777998;
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--tries == 0)
                            {
                                throw;
                            }
                            else
                            {
                                Thread.Sleep(50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///   Returns a ListObject object that represents a single list in the list objects collection. Property Item as ListObject.
        /// </summary>
        /// <param name="Index">Required Variant. An integer or string specifying the object. If an integer, Index indicates the position of the object. If a string, it specifies the object's name.</param>
        /// <value>The type is ListObject object.Read-only.</value>
        public Microsoft.Office.Interop.Excel.ListObject get_Item(object Index)
        {
            // Unwrap any possible BandagedXXX parameters.
            Index = ExcelBandageBase.Unwrap(Index);
            // This uses the same retry budget as the indexer.
            uint tries = 10;
            while (true)
            {
                try
                {
                    
                    // Defer to the original object's member and wrap the result.
                    return (Microsoft.Office.Interop.Excel.ListObject)ExcelBandageBase.Resolve(wrappedObject.get_Item(Index));
                }
                catch (COMException ex)
                {
                    const int VBA_E_IGNORE = -2146777998;
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        if (--tries == 0)
                        {
                            throw;
                        }
                        else
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///   Returns a ListObject object that represents a single list in the list objects collection. Property Item as ListObject.
        /// </summary>
        /// <param name="Index">Required Variant. An integer or string specifying the object. If an integer, Index indicates the position of the object. If a string, it specifies the object's name.</param>
        /// <value>The type is ListObject object.Read-only.</value>
        Microsoft.Office.Interop.Excel.ListObject Microsoft.Office.Interop.Excel.IListObjects.get__Default(object Index)
        {
            // This delegates to the indexer, so the call retries only once through its budget.
            return this[Index];
        }
    }
}
