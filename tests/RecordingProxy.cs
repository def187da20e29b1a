using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;

/// <summary>
/// A stand-in for one Excel object that notes every call (name and arguments) and answers each
/// with a fresh, distinctive value of the declared return type. It can answer busy or fail.
/// </summary>
public class RecordingProxy : RealProxy, IRemotingTypeInfo
{
    public const int BusyCode = -2146777998;
    const int MaxCalls = 100; // a retry loop that never ends is stopped here

    public class Call
    {
        public string Name;
        public object[] Args;
        public object Returned;
        public object[] RefValues; // what went back in the ref/out arguments
    }

    static int counter = 1000;
    readonly List<Call> calls = new List<Call>();
    int busyLeft;
    COMException failNext;

    RecordingProxy(Type interfaceType) : base(interfaceType)
    {
        InterfaceType = interfaceType;
    }

    public Type InterfaceType { get; }

    public static object Create(Type interfaceType) => new RecordingProxy(interfaceType).GetTransparentProxy();

    public static RecordingProxy Of(object proxy) => (RecordingProxy)RemotingServices.GetRealProxy(proxy);

    public static bool IsProxy(object value) => value != null && RemotingServices.IsTransparentProxy(value);

    public List<Call> Calls { get { lock (calls) return new List<Call>(calls); } }

    /// <summary>The next <paramref name="count"/> calls answer busy (int.MaxValue: every call).</summary>
    public void AnswerBusy(int count) { lock (calls) busyLeft = count; }

    public void FailNext(COMException error) { lock (calls) failNext = error; }

    /// <summary>What a member returning bool answers.</summary>
    public bool BoolAnswer { get; set; } = true;

    /// <summary>A fresh value of the given type, unlike any made before.</summary>
    public static object Value(Type type)
    {
        int n = Interlocked.Increment(ref counter);
        if (type == typeof(void)) return null;
        if (type == typeof(string) || type == typeof(object)) return "value " + n;
        if (type == typeof(bool)) return n % 2 == 0;
        if (type == typeof(int)) return n;
        if (type == typeof(double)) return n + 0.5;
        if (type == typeof(float)) return n + 0.25f;
        if (type == typeof(DateTime)) return new DateTime(2000, 1, 1).AddDays(n);
        if (type.IsEnum) return Enum.ToObject(type, n);
        if (type == typeof(Array)) return new[] { n };
        if (type == typeof(IEnumerator)) return new object[] { "item " + n }.GetEnumerator();
        if (type.IsInterface) return Create(type);
        if (typeof(Delegate).IsAssignableFrom(type)) return Delegate.CreateDelegate(type, typeof(RecordingProxy).GetMethod(nameof(Nothing)));
        return type.IsValueType ? Activator.CreateInstance(type) : null;
    }

    public static void Nothing() { }

    public override IMessage Invoke(IMessage msg)
    {
        var call = (IMethodCallMessage)msg;
        var method = (MethodInfo)call.MethodBase;
        object[] args = call.Args;
        if (method.DeclaringType == typeof(object))
            return new ReturnMessage(AnswerObjectMethod(method.Name, args), null, 0, call.LogicalCallContext, call);

        var noted = new Call { Name = method.Name, Args = (object[])args.Clone() };
        lock (calls)
        {
            calls.Add(noted);
            Exception error = null;
            if (calls.Count > MaxCalls) error = new InvalidOperationException("more than " + MaxCalls + " calls");
            else if (failNext != null) { error = failNext; failNext = null; }
            else if (busyLeft > 0) { busyLeft--; error = new COMException("busy", BusyCode); }
            if (error != null) return new ReturnMessage(error, call);
        }
        var parameters = method.GetParameters();
        noted.RefValues = new object[args.Length];
        for (int i = 0; i < args.Length; i++)
        {
            Type type = parameters[i].ParameterType;
            if (!type.IsByRef) continue;
            type = type.GetElementType();
            args[i] = noted.RefValues[i] = args[i] is bool b ? !b : Value(type);
        }
        noted.Returned = method.ReturnType == typeof(bool) ? BoolAnswer : Value(method.ReturnType);
        return new ReturnMessage(noted.Returned, args, args.Length, call.LogicalCallContext, call);
    }

    object AnswerObjectMethod(string name, object[] args)
    {
        object self = GetTransparentProxy();
        switch (name)
        {
            case "Equals": return ReferenceEquals(self, args[0]);
            case "GetHashCode": return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(self);
            case "GetType": return InterfaceType;
            default: return "recording proxy of " + InterfaceType.Name;
        }
    }

    // Wrappers cast their object to other interfaces of the same Excel object (Chart to
    // ChartEvents_Event, say) and to IEnumerable: any interface of the interop assembly is allowed.
    public string TypeName { get; set; }

    public bool CanCastTo(Type fromType, object o) =>
        fromType == typeof(IEnumerable) || fromType.IsInterface && fromType.Assembly == InterfaceType.Assembly;
}
