/*
 * Carries a progress report for a running hub invocation, taken from a payload whose data sits in
 * a nested P dictionary. Parse reads the invocation id and a numeric progress value from that
 * inner dictionary into properties with private setters. Before Parse runs, both values are zero.
 * Each member defers to its static DelegateBridge when one is set.
 */
namespace BestHTTP.SignalR.Messages
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using XLua;

    public sealed class ProgressMessage : IServerMessage, IHubMessage
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong invocationId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double progress;
        /// <summary>
        /// Each bridge stays null unless the XLua hotfix runtime assigns it. While a bridge is
        /// null, its member runs the built-in code.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0_get_Type;
        private static DelegateBridge __Hotfix0_Parse;
        private static DelegateBridge __Hotfix0_get_InvocationId;
        private static DelegateBridge __Hotfix0_set_InvocationId;
        private static DelegateBridge __Hotfix0_get_Progress;
        private static DelegateBridge __Hotfix0_set_Progress;

        public ProgressMessage()
        {
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
                bridge.__Gen_Delegate_Imp26(this);
        }

        MessageTypes IServerMessage.Type
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_Type;
                return (bridge == null) ? MessageTypes.Progress : bridge.__Gen_Delegate_Imp1179(this);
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

        public double Progress
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_Progress;
                return ((bridge == null) ? this.progress : bridge.__Gen_Delegate_Imp131(this));
            }
            private set
            {
                DelegateBridge bridge = __Hotfix0_set_Progress;
                if (bridge != null)
                    bridge.__Gen_Delegate_Imp132(this, value);
                else
                    this.progress = value;
            }
        }

        /// <summary>
        /// Both inner keys are required and there are no optional fields, so a missing key or
        /// unparsable text throws out of Parse.
        /// </summary>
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
                // The outer dictionary is replaced by its P entry. If P is missing, the indexer
                // throws. If P is not a string-keyed dictionary, the next line throws on null.
                dictionary = dictionary["P"] as IDictionary<string, object>;
                this.InvocationId = ulong.Parse(dictionary["I"].ToString());
                // double.Parse reads the text with the current culture's number format, so how
                // text such as "0.5" is read depends on that culture's separators. The value is
                // stored as parsed, with no clamping to any range.
                this.Progress = double.Parse(dictionary["D"].ToString());
            }
        }
    }
}
