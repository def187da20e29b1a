/*
 * Wraps an Excel Axes collection and forwards each member call to the wrapped COM object, retrying
 * calls that fail with the busy error code. Item and _Default pass their arguments through Unwrap,
 * call the wrapped member, then pass the result through Resolve. The four property getters follow
 * the same path, without the Unwrap step. These six members share one retry loop of up to
 * RetryCount attempts, sleeping WaitTime milliseconds between attempts. WrappedObject must be set
 * before any other member is used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using MSO = Microsoft.Office.Core;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage//  BandagedAxes
{
   public class BandagedAxes : ExcelBandageBase, Axes
   {
       /// <summary>
       /// Only a COMException whose ErrorCode equals this value is retried; any other COM error is
       /// rethrown at once.
       /// </summary>
       private const int ApplicationBusyErrorCode = -2146777998;
       /// <summary>
       /// Maximum number of attempts per call, including the first, so a call is made at most 10
       /// times before the busy exception escapes.
       /// </summary>
       private const int RetryCount = 10;
       /// <summary>
       /// Milliseconds slept between busy attempts, so a call that stays busy sleeps 9 × 50 = 450
       /// ms in total before giving up.
       /// </summary>
       private const int WaitTime = 50;

       /// <summary>
       /// Null until WrappedObject is assigned, and every member dereferences it.
       /// </summary>
       private Axes wrappedObject;

       public override object WrappedObject
       {
           get { return wrappedObject; }
           // The cast throws InvalidCastException for a value that does not implement Axes, and
           // the previous wrapped object stays in place.
           set { wrappedObject = (Axes)value; }
       }

       /// <summary>
       /// The wrapped object decides equality, with the argument first passed through Unwrap, so a
       /// wrapper can be compared with either a wrapper or a raw Axes.
       /// </summary>
       public override bool Equals(Object obj)
       {
           return wrappedObject.Equals(Unwrap(obj));
       }

       /// <summary>
       /// Delegates to the wrapped object, as Equals does, so equal instances hash alike.
       /// </summary>
       public override int GetHashCode()
       {
           return wrappedObject.GetHashCode();
       }

       /// <summary>
       /// The returned axis goes through Resolve before the cast to Axis.
       /// </summary>
       public Axis Item(XlAxisType Type, XlAxisGroup AxisGroup)
       {
           Type = (XlAxisType)Unwrap(Type);
           AxisGroup = (XlAxisGroup)Unwrap(AxisGroup);

           // Each busy failure decrements this counter and then sleeps. The tenth busy failure
           // brings it to 0 and rethrows, so no sleep follows the last attempt.
           var retryCount = RetryCount;

           while (true)
           {
               try
               {
                   return (Axis)Resolve(wrappedObject.Item(Type, AxisGroup));
               }
               catch (COMException e)
               {
                   if (e.ErrorCode == ApplicationBusyErrorCode)
                   {
                       retryCount -= 1;
                       // A bare throw rethrows the original COMException with its stack trace
                       // intact.
                       if (retryCount == 0) { throw; }

                       Thread.Sleep(WaitTime);
                       continue;
                   }
                   else
                   {
                       throw;
                   }
               }
           }
       }

       /// <summary>
       /// Runs as an iterator: nothing is read from the wrapped collection until the first
       /// MoveNext, and each element passes through Resolve as it is yielded. COM errors raised
       /// here are not retried.
       /// </summary>
       public IEnumerator GetEnumerator()
       {
           foreach (var obj in wrappedObject)
               yield return Resolve(obj);
       }

       /// <summary>
       /// Takes the same steps as Item (Unwrap, retry loop, Resolve) but calls the wrapped _Default
       /// member.
       /// </summary>
       public Axis _Default(XlAxisType Type, XlAxisGroup AxisGroup)
       {
           Type = (XlAxisType)Unwrap(Type);
           AxisGroup = (XlAxisGroup)Unwrap(AxisGroup);

           var retryCount = RetryCount;

           while (true)
           {
               try
               {
                   return (Axis)Resolve(wrappedObject._Default(Type, AxisGroup));
               }
               catch (COMException e)
               {
                   if (e.ErrorCode == ApplicationBusyErrorCode)
                   {
                       retryCount -= 1;
                       if (retryCount == 0) { throw; }

                       Thread.Sleep(WaitTime);
                       continue;
                   }
                   else
                   {
                       throw;
                   }
               }
           }
       }

       /// <summary>
       /// Each getter below runs Item's retry loop around a single property read. Only the cast
       /// applied to the Resolve result differs, and Parent returns that result uncast.
       /// </summary>
       public Application Application
       {
           get
           {
               var retryCount = RetryCount;

               while (true)
               {
                   try
                   {
                       return (Application)Resolve(wrappedObject.Application);
                   }
                   catch (COMException e)
                   {
                       if (e.ErrorCode == ApplicationBusyErrorCode)
                       {
                           retryCount -= 1;
                           if (retryCount == 0) { throw; }

                           Thread.Sleep(WaitTime);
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

       public XlCreator Creator
       {
           get
           {
               var retryCount = RetryCount;

               while (true)
               {
                   try
                   {
                       return (XlCreator)Resolve(wrappedObject.Creator);
                   }
                   catch (COMException e)
                   {
                       if (e.ErrorCode == ApplicationBusyErrorCode)
                       {
                           retryCount -= 1;
                           if (retryCount == 0) { throw; }

                           Thread.Sleep(WaitTime);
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
               var retryCount = RetryCount;

               while (true)
               {
                   try
                   {
                       return Resolve(wrappedObject.Parent);
                   }
                   catch (COMException e)
                   {
                       if (e.ErrorCode == ApplicationBusyErrorCode)
                       {
                           retryCount -= 1;
                           if (retryCount == 0) { throw; }

                           Thread.Sleep(WaitTime);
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

       public int Count
       {
           get
           {
               var retryCount = RetryCount;

               while (true)
               {
                   try
                   {
                       // The result of Resolve is unboxed to int, so this throws
                       // InvalidCastException unless Resolve returns a boxed int.
                       return (int)Resolve(wrappedObject.Count);
                   }
                   catch (COMException e)
                   {
                       if (e.ErrorCode == ApplicationBusyErrorCode)
                       {
                           retryCount -= 1;
                           if (retryCount == 0) { throw; }

                           Thread.Sleep(WaitTime);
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
   }
}
