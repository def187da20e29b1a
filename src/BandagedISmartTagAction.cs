/*
 * Wraps one Excel smart tag action COM object, forwarding Execute and each property to it with a
 * retry on one specific COM error. Each member calls the wrapped object inside a loop. On a
 * COMException whose error code is -2146777998, the loop sleeps 50 ms and tries again, giving up
 * after 10 attempts by rethrowing that exception; all other exceptions propagate at once. Getters
 * pass the returned value through ExcelBandageBase.Resolve and cast it, while setters assign the
 * caller's value straight to the wrapped object. Setters repeat the whole assignment on each
 * retry, so the same value may be sent to Excel more than once.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{

    /// <summary>
    /// Represents the actions that a user can take with a smart tag.  Read-only.
    /// </summary>
    public class BandagedISmartTagAction : ExcelBandageBase, Microsoft.Office.Interop.Excel.ISmartTagAction
    {

        #region Private Instance Fields

        /// <summary>
        /// The Excel action every member forwards to; it is set only through WrappedObject.
        /// </summary>
        private Excel.ISmartTagAction wrappedObject;

        #endregion
        #region Public Property Wrapped Object

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Casting here rejects anything that is not an Excel.ISmartTagAction with
            // InvalidCastException; a null is accepted and makes the other members throw
            // NullReferenceException.
            set { wrappedObject = (Excel.ISmartTagAction)value; }
        }

        #endregion
        #region Public Methods

        public override bool Equals(object obj)
        {
            // Equality comes from the wrapped object's Equals applied to the argument after
            // Unwrap, not from the wrapper's identity.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Taken from the wrapped object so it agrees with Equals.
            return wrappedObject.GetHashCode();
        }

        public void Execute()
        {
            // Worked case: if Execute fails with the retried code twice and then succeeds, the
            // counter goes 10, 9, 8, the thread sleeps 100 ms in total, and the method returns
            // normally. Ten straight failures rethrow the last exception after 450 ms of sleeping.
            uint _retryCount = 10;
            RETRY:
            try
            {
                wrappedObject.Execute();
            }
            catch (COMException x)
            {
                // Exceptions of non-COM types are not caught by this clause at all, so they never
                // reach this test.
                if (x.ErrorCode == -2146777998)
                {


                    // Decrementing before the zero test stops the unsigned counter at 0, so it
                    // never wraps; the bare throw rethrows the current exception with its stack
                    // trace.
                    if (--_retryCount == 0) throw;

                    // Thread.Sleep blocks the calling thread for each pause, and nothing cancels
                    // the wait.
                    Thread.Sleep(50);
                    goto RETRY;
                }
                else
                {
                    throw;
                }
            }
        }
        #endregion

        #region Internal Properties

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Getters use the same loop as Execute. Casting the Resolve result to
                    // Application throws InvalidCastException, not COMException, when the type is
                    // wrong, so that failure is never retried.
                    return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }



        public Excel.XlCreator Creator
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Unboxing cast: Resolve must return a boxed XlCreator or a boxed value of its
                    // underlying integer type, otherwise the cast throws and is not retried.
                    return (Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }



        public object Parent
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // No cast, so the parent comes back as whatever object Resolve returns.
                    return ExcelBandageBase.Resolve(wrappedObject.Parent);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        #endregion
        #region Public Properties

        public string Name
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // A null from Resolve passes the string cast and is returned as null.
                    return (string)ExcelBandageBase.Resolve(wrappedObject.Name);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }



        public string _Default
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Each read calls the COM object again; the value is never cached in the
                    // wrapper.
                    return (string)ExcelBandageBase.Resolve(wrappedObject._Default);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }



        public Microsoft.Office.Interop.Excel.XlSmartTagControlType Type
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Unboxing to the enum accepts a boxed XlSmartTagControlType or a boxed value
                    // of its underlying integer type. A null or any other type throws
                    // NullReferenceException or InvalidCastException without retry.
                    return (Microsoft.Office.Interop.Excel.XlSmartTagControlType)ExcelBandageBase.Resolve(wrappedObject.Type);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }



        public bool PresentInPane
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // The (bool) cast unboxes, so the value must be a boxed bool; a null result
                    // throws NullReferenceException rather than returning false.
                    return (bool)ExcelBandageBase.Resolve(wrappedObject.PresentInPane);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }



        public bool ExpandHelp
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // The read and write sides of ExpandHelp each keep their own counter, so a get
                    // and a set each get up to ten attempts.
                    return (bool)ExcelBandageBase.Resolve(wrappedObject.ExpandHelp);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            set
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // The value is assigned as given, without Unwrap or Resolve.
                    wrappedObject.ExpandHelp = value;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }



        public bool CheckboxState
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Reading after a set goes back to the COM object, so it reflects what the
                    // wrapped object reports, not what this wrapper last assigned.
                    return (bool)ExcelBandageBase.Resolve(wrappedObject.CheckboxState);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            set
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Setting the same value as the current one is still forwarded; the wrapper
                    // does not compare against the current state.
                    wrappedObject.CheckboxState = value;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }


        public string TextboxText
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // A null text comes back as null; no empty-string substitution happens here.
                    return (string)ExcelBandageBase.Resolve(wrappedObject.TextboxText);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            set
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // The text, including null or an empty string, is passed to the wrapped object
                    // unchanged.
                    wrappedObject.TextboxText = value;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }


        public int ListSelection
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // The (int) cast unboxes, so only a boxed int passes. A boxed short, a boxed
                    // long or null throws InvalidCastException or NullReferenceException, and
                    // neither is retried.
                    return (int)ExcelBandageBase.Resolve(wrappedObject.ListSelection);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            set
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // No range check is made here; an index the wrapped object rejects surfaces as
                    // its exception, retried only for the one code.
                    wrappedObject.ListSelection = value;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }


        public int RadioGroupSelection
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Same unboxing rule as ListSelection.
                    return (int)ExcelBandageBase.Resolve(wrappedObject.RadioGroupSelection);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            set
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Forwarded unchanged, with its own ten-attempt budget independent of the
                    // getter.
                    wrappedObject.RadioGroupSelection = value;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }


        public object ActiveXControl
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Returned uncast, so callers must test or cast the control object themselves.
                    return ExcelBandageBase.Resolve(wrappedObject.ActiveXControl);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        #endregion
    }
}
