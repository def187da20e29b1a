/*
 * Wraps an Excel XmlMaps COM collection and implements XmlMaps and IEnumerable by forwarding to
 * the wrapped instance. Arguments go through Unwrap, and maps returned by Add, the indexer,
 * get_Item or enumeration go through Resolve before callers see them. Add, Count, the indexer,
 * get_Item and the other properties run the same retry loop as the single-map wrapper. A
 * COMException with 0x800AC472 allows up to ten attempts, 50 ms apart, and other exceptions pass
 * at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using XmlNamespace=Microsoft.Office.Interop.Excel.XmlNamespace;

namespace ExcelBandage
{
public class BandagedXmlMaps : ExcelBandageBase, XmlMaps, IEnumerable
{
  #region fields

  private XmlMaps wrappedObject;
  public override object WrappedObject
  {
    get {return this.wrappedObject;}
    // Casting to XmlMaps rejects any other object type with InvalidCastException.
    set {this.wrappedObject = (XmlMaps)value;}
  }

  #endregion


  #region methods

  public override bool Equals(object obj)
  {
    // The comparison is made against the unwrapped argument, so two wrappers of the same
    // collection compare through the underlying object.
    return this.wrappedObject.Equals(
               Unwrap(obj));
  }

  public override int GetHashCode()
  {
    return this.wrappedObject.GetHashCode();
  }

  #endregion


  #region XmlMaps members

  #region methods

  public XmlMap Add(string Schema, object RootElementName)
  {
    // Schema and RootElementName are unwrapped once, before any attempt.
    Schema = (string)Unwrap(Schema);
    RootElementName = Unwrap(RootElementName);

    uint tries = 10;
    XmlMap ret;
    do
    {
      try
      {
        // The new map is resolved before it is returned. If the tenth attempt also fails with the
        // retry HRESULT, the exception propagates and nothing is returned.
        ret = (XmlMap)Resolve(this.wrappedObject.Add(Schema,RootElementName));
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
  /// Explicit interface member that delegates to the indexer, so default-member access gets the
  /// same unwrapping, retries and resolution.
  /// </summary>
  XmlMap XmlMaps.get__Default(object Index)
  {
    return this[Index];
  }


  /// <summary>
  /// Iterator method: the wrapped collection is not enumerated until the caller first calls
  /// MoveNext, and each item is resolved only as it is reached.
  /// </summary>
  public IEnumerator GetEnumerator()
  {
    foreach (object item in this.wrappedObject)
    {
      yield return Resolve(item);
    }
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

  public int Count
  {
    get
    {
      uint tries = 10;
      Int32 ret;
      do
      {
        try
        {
          // The count is unboxed after Resolve, so it must come back as a boxed Int32.
          ret = (Int32)Resolve(this.wrappedObject.Count);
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

  /// <summary>
  /// Renames the compiled indexer so its accessor is not emitted as get_Item, which would clash
  /// with the get_Item method declared below.
  /// </summary>
  [IndexerName("IndexerName")]
  public XmlMap this[object Index]
  {
    get
    {
      // The index is unwrapped once, so it may be a number or a name wrapped by this library, and
      // every retry uses the same value.
      Index = Unwrap(Index);

      uint tries = 10;
      XmlMap ret;
      do
      {
        try
        {
          ret = (XmlMap)Resolve(this.wrappedObject[Index]);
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

  /// <summary>
  /// Method form of the indexer. It repeats the same logic but calls the wrapped object's get_Item
  /// instead of its indexer.
  /// </summary>
  public XmlMap get_Item(object Index)
  {
    Index = Unwrap(Index);

    uint tries = 10;
    XmlMap ret;
    do
    {
      try
      {
        ret = (XmlMap)Resolve(this.wrappedObject.get_Item(Index));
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

  #endregion

  #endregion
}

}
