/*
 * Holds the outcome of a hub invocation, decoded from a key-value payload: the id of the
 * invocation it answers, an optional return value and optional state. Parse fills these
 * properties, which have private setters, and until then the id is zero and the others are null.
 * Each member hands off to its static DelegateBridge when that field is set, skipping the built-in
 * body.
 */
namespace BestHTTP.SignalR.Messages
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using XLua;

    public sealed class ResultMessage : IServerMessage, IHubMessage
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong invocationId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object returnValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IDictionary<string, object> state;
        /// <summary>
        /// Each bridge stays null unless the XLua hotfix runtime assigns it. A null bridge keeps
        /// the built-in behaviour of its member.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0_get_Type;
        private static DelegateBridge __Hotfix0_Parse;
        private static DelegateBridge __Hotfix0_get_InvocationId;
        private static DelegateBridge __Hotfix0_set_InvocationId;
        private static DelegateBridge __Hotfix0_get_ReturnValue;
        private static DelegateBridge __Hotfix0_set_ReturnValue;
        private static DelegateBridge __Hotfix0_get_State;
        private static DelegateBridge __Hotfix0_set_State;

        public ResultMessage()
        {
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
                bridge.__Gen_Delegate_Imp26(this);
        }

        /// <summary>
        /// Explicit interface member, so the Result tag can be read only through an IServerMessage
        /// reference.
        /// </summary>
        MessageTypes IServerMessage.Type
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_Type;
                return (bridge == null) ? MessageTypes.Result : bridge.__Gen_Delegate_Imp1179(this);
            }
        }

        public ulong InvocationId
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_InvocationId;
                return ((bridge == null) ? this.invocationId : bridge.__Gen_Delegate_Imp24(this));
            }
            private set
            {
                DelegateBridge bridge = __Hotfix0_set_InvocationId;
                if (bridge != null)
                    bridge.__Gen_Delegate_Imp25(this, value);
                else
                    this.invocationId = value;
            }
        }

        /// <summary>
        /// Typed as object because Parse stores the decoded value without any conversion. Callers
        /// must cast or convert it to the type they expect.
        /// </summary>
        public object ReturnValue
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_ReturnValue;
                return ((bridge == null) ? this.returnValue : bridge.__Gen_Delegate_Imp121(this));
            }
            private set
            {
                DelegateBridge bridge = __Hotfix0_set_ReturnValue;
                if (bridge != null)
                    bridge.__Gen_Delegate_Imp21(this, value);
                else
                    this.returnValue = value;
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
                IDictionary<string, object> dictionary = data as IDictionary<string, object>;
                // The id is parsed through its text, so both numeric and string ids work; for
                // example, 9 or "9" gives 9. A missing key or non-numeric value throws, and
                // nothing else is set.
                this.InvocationId = ulong.Parse(dictionary["I"].ToString());
                // R is stored untouched. An R that was explicitly null and a missing R both leave
                // ReturnValue null, so the two cases cannot be told apart here.
                if (dictionary.TryGetValue("R", out object obj2))
                {
                    this.ReturnValue = obj2;
                }
                if (dictionary.TryGetValue("S", out obj2))
                {
                    // A present S that is not a string-keyed dictionary becomes null through the
                    // as cast, the same as an absent S.
                    this.State = obj2 as IDictionary<string, object>;
                }
            }
        }
    }
}
