/*
 * Base for header parsers that keeps their parsed entries in one list and finds entries by key.
 * Subclasses fill Values through the protected setter from their constructors, and the base
 * constructor leaves it null.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace BestHTTP.Extensions
{
    public class KeyValuePairList
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] // hide from Debugger
        private List<HeaderValue> _values;

        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public KeyValuePairList()
        {
            if (_c__Hotfix0_ctor != null) {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
            }
        }

        private static XLua.DelegateBridge __Hotfix0_get_Values;
        private static XLua.DelegateBridge __Hotfix0_set_Values;
        public List<HeaderValue> Values
        {
            get {
                if (__Hotfix0_get_Values != null) {
                    return __Hotfix0_get_Values.__Gen_Delegate_Imp376(this) as List<HeaderValue>;
                }
                return this._values;
            }
            // Only subclasses may replace the list, though outside callers can still change its
            // contents through the reference the getter returns.
            protected set {
                if (__Hotfix0_set_Values != null) {
                    __Hotfix0_set_Values.__Gen_Delegate_Imp21(this, value);
                }
                else {
                    this._values = value;
                }
            }
        }
        private static XLua.DelegateBridge __Hotfix0_TryGet;
        public bool TryGet(string value, out HeaderValue param)
        {
            if (__Hotfix0_TryGet != null) {
                return (bool)__Hotfix0_TryGet.__Gen_Delegate_Imp441(this, value, out param);
            }
            param = null;
            // Values must already be set, since the loop reads its Count directly.
            for (int i = 0; i < this.Values.Count; i++)
            {
                // Matching is ordinal and case-sensitive, unlike HeaderValue.TryGetOption, and the
                // first entry with an equal key is returned.
                if (string.CompareOrdinal(this.Values[i].Key, value) == 0)
                {
                    param = this.Values[i];
                    return true;
                }
            }

            return false;
        }
    }
}
