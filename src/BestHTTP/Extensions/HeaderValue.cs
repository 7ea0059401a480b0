/*
 * Holds one parsed header entry: a key, an optional value and, for top-level entries, a list of
 * ';'-separated options. Parse is the public entry point and reads from a shared string position,
 * so a caller such as HeaderParser can call it repeatedly to walk a list of entries.
 * ParseImplementation does the work and calls itself on a new HeaderValue for each option, in a
 * mode that reads one key and at most one value. Each member first checks its static XLua bridge
 * field and, when one is set, forwards to it instead of running its own body.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace BestHTTP.Extensions
{
    public sealed class HeaderValue
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] // hide from Debugger
        private string _key;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] // hide from Debugger
        private string _value;

        /// <summary>
        /// Stays null until the first option is parsed, so readers must handle null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] // hide from Debugger
        private List<HeaderValue> _options;

        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public HeaderValue()
        {
            if (_c__Hotfix0_ctor != null) {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
            }
        }
        private static XLua.DelegateBridge _c__Hotfix1_ctor;
        /// <summary>
        /// Lets WWWAuthenticateHeaderParser create entries whose key is known before the value is
        /// read.
        /// </summary>
        public HeaderValue(string key)
        {
            this.Key = key;
            if (_c__Hotfix1_ctor != null) {
                _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, key);
            }
        }

        private static XLua.DelegateBridge __Hotfix0_get_Key;
        private static XLua.DelegateBridge __Hotfix0_set_Key;
        public string Key
        {
            get {
                if (__Hotfix0_get_Key != null) {
                    return __Hotfix0_get_Key.__Gen_Delegate_Imp16(this) as System.String;
                }
                return this._key;
            }
            set {
                if (__Hotfix0_set_Key != null) {
                    __Hotfix0_set_Key.__Gen_Delegate_Imp21(this, value);
                }
                else {
                    this._key = value;
                }
            }
        }

        private static XLua.DelegateBridge __Hotfix0_get_Value;
        private static XLua.DelegateBridge __Hotfix0_set_Value;
        public string Value
        {
            get {
                if (__Hotfix0_get_Value != null) {
                    return __Hotfix0_get_Value.__Gen_Delegate_Imp16(this) as System.String;
                }
                return this._value;
            }
            set {
                if (__Hotfix0_set_Value != null) {
                    __Hotfix0_set_Value.__Gen_Delegate_Imp21(this, value);
                }
                else {
                    this._value = value;
                }
            }
        }

        private static XLua.DelegateBridge __Hotfix0_get_Options;
        private static XLua.DelegateBridge __Hotfix0_set_Options;
        public List<HeaderValue> Options
        {
            get {
                if (__Hotfix0_get_Options != null) {
                    return __Hotfix0_get_Options.__Gen_Delegate_Imp376(this) as List<HeaderValue>;
                }
                return this._options;
            }
            set {
                if (__Hotfix0_set_Options != null) {
                    __Hotfix0_set_Options.__Gen_Delegate_Imp21(this, value);
                }
                else {
                    this._options = value;
                }
            }
        }

        private static XLua.DelegateBridge __Hotfix0_get_HasValue;
        public bool HasValue
        {
            get {
                if (__Hotfix0_get_HasValue != null) {
                    return (bool)__Hotfix0_get_HasValue.__Gen_Delegate_Imp17(this);
                }
                // Null and empty values both count as absent, matching how ToString decides
                // whether to print the value.
                return !string.IsNullOrEmpty(this.Value);
            }
        }

        private static XLua.DelegateBridge __Hotfix0_Parse;
        public void Parse(string headerStr, ref int pos)
        {
            if (__Hotfix0_Parse != null) {
                __Hotfix0_Parse.__Gen_Delegate_Imp440(this, headerStr, ref pos);
                return;
            }
            // Top-level mode, so options after ';' are collected into Options.
            this.ParseImplementation(headerStr, ref pos, true);
        }
        private static XLua.DelegateBridge __Hotfix0_TryGetOption;
        public bool TryGetOption(string key, out HeaderValue option)
        {
            if (__Hotfix0_TryGetOption != null) {
                return (bool)__Hotfix0_TryGetOption.__Gen_Delegate_Imp441(this, key, out option);
            }
            option = null;

            // With no options there is nothing to search, and the list is not created.
            if (this.Options == null || this.Options.Count == 0)
                return false;

            for (int i = 0; i < this.Options.Count; ++i)
            {
                // Keys are compared ordinally ignoring case, and the first match wins, so later
                // options with the same key are never returned here.
                if (string.Equals(this.Options[i].Key, key, StringComparison.OrdinalIgnoreCase))
                {
                    option = this.Options[i];
                    return true;
                }
            }

            return false;
        }
        private static XLua.DelegateBridge __Hotfix0_ParseImplementation;
        private void ParseImplementation(string headerStr, ref int pos, bool isOptionIsAnOption)
        {
            if (__Hotfix0_ParseImplementation != null) {
                __Hotfix0_ParseImplementation.__Gen_Delegate_Imp442(this, headerStr, ref pos, isOptionIsAnOption);
                return;
            }
            // The key stops at the first ';', '=' or ','; which of these ended it decides what is
            // parsed next.
            string key = headerStr.Read(ref pos, (ch) => ch != ';' && ch != '=' && ch != ',');
            this.Key = key;

            // The character just before pos is taken as the one that ended the key; when Peek
            // yields no character the loop is skipped and the entry keeps only its key.
            var nextCh = headerStr.Peek(pos - 1);

            // && binds tighter than ||, so the loop runs on '=' in either mode and on ';' only in
            // top-level mode; a ',' or any other character stops it.
            while (nextCh.HasValue && nextCh.Value == '=' || (isOptionIsAnOption && nextCh.HasValue && nextCh.Value == ';'))
            {
                if (nextCh.Value == '=')
                {
                    // A later '=' seen in the same loop would overwrite Value.
                    var value = headerStr.ReadPossibleQuotedText(ref pos);

                    this.Value = value;
                }
                else if (nextCh.Value == ';')
                {
                    // Example: for a;b=1 the top-level key a ends at ';', so a child parsed in
                    // option mode takes key b, sees '=', reads 1 as its value and returns.
                    var option = new HeaderValue();
                    option.ParseImplementation(headerStr, ref pos, false);

                    if (this.Options == null)
                        this.Options = new List<HeaderValue>();

                    this.Options.Add(option);
                }

                // Option mode stops after one step, leaving the following ';' for the parent loop,
                // which then parses the next option.
                if (!isOptionIsAnOption)
                {
                    return;
                }

                // Peek again after the value or option to find which delimiter comes next.
                nextCh = headerStr.Peek(pos - 1);
            }
        }

        private static XLua.DelegateBridge __Hotfix0_ToString;
        public override string ToString()
        {
            if (__Hotfix0_ToString != null) {
                return __Hotfix0_ToString.__Gen_Delegate_Imp16(this) as System.String;
            }
            // Options are not written out, and an entry without a value prints as its key alone.
            if (!string.IsNullOrEmpty(this.Value))
                return Key + '=' + this.Value;
            else
                return Key;
        }
    }
}
