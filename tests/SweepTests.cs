using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using ExcelBandage;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// Puts a recording stand-in behind every wrapper and calls every member of the interfaces it
/// implements: the call must reach the member of the same name with the arguments unwrapped,
/// return what the stand-in returned, and retry Excel's busy answer ten times in all.
/// </summary>
public class SweepTests
{
    const int OtherError = unchecked((int)0x80004005);
    static readonly Assembly Interop = typeof(Microsoft.Office.Interop.Excel.Range).Assembly;
    static readonly List<Type> Wrappers = typeof(ExcelBandageBase).Assembly.GetTypes()
        .Where(t => !t.IsAbstract && typeof(ExcelBandageBase).IsAssignableFrom(t)).OrderBy(t => t.FullName).ToList();
    // The type of each wrapper's field for the Excel object: what its stand-in must implement.
    static readonly Dictionary<Type, Type> Wrapped = Wrappers.ToDictionary(w => w, w => w
        .GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
        .Select(f => f.FieldType).Single(t => t.IsInterface && t.Assembly == Interop));

    readonly ITestOutputHelper output;

    public SweepTests(ITestOutputHelper output)
    {
        this.output = output;
    }

    [Fact]
    public void EveryMemberForwardsUnwrapsAndRetries()
    {
        var members = Wrappers.SelectMany(w => w.GetInterfaces().SelectMany(i => i.GetMethods()).Select(m => (w, m))).ToList();
        var queue = new ConcurrentQueue<(Type wrapper, MethodInfo member)>(members);
        var failures = new ConcurrentBag<string>();
        // Dedicated threads, so that the 50 ms pauses of many members overlap.
        var threads = Enumerable.Range(0, 300).Select(_ => new Thread(() =>
        {
            while (queue.TryDequeue(out var x))
            {
                string where = x.wrapper.Name + " " + x.member.DeclaringType.Name + "." + x.member.Name + ": ";
                try
                {
                    foreach (string fault in Check(x.wrapper, x.member).Distinct()) failures.Add(where + fault);
                }
                catch (Exception e)
                {
                    failures.Add(where + "the check broke: " + e);
                }
            }
        })).ToList();
        threads.ForEach(t => t.Start());
        threads.ForEach(t => t.Join());
        var lines = failures.OrderBy(line => line).ToList();
        output.WriteLine(Wrappers.Count + " wrappers, " + members.Count + " members, " + lines.Count + " faults");
        foreach (string line in lines) output.WriteLine(line);
        Assert.True(lines.Count == 0, lines.Count + " faults:\n" + string.Join("\n", lines));
    }

    static IEnumerable<string> Check(Type wrapperType, MethodInfo member)
    {
        // Event accessors and enumerators are not retried: they are checked for forwarding only.
        bool once = member.Name.StartsWith("add_") || member.Name.StartsWith("remove_") || member.Name == "GetEnumerator";
        return Enumerable.Range(0, once ? 1 : Stories.Length).SelectMany(story => Run(wrapperType, member, story));
    }

    static readonly string[] Stories = { "", "nine busy answers: ", "endless busy answers: ", "another COMException: " };

