// A short tour of ExcelBandage. Excel's part is played by the stand-in in stubs/ (StandIn.cs):
// objects that implement the interop interfaces, remember what they are told, and can answer
// busy or fail the way Excel does.
using System;
using System.Runtime.InteropServices;
using ExcelBandage;
using ExcelStandIn;
using Microsoft.Office.Interop.Excel;

static class Program
{
    static void Main()
    {
        Application app = StandIn.Create<Application>();
        // On Windows, Resolve wraps every COM object a wrapper hands back. There is no COM on this
        // machine, so Resolve returns the stand-ins unchanged and the wrappers are made here.
        var bandagedApp = new BandagedApplication { WrappedObject = app };
        var workbooks = new BandagedWorkbooks { WrappedObject = bandagedApp.Workbooks };

        // 1. Two workbooks, added through the wrapped Workbooks.
        var budget = new BandagedWorkbook { WrappedObject = workbooks.Add(Type.Missing) };
        var sales = new BandagedWorkbook { WrappedObject = workbooks.Add(Type.Missing) };
        budget.Title = "Budget";
        sales.Title = "Sales";
        Console.WriteLine("1. Added two workbooks; Workbooks.Count = " + workbooks.Count);

        // 2. Values written into cells and read back.
        var a1 = new BandagedRange { WrappedObject = bandagedApp.get_Range("A1", Type.Missing) };
        var b1 = new BandagedRange { WrappedObject = bandagedApp.get_Range("B1", Type.Missing) };
        a1.Value2 = 42;
        b1.Value2 = "total";
        var again = new BandagedRange { WrappedObject = bandagedApp.get_Range("A1", Type.Missing) };
        Console.WriteLine("2. Wrote A1 and B1; read back A1 = " + again.Value2 + ", B1 = " + b1.Value2);

        // 3. The workbooks, enumerated through the wrapper.
        Console.Write("3. Workbooks:");
        foreach (object item in workbooks)
            Console.Write(" " + new BandagedWorkbook { WrappedObject = item }.Title);
        Console.WriteLine();

        // 4. Excel answers busy three times; the wrapper retries until the call goes through.
        StandIn budgetExcel = StandIn.Of(ExcelBandageBase.Unwrap(budget));
        int before = budgetExcel.Calls;
        budgetExcel.AnswerBusy(3);
        string title = budget.Title;
        Console.WriteLine("4. Busy three times, then Title = " + title + "; calls " + before + " -> " + budgetExcel.Calls);

        // 5. Any other COM error reaches the caller after one call.
        StandIn a1Excel = StandIn.Of(ExcelBandageBase.Unwrap(a1));
        before = a1Excel.Calls;
        a1Excel.FailNext(new COMException("Exception from HRESULT: 0x800A03EC", unchecked((int)0x800A03EC)));
        try
        {
            a1.Value2 = 7;
        }
        catch (COMException e)
        {
            Console.WriteLine("5. Caught 0x" + e.ErrorCode.ToString("X8") + "; calls " + before + " -> " + a1Excel.Calls);
        }

        // 6. An event handler added through the wrapper, called when Excel raises the event.
        ((AppEvents_Event)bandagedApp).NewWorkbook += () => Console.WriteLine("6. NewWorkbook handler called");
        StandIn.Of(app).Raise("NewWorkbook");

        // 7. Unwrap gives the raw object; a wrapper equals its raw object and another wrapper of it.
        var otherWrapper = new BandagedApplication { WrappedObject = app };
        Console.WriteLine("7. Unwrap gives the raw object: " + ReferenceEquals(ExcelBandageBase.Unwrap(bandagedApp), app)
            + "; equals raw: " + bandagedApp.Equals(app) + "; equals another wrapper: " + bandagedApp.Equals(otherWrapper));

        // 8. Release: the stand-in is not a COM object, so there is nothing to release and no error.
        ExcelBandageBase.Release(bandagedApp, false);
        Console.WriteLine("8. Released the application wrapper");
    }
}
