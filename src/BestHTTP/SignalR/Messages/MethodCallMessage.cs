/*
 * Represents a server message naming a hub and a method to run there, along with the arguments for
 * the call, built from a decoded key-value payload. After construction every property is null.
 * IServerMessage.Parse then fills in the hub name, the method name, an argument array and optional
 * state, and the private setters keep these fixed afterwards. Each static DelegateBridge that is
 * set takes over its member and skips the built-in body.
 */
namespace BestHTTP.SignalR.Messages
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using XLua;

    public sealed class MethodCallMessage : IServerMessage
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string hub;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string method;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object[] arguments;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IDictionary<string, object> state;
        /// <summary>
        /// Each bridge stays null unless the XLua hotfix runtime assigns it. A null bridge lets the
        /// built-in code of that member run.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0_get_Type;
        private static DelegateBridge __Hotfix0_Parse;
        private static DelegateBridge __Hotfix0_get_Hub;
        private static DelegateBridge __Hotfix0_set_Hub;
        private static DelegateBridge __Hotfix0_get_Method;
        private static DelegateBridge __Hotfix0_set_Method;
        private static DelegateBridge __Hotfix0_get_Arguments;
        private static DelegateBridge __Hotfix0_set_Arguments;
        private static DelegateBridge __Hotfix0_get_State;
        private static DelegateBridge __Hotfix0_set_State;

        public MethodCallMessage()
        {
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
                bridge.__Gen_Delegate_Imp26(this);
        }

        /// <summary>
        /// Explicit interface member, so the MethodCall tag can be read only through an
        /// IServerMessage reference.
        /// </summary>
        MessageTypes IServerMessage.Type
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_Type;
                return (bridge == null) ? MessageTypes.MethodCall : bridge.__Gen_Delegate_Imp1179(this);
            }
        }

        public string Hub
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_Hub;
                return ((bridge == null) ? this.hub : bridge.__Gen_Delegate_Imp16(this));
            }
            private set
            {
                DelegateBridge bridge = __Hotfix0_set_Hub;
                if (bridge != null)
                    bridge.__Gen_Delegate_Imp21(this, value);
                else
                    this.hub = value;
            }
        }

        public string Method
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_Method;
                return ((bridge == null) ? this.method : bridge.__Gen_Delegate_Imp16(this));
            }
            private set
            {
                DelegateBridge bridge = __Hotfix0_set_Method;
                if (bridge != null)
                    bridge.__Gen_Delegate_Imp21(this, value);
                else
                    this.method = value;
            }
        }

        /// <summary>
        /// Parse builds this array as a fresh copy that keeps the payload's order. After a
        /// successful Parse it is never null, though it may be empty.
        /// </summary>
        public object[] Arguments
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_Arguments;
                return ((bridge == null) ? this.arguments : bridge.__Gen_Delegate_Imp1183(this));
            }
            private set
            {
                DelegateBridge bridge = __Hotfix0_set_Arguments;
                if (bridge != null)
                    bridge.__Gen_Delegate_Imp21(this, value);
                else
                    this.arguments = value;
            }
        }

        public IDictionary<string, object> State
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_State;
                return ((bridge == null) ? this.state : bridge.__Gen_Delegate_Imp1184(this));
            }
            private set
            {
                DelegateBridge bridge = __Hotfix0_set_State;
                if (bridge != null)
                    bridge.__Gen_Delegate_Imp21(this, value);
                else
                    this.state = value;
            }
        }

        void IServerMessage.Parse(object data)
        {
            DelegateBridge bridge = __Hotfix0_Parse;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp21(this, data);
            }
            else
            {
                // H, M and A are required. A payload that is not a dictionary, or a missing key,
                // throws on first access, and the properties set before that point keep their
                // values.
                IDictionary<string, object> argData = data as IDictionary<string, object>;
                this.Hub = argData["H"].ToString();
                this.Method = argData["M"].ToString();
                // The arguments are copied item by item, so any enumerable value the decoder
                // produced becomes a new object[]. For example, A = [3, "x"] gives an array of
                // length 2 with 3 first, and an empty A gives a zero-length array.
                List<object> list = new List<object>();
                // If A is present but not enumerable, the as cast gives null and the foreach
                // throws.
                foreach (var obj2 in argData["A"] as IEnumerable)
                {
                    list.Add(obj2);
                }
                this.Arguments = list.ToArray();
                // S is optional, so when it is absent State stays null. A value that is not a
                // string-keyed dictionary also ends up as null.
                if (argData.TryGetValue("S", out object obj3))
                {
                    this.State = obj3 as IDictionary<string, object>;
                }
            }
        }
    }
}
