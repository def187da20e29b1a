using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    
    
    /// <summary>
    ///   Exposes the members of the Microsoft.Office.Interop.Excel.IUserAccess interface.
    ///   Use from its parent interface Microsoft.Office.Interop.Excel.ListObj.UserAccessList.
    ///   
    ///   This COM object can get invalid if the VSTO add-in is inactive in Excel for too long.
    /// </summary>
    /// <see cref="Microsoft.Office.Interop.Excel.IUserAccess"/>
    public  class BandagedIUserAccess: ExcelBandageBase, Microsoft.Office.Interop.Excel.IUserAccess 
    {
        /// <summary>
        /// Every member uses this field without a null check, so it must be assigned through
        /// WrappedObject before any other member is called.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IUserAccess wrappedObject;
        
        /// <summary>
        ///   Gets or sets the wrapped Microsoft.Office.Interop.Excel.IUserAccess object.
        /// </summary>
        /// <value>Any Microsoft.Office.Interop.Excel.IUserAccess object.</value>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException for any object that is not an IUserAccess.
                // A null value is stored as is.
                wrappedObject = (Microsoft.Office.Interop.Excel.IUserAccess)value;
            }
        }
        
        /// <summary>
        ///   Checks if the wrapped object is equal to the specified object.
        /// </summary>
        /// <param name="obj">The object to test for equality.</param>
        /// <returns>true if the wrapped object is equal to the obj parameter; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so a wrapper equals both another wrapper
            // around the same object and the raw object itself.
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        ///   Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the wrapped object.</returns>
        public override int GetHashCode()
        {
            // This mirrors Equals by deferring to the wrapped object, which keeps the hash code
            // consistent with equality.
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        ///   Deletes the specified user from the user permission list.
        /// </summary>
        public void Delete()
        {
            // This allows ten attempts with 50 ms sleeps between them, so at most nine sleeps, or
            // 450 ms, before the busy error is rethrown.
            uint tries = 10;
            while (true)
            {
                try
                {
                    
                    // Defer to the original object's member.
                    wrappedObject.Delete();
                    // The loop is left only through this return or a throw.
                    return;
                }
                catch (COMException ex)
                {
                    const int VBA_E_IGNORE = -2146777998;
                    // Only the host's "busy" result is retried. Other COM failures are
                    // rethrown at once.
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        // Because the counter is decremented before the test, the tenth busy
                        // failure is rethrown without a further sleep.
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
        ///   Returns the name of the specified user.
        /// </summary>
        /// <value>The type is System.String.Read-only.</value>
        public string Name
        {
            get
            {
                // Each read starts a fresh budget of ten attempts.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member and wrap the result.
                        return (string)ExcelBandageBase.Resolve(wrappedObject.Name);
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
        ///   Gets or sets whether the specified user has edit permissions for the list.
        /// </summary>
        /// <value>true if the user has edit permissions. The type is System.Boolean.</value>
        public bool AllowEdit
        {
            get
            {
                // The getter and the setter each count their attempts separately.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member and wrap the result.
                        return (bool)ExcelBandageBase.Resolve(wrappedObject.AllowEdit);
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
            set
            {
                // The value is passed on without being unwrapped, since a bool cannot be a
                // wrapper.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member.
                        wrappedObject.AllowEdit = value;
                        // Returning on success stops the setter from writing the value again.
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
        }
    }
}
