/*
 * Tests the ExcelBandage wrappers over StandIn objects, which keep set values, hand out added
 * items, count calls and can answer busy or fail. Values and arguments must pass through
 * unwrapped, collections and events must act on the wrapped object, and busy answers must be
 * retried.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using ExcelBandage;
using ExcelStandIn;
using Microsoft.Office.Interop.Excel;
using Xunit;
using Action = System.Action;

public class WrapperJobTests
{
    /// <summary>
    /// This is the same code StandIn throws while busy; the last retry check compares the thrown
    /// error code with it.
    /// </summary>
    const int Busy = -2146777998;

    [Fact]
    public void ResolveHandsBackNullValuesAndNonComObjects()
    {
        object boxed = 42;
        object range = StandIn.Create<Range>();

        Assert.Null(ExcelBandageBase.Resolve(null));
        Assert.Same(boxed, ExcelBandageBase.Resolve(boxed));
        Assert.Same(range, ExcelBandageBase.Resolve(range));
    }

    [Fact]
    public void PropertyIsWrittenToAndReadFromTheWrappedObject()
    {
        Range range = StandIn.Create<Range>();
        var wrapper = new BandagedRange { WrappedObject = range };

        wrapper.Formula = "=1+1";
        Assert.Equal("=1+1", range.Formula);
        range.Formula = "=2+2";
        Assert.Equal("=2+2", wrapper.Formula);
    }

    [Fact]
    public void WrapperArgumentReachesTheWrappedObjectUnwrapped()
    {
        Worksheet sheet = StandIn.Create<Worksheet>();
        Range cell = StandIn.Create<Range>();
        // The stand-in keeps this result under the raw cell; a call given anything else gets another range.
        Range kept = sheet.get_Range(cell, Type.Missing);

        var wrapper = new BandagedWorksheet { WrappedObject = sheet };

        Assert.Same(kept, wrapper.get_Range(new BandagedRange { WrappedObject = cell }, Type.Missing));
    }

    [Fact]
    public void IndexerTakesTheItemFromTheWrappedCollection()
    {
        Workbooks workbooks = StandIn.Create<Workbooks>();
        workbooks.Add(Type.Missing);
        Workbook second = workbooks.Add(Type.Missing);

        Assert.Same(second, new BandagedWorkbooks { WrappedObject = workbooks }[2]);
    }

    [Fact]
    public void WrapperRetriesWhileExcelIsBusy()
    {
        Range range = StandIn.Create<Range>();
        var wrapper = new BandagedRange { WrappedObject = range };

        AssertRetriesWhileBusy(range, () => _ = wrapper.Formula);
    }

    [Fact]
    public void ComRetryRetriesWhileExcelIsBusy()
    {
        Scenario scenario = StandIn.Create<Scenario>();
        var wrapper = new BandagedScenario { WrappedObject = scenario };

        AssertRetriesWhileBusy(scenario, () => wrapper.Delete());
    }

    [Fact]
    public void EventSinkRetriesWhileExcelIsBusy()
    {
        AppEvents sink = StandIn.Create<AppEvents>();
        var wrapper = new BandagedAppEvents { WrappedObject = sink };
        var workbook = new BandagedWorkbook { WrappedObject = StandIn.Create<Workbook>() };

        AssertRetriesWhileBusy(sink, () => wrapper.NewWorkbook(workbook));
    }

    // Busy three times then success: four calls. Another COMException: thrown at once, one call.
    // Busy every time: the busy exception after exactly ten calls.
    static void AssertRetriesWhileBusy(object excelObject, Action call)
    {
        StandIn excel = StandIn.Of(excelObject);
        int CallsMadeBy(Action action)
        {
            int before = excel.Calls;
            action();
            return excel.Calls - before;
        }

        excel.AnswerBusy(3);
        Assert.Equal(4, CallsMadeBy(call));

        var failure = new COMException("Failed.", unchecked((int)0x80004005));
        excel.FailNext(failure);
        // FailNext acts before any busy answers, and the very same exception object must come out,
        // neither copied nor wrapped.
        Assert.Equal(1, CallsMadeBy(() => Assert.Same(failure, Assert.Throws<COMException>(call))));

        excel.AnswerBusy(100);
        Assert.Equal(10, CallsMadeBy(() => Assert.Equal(Busy, Assert.Throws<COMException>(call).ErrorCode)));
    }

    [Fact]
    public void EnumeratingYieldsTheWrappedCollectionsItems()
    {
        Workbooks workbooks = StandIn.Create<Workbooks>();
        Workbook first = workbooks.Add(Type.Missing);
        Workbook second = workbooks.Add(Type.Missing);

        // Cast<object> goes through the wrapper's non-generic enumerator; Same demands the raw
        // workbooks, in the order Add appended them.
        Assert.Collection(new BandagedWorkbooks { WrappedObject = workbooks }.Cast<object>(),
            item => Assert.Same(first, item),
            item => Assert.Same(second, item));
    }

    [Fact]
    public void UnwrapEqualsAndHashCodeAnswerForTheWrappedObject()
    {
        Range range = StandIn.Create<Range>();
        var wrapper = new BandagedRange { WrappedObject = range };

        Assert.Same(range, ExcelBandageBase.Unwrap(wrapper));
        Assert.Same(range, ExcelBandageBase.Unwrap(range));
        // Equality is judged on the wrapped object: the raw range and another wrapper over it both
        // count as equal, while a different range does not.
        Assert.True(wrapper.Equals(range));
        Assert.True(wrapper.Equals(new BandagedRange { WrappedObject = range }));
        Assert.False(wrapper.Equals(StandIn.Create<Range>()));
        Assert.Equal(range.GetHashCode(), wrapper.GetHashCode());
    }

    [Fact]
    public void ReleaseLeavesNonComObjectsAndNullAlone()
    {
        Range range = StandIn.Create<Range>();

        ExcelBandageBase.Release(new BandagedRange { WrappedObject = range }, false);
        ExcelBandageBase.Release(range, true);
        ExcelBandageBase.Release(null, true);

        Assert.Equal(0, StandIn.Of(range).Calls);
    }

    [Fact]
    public void EventHandlerIsAddedToAndRemovedFromTheWrappedObject()
    {
        Application application = StandIn.Create<Application>();
        AppEvents_Event events = new BandagedApplication { WrappedObject = application };
        int raised = 0;
        AppEvents_NewWorkbookEventHandler handler = () => raised++;

        events.NewWorkbook += handler;
        StandIn.Of(application).Raise("NewWorkbook");
        events.NewWorkbook -= handler;
        StandIn.Of(application).Raise("NewWorkbook");

        Assert.Equal(1, raised);
    }
}
