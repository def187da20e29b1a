using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    
    
    /// <summary>
    ///   Exposes the members of the Microsoft.Office.Interop.Excel.IDiagram interface.Represents an Office diagram.
    ///   
    ///   This COM object can get invalid if the VSTO add-in is inactive in Excel for too long.
    /// </summary>
    /// <see cref="Microsoft.Office.Interop.Excel.IDiagram"/>
    public  class BandagedIDiagram: ExcelBandageBase, Microsoft.Office.Interop.Excel.IDiagram 
    {
        /// <summary>
        /// Every member dereferences this field, so WrappedObject must be assigned before use or
        /// the call throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IDiagram wrappedObject;
        
        /// <summary>
        ///   Gets or sets the wrapped Microsoft.Office.Interop.Excel.IDiagram object.
        /// </summary>
        /// <value>Any Microsoft.Office.Interop.Excel.IDiagram object.</value>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException when the value is not an IDiagram. A null
                // value is stored.
                wrappedObject = (Microsoft.Office.Interop.Excel.IDiagram)value;
            }
        }
        
        /// <summary>
        ///   Checks if the wrapped object is equal to the specified object.
        /// </summary>
        /// <param name="obj">The object to test for equality.</param>
        /// <returns>true if the wrapped object is equal to the obj parameter; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the raw diagram it holds compare
            // equal.
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        ///   Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the wrapped object.</returns>
        public override int GetHashCode()
        {
            // Deferring to the wrapped object keeps the hash code in step with Equals.
            return wrappedObject.GetHashCode();
        }
        
        /// <summary>
        ///   Converts an Office diagram to a different type.
        /// </summary>
        /// <param name="Type">Required MsoDiagramType. Type of the diagram to convert to.</param>
        public void Convert(Microsoft.Office.Core.MsoDiagramType Type)
        {
            // Unwrap any possible BandagedXXX parameters.
            Type = (Microsoft.Office.Core.MsoDiagramType)ExcelBandageBase.Unwrap(Type);
            // This is ten attempts at 50 ms spacing, so at most 450 ms of sleeping before the busy
            // error is rethrown.
            uint tries = 10;
            while (true)
            {
                try
                {
                    
                    // Defer to the original object's member.
                    wrappedObject.Convert(Type);
                    // Returning on success keeps the conversion from running a second time.
                    return;
                }
                catch (COMException ex)
                {
                    const int VBA_E_IGNORE = -2146777998;
                    // Only the host's "busy" result is retried. Every other COMException is
                    // rethrown on the first attempt.
                    if (ex.ErrorCode == VBA_E_IGNORE)
                    {
                        // The counter is decremented before the test, so the tenth busy failure
                        // rethrows without a further sleep.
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
        ///   Fits the diagram text.
        /// </summary>
        public void FitText()
        {
            // This has the same ten-attempt budget as Convert.
            uint tries = 10;
            while (true)
            {
                try
                {
                    
                    // Defer to the original object's member.
                    wrappedObject.FitText();
                    // Without this return, the loop would fit the text again after a success.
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
        ///   Returns an Application object that represents the Microsoft Excel application.
        /// </summary>
        /// <value>The type is Application object.Read-only.</value>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Each property read starts its own ten-attempt budget.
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
        ///   Returns a Nodes object that represents all the nodes in an Office diagram.
        /// </summary>
        /// <value>The type is Nodes object.Read-only.</value>
        public Microsoft.Office.Interop.Excel.DiagramNodes Nodes
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member and wrap the result.
                        return (Microsoft.Office.Interop.Excel.DiagramNodes)ExcelBandageBase.Resolve(wrappedObject.Nodes);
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
        ///   Returns the type of an Office diagram.
        /// </summary>
        /// <value>The type is MsoDiagramType.Read-only.</value>
        public Microsoft.Office.Core.MsoDiagramType Type
        {
            get
            {
                // The budget is ten attempts with up to nine 50 ms sleeps.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member and wrap the result.
                        return (Microsoft.Office.Core.MsoDiagramType)ExcelBandageBase.Resolve(wrappedObject.Type);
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
        ///   Gets or sets the layout feature for Office diagrams. Read/write MsoTriState.
        /// </summary>
        /// <value>The type is MsoTriState.Read/write.</value>
        public Microsoft.Office.Core.MsoTriState AutoLayout
        {
            get
            {
                // The getter and the setter of each tri-state property retry independently of each
                // other.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member and wrap the result.
                        return (Microsoft.Office.Core.MsoTriState)ExcelBandageBase.Resolve(wrappedObject.AutoLayout);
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
                // The value is forwarded without being unwrapped. Which tri-state values are
                // accepted is decided by the wrapped object.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member.
                        wrappedObject.AutoLayout = value;
                        // Returning on success prevents the assignment from being repeated.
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
        
        /// <summary>
        ///   Gets or sets the reverse status of an Office diagram. Read/write MsoTriState.
        /// </summary>
        /// <value>The type is MsoTriState.Read/write.</value>
        public Microsoft.Office.Core.MsoTriState Reverse
        {
            get
            {
                // This getter uses the same ten-attempt retry as AutoLayout.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member and wrap the result.
                        return (Microsoft.Office.Core.MsoTriState)ExcelBandageBase.Resolve(wrappedObject.Reverse);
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
                // A setter whose ten attempts all meet a busy host leaves the old value in place
                // and throws.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member.
                        wrappedObject.Reverse = value;
                        // Leaving on success keeps the loop from assigning again.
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
        
        /// <summary>
        ///   Gets or sets the AutoFormat feature for Office diagrams. Read/write MsoTriState.
        /// </summary>
        /// <value>The type is MsoTriState.Read/write.</value>
        public Microsoft.Office.Core.MsoTriState AutoFormat
        {
            get
            {
                // This getter also has a budget of ten attempts and up to 450 ms of sleeping.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member and wrap the result.
                        return (Microsoft.Office.Core.MsoTriState)ExcelBandageBase.Resolve(wrappedObject.AutoFormat);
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
                // Each assignment gets a fresh ten-attempt budget.
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        
                        // Defer to the original object's member.
                        wrappedObject.AutoFormat = value;
                        // Leaving on success keeps the loop from assigning again.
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
