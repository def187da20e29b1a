/*
 * Wraps an Excel interop PivotCache so that every interface member is forwarded to the wrapped
 * object inside the same retry loop. When a call fails with one particular COM error code, the
 * loop waits 50 ms and tries again, up to 10 attempts in all. Any other COMException, and any
 * non-COM exception, reaches the caller at once. Method arguments and the equality operand pass
 * through the base class's Unwrap before forwarding, and values read back pass through Resolve
 * before being cast to the interface's return type. WrappedObject must be set before any other
 * member is used, since each one dereferences the wrapped field.
 */
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Runtime.InteropServices;
using System;

namespace ExcelBandage
{
    /// <summary>
    /// Implements PivotCache itself, so callers can use an instance wherever an Excel PivotCache is
    /// expected while each call goes through the retry handling below.
    /// </summary>
    public class BandagedPivotCache : ExcelBandageBase, PivotCache
    {
      /// <summary>
      /// The Excel object that every member forwards to; it is assigned only through the
      /// WrappedObject setter.
      /// </summary>
      private PivotCache wrappedObject;
      /// <summary>
      /// Typed as object to match the base class override; the getter returns the stored PivotCache
      /// as is.
      /// </summary>
      public override object WrappedObject
      {
        get { return wrappedObject; }
        // The cast makes the setter throw InvalidCastException for anything that does not
        // implement PivotCache, while a null value is accepted and stored.
        set { wrappedObject = (PivotCache)value; }
      }
      /// <summary>
      /// Equality is decided by the wrapped object: the operand is passed through Unwrap first, so
      /// comparing against another wrapper or against a bare PivotCache compares the underlying
      /// objects.
      /// </summary>
      public override bool Equals(object obj)
      {
        return wrappedObject.Equals(Unwrap(obj));
      }
      
      /// <summary>
      /// Delegates to the wrapped object so that the hash stays consistent with Equals, which also
      /// compares the wrapped objects.
      /// </summary>
      public override int GetHashCode()
      {
        return wrappedObject.GetHashCode();
      }
      
      /// <summary>
      /// Sets the pattern that every member below repeats: call the wrapped object, retry only on
      /// the one listed error code, and leave the loop with break once the call returns without an
      /// exception.
      /// </summary>
      public void Refresh()
      {
        // Trace of the countdown: the first matching failure takes it to 9 and sleeps, and the
        // tenth takes it to 0 and rethrows, so there are at most 10 attempts and about 450 ms of
        // sleeping. Being unsigned does not matter here, because the throw at 0 stops any further
        // decrement.
        uint retries = 10; 
        while (true)
        {
          try
          {
            // If this call throws anything other than a COMException, the exception is not caught
            // here and leaves the method on its first attempt.
            wrappedObject.Refresh();
          }
          catch (COMException e)
          {
            // Only this exact HRESULT is treated as worth retrying; every other COM error is
            // rethrown unchanged by the else branch.
            if (e.ErrorCode == -2146777998)
            {
              // The plain throw keeps the original exception and stack trace, so the caller sees
              // the failure from the tenth attempt as Excel raised it.
              if (--retries == 0) throw;
              // Blocks the calling thread for the wait; nothing else is run between attempts.
              Thread.Sleep(50);
            }
            else throw;
            // Skips the break below so the call is attempted again.
            continue;
          }
          // Reached only after a successful call, because both failure paths either throw or
          // continue.
          break;
        }
      }
      
      /// <summary>
      /// Same retry handling as Refresh, with its own budget of 10 attempts for each call of this
      /// method.
      /// </summary>
      public void ResetTimer()
      {
        uint retries = 10; 
        while (true)
        {
          try
          {
            wrappedObject.ResetTimer();
          }
          catch (COMException e)
          {
            if (e.ErrorCode == -2146777998)
            {
              if (--retries == 0) throw;
              Thread.Sleep(50);
            }
            else throw;
            continue;
          }
          break;
        }
      }
      
