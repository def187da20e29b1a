/*
 * Wraps an Excel Diagram COM object and forwards each method and property to it, retrying a call
 * when it fails with one particular COM error code. The wrapped object is held in one field set
 * through WrappedObject. That field must be set before any other member is used, because every
 * member dereferences it. Method arguments pass through the base class's Unwrap before being
 * forwarded, and values read back pass through Resolve before being cast to the interface's type.
 * Each retry loop allows at most ten attempts with a 50 ms pause between them; any other
 * exception, or the tenth failure, is rethrown unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using MSO = Microsoft.Office.Core;
using VBIDE = Microsoft.Vbe.Interop;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    /// <summary>
    /// ExcelBandage wrapper for Microsoft.Office.Interop.Excel.Diagram
    /// </summary>
    public class BandagedDiagram : ExcelBandageBase, Microsoft.Office.Interop.Excel.Diagram
    {
        /// <summary>
        /// The Diagram that every call is forwarded to. It is null until WrappedObject is assigned,
        /// and while it is null every member below throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Diagram wrappedObject;

        public override object WrappedObject
        {
            // The cast throws InvalidCastException when the value is not a Diagram, and the field
            // is then left unchanged. A null value passes the cast and clears the field.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.Diagram)value; }
            get { return wrappedObject; }
        }


        /// <summary>
        /// The argument goes through Unwrap first, and equality is then decided by the wrapped
        /// object's own Equals for that value.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hashes the wrapped object rather than the wrapper, which keeps it consistent with Equals
        /// above, since that also compares against the wrapped object.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public void Convert(MSO.MsoDiagramType Type)
        {
            // The enum is boxed to pass through Unwrap and then cast back, so it gets the same
            // treatment as object arguments elsewhere.
            Type = (MSO.MsoDiagramType) Unwrap(Type);

            // Attempt budget for the whole loop. Each failure with the matching code decrements it
            // before the test. Failures therefore leave it at 9, 8, ... 1 and retry, and the tenth
            // failure brings it to 0 and rethrows. That makes ten calls and at most nine 50 ms
            // sleeps, about 450 ms of waiting.
            uint maxTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Convert(Type);
                    // Returning is the only way out of the loop on success; without it the
                    // while(true) would call Convert again.
                    return    ;
                }
                catch (COMException e)
                {
                    // Because && short-circuits, an exception with any other error code is
                    // rethrown at once without touching the counter. The counter only limits
                    // retries of this one code.
                    if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                    {
                        // Blocks the calling thread for 50 ms before the next attempt.
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        // A bare throw rethrows the caught COMException with its original stack
                        // trace.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same ten-attempt retry as Convert. It takes no arguments, so nothing goes
        /// through Unwrap first.
        /// </summary>
        public void FitText()
        {
            uint maxTries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.FitText();
                    return    ;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        // The returned object passes through Resolve before the cast, so the
                        // caller gets whatever Resolve produces, typed as Application. The cast
                        // throws if that value is not an Application.
                        return (Microsoft.Office.Interop.Excel.Application) Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator) Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public object Parent
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        // Returned without a cast, since the interface types Parent as object.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.DiagramNodes Nodes
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.DiagramNodes) Resolve(wrappedObject.Nodes);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Microsoft.Office.Core.MsoDiagramType Type
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        // The enum value is boxed into Resolve, and the cast unboxes it back to
                        // MsoDiagramType.
                        return (Microsoft.Office.Core.MsoDiagramType) Resolve(wrappedObject.Type);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Microsoft.Office.Core.MsoTriState AutoLayout
        {
            get
            {
                // The getter and setter each declare their own counter, so a read and a write are
                // retried independently of one another.
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoTriState) Resolve(wrappedObject.AutoLayout);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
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
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        // The value is assigned as given, without passing through Unwrap as method
                        // arguments do.
                        wrappedObject.AutoLayout = value;
                        return    ;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Microsoft.Office.Core.MsoTriState Reverse
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Core.MsoTriState) Resolve(wrappedObject.Reverse);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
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
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Reverse = value;
                        // Ends the retry loop once the assignment succeeds.
                        return    ;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        public Microsoft.Office.Core.MsoTriState AutoFormat
        {
            get
            {
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve returns an object, which the cast unboxes back to MsoTriState.
                        return (Microsoft.Office.Core.MsoTriState) Resolve(wrappedObject.AutoFormat);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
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
                uint maxTries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AutoFormat = value;
                        return    ;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998 && (--maxTries != 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            // Reached when the code differs or the counter hits zero, so the
                            // caller sees the error from the tenth attempt.
                            throw;
                        }
                    }
                }
            }
        }
    }
}
