// A stand-in for Excel's objects (not Excel itself). The example and the tests use it in place
// of the real host: StandIn.Create<T>() gives an object that implements the interop interface T
// and remembers what it is told. It knows no particular Excel interface; it answers every call
// by reflection on the method that was called, so what it returns was set or made by earlier
// calls. It can also act busy or fail, the way Excel does, to exercise the wrappers' retries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace ExcelStandIn
{
    public class StandIn : RealProxy
    {
        const int BusyCode = -2146777998; // what Excel answers while it is busy
        const int BadIndex = unchecked((int)0x8002000B); // DISP_E_BADINDEX

        readonly object gate = new object();
        readonly Type interfaceType;
        readonly Dictionary<Key, object> values = new Dictionary<Key, object>();
        readonly Dictionary<string, Delegate> handlers = new Dictionary<string, Delegate>();
        readonly List<object> items = new List<object>();
        int calls;
        int busyLeft;
        COMException failNext;

        StandIn(Type interfaceType) : base(interfaceType)
        {
            this.interfaceType = interfaceType;
        }

        public static T Create<T>()
        {
            return (T)Create(typeof(T));
        }

        public static object Create(Type interfaceType)
        {
            if (interfaceType == null || !interfaceType.IsInterface)
                throw new ArgumentException("A stand-in needs an interface type.", "interfaceType");
            return new StandIn(interfaceType).GetTransparentProxy();
        }

        public static StandIn Of(object proxy)
        {
            // Mono throws for an object that is not a proxy; .NET Framework returns null.
            StandIn standIn = RemotingServices.IsTransparentProxy(proxy)
                ? RemotingServices.GetRealProxy(proxy) as StandIn : null;
            if (standIn == null) throw new ArgumentException("Not a stand-in object.", "proxy");
            return standIn;
        }

        /// <summary>How many calls reached this object, counting those answered busy or failed.</summary>
        public int Calls
        {
            get { lock (gate) return calls; }
        }

        /// <summary>The next <paramref name="calls"/> calls throw Excel's busy error.</summary>
        public void AnswerBusy(int calls)
        {
            lock (gate) busyLeft = calls;
        }

        /// <summary>The next call throws <paramref name="error"/> (before any busy answers).</summary>
        public void FailNext(COMException error)
        {
            lock (gate) failNext = error;
        }

        /// <summary>Calls the handlers that are added to the event now.</summary>
        public void Raise(string eventName, params object[] args)
        {
            Delegate handler;
            lock (gate) handlers.TryGetValue(eventName, out handler);
            if (handler != null) handler.DynamicInvoke(args);
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo method = (MethodInfo)call.MethodBase;
            object[] args = call.Args;
            try
            {
                object ret;
                // Object's own methods are not calls to Excel: they are not counted, never busy,
                // and take no lock (dictionaries holding stand-ins call them from other locks).
                if (method.DeclaringType == typeof(object))
                    ret = AnswerObjectMethod(method.Name, args);
                else
                    lock (gate)
                    {
                        calls++;
                        if (failNext != null)
                        {
                            COMException error = failNext;
                            failNext = null;
                            throw error;
                        }
                        if (busyLeft > 0)
                        {
                            busyLeft--;
                            throw new COMException("Excel is busy (stand-in).", BusyCode);
                        }
                        ret = Answer(method, args);
                    }
                // ref and out arguments go back unchanged.
                return new ReturnMessage(ret, args, args.Length, call.LogicalCallContext, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, call);
            }
        }

        object AnswerObjectMethod(string name, object[] args)
        {
            object self = GetTransparentProxy();
            switch (name)
            {
                case "Equals": return ReferenceEquals(self, args[0]);
                case "GetHashCode": return RuntimeHelpers.GetHashCode(self);
                case "GetType": return interfaceType; // Mono answers GetType itself (the interface)
                default: return "Stand-in " + interfaceType.Name;
            }
        }

        // Called under the lock. Rules, in order:
        //   add_X/remove_X(delegate)  combine/remove the handlers of event X;
        //   set_X(args..., value)     keep value under X plus args;
        //   Add()                     if it returns an interface: a new stand-in, appended to the items;
        //   GetEnumerator(), get_Count  enumerate / count the items;
        //   get_X(args) or method X(args): a value kept under X plus args, else
        //     the indexer (get_Item, get__Default, get_<DefaultMember>) with one argument: an item,
        //     by 1-based int position or by Name (COMException DISP_E_BADINDEX when none);
        //     an interface type: a stand-in, made now and kept under X plus args;
        //     void: nothing; otherwise the type's default.
        object Answer(MethodInfo method, object[] args)
        {
            string name = method.Name;
            Type returns = method.ReturnType;
            if (args.Length == 1 && args[0] is Delegate)
            {
                if (name.StartsWith("add_")) { ChangeHandlers(name.Substring(4), (Delegate)args[0], true); return null; }
                if (name.StartsWith("remove_")) { ChangeHandlers(name.Substring(7), (Delegate)args[0], false); return null; }
            }
            if (name.StartsWith("set_") && args.Length > 0)
            {
                object[] index = new object[args.Length - 1];
                Array.Copy(args, index, index.Length);
                values[new Key(name.Substring(4), index)] = args[args.Length - 1];
                return null;
            }
            if (name == "Add" && returns.IsInterface)
            {
                object item = Create(returns);
                items.Add(item);
                return item;
            }
            if (name == "GetEnumerator" && args.Length == 0)
                return new List<object>(items).GetEnumerator();
            if (name == "get_Count" && args.Length == 0)
                return Convert.ChangeType(items.Count, returns);

            Key key = new Key(name.StartsWith("get_") ? name.Substring(4) : name, args);
            object value;
            if (values.TryGetValue(key, out value)) return value;
            if (args.Length == 1 && IsIndexer(method)) return Item(args[0]);
            if (returns == typeof(void)) return null;
            if (returns.IsInterface)
            {
                value = Create(returns);
                values[key] = value;
                return value;
            }
            return returns.IsValueType ? Activator.CreateInstance(returns) : null;
        }

        void ChangeHandlers(string eventName, Delegate handler, bool add)
        {
            Delegate current;
            handlers.TryGetValue(eventName, out current);
            current = add ? Delegate.Combine(current, handler) : Delegate.Remove(current, handler);
            if (current == null) handlers.Remove(eventName);
            else handlers[eventName] = current;
        }

        static bool IsIndexer(MethodInfo method)
        {
            if (method.Name == "get_Item" || method.Name == "get__Default") return true;
            DefaultMemberAttribute member = (DefaultMemberAttribute)Attribute.GetCustomAttribute(
                method.DeclaringType, typeof(DefaultMemberAttribute));
            return member != null && method.Name == "get_" + member.MemberName;
        }

        object Item(object index)
        {
            if (index is int)
            {
                int position = (int)index;
                if (position >= 1 && position <= items.Count) return items[position - 1];
            }
            string name = index as string;
            if (name != null)
                foreach (object item in items)
                    if (string.Equals(Of(item).NameOf(), name, StringComparison.OrdinalIgnoreCase))
                        return item;
            throw new COMException("No item " + index + " (stand-in).", BadIndex);
        }

        string NameOf()
        {
            object name;
            lock (gate) values.TryGetValue(new Key("Name", new object[0]), out name);
            return name as string;
        }

        // A member name plus its index arguments, compared argument by argument.
        sealed class Key
        {
            readonly string name;
            readonly object[] args;

            public Key(string name, object[] args)
            {
                this.name = name;
                this.args = args;
            }

            public override bool Equals(object obj)
            {
                Key other = obj as Key;
                if (other == null || other.name != name || other.args.Length != args.Length) return false;
                for (int i = 0; i < args.Length; i++)
                    if (!Equals(args[i], other.args[i])) return false;
                return true;
            }

            public override int GetHashCode()
            {
                return name.GetHashCode() ^ args.Length;
            }
        }
    }
}
