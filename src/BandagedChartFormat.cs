namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.Excel;
    using Adjustments = Microsoft.Office.Interop.Excel.Adjustments;
    using FillFormat = Microsoft.Office.Interop.Excel.FillFormat;
    using LineFormat = Microsoft.Office.Interop.Excel.LineFormat;
    using PictureFormat = Microsoft.Office.Interop.Excel.PictureFormat;
    using ShadowFormat = Microsoft.Office.Interop.Excel.ShadowFormat;
    using TextFrame2 = Microsoft.Office.Interop.Excel.TextFrame2;
    using ThreeDFormat = Microsoft.Office.Interop.Excel.ThreeDFormat;

    /// <summary>
    /// Wraps an Excel ChartFormat. The aliases above bind Adjustments, FillFormat, LineFormat,
    /// PictureFormat, ShadowFormat, TextFrame2 and ThreeDFormat to the Excel interop types.
    /// Microsoft.Office.Core, also imported, declares those names too, so unqualified use would be
    /// ambiguous. GlowFormat, SoftEdgeFormat and MsoAutoShapeType need no alias because each
    /// resolves to a single imported type.
    /// </summary>
    public class BandagedChartFormat : ExcelBandageBase, ChartFormat
    {
        private ChartFormat wrappedObject;

        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast throws InvalidCastException for any other type. A null is accepted and
            // fails on the first call.
            set { this.wrappedObject = (ChartFormat)value; }
        }

        public override bool Equals(object obj)
        {
            // Comparison is against the unwrapped argument, so a wrapper and its raw object can
            // compare equal.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // The hash follows the wrapped object, so it stays consistent with Equals.
            return this.wrappedObject.GetHashCode();
        }

        public Application Application
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        return (Application)Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        // unchecked is needed because the constant exceeds int.MaxValue and
                        // ErrorCode is a signed int.
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            // The count runs 10 down to 1. That gives ten calls and nine 50 ms
                            // pauses, about 450 ms of sleeping, before the last error is rethrown.
                            if (remainingRetries == 1)
                            {
                                // A bare throw keeps the stack trace and ErrorCode of the last
                                // failure.
                                throw;
                            }

                            // The sleep blocks the calling thread for each pause.
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        // Any other COM error is rethrown immediately, without a pause.
                        throw;
                    }
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        return (XlCreator)Resolve(this.wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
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

        public Object Parent
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // Parent is returned as object, so no cast can fail here.
                        return Resolve(this.wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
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

        public FillFormat Fill
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // The cast targets the aliased Excel FillFormat, matching the return type
                        // the ChartFormat interface declares for Fill.
                        return (FillFormat)Resolve(this.wrappedObject.Fill);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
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

        public GlowFormat Glow
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // GlowFormat has no alias and binds to the only imported type with that
                        // name.
                        return (GlowFormat)Resolve(this.wrappedObject.Glow);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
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

        public LineFormat Line
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // LineFormat here is the aliased Excel type, not the Office.Core one.
                        return (LineFormat)Resolve(this.wrappedObject.Line);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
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

        public PictureFormat PictureFormat
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // The property shares its name with its type. In the cast, the name binds
                        // to the aliased Excel PictureFormat type.
                        return (PictureFormat)Resolve(this.wrappedObject.PictureFormat);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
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

        public ShadowFormat Shadow
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // An object that does not cast to ShadowFormat raises
                        // InvalidCastException, which escapes the retry.
                        return (ShadowFormat)Resolve(this.wrappedObject.Shadow);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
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

        public SoftEdgeFormat SoftEdge
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // SoftEdgeFormat needs no alias, for the same reason as GlowFormat.
                        return (SoftEdgeFormat)Resolve(this.wrappedObject.SoftEdge);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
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

        public TextFrame2 TextFrame2
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // As with PictureFormat, the property name equals its type name, and the
                        // cast binds to the aliased Excel type.
                        return (TextFrame2)Resolve(this.wrappedObject.TextFrame2);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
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

        public ThreeDFormat ThreeD
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // The cast is to the aliased Excel ThreeDFormat.
                        return (ThreeDFormat)Resolve(this.wrappedObject.ThreeD);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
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

        public Adjustments Adjustments
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // The cast is to the aliased Excel Adjustments, the type this property
                        // returns.
                        return (Adjustments)Resolve(this.wrappedObject.Adjustments);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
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

        public MsoAutoShapeType AutoShapeType
        {
            get
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // MsoAutoShapeType comes from Office.Core. The result must cast to that
                        // enum, and a failure here is not retried.
                        return (MsoAutoShapeType)Resolve(this.wrappedObject.AutoShapeType);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }

            // AutoShapeType is the only writable member of this wrapper, and each write is one COM
            // call.
            set
            {
                // This will retry the call once every 50ms for up to 500ms.
                // Traditionally the COM interface will immediately return an 0x800AC472 error, but
                // it's not guaranteed and only takes into account one thread.
                for (var remainingRetries = 10; ; remainingRetries--)
                {
                    try
                    {
                        // An enum value outside the named members compiles and is passed to Excel
                        // unchanged. The same value is re-sent on every attempt.
                        this.wrappedObject.AutoShapeType = value;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (remainingRetries == 1)
                            {
                                throw;
                            }

                            System.Threading.Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    // Without this break a successful write would repeat forever, because the loop
                    // has no condition.
                    break;
                }
            }
        }
    }
}
