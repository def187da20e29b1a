using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Threading;

namespace ExcelBandage
{
    
    
    /// <summary>
    ///   Exposes the members of the Microsoft.Office.Interop.Excel.IUserAccessList interface.
    ///   Use from its parent interface Microsoft.Office.Interop.Excel.ListObj.UserAccessList.
    ///   
    ///   This COM object can get invalid if the VSTO add-in is inactive in Excel for too long.
    /// </summary>
    /// <see cref="Microsoft.Office.Interop.Excel.IUserAccessList"/>
    public  class BandagedIUserAccessList: ExcelBandageBase, Microsoft.Office.Interop.Excel.IUserAccessList, System.Collections.IEnumerable 
    {
        /// <summary>
        /// Holds the list being wrapped. Every member reads it without a null check, so calling a
        /// member before WrappedObject is assigned throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IUserAccessList wrappedObject;
        
        /// <summary>
        ///   Gets or sets the wrapped Microsoft.Office.Interop.Excel.IUserAccessList object.
        /// </summary>
        /// <value>Any Microsoft.Office.Interop.Excel.IUserAccessList object.</value>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException when the value is not an IUserAccessList. A
                // null value is accepted and stored.
                wrappedObject = (Microsoft.Office.Interop.Excel.IUserAccessList)value;
            }
        }
        
        /// <summary>
        ///   Checks if the wrapped object is equal to the specified object.
        /// </summary>
        /// <param name="obj">The object to test for equality.</param>
        /// <returns>true if the wrapped object is equal to the obj parameter; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against another wrapper compares the
            // two wrapped objects. A wrapper and the raw object it holds are therefore equal.
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        ///   Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the wrapped object.</returns>
        public override int GetHashCode()
        {
            // This defers to the wrapped object so that two wrappers that are equal by Equals also
            // share a hash code, as hash-based collections require.
            return wrappedObject.GetHashCode();
        }
        
        /// <summary>
        ///   Adds a user to the list. The identity of the user can either be a SharePoint user name, an Active Directory user name, an Active Directory domain name, or the name of an Active Directory domain group.
        /// </summary>
        /// <param name="Name">Required Variant. The name of the user or group to be added. To specify a domain, use the format DOMAIN\USERNAME.</param>
        /// <param name="AllowEdit">Required Variant. True if the user has edit permissions.</param>
        public Microsoft.Office.Interop.Excel.UserAccess Add(string Name, bool AllowEdit)
        {
            // Unwrap any possible BandagedXXX parameters.
            Name = (string)ExcelBandageBase.Unwrap(Name);
            // Arguments are unwrapped once, before the loop, so every retry passes the same
            // values. The casts throw InvalidCastException if Unwrap returns a different type.
            AllowEdit = (bool)ExcelBandageBase.Unwrap(AllowEdit);
            // This is ten attempts in all: the first call plus up to nine retries. With 50 ms
            // between attempts, the wait adds up to at most 9 × 50 = 450 ms, plus the time of the
            // calls themselves.
            uint tries = 10;
            while (true)
            {
                try
                {
                    
                    // Defer to the original object's member and wrap the result.
                    return (Microsoft.Office.Interop.Excel.UserAccess)ExcelBandageBase.Resolve(wrappedObject.Add(Name, AllowEdit));
                }
                catch (COMException ex)
                {
                    const int VBA_E_IGNORE = -2146777998;
                    // Only the "busy" result is retried. Any other COM failure, and
                    // any exception that is not a COMException, reaches the caller on the first
                    // attempt.
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        // The counter is decremented before it is tested, so the tenth busy
                        // failure rethrows rather than sleeping again.
                        if (--tries == 0)
                        {
                            // A bare throw keeps the original stack trace and HRESULT for the
                            // caller.
                            throw;
                        }
                        else
                        {
                            // This blocks the calling thread, giving the host time to finish what
                            // keeps it busy.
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
        ///   Deletes all users and groups from the user permission list.
        /// </summary>
        public void DeleteAll()
        {
            // The same ten-attempt budget applies here, up to 450 ms of sleeping in total. Unlike
            // Add, this call has no arguments to unwrap before the loop.
            uint tries = 10;
            while (true)
            {
                try
                {
                    
                    // Defer to the original object's member.
                    wrappedObject.DeleteAll();
                    // Returning right after the call ends the loop on success. Without this
                    // return, the loop would call DeleteAll again.
                    return;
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
               // The enumerator is lazy, so the wrapped collection is only walked once the caller
               // starts iterating. Busy errors raised while iterating are not retried and reach
               // the caller directly.
               yield return ExcelBandageBase.Resolve(element);
            }
        }
        
        /// <summary>
        ///   Returns the number of elements in the user permission list.
        /// </summary>
        /// <value>The type is System.Int32.Read-only.</value>
        public int Count
        {
            get
            {
                // Each property read gets its own ten-attempt budget, so two reads in a row can
                // each wait up to 450 ms.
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
        ///   Returns a member of the user permission list.
        /// </summary>
        /// <param name="Index">Required Variant. A string or a single integer indicating a particular member of the list. If you use a string, it must be the identity as defined in the UserAccess interface.</param>
        /// <value>The type is UserAccess object.Read-only.</value>
        public Microsoft.Office.Interop.Excel.UserAccess get_Item(object Index)
        {
            // Unwrap any possible BandagedXXX parameters.
            Index = ExcelBandageBase.Unwrap(Index);
            // Index may be an integer or a string, and it is passed through untyped after
            // unwrapping. A wrapper passed as Index is replaced by the object it holds.
            uint tries = 10;
            while (true)
            {
                try
                {
                    
                    // Defer to the original object's member and wrap the result.
                    return (Microsoft.Office.Interop.Excel.UserAccess)ExcelBandageBase.Resolve(wrappedObject.get_Item(Index));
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
        ///   Returns a member of the user permission list.
        /// </summary>
        /// <param name="Index">Required Variant. A string or a single integer indicating a particular member of the list. If you use a string, it must be the identity as defined in the UserAccess interface.</param>
        /// <value>The type is UserAccess object.Read-only.</value>
        [System.Runtime.CompilerServices.IndexerNameAttribute("IndexerName")]
        public Microsoft.Office.Interop.Excel.UserAccess this[object Index]
        {
            get
            {
                // Unwrap any possible BandagedXXX parameters.
                Index = ExcelBandageBase.Unwrap(Index);
                // This repeats the retry logic of get_Item but goes through the wrapped indexer
                // rather than the wrapped get_Item method.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member and wrap the result.
                        return (Microsoft.Office.Interop.Excel.UserAccess)ExcelBandageBase.Resolve(wrappedObject[Index]);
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
        ///   Returns a member of the user permission list.
        /// </summary>
        /// <param name="Index">Required Variant. A string or a single integer indicating a particular member of the list. If you use a string, it must be the identity as defined in the UserAccess interface.</param>
        /// <value>The type is UserAccess object.Read-only.</value>
        Microsoft.Office.Interop.Excel.UserAccess Microsoft.Office.Interop.Excel.IUserAccessList.get__Default(object Index)
        {
            // This delegates to the indexer, so the call gets that indexer's retry budget once
            // rather than a nested one.
            return this[Index];
        }
    }
}