      /// <summary>
      /// All four arguments go through Unwrap before being handed to Excel, and the result passes
      /// through Resolve before the cast to PivotTable.
      /// </summary>
      public PivotTable CreatePivotTable(object TableDestination, object TableName, object ReadData, object DefaultVersion)
      {
        // Unwrapping happens once, before the loop, so every retry sends the same unwrapped
        // values.
        TableDestination = Unwrap(TableDestination);
        TableName = Unwrap(TableName);
        ReadData = Unwrap(ReadData);
        DefaultVersion = Unwrap(DefaultVersion);
        uint retries = 10; 
        while (true)
        {
          try
          {
            // Returning from inside the try ends the loop on success, so no break is needed; a
            // result that does not cast to PivotTable throws InvalidCastException, which is not
            // caught and so is not retried.
            return (PivotTable)Resolve(wrappedObject.CreatePivotTable(TableDestination, TableName, ReadData, DefaultVersion));
          }
          catch (COMException e)
          {
            if (e.ErrorCode == -2146777998)
            {
              if (--retries == 0) throw;
              Thread.Sleep(50);
            }
            else throw;
            continue;
          }
        }
      }
      
      /// <summary>
      /// Takes no arguments and returns nothing, so it uses the same break-on-success loop as
      /// Refresh.
      /// </summary>
      public void MakeConnection()
      {
        uint retries = 10; 
        while (true)
        {
          try
          {
            wrappedObject.MakeConnection();
          }
          catch (COMException e)
          {
            if (e.ErrorCode == -2146777998)
            {
              if (--retries == 0) throw;
              Thread.Sleep(50);
            }
            else throw;
            continue;
          }
          break;
        }
      }
      
      /// <summary>
      /// The file name and both optional arguments are unwrapped once before the retry loop, in the
      /// same way as CreatePivotTable.
      /// </summary>
      public void SaveAsODC(string ODCFileName, object Description, object Keywords)
      {
        // The cast back to string works because the parameter is declared as string; if Unwrap
        // returned something other than a string or null, this would throw InvalidCastException
        // before any call to Excel.
        ODCFileName = (string)Unwrap(ODCFileName);
        Description = Unwrap(Description);
        Keywords = Unwrap(Keywords);
        uint retries = 10; 
        while (true)
        {
          try
          {
            wrappedObject.SaveAsODC(ODCFileName, Description, Keywords);
          }
          catch (COMException e)
          {
            if (e.ErrorCode == -2146777998)
            {
              if (--retries == 0) throw;
              Thread.Sleep(50);
            }
            else throw;
            continue;
          }
          break;
        }
      }
      
      /// <summary>
      /// All six arguments are unwrapped before the loop, and the value Excel returns goes through
      /// Resolve before the cast to Shape.
      /// </summary>
      public Shape CreatePivotChart(object ChartDestination, object XlChartType, object Left, object Top, object Width, object Height)
      {
        ChartDestination = Unwrap(ChartDestination);
        XlChartType = Unwrap(XlChartType);
        Left = Unwrap(Left);
        Top = Unwrap(Top);
        Width = Unwrap(Width);
        Height = Unwrap(Height);
        uint retries = 10; 
        while (true)
        {
          try
          {
            // As in CreatePivotTable, a successful return leaves the loop directly, and a failed
            // cast escapes without being retried because only COMException is caught.
            return (Shape)Resolve(wrappedObject.CreatePivotChart(ChartDestination, XlChartType, Left, Top, Width, Height));
          }
          catch (COMException e)
          {
            if (e.ErrorCode == -2146777998)
            {
              if (--retries == 0) throw;
              Thread.Sleep(50);
            }
            else throw;
            continue;
          }
        }
      }
      
