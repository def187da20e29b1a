/*
 * Wraps an Excel ShapeNode COM object behind the same interface, with read-only forwarding. Each
 * property getter calls the wrapped node up to ten times, sleeping 50 ms after each failure with
 * one specific COM error code, then passes the value through the inherited Resolve and casts it to
 * the declared type. Equality and hashing come from the wrapped node, and the field must be set
 * through WrappedObject before any member is used.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop ShapeNode interface and _IMsoDispObj by forwarding to the wrapped
    /// node; it exposes only getters, so nothing in it writes to the node.
    /// </summary>
    public class BandagedShapeNode : ExcelBandageBase, Microsoft.Office.Interop.Excel.ShapeNode, _IMsoDispObj
    {
        /// <summary>
        /// The node every member reads; null until WrappedObject is set, and any member used before
        /// then throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ShapeNode wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Rejects a value that does not implement ShapeNode with InvalidCastException; null is
            // accepted and stored.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.ShapeNode)value; }
        }

        public override bool Equals(object obj)
        {

            // Equality and the hash below both come from the wrapped node, so wrappers over equal
            // nodes compare and hash alike.
            return wrappedObject.Equals(Unwrap(obj));

        }

        public override int GetHashCode()
        {

            return wrappedObject.GetHashCode();

        }

        [DispId(1610743808)]
        public object Application
        {

            get
            {

                // Ten attempts in all: failures one to nine each sleep 50 ms and the tenth
                // rethrows; other exceptions propagate at once.
                int num = 10;

                object result;
                while (true)
                {
                    try
                    {
                        result = Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }

        }

        [DispId(1610743809)]
        public int Creator
        {

            get
            {

                int num = 10;

                int result;
                while (true)
                {
                    try
                    {
                        // Unboxing cast: Resolve must return a boxed int, or InvalidCastException
                        // escapes without retry.
                        result = (int)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }

        }

        [DispId(110)]
        public object Parent
        {

            get
            {

                int num = 10;

                object result;
                while (true)
                {
                    try
                    {
                        result = Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }

        }

        public MsoEditingType EditingType
        {

            get
            {

                int num = 10;

                MsoEditingType result;
                while (true)
                {
                    try
                    {
                        // Read only here; BandagedShapeNodes.SetEditingType is the member that
                        // takes an index and an editing type.
                        result = (MsoEditingType)Resolve(wrappedObject.EditingType);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }

        }

        public object Points
        {

            get
            {

                int num = 10;

                object result;
                while (true)
                {
                    try
                    {
                        // Points is returned as object, passed through Resolve with no cast, so
                        // its shape is whatever the wrapped node and Resolve produce, and callers
                        // must cast it themselves.
                        result = Resolve(wrappedObject.Points);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }

        }

        public MsoSegmentType SegmentType
        {

            get
            {

                int num = 10;

                MsoSegmentType result;
                while (true)
                {
                    try
                    {
                        // Resolve must return a value that unboxes to MsoSegmentType; there is no
                        // setter here, and BandagedShapeNodes.SetSegmentType takes an index and a
                        // segment type instead.
                        result = (MsoSegmentType)Resolve(wrappedObject.SegmentType);
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (checked(num -= 1) == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }
                return result;
            }

        }
    }
}
