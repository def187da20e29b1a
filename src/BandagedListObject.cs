/*
 * Forwards every member of one Excel ListObject to the wrapped COM object, running each call
 * inside a bounded retry loop. Every method, getter and setter repeats the same pattern: it makes
 * the call, and on a COMException whose ErrorCode equals 0x800AC472 it sleeps 50 ms and tries
 * again, up to ten attempts in total. Any other exception, and the tenth matching failure, is
 * rethrown with a bare throw, so callers see the original exception and stack trace. Method
 * arguments pass through the base class's Unwrap once, before the loop, and getter results pass
 * through its Resolve before being cast to the declared type. The only instance state is the
 * wrappedObject field, set through WrappedObject; every member dereferences it, so it must hold a
 * ListObject before any other member is used.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Microsoft.Office.Interop.Excel;

    /// <summary>
    /// <para>
    /// BandagedListObject is a ListObject in Excel that has been wrapped in a handler that will automatically retry any method calls
    /// that are rejected by the Excel program due to being busy with other tasks.
    /// </para>
    /// <para>
    /// Example: Since ListObject is a core Excel object, using BandagedListObject means that all calls to its methods will be automatically 
    /// retried. Instead of:
    /// <code>int result = ((Microsoft.Office.Interop.Excel.ListObject)obj1.Method1("Demo"));</code>
    /// You would have instead just this:
    /// <code>int result = ((ExcelBandage.BandagedListObject)obj1.Method1("Demo")).Method1("Demo");</code>
    /// </para>
    /// <para>
    /// Although at first glance it appears that the number of Casts has increased, this is only because a one-time Cast of
    /// the returned object (int in this example) had to be added. For all methods in the Microsoft.Office.Interop.Excel
    /// namespace, the expression (BandagedClass)expr needs to be added, but for any other method the Cast is optional.
    /// </para>
    /// </summary>
    public class BandagedListObject : ExcelBandageBase, Microsoft.Office.Interop.Excel.ListObject
    {
        /// <summary>
        /// The single piece of instance state. Only the WrappedObject setter assigns it, so every
        /// forwarded call on one instance reaches the same Excel object until that setter runs
        /// again.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ListObject wrappedObject;
        /// <summary>
        /// Overrides the base class's untyped accessor, so base-class code can reach the COM object
        /// through object. The members below use the typed field directly and never go through this
        /// property.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // A direct reference cast. A value that is not a ListObject raises
            // InvalidCastException here, at assignment, rather than at the first forwarded call. A
            // null passes the cast and fails only when a member first dereferences the field.
            set { wrappedObject = (ListObject)value; }
        }
        /// <summary>
        /// Equality is delegated rather than by reference. The base class's Unwrap first converts
        /// obj, and the wrapped object's own Equals then compares the result. Two wrappers are
        /// therefore equal exactly when that comparison says so.
        /// </summary>
        public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
        /// <summary>
        /// Hashes the wrapped object, matching Equals, which also compares through the wrapped
        /// object. Overriding only one of the pair would let two wrappers that compare equal land
        /// in different hash buckets.
        /// </summary>
        public override int GetHashCode() { return wrappedObject.GetHashCode(); }

        /// <summary>
        /// Полностью удаляет таблицу, обнуляя все её данные и форматирование
        /// </summary>
        public void Delete()
        {
            // The attempt budget, local to this call. It is decremented before the test, so the
            // trace runs 10→9 after the first matching failure, down to 1→0 after the tenth, which
            // rethrows. That is ten attempts and nine sleeps of 50 ms, 450 ms of waiting in all.
            var success_counter = (uint)10;
            // The loop is left only by break after a successful call or by a throw. continue
            // restarts the try against the same wrappedObject.
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    // Reached only when Delete returned without throwing, so the method returns
                    // normally only after exactly one successful underlying call.
                    break;
                }
                catch (COMException ex)
                {
                    // unchecked is needed because 0x800AC472 is above int.MaxValue as a literal.
                    // The cast reinterprets its 32 bits as the negative int that
                    // COMException.ErrorCode reports.
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        // Because the throw happens the moment the uint counter reaches zero, the
                        // counter never decrements past zero and cannot wrap around to a large
                        // value.
                        if (--success_counter == 0)
                            throw;
                        // Thread.Sleep blocks the calling thread. A caller on a UI thread stays
                        // frozen for each 50 ms pause, up to 450 ms before the final rethrow.
                        Thread.Sleep(50);
                        continue;
                    }
                    // A COMException with any other code is not retried: it is rethrown on its
                    // first occurrence, stack trace intact. Exceptions that are not COMException
                    // are never caught here at all.
                    throw;
                }
            }
        }

        /// <summary>
        /// Публикует список на сервере
        /// </summary>
        public string Publish(object Target, bool LinkSource)
        {
            // Both arguments are converted once, before the loop, so every retry sends the same
            // already-converted values rather than calling Unwrap again on each attempt.
            Target = (Object)Unwrap(Target);
            // The result of Unwrap is cast back to bool. This conversion sits before the try, so a
            // failing cast here throws straight to the caller and is never retried.
            LinkSource = (bool)Unwrap(LinkSource);
            var success_counter = (uint)10;
            while (true)
            {
                try
                {
                    // Resolve runs inside the try, so a matching COMException raised while
                    // converting the result also sends the whole Publish call round the loop
                    // again, not just the conversion.
                    String res = (String)Resolve(wrappedObject.Publish(Target, LinkSource));
                    // Returning from inside the try leaves the loop directly, so this path needs
                    // no break.
                    return res;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        // The same ten-attempt budget as the other members. Publish rethrows on
                        // the tenth matching rejection and never returns a default string in its
                        // place.
                        if (--success_counter == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Обновляет с помощью запроса связь между внешними данными диапазона или нумерованного списка и его источником данных.
        /// </summary>
        public void Refresh()
        {
            // A fresh budget of ten for each Refresh call. Failures from an earlier call never
            // count against a later one, because the counter is a local.
            var success_counter = (uint)10;
            while (true)
            {
                try
                {
                    // After a matching failure the call is sent again in full after the pause. The
                    // loop keeps no record of partial progress on the Excel side.
                    wrappedObject.Refresh();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--success_counter == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    // Only the one listed ErrorCode is treated as retryable. Every other COM
                    // failure from Refresh reaches the caller after a single attempt, with no
                    // sleep.
                    throw;
                }
            }
        }

        /// <summary>
        /// Разделяет копию списка SharePoint на отдельную независимую копию
        /// </summary>
        public void Unlink()
        {
            // Same bounded loop: at most ten calls to Unlink, with a 50 ms pause between attempts
            // rejected by the matching code.
            var success_counter = (uint)10;
            while (true)
            {
                try
                {
                    // Unlink takes no arguments, so nothing is converted before the loop and each
                    // attempt is an identical call on the wrapped object.
                    wrappedObject.Unlink();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--success_counter == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    // Errors other than the matching code leave immediately, so a caller never
                    // waits here for an unrelated failure.
                    throw;
                }
            }
        }

        /// <summary>
        /// Преобразует включенный нумерованный список обратно в обычный диапазон ячеек, сохраняя данные и форматирование, примененные к нумерованному списку
        /// </summary>
        public void Unlist()
        {
            // Ten attempts at most. The nine 50 ms sleeps between them set a worst case of about
            // 450 ms of waiting before the last exception escapes.
            var success_counter = (uint)10;
            while (true)
            {
                try
                {
                    // break follows this line, so one successful Unlist ends the loop. It is never
                    // called again after it has returned normally.
                    wrappedObject.Unlist();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--success_counter == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Обновляет внешние данные для диапазона и разрешает любые существующие конфликты, возникшие в результате обновления таблицы
        /// </summary>
        public void UpdateChanges(Microsoft.Office.Interop.Excel.XlListConflict iConflictType)
        {
            // The enum parameter is replaced by the value Unwrap returns, cast back to
            // XlListConflict. This happens once, outside the try, so a failing cast is not
            // retried.
            iConflictType = (XlListConflict)Unwrap(iConflictType);
            var success_counter = (uint)10;
            while (true)
            {
                try
                {
                    // Each retry passes the same converted iConflictType, because the parameter
                    // was reassigned before the loop began.
                    wrappedObject.UpdateChanges(iConflictType);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--success_counter == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Определяет размер таблицы списка
        /// </summary>
        public void Resize(Microsoft.Office.Interop.Excel.Range Range)
        {
            // Range is reassigned to the value Unwrap returns, cast to Range. The wrapped
            // ListObject therefore receives that value, not the argument as passed in.
            Range = (Range)Unwrap(Range);
            var success_counter = (uint)10;
            while (true)
            {
                try
                {
                    // The converted Range is reused on every attempt. A failure counts against the
                    // ten-attempt budget only when its ErrorCode matches.
                    wrappedObject.Resize(Range);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--success_counter == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Выводит данные с листа в Microsoft Office Visio
        /// </summary>
        public void ExportToVisio()
        {
            // The same bounded retry as the other void methods: up to ten calls to ExportToVisio
            // and nine 50 ms pauses.
            var success_counter = (uint)10;
            while (true)
            {
                try
                {
                    // A matching rejection sends the call again after the pause. Any other
                    // exception from the export ends the method on the first attempt.
                    wrappedObject.ExportToVisio();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (--success_counter == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Возвращает объект Microsoft.Office.Interop.Excel.Application, представляющий приложение Microsoft Excel.
        /// </summary>
        public Application Application
        {
            // Every getter repeats this loop: read from the wrapped object, pass the value to
            // Resolve, cast it, return. A failed cast raises InvalidCastException, which is not a
            // COMException, so it escapes on the first attempt without a retry.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        // The property read and the Resolve call both sit inside the try, so a
                        // matching rejection at either step retries both together.
                        Application res = (Application)Resolve(wrappedObject.Application);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает 32-разрядное целое число, представляющее приложение, в котором был создан объект.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            // Each read of this getter has its own budget of ten. Reading Creator twice in a row
            // may therefore take up to twenty attempts and 900 ms of sleeps.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        // XlCreator is an enum, so the cast from Resolve's result is an unboxing
                        // conversion. A null or an unrelated type would throw here outside the
                        // retry handling.
                        XlCreator res = (XlCreator)Resolve(wrappedObject.Creator);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает родительский объект для указанного объекта
        /// </summary>
        public System.Object Parent
        {
            // Declared as System.Object, so the cast after Resolve cannot fail for any non-null or
            // null value. Callers receive whatever Resolve produced and must cast it themselves.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        Object res = (Object)Resolve(wrappedObject.Parent);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only pass-through of the wrapped object's _Default: the value goes through Resolve,
        /// is cast to string, and is read under the same ten-attempt retry as the other getters. A
        /// null from Resolve yields null rather than an exception.
        /// </summary>
        public string _Default
        {
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        string res = (string)Resolve(wrappedObject._Default);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает значение TRUE, если объект активен.
        /// </summary>
        public bool Active
        {
            // Unboxing cast to bool: Resolve must return a boxed bool. A null or any other type
            // raises an exception that the COMException handler does not catch.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        bool res = (bool)Resolve(wrappedObject.Active);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает диапазон Microsoft.Office.Interop.Excel.Range, без заголовков нумерованного списка и итогов.
        /// </summary>
        public Range DataBodyRange
        {
            // Same loop as the other object-valued getters. A caller reading HeaderRowRange,
            // DataBodyRange and TotalsRowRange in turn may spend up to 3 × 450 = 1350 ms in sleeps
            // alone.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        // The Range cast is a reference cast, so a null from Resolve passes
                        // through as null. Only a non-Range object throws.
                        Range res = (Range)Resolve(wrappedObject.DataBodyRange);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Определяет отображение объекта слева направо или справа налево.
        /// </summary>
        public bool DisplayRightToLeft
        {
            // A read-only flag here: the interface property is exposed with a getter only, so
            // there is nothing to assign and no setter retry loop.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        bool res = (bool)Resolve(wrappedObject.DisplayRightToLeft);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает диапазон Microsoft.Office.Interop.Excel.Range, содержащий заголовки столбцов для списка.
        /// </summary>
        public Range HeaderRowRange
        {
            // Ten attempts at most, 50 ms apart, and only the matching ErrorCode earns another
            // attempt.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        Range res = (Range)Resolve(wrappedObject.HeaderRowRange);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает диапазон Microsoft.Office.Interop.Excel.Range, соответствующий строке вставки данных для списка.
        /// </summary>
        public Range InsertRowRange
        {
            // Each access starts a new counter. Repeated reads inside a caller's loop each get the
            // full budget of ten attempts.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        Range res = (Range)Resolve(wrappedObject.InsertRowRange);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает объект Microsoft.Office.Interop.Excel.ListColumns для списка.
        /// </summary>
        public ListColumns ListColumns
        {
            // The collection object returned here is whatever Resolve produced, cast to
            // ListColumns. Whether it is itself wrapped is decided by Resolve, not here.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        ListColumns res = (ListColumns)Resolve(wrappedObject.ListColumns);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает объект Microsoft.Office.Interop.Excel.ListRows для списка.
        /// </summary>
        public ListRows ListRows
        {
            // Same shape as ListColumns: one read per attempt, Resolve, cast, return, with rethrow
            // on the tenth matching failure.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        ListRows res = (ListRows)Resolve(wrappedObject.ListRows);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает или задает имя объекта.
        /// </summary>
        public string Name
        {
            // The getter and setter keep separate counters. Reading Name and then assigning it may
            // spend up to twenty attempts and 900 ms of sleeps.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        string res = (string)Resolve(wrappedObject.Name);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Each setter retries the assignment itself with the same value. break ends the loop
            // after the first assignment that returns without throwing, and no result passes
            // through Resolve.
            set
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        // The value is assigned to the wrapped object as received, with no call to
                        // Unwrap. Only a matching COMException from this assignment leads to
                        // another attempt.
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает объект Microsoft.Office.Interop.Excel.QueryTable, который представляет таблицу запроса данных, которая используется для списка.
        /// </summary>
        public QueryTable QueryTable
        {
            // Reads QueryTable under the same ten-attempt budget. A reference cast after Resolve
            // lets a null result through unchanged.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        QueryTable res = (QueryTable)Resolve(wrappedObject.QueryTable);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает объект Microsoft.Office.Interop.Excel.Range, представляющий ячейки, содержащиеся в списке. Только для чтения
        /// </summary>
        public Range Range
        {
            // Named Range like its type, so inside this class the identifier Range means the type
            // when used in a cast and the property only through member access on the instance.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        Range res = (Range)Resolve(wrappedObject.Range);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает или задает значение TRUE, если для списка включен автофильтр.
        /// </summary>
        public bool ShowAutoFilter
        {
            // An unboxing cast to bool, as in the other flag getters, so Resolve must supply a
            // boxed bool here.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        bool res = (bool)Resolve(wrappedObject.ShowAutoFilter);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // A separate budget of ten from the getter. A rejected assignment is retried with the
            // identical bool after each 50 ms pause.
            set
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowAutoFilter = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает или задает значение TRUE, если для списка в строке итогов отображаются итоги.
        /// </summary>
        public bool ShowTotals
        {
            // The flag getters and setters all follow the same pattern: ten attempts, 50 ms apart,
            // rethrowing on the last failure or on any other error.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        bool res = (bool)Resolve(wrappedObject.ShowTotals);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The assignment is repeated only on the matching ErrorCode. Any other COMException
            // from setting ShowTotals reaches the caller on the first attempt.
            set
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowTotals = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает источник для нумерованного списка Microsoft Office Excel. Значения XlListObjectSourceType - это константы, определенные в библиотеке объектов Microsoft Excel.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlListObjectSourceType SourceType
        {
            // An enum result, so the cast after Resolve is an unboxing conversion and needs a
            // boxed XlListObjectSourceType or an equally convertible value.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        XlListObjectSourceType res = (XlListObjectSourceType)Resolve(wrappedObject.SourceType);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает объект Microsoft.Office.Interop.Excel.Range, представляющий строку с итогами списка.
        /// </summary>
        public Range TotalsRowRange
        {
            // Reads TotalsRowRange under its own budget. The reference cast to Range lets null
            // pass through.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        Range res = (Range)Resolve(wrappedObject.TotalsRowRange);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает URL-адрес нумерованного списка Microsoft Excel.
        /// </summary>
        public string SharePointURL
        {
            // A string cast of null yields null, so an absent value comes back as null rather than
            // as an exception.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        string res = (string)Resolve(wrappedObject.SharePointURL);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает объект Microsoft.Office.Interop.Excel.XmlMap, представляющий схему XML, сопоставленную для нумерованного списка.
        /// </summary>
        public XmlMap XmlMap
        {
            // Same loop as the other object getters. Up to ten reads of XmlMap are made before a
            // persistent matching rejection is rethrown.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        XmlMap res = (XmlMap)Resolve(wrappedObject.XmlMap);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает или задает строку, используемую как имя для объекта ListObject
        /// </summary>
        public string DisplayName
        {
            // Like Name, DisplayName has a read loop and an assignment loop with independent
            // counters.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        string res = (string)Resolve(wrappedObject.DisplayName);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The new name is assigned as given. Only the matching rejection code leads to another
            // attempt, after a 50 ms pause.
            set
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        wrappedObject.DisplayName = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает или задает значение TRUE, если нумерованный список отображает строку заголовков.
        /// </summary>
        public bool ShowHeaders
        {
            // A bool read that unboxes the value from Resolve. The getter and setter budgets are
            // not shared.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        bool res = (bool)Resolve(wrappedObject.ShowHeaders);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Up to ten assignments of the same flag. The first one that does not throw ends the
            // loop through break.
            set
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowHeaders = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает объект Microsoft.Office.Interop.Excel.AutoFilter для указанного списка.
        /// </summary>
        public AutoFilter AutoFilter
        {
            // Returns the AutoFilter object read through Resolve and cast. A null result passes
            // through the reference cast.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        AutoFilter res = (AutoFilter)Resolve(wrappedObject.AutoFilter);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает или задает именованный стиль, используемый для объекта ListObject
        /// </summary>
        public System.Object TableStyle
        {
            // Typed as object on both sides, so neither the cast after Resolve nor the assignment
            // adds any type check of its own.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        Object res = (Object)Resolve(wrappedObject.TableStyle);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // value goes straight to the wrapped object without Unwrap, so whatever the caller
            // passes is what the COM property receives on every attempt.
            set
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TableStyle = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает или задает значение TRUE, если объект ListObject отображает первый столбец в нужном стиле.
        /// </summary>
        public bool ShowTableStyleFirstColumn
        {
            // The four table-style flags use identical loops. Reading all four costs at most 40
            // attempts and 36 sleeps, 1800 ms in total.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        bool res = (bool)Resolve(wrappedObject.ShowTableStyleFirstColumn);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Assigns the flag under a fresh budget of ten. A matching rejection waits 50 ms and
            // assigns again.
            set
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowTableStyleFirstColumn = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает или задает значение TRUE, если объект ListObject отображает последний столбец в нужном стиле.
        /// </summary>
        public bool ShowTableStyleLastColumn
        {
            // A bool unboxing read: if Resolve returned anything other than a boxed bool, the
            // exception would escape without a retry.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        bool res = (bool)Resolve(wrappedObject.ShowTableStyleLastColumn);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // break after the first assignment that succeeds. Nine matching rejections followed by
            // a success still return normally.
            set
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowTableStyleLastColumn = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает или задает значение TRUE, если объект ListObject отображает строки с чередованием в нужном стиле.
        /// </summary>
        public bool ShowTableStyleRowStripes
        {
            // The same ten-attempt read as the other style flags, with the counter reset on every
            // access.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        bool res = (bool)Resolve(wrappedObject.ShowTableStyleRowStripes);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Reaching the tenth matching failure rethrows that last COMException. Earlier ones
            // are discarded after each retry.
            set
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowTableStyleRowStripes = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает или задает значение TRUE, если объект ListObject отображает столбцы с чередованием в нужном стиле.
        /// </summary>
        public bool ShowTableStyleColumnStripes
        {
            // The getter is independent of the setter below it. Each has its own counter and its
            // own rethrow.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        bool res = (bool)Resolve(wrappedObject.ShowTableStyleColumnStripes);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // A failing assignment with an unrelated ErrorCode is rethrown immediately, with no
            // sleep.
            set
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowTableStyleColumnStripes = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает объект, представляющий сортировку данных в нумерованном списке. Только для чтения
        /// </summary>
        public Sort Sort
        {
            // The only way out with a value is the return inside the try. Otherwise the loop ends
            // by rethrowing.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        Sort res = (Sort)Resolve(wrappedObject.Sort);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает или задает строку, представляющую комментарий для свойства ListObject.
        /// </summary>
        public string Comment
        {
            // String reads pass through Resolve and a string cast. Null is returned as null.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        string res = (string)Resolve(wrappedObject.Comment);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Assigns the text as given. The loop repeats the identical assignment after each
            // matching rejection, at most ten times.
            set
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Comment = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Описание графического объекта, которое включается в веб-страницу.
        /// </summary>
        public string AlternativeText
        {
            // The same read loop as Comment, with a budget of ten that starts afresh for each
            // read.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        string res = (string)Resolve(wrappedObject.AlternativeText);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // Getter and setter counters are separate. A read followed by a write can spend up to
            // 900 ms in sleeps.
            set
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AlternativeText = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает или задает значение краткого описания таблицы с альтернативным представлением (текст).
        /// </summary>
        public string Summary
        {
            // A string getter that keeps the bounded retry: nine pauses of 50 ms at most before
            // the last matching exception is rethrown.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        string res = (string)Resolve(wrappedObject.Summary);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // break leaves only after an assignment that returns normally. Any exception other
            // than the matching COMException ends the setter at once.
            set
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Summary = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает объект Microsoft.Office.Interop.Excel.TableObject.
        /// </summary>
        public TableObject TableObject
        {
            // Reads TableObject through Resolve and a reference cast. Only COMExceptions with the
            // matching ErrorCode are retried.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        TableObject res = (TableObject)Resolve(wrappedObject.TableObject);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает объект Microsoft.Office.Interop.Excel.Slicers. Slicer - это классификатор, используемый для фильтрации данных в таблице.
        /// </summary>
        public Slicers Slicers
        {
            // Returns the Slicers collection as Resolve delivers it, under the usual ten-attempt
            // budget.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        Slicers res = (Slicers)Resolve(wrappedObject.Slicers);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает или задает значение, указывающее, некоторые или все заголовки столбцов отображают кнопку выпадающей стрелки фильтра.
        /// </summary>
        public bool ShowAutoFilterDropDown
        {
            // A bool read that needs a boxed bool from Resolve. Other types escape as cast
            // exceptions on the first attempt.
            get
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        bool res = (bool)Resolve(wrappedObject.ShowAutoFilterDropDown);
                        return res;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            // The last setter follows the same rules: the same value on every attempt, 50 ms
            // between matching rejections, ten attempts at most.
            set
            {
                var success_counter = (uint)10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ShowAutoFilterDropDown = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (--success_counter == 0)
                                throw;
                            Thread.Sleep(50);
                            continue;
                        }
                        // As everywhere in the class, a non-matching COMException is rethrown
                        // untouched on its first occurrence, so only the single retryable code
                        // ever causes a delay.
                        throw;
                    }
                }
            }
        }
    }
}