      /// <summary>
      /// Read-only: the interface value is exposed through a getter alone, which retries while
      /// fetching it.
      /// </summary>
      public Application Application
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              // The object read from Excel goes through Resolve and is then cast to Application; a
              // wrong type throws InvalidCastException with no retry.
              return (Application)Resolve(wrappedObject.Application);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-only enum property; the resolved value must unbox to XlCreator, or the cast throws
      /// outside the retry handling.
      /// </summary>
      public XlCreator Creator
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (XlCreator)Resolve(wrappedObject.Creator);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// No cast is applied, so whatever Resolve returns is given to the caller unchanged as an
      /// object.
      /// </summary>
      public object Parent
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return Resolve(wrappedObject.Parent);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-write property, and both accessors keep their own retry countdown, so a read and a
      /// write never share attempts.
      /// </summary>
      public bool BackgroundQuery
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              // The resolved value must be a boxed bool for this unboxing cast to succeed; a null
              // or any other type throws outside the COM retry handling.
              return (bool)Resolve(wrappedObject.BackgroundQuery);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        // Setters use return rather than break to leave the loop, which ends the accessor as soon
        // as the assignment goes through.
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              // The incoming value is assigned exactly as received; unlike the method arguments
              // above, it does not go through Unwrap.
              wrappedObject.BackgroundQuery = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Object-typed read-write property: the getter returns the Resolve result without a cast,
      /// and the setter forwards value as it is.
      /// </summary>
      public object Connection
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return Resolve(wrappedObject.Connection);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              // A retry assigns the same value again, since it is not transformed between
              // attempts.
              wrappedObject.Connection = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Same read-write shape as BackgroundQuery: a bool getter that unboxes, and a setter that
      /// assigns directly.
      /// </summary>
      public bool EnableRefresh
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (bool)Resolve(wrappedObject.EnableRefresh);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.EnableRefresh = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Read-only; the getter unboxes the resolved value to int, so it succeeds only if Resolve
      /// hands back a boxed int.
      /// </summary>
      public int Index
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              // A resolved value of a different numeric type, such as a boxed short, would fail
              // this unboxing cast even though the number would fit.
              return (int)Resolve(wrappedObject.Index);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-only int, read and retried in the same way as Index.
      /// </summary>
      public int MemoryUsed
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (int)Resolve(wrappedObject.MemoryUsed);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-write bool; its getter and setter follow BackgroundQuery exactly.
      /// </summary>
      public bool OptimizeCache
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (bool)Resolve(wrappedObject.OptimizeCache);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.OptimizeCache = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Read-only int; each read of the count is a new forwarded call, and nothing is cached in
      /// the wrapper.
      /// </summary>
      public int RecordCount
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (int)Resolve(wrappedObject.RecordCount);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-only; the resolved value is unboxed to DateTime.
      /// </summary>
      public System.DateTime RefreshDate
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              // A null or non-DateTime result throws InvalidCastException, which the catch for
              // COMException does not intercept.
              return (System.DateTime)Resolve(wrappedObject.RefreshDate);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-only string; the reference cast lets a null from Resolve come back as null, while a
      /// non-string value throws.
      /// </summary>
      public string RefreshName
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (string)Resolve(wrappedObject.RefreshName);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-write bool following the same getter and setter pattern as EnableRefresh.
      /// </summary>
      public bool RefreshOnFileOpen
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (bool)Resolve(wrappedObject.RefreshOnFileOpen);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.RefreshOnFileOpen = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Object-typed read-write property; neither accessor casts, and the setter forwards value
      /// without Unwrap.
      /// </summary>
      public object Sql
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return Resolve(wrappedObject.Sql);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.Sql = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Read-write bool; a value written here is sent to Excel as given, and a read returns the
      /// unboxed resolved value.
      /// </summary>
      public bool SavePassword
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (bool)Resolve(wrappedObject.SavePassword);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.SavePassword = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Object-typed read-write property; the getter's Resolve result reaches the caller without a
      /// cast.
      /// </summary>
      public object SourceData
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return Resolve(wrappedObject.SourceData);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.SourceData = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Object-typed read-write property with the same pass-through shape as Sql and SourceData.
      /// </summary>
      public object CommandText
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return Resolve(wrappedObject.CommandText);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.CommandText = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Read-write enum: the getter unboxes the resolved value to XlCmdType, while the setter
      /// assigns the enum value directly with no conversion.
      /// </summary>
      public XlCmdType CommandType
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (XlCmdType)Resolve(wrappedObject.CommandType);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.CommandType = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Read-only enum property; the resolved value is unboxed to XlQueryType.
      /// </summary>
      public XlQueryType QueryType
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (XlQueryType)Resolve(wrappedObject.QueryType);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-write bool with independent retry budgets for reading and writing.
      /// </summary>
      public bool MaintainConnection
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (bool)Resolve(wrappedObject.MaintainConnection);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.MaintainConnection = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Read-write int; the getter needs a boxed int from Resolve, and the setter passes the int
      /// straight through.
      /// </summary>
      public int RefreshPeriod
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (int)Resolve(wrappedObject.RefreshPeriod);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.RefreshPeriod = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Object-typed read-write property; values flow through uncast in both directions, as with
      /// Connection.
      /// </summary>
      public object Recordset
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return Resolve(wrappedObject.Recordset);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.Recordset = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Object-typed read-write property, handled the same way as Connection.
      /// </summary>
      public object LocalConnection
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return Resolve(wrappedObject.LocalConnection);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.LocalConnection = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Read-write bool, using the usual unbox-on-read and assign-on-write pattern.
      /// </summary>
      public bool UseLocalConnection
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (bool)Resolve(wrappedObject.UseLocalConnection);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.UseLocalConnection = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Read-only object property; whatever Resolve returns is passed back without a cast.
      /// </summary>
      public object ADOConnection
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return Resolve(wrappedObject.ADOConnection);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-only bool, so each read is forwarded to Excel and retried on the listed error code.
      /// </summary>
      public bool IsConnected
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (bool)Resolve(wrappedObject.IsConnected);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-only bool, read with the same single unboxing cast as IsConnected.
      /// </summary>
      public bool OLAP
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (bool)Resolve(wrappedObject.OLAP);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-only enum property; the resolved value is unboxed to XlPivotTableSourceType.
      /// </summary>
      public XlPivotTableSourceType SourceType
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (XlPivotTableSourceType)Resolve(wrappedObject.SourceType);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-write enum; reads unbox to XlPivotTableMissingItems, and writes forward the enum
      /// value unchanged.
      /// </summary>
      public XlPivotTableMissingItems MissingItemsLimit
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (XlPivotTableMissingItems)Resolve(wrappedObject.MissingItemsLimit);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.MissingItemsLimit = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Read-write string; the getter's reference cast allows null, and the setter forwards value
      /// without Unwrap.
      /// </summary>
      public string SourceConnectionFile
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (string)Resolve(wrappedObject.SourceConnectionFile);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.SourceConnectionFile = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Read-only string, read with the same null-tolerant cast as RefreshName.
      /// </summary>
      public string SourceDataFile
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (string)Resolve(wrappedObject.SourceDataFile);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-write enum following the same get and set pattern as MissingItemsLimit.
      /// </summary>
      public XlRobustConnect RobustConnect
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (XlRobustConnect)Resolve(wrappedObject.RobustConnect);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              wrappedObject.RobustConnect = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
      /// <summary>
      /// Read-only; the resolved value is cast to WorkbookConnection, and a mismatch fails without
      /// a retry.
      /// </summary>
      public WorkbookConnection WorkbookConnection
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (WorkbookConnection)Resolve(wrappedObject.WorkbookConnection);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-only enum property; the resolved value is unboxed to XlPivotTableVersionList.
      /// </summary>
      public XlPivotTableVersionList Version
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (XlPivotTableVersionList)Resolve(wrappedObject.Version);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        
      }
      /// <summary>
      /// Read-write bool, and the last member in the class to repeat the shared retry loop.
      /// </summary>
      public bool UpgradeOnRefresh
      {
        get
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              return (bool)Resolve(wrappedObject.UpgradeOnRefresh);
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
        set
        {
          uint retries = 10; 
          while (true)
          {
            try
            {
              // As in the other setters, a matching COM error repeats this same assignment, up to
              // 10 attempts in total.
              wrappedObject.UpgradeOnRefresh = value;
              return;
            }
            catch (COMException e)
            {
              if (e.ErrorCode == -2146777998)
              {
                if (--retries == 0) throw;
                Thread.Sleep(50);
              }
              else throw;
              continue;
            }
          }
        }
      }
    }
}
