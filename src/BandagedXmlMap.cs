/*
 * Wraps an Excel XmlMap COM object and implements the XmlMap interface by forwarding every member
 * to the wrapped instance. Arguments are passed through Unwrap before each call, and results
 * through Resolve afterwards; both are inherited from ExcelBandageBase. Each forwarded member runs
 * the same retry loop. A COMException carrying HRESULT 0x800AC472 allows up to ten attempts with a
 * 50 ms pause between them. Any other exception propagates at once. The wrapped object must be
 * assigned through WrappedObject before use, because every other member dereferences it.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using XmlNamespace=Microsoft.Office.Interop.Excel.XmlNamespace;

namespace ExcelBandage
{
/// <summary>
/// Implements XmlMap directly, so a wrapper can be used anywhere an XmlMap is expected while its
/// calls still pass through the retry loop.
/// </summary>
public class BandagedXmlMap : ExcelBandageBase, XmlMap
{
  #region fields

  /// <summary>
  /// Holds the underlying COM object. It is written only through the WrappedObject setter below.
  /// </summary>
  private XmlMap wrappedObject;
  public override object WrappedObject
  {
    get {return this.wrappedObject;}
    // The cast throws InvalidCastException for a value that is not an XmlMap. A null value passes
    // the cast and is stored as is.
    set {this.wrappedObject = (XmlMap)value;}
  }

  #endregion


  #region methods

  public override bool Equals(object obj)
  {
    // Equality is decided by the wrapped object compared with Unwrap(obj), not by comparing the
    // wrapper instances themselves.
    return this.wrappedObject.Equals(
               Unwrap(obj));
  }

  public override int GetHashCode()
  {
    // Delegating to the wrapped object keeps this consistent with Equals, so two wrappers that
    // compare equal through their wrapped objects report the same hash.
    return this.wrappedObject.GetHashCode();
  }

  #endregion


  #region XmlMap members

  #region methods

  public void Delete()
  {
    // The budget is at most ten attempts. Each matching failure decrements tries before the test,
    // so failures one to nine sleep and retry (9 × 50 ms = 450 ms of waiting in total). On the
    // tenth failure tries reaches zero and the exception is rethrown.
    uint tries = 10;
    do
    {
      try
      {
        // Delete returns nothing, so success is marked only by reaching the break below.
        this.wrappedObject.Delete();
        break; // success
      }
      catch (COMException ex)
      {
        // Only this one HRESULT is treated as worth retrying. The literal exceeds int.MaxValue, so
        // unchecked reinterprets it as the negative int that ErrorCode holds; without it the
        // comparison would not compile.
        if (ex.ErrorCode != unchecked((int)0x800AC472))
        {
          throw; // unexpected exception
        }
        else
        {
          if (--tries > 0)
          {
            // Blocks the calling thread between attempts. There is no backoff, so every wait is
            // the same 50 ms.
            Thread.Sleep(50);
          }
          else
          {
            // A bare throw rethrows the last attempt's COMException with its original stack trace.
            throw;
          }
        }
      }
    } while (true);
  }

  public XlXmlImportResult Import(string Url, object Overwrite)
  {
    // Both arguments are unwrapped once, before the loop, so every retry sends the same values to
    // the COM call.
    Url = (string)Unwrap(Url);
    Overwrite = Unwrap(Overwrite);

    uint tries = 10;
    XlXmlImportResult ret;
    do
    {
      try
      {
        // The COM result goes through Resolve and is then unboxed to the enum. If Resolve hands
        // back any other type, the cast throws InvalidCastException.
        ret = (XlXmlImportResult)Resolve(this.wrappedObject.Import(Url,Overwrite));
        break; // success
      }
      catch (COMException ex)
      {
        if (ex.ErrorCode != unchecked((int)0x800AC472))
        {
          throw; // unexpected exception
        }
        else
        {
          if (--tries > 0)
          {
            Thread.Sleep(50);
          }
          else
          {
            throw;
          }
        }
      }
    } while (true);

    // The compiler accepts ret as definitely assigned here because the loop exits only through the
    // break after the assignment; every other path throws.
    return ret;
  }

  public XlXmlImportResult ImportXml(string XmlData, object Overwrite)
  {
    // The XML text is unwrapped here, not per attempt, so a retry resends exactly the same string.
    XmlData = (string)Unwrap(XmlData);
    Overwrite = Unwrap(Overwrite);

    uint tries = 10;
    XlXmlImportResult ret;
    do
    {
      try
      {
        // Resolve is applied only to the returned status, not to the imported data.
        ret = (XlXmlImportResult)Resolve(this.wrappedObject.ImportXml(XmlData,Overwrite));
        break; // success
      }
      catch (COMException ex)
      {
        if (ex.ErrorCode != unchecked((int)0x800AC472))
        {
          throw; // unexpected exception
        }
        else
        {
          if (--tries > 0)
          {
            Thread.Sleep(50);
          }
          else
          {
            throw;
          }
        }
      }
    } while (true);

    return ret;
  }

  public XlXmlExportResult Export(string Url, object Overwrite)
  {
    // Same two unwrapped arguments and the same retry budget as Import; only the result enum type
    // differs.
    Url = (string)Unwrap(Url);
    Overwrite = Unwrap(Overwrite);

    uint tries = 10;
    XlXmlExportResult ret;
    do
    {
      try
      {
        // A call that fails with the retry HRESULT is simply issued again with the same Url and
        // Overwrite values.
        ret = (XlXmlExportResult)Resolve(this.wrappedObject.Export(Url,Overwrite));
        break; // success
      }
      catch (COMException ex)
      {
        if (ex.ErrorCode != unchecked((int)0x800AC472))
        {
          throw; // unexpected exception
        }
        else
        {
          if (--tries > 0)
          {
            Thread.Sleep(50);
          }
          else
          {
            throw;
          }
        }
      }
    } while (true);

    return ret;
  }

  /// <summary>
  /// Data is not passed through Unwrap or Resolve; it receives whatever the wrapped ExportXml
  /// writes to it.
  /// </summary>
  public XlXmlExportResult ExportXml(out string Data)
  {
    uint tries = 10;
    XlXmlExportResult ret;
    do
    {
      try
      {
        // Data counts as assigned whenever the loop reaches break, because the out call has
        // returned. Every other path throws, so the method needs no default value for Data.
        ret = (XlXmlExportResult)Resolve(this.wrappedObject.ExportXml(out Data));
        break; // success
      }
      catch (COMException ex)
      {
        if (ex.ErrorCode != unchecked((int)0x800AC472))
        {
          throw; // unexpected exception
        }
        else
        {
          if (--tries > 0)
          {
            Thread.Sleep(50);
          }
          else
          {
            throw;
          }
        }
      }
    } while (true);

    // Only the status enum passes through Resolve here; the exported string in Data is left as the
    // COM call produced it.
    return ret;
  }

  #endregion

  #region properties

  public Application Application
  {
    get
    {
      uint tries = 10;
      Application ret;
      do
      {
        try
        {
          // The caller receives Resolve's result cast to Application. A result of another type
          // throws InvalidCastException.
          ret = (Application)Resolve(this.wrappedObject.Application);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
  }

  public XlCreator Creator
  {
    get
    {
      uint tries = 10;
      XlCreator ret;
      do
      {
        try
        {
          // XlCreator is an enum, so this cast is an unbox of the resolved value.
          ret = (XlCreator)Resolve(this.wrappedObject.Creator);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
  }

  public Object Parent
  {
    get
    {
      uint tries = 10;
      Object ret;
      do
      {
        try
        {
          // No cast is applied: Parent is typed as Object, so Resolve's result is returned as it
          // comes.
          ret = Resolve(this.wrappedObject.Parent);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
  }

  public String _Default
  {
    get
    {
      uint tries = 10;
      String ret;
      do
      {
        try
        {
          // A null result casts to String without error and is returned as null.
          ret = (String)Resolve(this.wrappedObject._Default);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
  }

  public String Name
  {
    get
    {
      uint tries = 10;
      String ret;
      do
      {
        try
        {
          // Read side of a read-write property; the setter below has its own independent retry
          // loop.
          ret = (String)Resolve(this.wrappedObject.Name);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
    set
    {
      uint tries = 10;
      do
      {
        try
        {
          // The setter assigns the value directly, without Unwrap or Resolve, and repeats the same
          // assignment on each retry.
          this.wrappedObject.Name = value;
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);
    }
  }

  public bool IsExportable
  {
    get
    {
      uint tries = 10;
      Boolean ret;
      do
      {
        try
        {
          // Read-only flag. The resolved value is unboxed, so it must come back as a boxed
          // Boolean.
          ret = (Boolean)Resolve(this.wrappedObject.IsExportable);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
  }

  public bool ShowImportExportValidationErrors
  {
    get
    {
      uint tries = 10;
      Boolean ret;
      do
      {
        try
        {
          // Getter and setter of this property each declare their own tries counter.
          ret = (Boolean)Resolve(this.wrappedObject.ShowImportExportValidationErrors);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
    set
    {
      uint tries = 10;
      do
      {
        try
        {
          // A retried set writes the same value again; the getter above is not consulted first.
          this.wrappedObject.ShowImportExportValidationErrors = value;
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);
    }
  }

  public bool SaveDataSourceDefinition
  {
    get
    {
      uint tries = 10;
      Boolean ret;
      do
      {
        try
        {
          // Unboxed to Boolean like the other flag getters.
          ret = (Boolean)Resolve(this.wrappedObject.SaveDataSourceDefinition);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
    set
    {
      // tries is local to each accessor call, so every new assignment starts again with ten
      // attempts, whatever earlier reads used.
      uint tries = 10;
      do
      {
        try
        {
          this.wrappedObject.SaveDataSourceDefinition = value;
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);
    }
  }

  public bool AdjustColumnWidth
  {
    get
    {
      uint tries = 10;
      Boolean ret;
      do
      {
        try
        {
          // Read path of the flag; failures other than the retry HRESULT surface on the first
          // attempt.
          ret = (Boolean)Resolve(this.wrappedObject.AdjustColumnWidth);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
    set
    {
      uint tries = 10;
      do
      {
        try
        {
          // Assigned with no prior comparison against the current value, so setting an unchanged
          // value still makes the COM call.
          this.wrappedObject.AdjustColumnWidth = value;
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);
    }
  }

  public bool PreserveColumnFilter
  {
    get
    {
      uint tries = 10;
      Boolean ret;
      do
      {
        try
        {
          // Same unboxing read as the other flag getters.
          ret = (Boolean)Resolve(this.wrappedObject.PreserveColumnFilter);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
    set
    {
      uint tries = 10;
      do
      {
        try
        {
          // Retries resend the identical bool until success or the tenth failure.
          this.wrappedObject.PreserveColumnFilter = value;
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);
    }
  }

  public bool PreserveNumberFormatting
  {
    get
    {
      uint tries = 10;
      Boolean ret;
      do
      {
        try
        {
          // Read attempts do not consume the budget of a later write, since each accessor call
          // starts at ten.
          ret = (Boolean)Resolve(this.wrappedObject.PreserveNumberFormatting);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
    set
    {
      uint tries = 10;
      do
      {
        try
        {
          // Like the other setters, the bool is passed straight to the COM property without
          // Unwrap.
          this.wrappedObject.PreserveNumberFormatting = value;
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);
    }
  }

  public bool AppendOnImport
  {
    get
    {
      uint tries = 10;
      Boolean ret;
      do
      {
        try
        {
          // Unboxing read of the flag through Resolve.
          ret = (Boolean)Resolve(this.wrappedObject.AppendOnImport);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
    set
    {
      uint tries = 10;
      do
      {
        try
        {
          // Last of the read-write flags; the same ten-attempt loop guards the assignment.
          this.wrappedObject.AppendOnImport = value;
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);
    }
  }

  public String RootElementName
  {
    get
    {
      uint tries = 10;
      String ret;
      do
      {
        try
        {
          // Read-only string. The result goes through Resolve, and a null value passes the cast
          // unchanged.
          ret = (String)Resolve(this.wrappedObject.RootElementName);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
  }

  public XmlNamespace RootElementNamespace
  {
    get
    {
      uint tries = 10;
      XmlNamespace ret;
      do
      {
        try
        {
          // XmlNamespace here is the Excel interop type, selected by the alias in the using
          // directives.
          ret = (XmlNamespace)Resolve(this.wrappedObject.RootElementNamespace);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
  }

  public XmlSchemas Schemas
  {
    get
    {
      uint tries = 10;
      XmlSchemas ret;
      do
      {
        try
        {
          // Resolve's result is cast to XmlSchemas, so it must still implement that interface or
          // the cast throws.
          ret = (XmlSchemas)Resolve(this.wrappedObject.Schemas);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
  }

  public XmlDataBinding DataBinding
  {
    get
    {
      uint tries = 10;
      XmlDataBinding ret;
      do
      {
        try
        {
          // The binding object is returned through Resolve; like the other object-valued getters,
          // it has no setter.
          ret = (XmlDataBinding)Resolve(this.wrappedObject.DataBinding);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
  }

  public WorkbookConnection WorkbookConnection
  {
    get
    {
      uint tries = 10;
      WorkbookConnection ret;
      do
      {
        try
        {
          // Read-only; the same ten-attempt, 50 ms loop applies before the resolved value is cast
          // and returned.
          ret = (WorkbookConnection)Resolve(this.wrappedObject.WorkbookConnection);
          break; // success
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode != unchecked((int)0x800AC472))
          {
            throw; // unexpected exception
          }
          else
          {
            if (--tries > 0)
            {
              Thread.Sleep(50);
            }
            else
            {
              throw;
            }
          }
        }
      } while (true);

      return ret;
    }
  }

  #endregion

  #endregion
}

}
