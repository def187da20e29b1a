/*
 * Wraps an Excel interop Databar so that every method call and property access on it is retried
 * when Excel reports one particular COM error code. The class keeps the underlying Databar in a
 * single field, assigned through WrappedObject. Every member forwards to that field inside the
 * same pattern: a counter starting at 10, a try around the call, and on a matching COMException a
 * decrement, a 50 ms sleep and a goto back to a label placed before the try. Values read from the
 * wrapped object pass through Resolve and are then cast to the interface's declared type, while a
 * Range argument passes through Unwrap before it is forwarded. WrappedObject must be assigned
 * before any other member is used, because none of them checks the field for null.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop Databar interface itself, so an instance can be handed to any code
    /// that expects a Databar. Resolve and Unwrap are not declared in this class, so they come from
    /// the base class; every value crossing the wrapper goes through one of them.
    /// </summary>
    public class BandagedDatabar : ExcelBandageBase, Microsoft.Office.Interop.Excel.Databar
    {
        /// <summary>
        /// The one COM object every member forwards to. Only the WrappedObject setter assigns it,
        /// and it stays null until that setter runs.
        /// </summary>
        Microsoft.Office.Interop.Excel.Databar wrappedObject;

        /// <summary>
        /// Exposes the wrapped Databar as a plain object for the base class override. The setter
        /// casts its value, so assigning anything that is not a Databar throws
        /// InvalidCastException. Null passes the cast, and every later member call then throws
        /// NullReferenceException.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                wrappedObject = (Microsoft.Office.Interop.Excel.Databar)value;
            }
        }

        /// <summary>
        /// Passes obj through Unwrap and lets the wrapped object's own Equals decide, so the result
        /// follows the underlying COM object rather than the identity of this wrapper.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(BandagedDatabar.Unwrap(obj));
        }

        /// <summary>
        /// Hashes the wrapped object, which keeps it consistent with Equals because both defer to
        /// the same field. It throws NullReferenceException if WrappedObject was never set.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards to the wrapped rule's SetFirstPriority. The retry block in this method is
        /// copied, with a different label, into every other member, so the notes below apply to all
        /// of them.
        /// </summary>
        public void SetFirstPriority()
        {
            // Counts the attempts still allowed. The first matching failure drops it to 9. The
            // tenth consecutive matching failure drops it to 0 and rethrows, so the COM call runs
            // at most 10 times, with 9 pauses of 50 ms, about 450 ms of sleep in the worst case.
            uint retryCount = 10;
            // The label sits before the try, so the goto re-enters the whole try block and repeats
            // the call from the start instead of resuming after the point that failed.
            retrySetFirstPriority:
            try
            {
                wrappedObject.SetFirstPriority();
            }
            catch (COMException ex)
            {
                 // Only this one error code is treated as retryable. Any other COM error, and any
                 // exception that is not a COMException, leaves the method on its first occurrence
                 // without a pause.
                 if (ex.ErrorCode == -2146777998)
                 {
                     retryCount--;
                     // The bare throw rethrows the caught exception with its original stack trace,
                     // so once the budget runs out the caller sees Excel's last error rather than
                     // a new exception.
                     if (retryCount == 0) throw;
                     // Blocks the calling thread for 50 ms before the next attempt. On a thread
                     // that also handles UI, each retry stalls it for that long.
                     System.Threading.Thread.Sleep(50);
                     // Jumps back without resetting retryCount, which is declared before the
                     // label, so all attempts of this one call share a single budget of 10.
                     goto retrySetFirstPriority;
                 }
                 else
                     throw;
            }
        }


        /// <summary>
        /// Same retry pattern, forwarding to SetLastPriority. A success on any attempt returns at
        /// once, and earlier failed attempts leave no trace.
        /// </summary>
        public void SetLastPriority()
        {
            uint retryCount = 10;
            retrySetLastPriority:
            try
            {
                wrappedObject.SetLastPriority();
            }
            catch (COMException ex)
            {
                 if (ex.ErrorCode == -2146777998)
                 {
                     retryCount--;
                     if (retryCount == 0) throw;
                     System.Threading.Thread.Sleep(50);
                     goto retrySetLastPriority;
                 }
                 else
                     throw;
            }
        }


        /// <summary>
        /// Deletes the rule under the same retry rule. After it returns, the wrapper still holds
        /// the reference in wrappedObject, because nothing here clears the field.
        /// </summary>
        public void Delete()
        {
            uint retryCount = 10;
            retryDelete:
            try
            {
                wrappedObject.Delete();
            }
            catch (COMException ex)
            {
                 if (ex.ErrorCode == -2146777998)
                 {
                     retryCount--;
                     if (retryCount == 0) throw;
                     System.Threading.Thread.Sleep(50);
                     goto retryDelete;
                 }
                 else
                     throw;
            }
        }


        public void ModifyAppliesToRange(Microsoft.Office.Interop.Excel.Range Range)
        {
            // Unwraps the argument once, before the retry loop, and overwrites the parameter with
            // the result. Every retry then forwards the same unwrapped range, and Unwrap is not
            // called again per attempt.
            Range = (Microsoft.Office.Interop.Excel.Range)Unwrap(Range);
            uint retryCount = 10;
            retryModifyAppliesToRange:
            try
            {
                // The @ is only C# verbatim-identifier syntax. It names the parameter Range, which
                // by this point holds the value returned by Unwrap.
                wrappedObject.ModifyAppliesToRange(@Range);
            }
            catch (COMException ex)
            {
                 if (ex.ErrorCode == -2146777998)
                 {
                     retryCount--;
                     if (retryCount == 0) throw;
                     System.Threading.Thread.Sleep(50);
                     goto retryModifyAppliesToRange;
                 }
                 else
                     throw;
            }
        }

        /// <summary>
        /// Getters follow the same pattern but return from inside the try. The property read and
        /// the Resolve call are both inside it, so a matching COMException from either one triggers
        /// a retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retryCount = 10;
                retryApplication:
                try
                {
                    // The result of Resolve is cast to the declared interface. If the cast fails,
                    // the resulting InvalidCastException is not a COMException, so it escapes on
                    // the first attempt without a retry.
                    return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryApplication;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// XlCreator is an enum, so this cast unboxes whatever Resolve returns. It succeeds only
        /// for a boxed value of that enum or of its underlying int type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retryCount = 10;
                retryCreator:
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryCreator;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Returns Resolve's result with no cast, since the interface types Parent as object.
        /// Callers have to test its runtime type themselves.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retryCount = 10;
                retryParent:
                try
                {
                    return Resolve(wrappedObject.Parent);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryParent;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// The read and the write each declare their own counter, so a retry in the getter never
        /// uses up the setter's budget.
        /// </summary>
        public int Priority
        {
            get
            {
                uint retryCount = 10;
                retryPriority:
                try
                {
                    // The (int) here is an unboxing cast, so Resolve must return a boxed int
                    // exactly. A boxed short or double would throw InvalidCastException, outside
                    // the retry.
                    return (int)Resolve(wrappedObject.Priority);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryPriority;
                     }
                     else
                         throw;
                }
            }
            set
            {
                uint retryCount = 10;
                retryPriority:
                try
                {
                    // The setter forwards value unchanged and without Unwrap, since it is a plain
                    // int. This wrapper does no range check of its own.
                    wrappedObject.Priority = value;
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryPriority;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Read-only here. The (bool) unbox needs a boxed bool from Resolve, and any other type
        /// throws before a retry could apply.
        /// </summary>
        public bool StopIfTrue
        {
            get
            {
                uint retryCount = 10;
                retryStopIfTrue:
                try
                {
                    return (bool)Resolve(wrappedObject.StopIfTrue);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryStopIfTrue;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Returns the range the rule covers, passed through Resolve and then cast. Changes to that
        /// range go through ModifyAppliesToRange rather than through this property.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range AppliesTo
        {
            get
            {
                uint retryCount = 10;
                retryAppliesTo:
                try
                {
                    return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.AppliesTo);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryAppliesTo;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Read-only. The ConditionValue returned is whatever Resolve yields for the wrapped
        /// threshold object, cast to the interface, and it fails on a mismatch just as the other
        /// casts do.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ConditionValue MinPoint
        {
            get
            {
                uint retryCount = 10;
                retryMinPoint:
                try
                {
                    return (Microsoft.Office.Interop.Excel.ConditionValue)Resolve(wrappedObject.MinPoint);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryMinPoint;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Mirrors MinPoint for the upper threshold, with its own independent retry counter.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ConditionValue MaxPoint
        {
            get
            {
                uint retryCount = 10;
                retryMaxPoint:
                try
                {
                    return (Microsoft.Office.Interop.Excel.ConditionValue)Resolve(wrappedObject.MaxPoint);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryMaxPoint;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Both directions retry. The int written goes to Excel as it is, so any limit on the value
        /// is enforced on Excel's side. A rejected value comes back as a COMException, which is
        /// retried only if it carries the one matching code.
        /// </summary>
        public int PercentMin
        {
            get
            {
                uint retryCount = 10;
                retryPercentMin:
                try
                {
                    return (int)Resolve(wrappedObject.PercentMin);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryPercentMin;
                     }
                     else
                         throw;
                }
            }
            set
            {
                uint retryCount = 10;
                retryPercentMin:
                try
                {
                    // A write that Excel rejects for another reason throws on the first attempt,
                    // with no 50 ms pause, because the code check fails.
                    wrappedObject.PercentMin = value;
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryPercentMin;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Same behaviour as PercentMin for the upper bound. The two setters are independent calls,
        /// so setting one does not touch the other.
        /// </summary>
        public int PercentMax
        {
            get
            {
                uint retryCount = 10;
                retryPercentMax:
                try
                {
                    return (int)Resolve(wrappedObject.PercentMax);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryPercentMax;
                     }
                     else
                         throw;
                }
            }
            set
            {
                uint retryCount = 10;
                retryPercentMax:
                try
                {
                    wrappedObject.PercentMax = value;
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryPercentMax;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Typed object and read-only here. The value goes through Resolve without a cast, so no
        /// InvalidCastException can come from this getter.
        /// </summary>
        public object BarColor
        {
            get
            {
                uint retryCount = 10;
                retryBarColor:
                try
                {
                    return Resolve(wrappedObject.BarColor);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryBarColor;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Reads unbox a boxed bool from Resolve. Writes forward the bool directly, each direction
        /// with its own counter of 10.
        /// </summary>
        public bool ShowValue
        {
            get
            {
                uint retryCount = 10;
                retryShowValue:
                try
                {
                    return (bool)Resolve(wrappedObject.ShowValue);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryShowValue;
                     }
                     else
                         throw;
                }
            }
            set
            {
                uint retryCount = 10;
                retryShowValue:
                try
                {
                    wrappedObject.ShowValue = value;
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryShowValue;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// A (string) cast on null succeeds, so a null from Resolve comes back as null rather than
        /// throwing.
        /// </summary>
        public string Formula
        {
            get
            {
                uint retryCount = 10;
                retryFormula:
                try
                {
                    return (string)Resolve(wrappedObject.Formula);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryFormula;
                     }
                     else
                         throw;
                }
            }
            // The setter forwards value, including null or an empty string, to Excel unchanged.
            // This wrapper adds no validation, so any check happens in Excel.
            set
            {
                uint retryCount = 10;
                retryFormula:
                try
                {
                    wrappedObject.Formula = value;
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryFormula;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Exposed as a plain int and read-only. The unbox requires Resolve to hand back a boxed
        /// int.
        /// </summary>
        public int Type
        {
            get
            {
                uint retryCount = 10;
                retryType:
                try
                {
                    return (int)Resolve(wrappedObject.Type);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryType;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Read-only boolean, unboxed from Resolve's result in the same way as StopIfTrue.
        /// </summary>
        public bool PTCondition
        {
            get
            {
                uint retryCount = 10;
                retryPTCondition:
                try
                {
                    return (bool)Resolve(wrappedObject.PTCondition);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryPTCondition;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// XlPivotConditionScope is an enum. The getter unboxes Resolve's result to it, and the
        /// setter forwards the enum value directly.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlPivotConditionScope ScopeType
        {
            get
            {
                uint retryCount = 10;
                retryScopeType:
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlPivotConditionScope)Resolve(wrappedObject.ScopeType);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryScopeType;
                     }
                     else
                         throw;
                }
            }
            set
            {
                uint retryCount = 10;
                retryScopeType:
                try
                {
                    wrappedObject.ScopeType = value;
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryScopeType;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// A plain int in both directions. Reads unbox through Resolve, and writes go straight to
        /// the wrapped object.
        /// </summary>
        public int Direction
        {
            get
            {
                uint retryCount = 10;
                retryDirection:
                try
                {
                    return (int)Resolve(wrappedObject.Direction);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryDirection;
                     }
                     else
                         throw;
                }
            }
            set
            {
                uint retryCount = 10;
                retryDirection:
                try
                {
                    wrappedObject.Direction = value;
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryDirection;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Enum-typed like ScopeType. The getter unboxes the enum from Resolve, and the setter
        /// forwards the value with its own retry budget.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlDataBarFillType BarFillType
        {
            get
            {
                uint retryCount = 10;
                retryBarFillType:
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlDataBarFillType)Resolve(wrappedObject.BarFillType);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryBarFillType;
                     }
                     else
                         throw;
                }
            }
            set
            {
                uint retryCount = 10;
                retryBarFillType:
                try
                {
                    wrappedObject.BarFillType = value;
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryBarFillType;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Enum-typed in both directions, following the same read-through-Resolve and direct-write
        /// split as BarFillType.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlDataBarAxisPosition AxisPosition
        {
            get
            {
                uint retryCount = 10;
                retryAxisPosition:
                try
                {
                    return (Microsoft.Office.Interop.Excel.XlDataBarAxisPosition)Resolve(wrappedObject.AxisPosition);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryAxisPosition;
                     }
                     else
                         throw;
                }
            }
            set
            {
                uint retryCount = 10;
                retryAxisPosition:
                try
                {
                    wrappedObject.AxisPosition = value;
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryAxisPosition;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Typed object and read-only here, returned through Resolve with no cast, like BarColor.
        /// </summary>
        public object AxisColor
        {
            get
            {
                uint retryCount = 10;
                retryAxisColor:
                try
                {
                    return Resolve(wrappedObject.AxisColor);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryAxisColor;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Read-only. It returns the nested border object from Resolve, cast to DataBarBorder.
        /// </summary>
        public Microsoft.Office.Interop.Excel.DataBarBorder BarBorder
        {
            get
            {
                uint retryCount = 10;
                retryBarBorder:
                try
                {
                    return (Microsoft.Office.Interop.Excel.DataBarBorder)Resolve(wrappedObject.BarBorder);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryBarBorder;
                     }
                     else
                         throw;
                }
            }
        }


        /// <summary>
        /// Read-only. It returns the nested formatting object from Resolve, cast to
        /// NegativeBarFormat under the same retry rule as every other member.
        /// </summary>
        public Microsoft.Office.Interop.Excel.NegativeBarFormat NegativeBarFormat
        {
            get
            {
                uint retryCount = 10;
                retryNegativeBarFormat:
                try
                {
                    return (Microsoft.Office.Interop.Excel.NegativeBarFormat)Resolve(wrappedObject.NegativeBarFormat);
                }
                catch (COMException ex)
                {
                     if (ex.ErrorCode == -2146777998)
                     {
                         retryCount--;
                         if (retryCount == 0) throw;
                         System.Threading.Thread.Sleep(50);
                         goto retryNegativeBarFormat;
                     }
                     else
                         throw;
                }
            }
        }
    }

}
