/*
 * Presents an Excel Points collection that forwards every call to a wrapped Points object and
 * retries calls that fail with the busy error code. Item and _Default pass their index through
 * Unwrap, call the wrapped member, then pass the result through Resolve. The property getters do
 * the same without Unwrap. These six members loop up to RetryCount times, waiting WaitTime
 * milliseconds between tries. Equals, GetHashCode and enumeration forward directly, and
 * WrappedObject must be assigned first because every member reads it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using MSO = Microsoft.Office.Core;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage// BandagedPoints
{
   public class BandagedPoints : ExcelBandageBase, Points
   {
       /// <summary>
       /// A COMException carrying this ErrorCode counts as transient. Every other COM error leaves
       /// the retry loop immediately.
       /// </summary>
       private const int ApplicationBusyErrorCode = -2146777998;
       /// <summary>
       /// Counts attempts, not retries: the first call plus at most nine more.
       /// </summary>
       private const int RetryCount = 10;
       /// <summary>
       /// Pause in milliseconds after each busy failure except the last, at most 450 ms per call.
       /// </summary>
       private const int WaitTime = 50;

       /// <summary>
       /// Stays null until WrappedObject is set, and each member reads it without a null check.
       /// </summary>
       private Points wrappedObject;

       public override object WrappedObject
       {
           get { return wrappedObject; }
           // A value that does not implement Points fails the cast with InvalidCastException, and
           // the field keeps its old value.
           set { wrappedObject = (Points)value; }
       }

       /// <summary>
       /// Unwrap is applied to the argument before comparing, so equality holds against both a
       /// wrapper and the raw Points it wraps.
       /// </summary>
       public override bool Equals(Object obj)
       {
           return wrappedObject.Equals(Unwrap(obj));
       }

       /// <summary>
       /// Uses the wrapped object's hash so that it agrees with Equals.
       /// </summary>
       public override int GetHashCode()
       {
           return wrappedObject.GetHashCode();
       }

       /// <summary>
       /// The index passes through Unwrap unchanged in type, and the resulting point passes through
       /// Resolve before the cast to Point.
       /// </summary>
       public Point Item(int Index)
       {
           Index = (int)Unwrap(Index);

           // Starts at 10. After nine busy failures it is 1, and a tenth busy failure makes it 0,
           // which rethrows instead of sleeping.
           var retryCount = RetryCount;

           while (true)
           {
               try
               {
                   return (Point)Resolve(wrappedObject.Item(Index));
               }
               catch (COMException e)
               {
                   if (e.ErrorCode == ApplicationBusyErrorCode)
                   {
                       retryCount -= 1;
                       if (retryCount == 0) { throw; }

                       // Blocks the calling thread between attempts.
                       Thread.Sleep(WaitTime);
                       continue;
                   }
                   else
                   {
                       // Non-busy COM errors are not retried, and the bare throw keeps the
                       // original stack trace.
                       throw;
                   }
               }
           }
       }

       /// <summary>
       /// Lazy iterator: the wrapped collection is first touched on MoveNext, each item is resolved
       /// as it is yielded, and failures are not retried.
       /// </summary>
       public IEnumerator GetEnumerator()
       {
           foreach (var obj in wrappedObject)
               yield return Resolve(obj);
       }

       /// <summary>
       /// Mirrors Item step for step, calling the wrapped _Default member instead.
       /// </summary>
       public Point _Default(int Index)
       {
           Index = (int)Unwrap(Index);

           var retryCount = RetryCount;

           while (true)
           {
               try
               {
                   return (Point)Resolve(wrappedObject._Default(Index));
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
       /// Application, Creator, Parent and Count each wrap one property read in the same retry loop
       /// and differ only in the cast of the resolved value.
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

       /// <summary>
       /// Returned without a cast, since the parent's type is not fixed.
       /// </summary>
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
                       // Unboxing to int throws InvalidCastException if Resolve yields anything
                       // other than a boxed int.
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
