/*
 * Forwards calls on three Excel interop interfaces (a cell format, a used-objects collection and a
 * custom-properties collection) to a held COM object, and retries calls that fail with one
 * particular COMException error code. Each class keeps the interop object in a private field that
 * is filled through its WrappedObject override, so that property must be set before any other
 * member is used. Object arguments pass through Unwrap from ExcelBandageBase before the COM call,
 * and results pass through Resolve afterwards. Each retry loop allows ten attempts with a 50 ms
 * pause between failures, while other exceptions propagate at once. Equality and hashing are
 * handed to the held object.
 */
namespace ExcelBandage
{
    //
    // Summary:
    //     Represents an object that encompasses all the format propreties of a cell. This
    //     includes all the alignment properties, borders, fonts, interior colors, and number
    //     formats.
    public class BandagedICellFormat : ExcelBandageBase, Microsoft.Office.Interop.Excel.ICellFormat
    {
        /// <summary>
        /// The interop object that members forward to. It is null until WrappedObject is set, and
        /// members dereference it without a check.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ICellFormat wrappedObject;

        /// <summary>
        /// Gives ExcelBandageBase untyped access to the held object. The getter returns the raw
        /// interop reference, not this wrapper.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for any value that does not implement
            // ICellFormat, so a mismatched object is rejected when it is assigned rather than on
            // first use.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.ICellFormat)value; }
        }

        /// <summary>
        /// Compares the held object with the unwrapped argument, so a wrapper and the raw interop
        /// object it holds can compare equal. The comparison runs on the held reference, not on
        /// this wrapper.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hashes the held object, so two wrappers around one interop reference hash alike, which
        /// matches Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }


        //
        // Summary:
        //     Clears border style and interior color.
        public void Clear()
        {
            // Retry budget. Each failure with the matched error code decrements it, and the tenth
            // such failure rethrows. Example: nine failures and then a success cost nine sleeps,
            // about 450 ms, and ten failures throw after the same 450 ms.
            uint retries = 10;
            do
            {
                try
                {
                    wrappedObject.Clear();
                    // Leaves the endless do-while on success. Without it, a successful Clear would
                    // be issued again forever.
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    // Pre-decrement on a uint: 10 becomes 9 on the first failure and reaches 0 on
                    // the tenth. The bare throw then rethrows the original COMException with its
                    // stack trace intact.
                    if (--retries == 0) throw;
                    // Blocks the calling thread for 50 ms before the next attempt. Because of the
                    // exception filter on the catch, any other COMException code or exception type
                    // skips this wait and escapes immediately.
                    System.Threading.Thread.Sleep(50);
                }
            }
            while (true);
        }


        //
        // Summary:
        //     Returns an Application object that represents the creator of the specified object.
        //     Read-only.
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Getters return from inside the try, so the first successful call ends the loop
                // without a break. The same budget of ten attempts applies.
                uint retries = 10;
                do
                {
                    try
                    {
                        // The raw Application reference goes through Resolve and is cast back to
                        // Application. Whatever Resolve returns must implement that interface, or
                        // the cast throws InvalidCastException, which the COMException filter does
                        // not retry.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }


        //
        // Summary:
        //     Gets the application creator of this object.
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // XlCreator is a value type, so this cast unboxes the result of Resolve.
                        // It succeeds only if Resolve hands back a boxed value of a matching type.
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }


        //
        // Summary:
        //     Gets the parent object of this object.
        public object Parent
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // Parent is returned as an untyped object, so no cast follows Resolve and
                        // callers must test its type themselves.
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }



        //
        // Summary:
        //     Gets the borders.  Borders is a collection that contains sides (Left, Right,
        //     Top, Bottom, DiagonalUp, and DiagonalDown). To specify formatting for a cell
        //     range, use the collection to get the formatting for a cell range.
        //
        public Microsoft.Office.Interop.Excel.Borders Borders
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // The interop Borders collection is cast after Resolve, so callers get
                        // whatever object Resolve produced for it, typed as Borders.
                        return (Microsoft.Office.Interop.Excel.Borders)Resolve(wrappedObject.Borders);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                // Setters keep their own counter, independent of the getter, so a read and a write
                // each get ten attempts.
                uint retries = 10;
                do
                {
                    try
                    {
                        // The value is unwrapped, so the interop setter never receives a wrapper.
                        wrappedObject.Borders = (Microsoft.Office.Interop.Excel.Borders)Unwrap(value);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }


        //
        // Summary:
        //     Gets the font. To specify formatting for a cell range, use the Font property
        //     of the Range object.
        //
        // Returns:
        //     A Font object that represents the font of the specified object.
        public Microsoft.Office.Interop.Excel.Font Font
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // Same retry and cast pattern as Borders. Each attempt performs one COM
                        // property fetch.
                        return (Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // Unwrap runs inside the try, so it is repeated on each retry together
                        // with the COM assignment.
                        wrappedObject.Font = (Microsoft.Office.Interop.Excel.Font)Unwrap(value);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }


        //
        // Summary:
        //     Gets the interior of the object.
        //
        // Returns:
        //     An Interior object that represents the interior of the specified object.
        public Microsoft.Office.Interop.Excel.Interior Interior
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Interior)Resolve(wrappedObject.Interior);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // As in the Font setter, the value goes through Unwrap and is then cast.
                        // If Unwrap yields something other than an Interior, the cast throws
                        // InvalidCastException, which is not retried.
                        wrappedObject.Interior = (Microsoft.Office.Interop.Excel.Interior)Unwrap(value);
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }
        //
        // Summary:
        //     Gets or sets the cell format in U.S. English. Read/write Variant.
        public object NumberFormat
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // Variant-typed properties return the result of Resolve as a plain object,
                        // so the number-format value reaches callers with no cast in this class.
                        return Resolve(wrappedObject.NumberFormat);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // Unlike the Borders, Font and Interior setters, the object-typed setters
                        // pass value to COM without Unwrap, so a wrapper handed in here reaches
                        // the interop call as it is.
                        wrappedObject.NumberFormat = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }

        //
        // Summary:
        //     Gets or sets a cell's number format, as a string, in the language of the user.
        //     Read/write Variant.
        public object NumberFormatLocal
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // Follows the NumberFormat pattern, and the getter and setter each have a
                        // ten-attempt budget of their own.
                        return Resolve(wrappedObject.NumberFormatLocal);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // The value is written as given, and the interop layer marshals the object
                        // to a COM variant for the call.
                        wrappedObject.NumberFormatLocal = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }


        //
        // Summary:
        //     True if text is automatically indented when the text alignment in a cell is
        //     set to equal distribution. Setting this property to True automatically sets the
        //     HorizontalAlignment property to its default value. Read/write Variant.
        public object AddIndent
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // The result is not converted to bool. Whatever the COM call returns
                        // passes through Resolve, and callers must interpret the object.
                        return Resolve(wrappedObject.AddIndent);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // No type check happens here. An unsuitable value surfaces as whatever
                        // exception the COM call raises, and only the matched COMException code is
                        // retried.
                        wrappedObject.AddIndent = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }

        //
        // Summary:
        //     Gets or sets the indent level for the cell.
        public object IndentLevel
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // IndentLevel comes back as object, not int, and converting it is left to
                        // the caller.
                        return Resolve(wrappedObject.IndentLevel);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // Retries cover only the matched error code. For example, a COMException
                        // with any other code from this assignment escapes on the first attempt
                        // with no sleep.
                        wrappedObject.IndentLevel = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }



        //
        // Summary:
        //     Gets or sets the horizontal alignment for the object. Can be one of the following
        //     XlHAlign constants: xlHAlignCenter, xlHAlignCenterAcrossSelection, xlHAlignDistributed,
        //     xlHAlignFill, xlHAlignGeneral, xlHAlignJustify, xlHAlignLeft, or xlHAlignRight.
        //     Read/write Variant.
        //     Can be one of the following XlHAlign constants: xlHAlignCenter, xlHAlignCenterAcrossSelection,
        //     xlHAlignDistributed, xlHAlignFill, xlHAlignGeneral, xlHAlignJustify, xlHAlignLeft,
        //     or xlHAlignRight.
        public object HorizontalAlignment
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // The property is typed object, so an alignment value arrives boxed and is
                        // not cast to XlHAlign here.
                        return Resolve(wrappedObject.HorizontalAlignment);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // The setter accepts any object, so an XlHAlign constant passed in is
                        // boxed before the COM call.
                        wrappedObject.HorizontalAlignment = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }



        //
        // Summary:
        //     Gets or sets the vertical alignment of the object. Can be one of the following
        //     XlVAlign constants: xlVAlignBottom, xlVAlignCenter, xlVAlignDistributed, xlVAlignJustify,
        //     or xlVAlignTop. Read/write Variant.
        //     Can be one of the following XlVAlign constants: xlVAlignBottom, xlVAlignCenter,
        //     xlVAlignDistributed, xlVAlignJustify, or xlVAlignTop.
        public object VerticalAlignment
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // Read path matches HorizontalAlignment: one COM fetch per attempt, the
                        // result through Resolve, and no enum cast.
                        return Resolve(wrappedObject.VerticalAlignment);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // Written without Unwrap, like every other variant-typed setter in this
                        // class.
                        wrappedObject.VerticalAlignment = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }

        //
        // Summary:
        //     Gets or sets the orientation for the range. See Also Can be one of the following
        //     XlOrientation constants: xlDownward, xlHorizontal, xlUpward, or xlVertical. Read/write
        //     Variant.
        public object Orientation
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // No cast follows Resolve, so callers receive the orientation value as an
                        // untyped object whether it is a constant or another number.
                        return Resolve(wrappedObject.Orientation);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // A failed attempt is retried after 50 ms, so the same value can be sent
                        // to COM up to ten times before the setter returns or throws.
                        wrappedObject.Orientation = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }
        //
        // Summary:
        //     True if text automatically shrinks to fit in the available column width. Setting
        //     this property to True to False does not cause Excel to change the value of the
        //     WrapText property. Read/write Variant.
        public object ShrinkToFit
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // ShrinkToFit and WrapText are read independently. This wrapper does not
                        // coordinate them, and each read is a separate COM call with its own retry
                        // budget.
                        return Resolve(wrappedObject.ShrinkToFit);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        wrappedObject.ShrinkToFit = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }

        //
        // Summary:
        //     True if Excel wraps the text in the object. A Variant can also be returned to
        //     indicate mixed wrapping. Read/write Variant.
        public object WrapText
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // There is no bool cast, so a non-boolean variant from the COM call
                        // reaches callers as it is.
                        return Resolve(wrappedObject.WrapText);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        wrappedObject.WrapText = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }


        //
        // Summary:
        //     True if the object is locked. Read/write Variant.
        public object Locked
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // No value is cached, so every read of Locked goes to COM through the
                        // ten-attempt loop.
                        return Resolve(wrappedObject.Locked);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        wrappedObject.Locked = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }
        //
        // Summary:
        //     True if the formula is hidden when the worksheet is protected.  Read/write Variant.
        public object FormulaHidden
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // Same uncached, ten-attempt read as Locked, with the result left untyped.
                        return Resolve(wrappedObject.FormulaHidden);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        wrappedObject.FormulaHidden = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }
        //
        // Summary:
        //     Gets or sets a value indicating whether the cells are merged. Read/write Variant.
        public object MergeCells
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // Returns object, so a non-boolean result can reach callers, and no
                        // conversion happens here.
                        return Resolve(wrappedObject.MergeCells);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
            set
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // The COM assignment does the merging. This setter only adds the retry
                        // loop around it.
                        wrappedObject.MergeCells = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }
    }
    /// <summary>
    /// Wraps a used-objects collection and adds IEnumerable, so foreach over the wrapper yields
    /// each element after Resolve. Other members follow the forward-and-retry pattern of the
    /// cell-format wrapper.
    /// </summary>
    public class BandagedIUsedObjects : ExcelBandageBase, Microsoft.Office.Interop.Excel.IUsedObjects, System.Collections.IEnumerable
    {
        /// <summary>
        /// The held collection must be set through WrappedObject before enumeration, Count or
        /// indexing, because each of these dereferences it directly.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IUsedObjects wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Microsoft.Office.Interop.Excel.IUsedObjects)value; }
        }

        public override bool Equals(object obj)
        {
            // Equality runs on the held collection. Passing another wrapper compares against the
            // object that Unwrap returns for it.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// This is an iterator method, so nothing touches COM until the first MoveNext, and each
        /// element is passed to Resolve as it is yielded.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // The foreach takes its enumerator straight from the held collection. COM errors
            // raised while enumerating are not inside a retry loop and reach the caller at once.
            foreach (object x in wrappedObject)
            {
                yield return Resolve(x);
            }
        }

        //
        // Summary:
        //     Returns an Application object that represents the creator of the specified object
        //     (you can't set this property; it's read-only).  Read-only.
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }


        //
        // Summary:
        //     Gets the application creator of this object.
        //
        // Returns:
        //     A Microsoft.Office.Interop.Excel.XlCreator constant.
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // The result of Resolve is unboxed to XlCreator exactly as in the
                        // cell-format wrapper.
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }


        //
        // Summary:
        //     Gets the parent object of this object.
        public object Parent
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }


        //
        // Summary:
        //     Gets the number of objects in the collection.
        //
        // Returns:
        //     The count, as an integer.
        public int Count
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // wrappedObject.Count is an int. It is boxed on the way into Resolve and
                        // unboxed by this cast, which throws InvalidCastException if Resolve
                        // returns anything but a boxed int.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }


        //
        // Parameters:
        //   Index:
        //     A Variant value containing either the name or the ordinal number of the object.
        //     If the collection contains objects with names, Index must use the Excel defined
        //     name. If the collection contains objects with no names, Index can only use the
        //     ordinal number of the item. If the object has a name, you can use either the
        //     name or the ordinal number. To find out if an object has a name, use the Name
        //     property.
        //
        // Returns:
        //     A Variant that indicates whether or not the specified object is in a used range.
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public object this[object Index]
        {
            // The IndexerName attribute gives the compiled indexer the name IndexerName instead of
            // Item. Without that rename, the get_Item method below would clash with the indexer's
            // own accessor.
            get
            {
                // Unwrap runs once before the loop, so every retry reuses the same unwrapped
                // index.
                Index = Unwrap(Index);
                        uint retries = 10;
                do
                {
                    try
                    {
                        // Index may be a name or a number, and it reaches the COM indexer
                        // unchanged apart from the earlier Unwrap.
                        return Resolve(wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }

        /// <summary>
        /// Calls the interop get_Item accessor directly rather than the COM indexer, with the same
        /// single Unwrap and ten-attempt loop. Results from both paths go through Resolve.
        /// </summary>
        public object get_Item(object Index)
        {
            Index = Unwrap(Index);
            uint retries = 10;
            do
            {
                try
                {
                    return Resolve(wrappedObject.get_Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            while (true);
        }

        /// <summary>
        /// This explicit interface implementation forwards to the public indexer, so a caller that
        /// holds this object as IUsedObjects still gets the unwrap, retry and Resolve steps.
        /// </summary>
        object Microsoft.Office.Interop.Excel.IUsedObjects.this[object Index]
        {
            get { return this[Index]; }
        }
    }
    /// <summary>
    /// Wraps a custom-properties collection. Unlike the used-objects wrapper it can add entries,
    /// and its indexer and get_Item cast results to CustomProperty.
    /// </summary>
    public class BandagedICustomProperties : ExcelBandageBase, Microsoft.Office.Interop.Excel.ICustomProperties, System.Collections.IEnumerable
    {
        private Microsoft.Office.Interop.Excel.ICustomProperties wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Any assigned value that does not implement ICustomProperties throws
            // InvalidCastException here.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.ICustomProperties)value; }
        }

        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Adds a property through the held collection and returns the created CustomProperty after
        /// Resolve and a cast.
        /// </summary>
        public Microsoft.Office.Interop.Excel.CustomProperty Add(string Name, object Value)
        {
            // Unwrap returns object, so its result is cast back to string. Anything other than a
            // string or null from Unwrap throws InvalidCastException here, before any COM call.
            Name = (string)Unwrap(Name);
            // Both arguments are unwrapped once, before the loop, so each attempt sends the same
            // values to Add.
            Value = Unwrap(Value);
            uint retries = 10;
            do
            {
                try
                {
                    // The object that COM returns for the new property goes through Resolve and is
                    // cast back, so the caller receives a value typed as CustomProperty.
                    return (Microsoft.Office.Interop.Excel.CustomProperty)Resolve(wrappedObject.Add(Name, Value));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            while (true);
        }


        /// <summary>
        /// Uses the same lazy enumeration as the used-objects wrapper, calling Resolve on one
        /// element at a time.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            foreach (object x in wrappedObject)
            {
                yield return Resolve(x);
            }
        }

        //
        // Summary:
        //     Returns an Application object that represents the creator of the specified object
        //     (you can't set this property; it's read-only).  Read-only.
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }


        //
        // Summary:
        //     Gets the application creator of this object.
        //
        // Returns:
        //     A Microsoft.Office.Interop.Excel.XlCreator constant.
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }


        //
        // Summary:
        //     Gets the parent object of this object.
        public object Parent
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }


        //
        // Summary:
        //     Gets the number of objects in the collection.
        //
        // Returns:
        //     The count, as an integer.
        public int Count
        {
            get
            {
                uint retries = 10;
                do
                {
                    try
                    {
                        // As in the used-objects wrapper, the count is boxed into Resolve and
                        // unboxed to int. An empty collection yields 0 through the same path.
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }


        //
        // Parameters:
        //   Index:
        //     Required. The name or index number of the custom property to be returned.
        //
        // Returns:
        //     Provides the ability to customize code based on a workbook's origin, purpose,
        //     or other categories. 
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.CustomProperty this[object Index]
        {
            get
            {
                // Index is unwrapped once before the loop, and the resulting name or number goes
                // to the COM indexer on every attempt.
                Index = Unwrap(Index);
                        uint retries = 10;
                do
                {
                    try
                    {
                        // The result is cast to CustomProperty. If Resolve returns another type,
                        // the cast throws InvalidCastException, which escapes the COMException
                        // filter.
                        return (Microsoft.Office.Interop.Excel.CustomProperty)Resolve(wrappedObject[Index]);
                    }
                    catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                while (true);
            }
        }

        /// <summary>
        /// Works like the used-objects get_Item, with the same single Unwrap and retry loop, but
        /// casts its result to CustomProperty.
        /// </summary>
        public Microsoft.Office.Interop.Excel.CustomProperty get_Item(object Index)
        {
            Index = Unwrap(Index);
            uint retries = 10;
            do
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.CustomProperty)Resolve(wrappedObject.get_Item(Index));
                }
                catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998)
                {
                    if (--retries == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            while (true);
        }

        /// <summary>
        /// Forwards the interface indexer to the public one, so access through ICustomProperties
        /// keeps the unwrap, retry and cast steps.
        /// </summary>
        Microsoft.Office.Interop.Excel.CustomProperty Microsoft.Office.Interop.Excel.ICustomProperties.this[object Index]
        {
            get { return this[Index]; }
        }
    }
}