    /// <summary>Calls the member on a fresh wrapper and stand-in as the story tells; yields what went wrong.</summary>
    static IEnumerable<string> Run(Type wrapperType, MethodInfo member, int story)
    {
        object target = RecordingProxy.Create(Wrapped[wrapperType]);
        var wrapper = (ExcelBandageBase)Activator.CreateInstance(wrapperType);
        wrapper.WrappedObject = target;
        if (wrapper.WrappedObject != target) yield return "WrappedObject gives back another object";
        var recorder = RecordingProxy.Of(target);
        var parameters = member.GetParameters();
        // The bool arguments spell a different pattern in each story, so swapped ones show.
        var types = parameters.Select(p => p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType).ToArray();
        object[] expected = parameters.Select((p, i) => p.IsOut ? null : types[i] == typeof(bool) ? ((i + 1) >> story & 1) == 1 : Fresh(types[i])).ToArray();
        // Wrappers are passed where a wrapper of the type exists; a setter's value is wrapped only
        // where it is typed as an Excel object.
        object[] args = expected.Select((raw, i) => member.Name.StartsWith("set_") && i == parameters.Length - 1 && types[i] == typeof(object) ? raw
            : WrapperOver(raw, types[i])).ToArray();
        var error = new COMException("failed", OtherError);
        recorder.BoolAnswer = story == 0;
        recorder.AnswerBusy(story == 1 ? 9 : story == 2 ? int.MaxValue : 0);
        if (story == 3) recorder.FailNext(error);

        object result = null;
        Exception thrown = null;
        var clock = System.Diagnostics.Stopwatch.StartNew();
        try
        {
            result = member.Invoke(wrapper, args);
            if (member.Name == "GetEnumerator")
            {
                var items = (IEnumerator)result;
                result = items.MoveNext() ? items.Current : "no item";
            }
        }
        catch (TargetInvocationException e)
        {
            thrown = e.InnerException;
        }
        var calls = recorder.Calls;
        string at = Stories[story];
        if (story == 1 && clock.ElapsedMilliseconds < 9 * 50 - 5)
            yield return at + "took " + clock.ElapsedMilliseconds + " ms, less than nine pauses of 50 ms";
        foreach (var call in calls.Where(call => !SameMember(call.Name, member.Name)).Take(1))
            yield return "reached " + call.Name;
        foreach (var call in calls.Where(call => SameMember(call.Name, member.Name)).Take(1))
            for (int i = 0; i < expected.Length; i++)
                if (i >= call.Args.Length || !parameters[i].IsOut && !Same(call.Args[i], expected[i]))
                    yield return "argument " + i + " arrived as " + (i < call.Args.Length ? Describe(call.Args[i], expected) : "nothing") + ", not " + Describe(expected[i], expected);

        if (story >= 2)
        {
            int code = story == 3 ? OtherError : RecordingProxy.BusyCode;
            int count = story == 3 ? 1 : 10;
            if (!(thrown is COMException c && c.ErrorCode == code && (story == 2 || c == error)))
                yield return at + "ended in " + (thrown == null ? "success" : thrown.GetType().Name + " " + thrown.Message);
            if (calls.Count != count)
                yield return at + calls.Count + " calls, not " + count;
            yield break;
        }
        int expectedCalls = story == 1 ? 10 : 1;
        if (thrown != null)
            yield return at + "threw " + thrown.GetType().Name + " " + thrown.Message + " after " + calls.Count + " calls";
        if (calls.Count != expectedCalls)
            yield return at + calls.Count + " calls, not " + expectedCalls;
        if (thrown != null || calls.Count == 0) yield break;

        var last = calls[calls.Count - 1];
        if (member.ReturnType != typeof(void))
        {
            object returned = member.Name == "GetEnumerator" ? Current(last.Returned) : last.Returned;
            if (!Same(result, returned))
                yield return at + "returned " + Describe(result, expected) + ", not " + Describe(returned, expected);
        }
        for (int i = 0; i < parameters.Length; i++)
            if (parameters[i].ParameterType.IsByRef && !Same(args[i], last.RefValues[i]))
                yield return at + "ref argument " + i + " came back as " + Describe(args[i], expected) + ", not " + Describe(last.RefValues[i], expected);
    }

    /// <summary>Stand-ins and wrappers are the same only when they are one object (a wrapper equals what it wraps).</summary>
    static bool Same(object a, object b)
    {
        return ReferenceEquals(a, b) || !(a is ExcelBandageBase) && !RecordingProxy.IsProxy(a) && Equals(a, b);
    }

    static bool SameMember(string reached, string called)
    {
        string[] getters = { "_Default", "get__Default", "get_IndexerName" };
        string[] setters = { "set__Default", "set_IndexerName" };
        // A collection's default member is its Item: the indexer and _Default may reach get_Item too.
        return reached == called || getters.Contains(called) && (getters.Contains(reached) || reached == "get_Item")
            || setters.Contains(reached) && setters.Contains(called);
    }

    static object Current(object enumerator)
    {
        var items = (IEnumerator)enumerator;
        items.Reset();
        items.MoveNext();
        return items.Current;
    }

    /// <summary>A fresh value of the type: a stand-in for object or an interface.</summary>
    static object Fresh(Type type)
    {
        return RecordingProxy.Value(type == typeof(object) ? typeof(Microsoft.Office.Interop.Excel.Range) : type);
    }

    /// <summary>A wrapper over the stand-in where a wrapper of the type exists (a Range wrapper for object).</summary>
    static object WrapperOver(object raw, Type type)
    {
        Type wrapperType = type == typeof(object) ? typeof(BandagedRange) : Wrappers.FirstOrDefault(w => Wrapped[w] == type && type.IsAssignableFrom(w));
        if (wrapperType == null || raw == null) return raw;
        var wrapper = (ExcelBandageBase)Activator.CreateInstance(wrapperType);
        wrapper.WrappedObject = raw;
        return wrapper;
    }

    /// <summary>Names stand-ins and wrappers by the argument they were made for.</summary>
    static string Describe(object value, object[] expected)
    {
        if (value == null) return "null";
        object raw = value is ExcelBandageBase b ? b.WrappedObject : value;
        int i = Array.FindIndex(expected, e => ReferenceEquals(e, raw));
        string made = i < 0 ? "" : " of argument " + i;
        if (RecordingProxy.IsProxy(value)) return "stand-in " + RecordingProxy.Of(value).InterfaceType.Name + made;
        if (value is ExcelBandageBase) return "wrapper " + value.GetType().Name + made;
        return value.GetType().Name + " " + value;
    }
}
