/*
 * Wraps an Excel chart group so that each member forwards to the held interop ChartGroup and
 * retries when that call fails with one specific COM error code. Every method and property has the
 * same shape. A method argument goes through Unwrap once. The wrapped call is then attempted up to
 * ten times, and each result is routed through Resolve and cast to the type the interface
 * declares. Only a COMException whose ErrorCode equals -2146777998 is retried, with a 50 ms sleep
 * between attempts; any other exception, including a failed cast, leaves at once.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Linq;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedChartGroup : ExcelBandageBase, Microsoft.Office.Interop.Excel.ChartGroup
    {
        /// <summary>
        /// The interop object every member delegates to; it is null until WrappedObject is
        /// assigned, and a member used before then throws NullReferenceException, which the retry
        /// loops do not catch.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ChartGroup wrappedObject;

        /// <summary>
        /// The setter casts to ChartGroup, so assigning an object of another type throws
        /// InvalidCastException at assignment rather than on first use; null passes the cast and is
        /// stored.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Microsoft.Office.Interop.Excel.ChartGroup)value; }
        }

        /// <summary>
        /// obj goes through Unwrap before comparison, so the result is whatever
        /// wrappedObject.Equals reports for the unwrapped value; unlike the other members there is
        /// no retry here.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (wrappedObject.Equals(Unwrap(obj)));
        }

        /// <summary>
        /// Hashes the wrapped object, the same object Equals compares, so the two stay consistent;
        /// keep them in step if either changes.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Index is unwrapped once before the loop, so every retry reuses the same argument. Trace:
        /// i starts at 10, each matching failure decrements it, and the tenth consecutive failure
        /// brings it to 0 and rethrows, so at most ten calls are made with nine 50 ms pauses, about
        /// 450 ms of sleeping on the calling thread.
        /// </summary>
        public object SeriesCollection(object Index) { Index = Unwrap(Index); uint i = 10;
        // The bare throw inside the catch rethrows the original exception with its stack; continue
        // returns to the try for another attempt, while any other error code falls to the outer
        // throw with no retry.
        while (true){ try { return Resolve(wrappedObject.SeriesCollection(Index)); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }

        /// <summary>
        /// Same retry pattern as SeriesCollection; the result comes back as object from Resolve
        /// with no cast, so callers cast it themselves.
        /// </summary>
        public object FullCategoryCollection(object Index) { Index = Unwrap(Index); uint i = 10;
        while (true){ try { return Resolve(wrappedObject.FullCategoryCollection(Index)); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }

        /// <summary>
        /// Identical in shape to the two methods above apart from the wrapped member it calls; each
        /// member has its own copy of the loop, so a change to the count or the delay must be
        /// repeated in every member of both classes.
        /// </summary>
        public object CategoryCollection(object Index) { Index = Unwrap(Index); uint i = 10;
        while (true){ try { return Resolve(wrappedObject.CategoryCollection(Index)); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }

        /// <summary>
        /// The Resolve result is cast to Application; an InvalidCastException from that cast is not
        /// a COMException, so it escapes on the first attempt.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        { get { uint i = 10; while (true){ try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        
        /// <summary>
        /// The enum read from the wrapped object still goes through Resolve before being cast back
        /// to XlCreator, the same path that object results take.
        /// </summary>
        public XlCreator Creator
        { get { uint i = 10; while (true){ try { return (XlCreator)Resolve(wrappedObject.Creator); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        /// <summary>
        /// Returned as plain object, so no cast can fail here; callers get whatever Resolve hands
        /// back.
        /// </summary>
        public  object Parent
        { get { uint i = 10; while (true){ try { return (Resolve(wrappedObject.Parent)); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        /// <summary>
        /// Getter and setter each run their own loop with a fresh counter of 10, so a read followed
        /// by a write can sleep up to about 900 ms in total.
        /// </summary>
        public XlAxisGroup AxisGroup
        { get { uint i = 10; while (true){ try { return (XlAxisGroup)Resolve(wrappedObject.AxisGroup); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        // The return after the assignment ends the loop on success; without it, while (true) would
        // repeat the assignment forever.
        set { uint i = 10; while (true){ try { wrappedObject.AxisGroup = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        /// <summary>
        /// The wrapper performs no range check of its own; the int is handed straight to the
        /// wrapped property, and a rejection with any other error code is thrown immediately.
        /// </summary>
        public int DoughnutHoleSize
        { get { uint i = 10; while (true){ try { return (int)Resolve(wrappedObject.DoughnutHoleSize); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.DoughnutHoleSize = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public DownBars DownBars
        { get { uint i = 10; while (true){ try { return (DownBars)Resolve(wrappedObject.DownBars); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        
        public DropLines DropLines
        { get { uint i = 10; while (true){ try { return (DropLines)Resolve(wrappedObject.DropLines); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public int FirstSliceAngle
        { get { uint i = 10; while (true){ try { return (int)Resolve(wrappedObject.FirstSliceAngle); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.FirstSliceAngle = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public int GapWidth
        { get { uint i = 10; while (true){ try { return (int)Resolve(wrappedObject.GapWidth); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.GapWidth = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public bool HasDropLines
        { get { uint i = 10; while (true){ try { return (bool)Resolve(wrappedObject.HasDropLines); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.HasDropLines = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public bool HasHiLoLines
        { get { uint i = 10; while (true){ try { return (bool)Resolve(wrappedObject.HasHiLoLines); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.HasHiLoLines = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public bool HasRadarAxisLabels
        { get { uint i = 10; while (true){ try { return (bool)Resolve(wrappedObject.HasRadarAxisLabels); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.HasRadarAxisLabels = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public bool HasSeriesLines
        { get { uint i = 10; while (true){ try { return (bool)Resolve(wrappedObject.HasSeriesLines); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.HasSeriesLines = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public bool HasUpDownBars
        { get { uint i = 10; while (true){ try { return (bool)Resolve(wrappedObject.HasUpDownBars); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.HasUpDownBars = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public HiLoLines HiLoLines
        { get { uint i = 10; while (true){ try { return (HiLoLines)Resolve(wrappedObject.HiLoLines); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        
        /// <summary>
        /// Read-only and unboxed with (int): a boxed value of any other type, even a short or a
        /// long, throws InvalidCastException, which is not retried.
        /// </summary>
        public int Index
        { get { uint i = 10; while (true){ try { return (int)Resolve(wrappedObject.Index); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public int Overlap
        { get { uint i = 10; while (true){ try { return (int)Resolve(wrappedObject.Overlap); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.Overlap = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public Microsoft.Office.Interop.Excel.TickLabels RadarAxisLabels
        { get { uint i = 10; while (true){ try { return (Microsoft.Office.Interop.Excel.TickLabels)Resolve(wrappedObject.RadarAxisLabels); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        
        public SeriesLines SeriesLines
        { get { uint i = 10; while (true){ try { return (SeriesLines)Resolve(wrappedObject.SeriesLines); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public int SubType
        { get { uint i = 10; while (true){ try { return (int)Resolve(wrappedObject.SubType); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.SubType = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        /// <summary>
        /// Type and SubType are exposed as plain ints, and the wrapper passes them through without
        /// mapping them to any enum.
        /// </summary>
        public int Type
        { get { uint i = 10; while (true){ try { return (int)Resolve(wrappedObject.Type); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.Type = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public UpBars UpBars
        { get { uint i = 10; while (true){ try { return (UpBars)Resolve(wrappedObject.UpBars); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
        
        public bool VaryByCategories
        { get { uint i = 10; while (true){ try { return (bool)Resolve(wrappedObject.VaryByCategories); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.VaryByCategories = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public XlSizeRepresents SizeRepresents
        { get { uint i = 10; while (true){ try { return (XlSizeRepresents)Resolve(wrappedObject.SizeRepresents); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.SizeRepresents = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public int BubbleScale
        { get { uint i = 10; while (true){ try { return (int)Resolve(wrappedObject.BubbleScale); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.BubbleScale = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public bool ShowNegativeBubbles
        { get { uint i = 10; while (true){ try { return (bool)Resolve(wrappedObject.ShowNegativeBubbles); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.ShowNegativeBubbles = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public XlChartSplitType SplitType
        { get { uint i = 10; while (true){ try { return (XlChartSplitType)Resolve(wrappedObject.SplitType); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.SplitType = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        /// <summary>
        /// The assigned object is passed to the wrapped property as given, without the Unwrap step
        /// that method arguments receive.
        /// </summary>
        public  object SplitValue
        { get { uint i = 10; while (true){ try { return (Resolve(wrappedObject.SplitValue)); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.SplitValue = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        public int SecondPlotSize
        { get { uint i = 10; while (true){ try { return (int)Resolve(wrappedObject.SecondPlotSize); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.SecondPlotSize = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }

        /// <summary>
        /// Last of the read-write flags; like every setter in the class, it retries only on the
        /// single checked error code.
        /// </summary>
        public bool Has3DShading
        { get { uint i = 10; while (true){ try { return (bool)Resolve(wrappedObject.Has3DShading); } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } }
        set { uint i = 10; while (true){ try { wrappedObject.Has3DShading = value; return; } catch (COMException e) { if (e.ErrorCode == -2146777998){ if (--i == 0) throw; Thread.Sleep(50); continue; } throw; } } } }
    }
}
