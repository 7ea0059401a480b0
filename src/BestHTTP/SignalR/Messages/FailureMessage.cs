/*
 * Holds a server's report that a hub invocation failed, built from a decoded key-value payload. An
 * instance made with the empty constructor keeps default values until IServerMessage.Parse copies
 * in the invocation id, error text, hub-error flag, extra data, stack trace and state. The
 * properties have private setters, so after Parse they change only through a bridge. Every member
 * first checks its own static DelegateBridge field. When that field is set, the call is handed to
 * the bridge and the built-in body is skipped, so the behaviour can be replaced at run time.
 */
namespace BestHTTP.SignalR.Messages
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using XLua;

    public sealed class FailureMessage : IServerMessage, IHubMessage
    {
        /// <summary>
        /// The backing fields are hidden from the debugger's variable view, so only the properties
        /// show there. The properties read these fields whenever no bridge is set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong invocationId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isHubError;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string errorMessage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IDictionary<string, object> additionalData;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string stackTrace;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IDictionary<string, object> state;
        /// <summary>
        /// There is one static bridge per member, and each stays null unless the XLua hotfix
        /// runtime assigns it. A null bridge means the built-in code below runs.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0_get_Type;
        private static DelegateBridge __Hotfix0_Parse;
        private static DelegateBridge __Hotfix0_get_InvocationId;
        private static DelegateBridge __Hotfix0_set_InvocationId;
        private static DelegateBridge __Hotfix0_get_IsHubError;
        private static DelegateBridge __Hotfix0_set_IsHubError;
        private static DelegateBridge __Hotfix0_get_ErrorMessage;
        private static DelegateBridge __Hotfix0_set_ErrorMessage;
        private static DelegateBridge __Hotfix0_get_AdditionalData;
        private static DelegateBridge __Hotfix0_set_AdditionalData;
        private static DelegateBridge __Hotfix0_get_StackTrace;
        private static DelegateBridge __Hotfix0_set_StackTrace;
        private static DelegateBridge __Hotfix0_get_State;
        private static DelegateBridge __Hotfix0_set_State;

        /// <summary>
        /// The constructor does no work of its own, so every field keeps its default (0, false or
        /// null) until Parse sets it.
        /// </summary>
        public FailureMessage()
        {
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
                bridge.__Gen_Delegate_Imp26(this);
        }

        /// <summary>
        /// This is an explicit interface member, so the fixed Failure tag can be reached only
        /// through an IServerMessage reference. Callers can branch on the message kind with it
        /// instead of testing the concrete type.
        /// </summary>
        MessageTypes IServerMessage.Type
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_Type;
                return (bridge == null) ? MessageTypes.Failure : bridge.__Gen_Delegate_Imp1179(this);
            }
        }

        /// <summary>
        /// The setter is private, so outside code can only read the value that Parse stored.
        /// </summary>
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

        public bool IsHubError
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_IsHubError;
                return ((bridge == null) ? this.isHubError : bridge.__Gen_Delegate_Imp17(this));
            }
            private set
            {
                DelegateBridge bridge = __Hotfix0_set_IsHubError;
                if (bridge != null)
                    bridge.__Gen_Delegate_Imp18(this, value);
                else
                    this.isHubError = value;
            }
        }

        public string ErrorMessage
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_ErrorMessage;
                return ((bridge == null) ? this.errorMessage : bridge.__Gen_Delegate_Imp16(this));
            }
            private set
            {
                DelegateBridge bridge = __Hotfix0_set_ErrorMessage;
                if (bridge != null)
                    bridge.__Gen_Delegate_Imp21(this, value);
                else
                    this.errorMessage = value;
            }
        }

        public IDictionary<string, object> AdditionalData
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_AdditionalData;
                return ((bridge == null) ? this.additionalData : bridge.__Gen_Delegate_Imp1184(this));
            }
            private set
            {
                DelegateBridge bridge = __Hotfix0_set_AdditionalData;
                if (bridge != null)
                    bridge.__Gen_Delegate_Imp21(this, value);
                else
                    this.additionalData = value;
            }
        }

        public string StackTrace
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_StackTrace;
                return ((bridge == null) ? this.stackTrace : bridge.__Gen_Delegate_Imp16(this));
            }
            private set
            {
                DelegateBridge bridge = __Hotfix0_set_StackTrace;
                if (bridge != null)
                    bridge.__Gen_Delegate_Imp21(this, value);
                else
                    this.stackTrace = value;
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
                // A payload that is not a string-keyed dictionary gives null here, and the first
                // indexer access on the next line then throws.
                IDictionary<string, object> dictionary = data as IDictionary<string, object>;
                // The id goes through ToString and then ulong.Parse, so a stored number and
                // numeric text both work: 17 or "17" gives 17. A missing key, or a negative or
                // non-numeric value, throws before any other property is set.
                this.InvocationId = ulong.Parse(dictionary["I"].ToString());
                if (dictionary.TryGetValue("E", out object obj2))
                {
                    this.ErrorMessage = obj2.ToString();
                }
                if (dictionary.TryGetValue("H", out obj2))
                {
                    // Only a value whose text parses to exactly 1 sets true, so "0" or "2" gives
                    // false. Text that is not an integer throws, and the properties set before it
                    // keep their values.
                    this.IsHubError = (int.Parse(obj2.ToString()) == 1) ? true : false;
                }
                if (dictionary.TryGetValue("D", out obj2))
                {
                    // The as cast stores null when D exists but is not a string-keyed dictionary,
                    // so a null AdditionalData does not prove that the key was absent.
                    this.AdditionalData = obj2 as IDictionary<string, object>;
                }
                if (dictionary.TryGetValue("T", out obj2))
                {
                    this.StackTrace = obj2.ToString();
                }
                if (dictionary.TryGetValue("S", out obj2))
                {
                    // As with D, a present S that is not a string-keyed dictionary leaves State
                    // null.
                    this.State = obj2 as IDictionary<string, object>;
                }
            }
        }
    }
}
