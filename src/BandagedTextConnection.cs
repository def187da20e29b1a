/*
 * Wraps an Excel interop TextConnection so that every property read or write goes to the wrapped
 * COM object and is retried when it fails with one particular COM error code. Each accessor runs
 * the same loop: up to 10 attempts with a 50 ms sleep between them. That error is rethrown once
 * the attempts run out, and any other COMException is rethrown at once. Values read from the COM
 * object pass through ExcelBandageBase.Resolve before being cast to the property's type, while
 * values written are handed to the COM object as given. WrappedObject must be assigned before any
 * other member is used, because every member dereferences the wrapped object.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop TextConnection interface implicitly: each public property below has
    /// the interface member's name and type, so code holding a TextConnection reference reaches
    /// these retrying accessors rather than the COM object directly.
    /// </summary>
    public class BandagedTextConnection : ExcelBandageBase, TextConnection
    {

        /// <summary>
        /// The one COM object every member forwards to. It stays null until WrappedObject is set,
        /// so setting WrappedObject is a precondition for every other member, Equals and
        /// GetHashCode included.
        /// </summary>
        private TextConnection wrappedObject;

        /// <summary>
        /// Overrides the base class's untyped accessor so shared base code can read and replace the
        /// wrapped object without knowing its interface type.
        /// </summary>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }
            // The cast makes the field's type hold: assigning anything that is not a
            // TextConnection throws InvalidCastException, while null passes the cast and is
            // stored.
            set { this.wrappedObject = (TextConnection)value; }
        }

        /// <summary>
        /// Equality is decided by the wrapped COM objects, not by wrapper identity. obj is first
        /// passed through ExcelBandageBase.Unwrap, so the comparison is made against whatever
        /// Unwrap returns for it.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Returns the wrapped object's hash so that wrappers which Equals treats as equal also
        /// hash alike, which keeps them consistent as dictionary or set keys.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }
    
        /// <summary>
        /// Returns the Application object.
        /// </summary>
        public Application Application
        {
            get
            {
                // The count limits attempts, not retries. Because it is decremented before the
                // zero test, a start of 10 allows ten calls and nine pauses of 50 ms, about 450 ms
                // of sleeping before the error is passed on. The count is a local, so each
                // property access starts with a fresh budget and concurrent callers never share
                // one.
                uint ExcelBandage_retry_count = 10;
                Application ExcelBandage_result_value;
                // The loop is left only through the break after a successful call or through a
                // throw; the catch block itself never falls through to the break.
                while (true)
                {
                    try
                    {
                        // Reads the COM property and passes the value through
                        // ExcelBandageBase.Resolve. The cast to Application is inside the try, but
                        // an InvalidCastException from it is not a COMException, so it escapes at
                        // once without any retry.
                        ExcelBandage_result_value = (Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                    } catch (COMException ExcelBandage_exception)
                    {
                        // Only this exact error code counts as worth retrying. Every other
                        // COMException takes the else branch and is rethrown on its first
                        // occurrence.
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            // Trace: the first failure leaves 9, the ninth leaves 1, and the tenth
                            // reaches 0 and rethrows. The caller therefore sees the tenth
                            // exception, with its stack kept because throw is used without an
                            // operand.
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            // Blocks the calling thread for a fixed 50 ms before the next attempt.
                            // There is no growing backoff, so every pause has the same length.
                            System.Threading.Thread.Sleep(50);
                            // Jumps past the break and starts a fresh attempt that reads the
                            // property again; nothing from the failed attempt is kept.
                            continue;
                        } else {
                            throw;
                        }
                    }
                    // Reached only when the try finished without an exception. That is also why
                    // the compiler accepts the result variable as definitely assigned at the
                    // return below.
                    break;
                }
                return ExcelBandage_result_value;
            }
        }
        
        /// <summary>
        /// Returns a value that represents the application in which this object was created.
        /// </summary>
        public XlCreator Creator
        {
            // Uses the same ten-attempt retry loop as Application, with its own local counter.
            get
            {
                uint ExcelBandage_retry_count = 10;
                XlCreator ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Unboxes the resolved value to the XlCreator enum. A value of an
                        // incompatible boxed type makes the unbox throw InvalidCastException,
                        // which is not retried.
                        ExcelBandage_result_value = (XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
        }
        
        /// <summary>
        /// Returns the parent object for the specified text connection.
        /// </summary>
        public object Parent
        {
            // Same retry loop; nothing in this getter limits what kind of object may come back.
            get
            {
                uint ExcelBandage_retry_count = 10;
                object ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // The cast to object cannot fail, so whatever Resolve returns, null
                        // included, reaches the caller unchanged. Only COM errors from the read
                        // are handled.
                        ExcelBandage_result_value = (object)ExcelBandageBase.Resolve(wrappedObject.Parent);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
        }
        
        /// <summary>
        /// Returns or sets the connection string for the text connection.
        /// </summary>
        public object Connection
        {
            // The getter and setter each own a separate retry count, so failures while reading do
            // not use up attempts for a later write.
            get
            {
                uint ExcelBandage_retry_count = 10;
                object ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // The resolved value is returned as object without any type check; callers
                        // must test its runtime type themselves.
                        ExcelBandage_result_value = (object)ExcelBandageBase.Resolve(wrappedObject.Connection);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // Writes run the same loop as reads but keep no result: each attempt simply assigns
            // the same value again until the COM object accepts it or the error is rethrown.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        // The value is forwarded exactly as given, with no Resolve or Unwrap step
                        // on the way in, and the same value is reused on every retry.
                        wrappedObject.Connection = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            // After 50 ms the whole assignment is tried again; up to nine such
                            // pauses can happen before the tenth failure is rethrown.
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Indicates whether the first row in a text file contains headers.
        /// </summary>
        public bool TextFileHeaderRow
        {
            // Boolean getter built on the standard loop: at most ten reads and 450 ms of sleeping
            // in total.
            get
            {
                uint ExcelBandage_retry_count = 10;
                bool ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Unboxing to bool needs a boxed bool from Resolve. A null or any other
                        // type throws outside the COMException handler, so it reaches the caller
                        // without retry.
                        ExcelBandage_result_value = (bool)ExcelBandageBase.Resolve(wrappedObject.TextFileHeaderRow);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // Assigns the flag under the same retry rule; a failure with any other COM code ends
            // the write on its first try.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        // A bool cannot be null, so only COM errors can stop this assignment.
                        wrappedObject.TextFileHeaderRow = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Returns or sets an array containing the column data types for columns of data in the text file.
        /// </summary>
        public object TextFileColumnDataTypes
        {
            // The getter and setter are typed object, so the accessor itself places no limit on
            // the shape of the data that goes in or comes out.
            get
            {
                uint ExcelBandage_retry_count = 10;
                object ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Whatever Resolve produces, an array, another object or null, is passed
                        // back as is, because the cast to object never fails.
                        ExcelBandage_result_value = (object)ExcelBandageBase.Resolve(wrappedObject.TextFileColumnDataTypes);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // The setter forwards its argument untouched, so the COM object alone decides whether
            // the value is accepted. A rejection with a non-retried code surfaces as a
            // COMException.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        // Retried assignments send the same reference each time; if the caller's
                        // object changes during a pause, the next attempt sends the changed
                        // contents.
                        wrappedObject.TextFileColumnDataTypes = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Indicates whether a comma is the delimiter for the text file.
        /// </summary>
        public bool TextFileCommaDelimiter
        {
            // Reads this boolean flag through the shared ten-attempt loop.
            get
            {
                uint ExcelBandage_retry_count = 10;
                bool ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Like the other bool getters, the unbox throws immediately, outside the
                        // retry handling, if Resolve returns something other than a boxed bool.
                        ExcelBandage_result_value = (bool)ExcelBandageBase.Resolve(wrappedObject.TextFileCommaDelimiter);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // Set path: a call that keeps failing with the retried code costs the caller about 450
            // ms of sleep plus the time of ten COM calls before the exception arrives.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TextFileCommaDelimiter = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Indicates whether consecutive delimiter characters are counted as a single delimiter in the text file.
        /// </summary>
        public bool TextFileConsecutiveDelimiter
        {
            // Another flag with an independent retry loop for each direction.
            get
            {
                uint ExcelBandage_retry_count = 10;
                bool ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Only the matching COM error code triggers a new attempt; an error with
                        // any other code, or one that is not a COMException at all, ends the read
                        // immediately.
                        ExcelBandage_result_value = (bool)ExcelBandageBase.Resolve(wrappedObject.TextFileConsecutiveDelimiter);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // Each write starts its own count at 10; earlier reads or writes of this or any other
            // property never reduce it.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TextFileConsecutiveDelimiter = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Returns or sets the character in the text file to be used as the decimal separator.
        /// </summary>
        public string TextFileDecimalSeparator
        {
            // String getter: unlike the bool and int getters, a null from Resolve is returned as
            // null rather than causing an exception.
            get
            {
                uint ExcelBandage_retry_count = 10;
                string ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // The cast to string fails only when Resolve returns a non-string object;
                        // that InvalidCastException is not retried.
                        ExcelBandage_result_value = (string)ExcelBandageBase.Resolve(wrappedObject.TextFileDecimalSeparator);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // Writes the separator as given. Null or an empty string is forwarded without a check
            // here, so any rejection comes from the COM object.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        // If this assignment fails with the retried code, the same string is sent
                        // again on the next pass after a 50 ms pause.
                        wrappedObject.TextFileDecimalSeparator = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Returns or sets an array fixed column widths of the columns of data in the text file.
        /// </summary>
        public object TextFileFixedColumnWidths
        {
            // Object-typed like TextFileColumnDataTypes, so both directions pass values through
            // with no type check of their own.
            get
            {
                uint ExcelBandage_retry_count = 10;
                object ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // The resolved value goes back as object; a null result is not an error
                        // here.
                        ExcelBandage_result_value = (object)ExcelBandageBase.Resolve(wrappedObject.TextFileFixedColumnWidths);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // Repeats the assignment with the same value across attempts; the tenth failure with
            // the retried code is rethrown with its original stack.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TextFileFixedColumnWidths = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Returns or sets a string containing the other delimiter character or characters in the text file.
        /// </summary>
        public string TextFileOtherDelimiter
        {
            // String property with null passing through in both directions, since only COM errors
            // are handled.
            get
            {
                uint ExcelBandage_retry_count = 10;
                string ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // A non-string result from Resolve throws InvalidCastException at once;
                        // only a COMException with the single retried code leads to another
                        // attempt.
                        ExcelBandage_result_value = (string)ExcelBandageBase.Resolve(wrappedObject.TextFileOtherDelimiter);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // Forwards the caller's string unchanged to the COM property, under the usual
            // ten-attempt limit.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TextFileOtherDelimiter = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Indicates whether the text file is delimited or fixed width.
        /// </summary>
        public XlTextParsingType TextFileParseType
        {
            // Enum-typed property on the same retry pattern.
            get
            {
                uint ExcelBandage_retry_count = 10;
                XlTextParsingType ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Unboxes to XlTextParsingType. Unboxing does not check that the number
                        // matches a named member of the enum, so any integer value returned
                        // through Resolve can come back.
                        ExcelBandage_result_value = (XlTextParsingType)ExcelBandageBase.Resolve(wrappedObject.TextFileParseType);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // The enum value is passed to the COM object without checking it against the defined
            // members; the COM side decides whether it is valid.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TextFileParseType = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Returns or sets the platform on which the text file was created.
        /// </summary>
        public XlPlatform TextFilePlatform
        {
            // Another enum-typed accessor pair, each side retrying on its own.
            get
            {
                uint ExcelBandage_retry_count = 10;
                XlPlatform ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // An incompatible boxed type from Resolve ends the read with
                        // InvalidCastException instead of a retry.
                        ExcelBandage_result_value = (XlPlatform)ExcelBandageBase.Resolve(wrappedObject.TextFilePlatform);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // Same setter loop; a value the COM object rejects with a non-retried code fails on
            // the first attempt.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TextFilePlatform = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Indicates whether to prompt for the source file name before each refresh.
        /// </summary>
        public bool TextFilePromptOnRefresh
        {
            // Boolean flag handled by the standard read and write loops.
            get
            {
                uint ExcelBandage_retry_count = 10;
                bool ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Reads the flag once per attempt; after nine failed attempts with the
                        // retried code, the tenth failure is rethrown instead of retried.
                        ExcelBandage_result_value = (bool)ExcelBandageBase.Resolve(wrappedObject.TextFilePromptOnRefresh);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // The write is repeated only for the one retried COM code, so a different rejection
            // ends the setter immediately.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TextFilePromptOnRefresh = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Indicates whether a semicolon is the delimiter for the text file.
        /// </summary>
        public bool TextFileSemicolonDelimiter
        {
            // Boolean delimiter flag with the same retry contract as the other delimiter flags.
            get
            {
                uint ExcelBandage_retry_count = 10;
                bool ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Requires a boxed bool from Resolve; anything else throws outside the
                        // retry handling.
                        ExcelBandage_result_value = (bool)ExcelBandageBase.Resolve(wrappedObject.TextFileSemicolonDelimiter);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // Each setter call counts its own attempts from 10, so two threads writing at once
            // never share a budget.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TextFileSemicolonDelimiter = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Indicates whether a space is the delimiter for the text file.
        /// </summary>
        public bool TextFileSpaceDelimiter
        {
            // Follows the same read and write retry pattern as the semicolon and comma flags.
            get
            {
                uint ExcelBandage_retry_count = 10;
                bool ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // A successful first read returns with no sleep at all; pauses happen only
                        // after a failure with the retried code.
                        ExcelBandage_result_value = (bool)ExcelBandageBase.Resolve(wrappedObject.TextFileSpaceDelimiter);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // The setter returns as soon as one assignment succeeds, so the value is applied once,
            // by that successful call.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TextFileSpaceDelimiter = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Returns or sets the row number in the text file where Microsoft Excel should begin the import.
        /// </summary>
        public int TextFileStartRow
        {
            // Integer-typed property; the getter needs Resolve to return a boxed int.
            get
            {
                uint ExcelBandage_retry_count = 10;
                int ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Unboxing to int is exact: a boxed long, short or double from Resolve
                        // throws InvalidCastException rather than converting, and a null throws as
                        // well. None of these are retried.
                        ExcelBandage_result_value = (int)ExcelBandageBase.Resolve(wrappedObject.TextFileStartRow);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // Forwards the integer without checking its range; a rejected value surfaces as the
            // COM object's own exception.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        // Zero and negative numbers reach the COM property exactly as passed, and
                        // the same number is resent on each retry.
                        wrappedObject.TextFileStartRow = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Indicates whether a tab is the delimiter for the text file.
        /// </summary>
        public bool TextFileTabDelimiter
        {
            // Boolean flag with the standard per-call retry loops.
            get
            {
                uint ExcelBandage_retry_count = 10;
                bool ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Like the other flags, a null or a non-bool from Resolve escapes without
                        // retry.
                        ExcelBandage_result_value = (bool)ExcelBandageBase.Resolve(wrappedObject.TextFileTabDelimiter);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // A write that keeps hitting the retried code blocks for about 450 ms in total before
            // the exception reaches the caller.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TextFileTabDelimiter = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Returns or sets the text qualifier for the text file.
        /// </summary>
        public XlTextQualifier TextFileTextQualifier
        {
            // Enum-typed accessor pair following the shared pattern.
            get
            {
                uint ExcelBandage_retry_count = 10;
                XlTextQualifier ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // The resolved value is unboxed to XlTextQualifier; an incompatible boxed
                        // type throws InvalidCastException and ends the read.
                        ExcelBandage_result_value = (XlTextQualifier)ExcelBandageBase.Resolve(wrappedObject.TextFileTextQualifier);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // Passes the enum through unchanged; no check against the named members is made before
            // the call.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TextFileTextQualifier = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Returns or sets the character used as the thousands separator in the text file.
        /// </summary>
        public string TextFileThousandsSeparator
        {
            // Another string property: null flows through both the getter and the setter.
            get
            {
                uint ExcelBandage_retry_count = 10;
                string ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // The string cast lets null through and throws only for a non-string
                        // object, which is not retried.
                        ExcelBandage_result_value = (string)ExcelBandageBase.Resolve(wrappedObject.TextFileThousandsSeparator);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // Sends the caller's separator string to the COM property, retrying the same string on
            // the one transient code.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TextFileThousandsSeparator = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Indicates whether to place a minus sign ("-") at the end of negative numbers.
        /// </summary>
        public bool TextFileTrailingMinusNumbers
        {
            // Boolean flag on the common retry loops.
            get
            {
                uint ExcelBandage_retry_count = 10;
                bool ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // Unboxes the resolved flag; a failure here is not a COMException, so the
                        // loop does not catch it.
                        ExcelBandage_result_value = (bool)ExcelBandageBase.Resolve(wrappedObject.TextFileTrailingMinusNumbers);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // Each assignment attempt resends the same bool; up to ten attempts are made.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TextFileTrailingMinusNumbers = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Returns or sets the file storage format that will be imported. Used by the script editor. Provided for forward compatibility.
        /// </summary>
        public XlTextVisualLayoutType TextFileVisualLayout
        {
            // Enum-typed accessor pair using the same retry pattern as the others.
            get
            {
                uint ExcelBandage_retry_count = 10;
                XlTextVisualLayoutType ExcelBandage_result_value;
                while (true)
                {
                    try
                    {
                        // An incompatible boxed type from Resolve fails the unbox to
                        // XlTextVisualLayoutType immediately, outside the retry handling.
                        ExcelBandage_result_value = (XlTextVisualLayoutType)ExcelBandageBase.Resolve(wrappedObject.TextFileVisualLayout);
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    break;
                }
                return ExcelBandage_result_value;
            }
            // Writes the layout value with the shared retry rule: the single transient code is
            // retried, and every other COMException is rethrown at once.
            set
            {
                uint ExcelBandage_retry_count = 10;
                while (true)
                {
                    try
                    {
                        // The value is forwarded without any Resolve or Unwrap step and is
                        // repeated unchanged on each retry.
                        wrappedObject.TextFileVisualLayout = value;
                    } catch (COMException ExcelBandage_exception)
                    {
                        if (ExcelBandage_exception.ErrorCode == -2146777998)
                        {
                            if (--ExcelBandage_retry_count == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else {
                            throw;
                        }
                    }
                    // Reached only after a successful assignment; the setter then returns with
                    // nothing to hand back.
                    break;
                }
            }
        }
    }
}
