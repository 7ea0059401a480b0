/*
 * Splits a whole header string into a list of HeaderValue entries and stores that list in the
 * inherited Values. Each pass of the loop hands one shared position to HeaderValue.Parse, which
 * moves it past one entry and that entry's options.
 */
using System;
using System.Collections.Generic;

namespace BestHTTP.Extensions
{
    public sealed class HeaderParser : KeyValuePairList
    {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public HeaderParser(string headerStr)
        {
            // Parsing runs before the bridge check, so a constructor delegate registered there
            // sees Values already filled.
            this.Values = this.Parse(headerStr);
            if (_c__Hotfix0_ctor != null) {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp21(this, headerStr);
            }
        }
        private static XLua.DelegateBridge __Hotfix0_Parse;
        private List<HeaderValue> Parse(string headerStr) {
            if (__Hotfix0_Parse != null) {
                return __Hotfix0_Parse.__Gen_Delegate_Imp439(this, headerStr) as List<HeaderValue>;
            }
            List<HeaderValue> values = new List<HeaderValue>();
            int pos = 0;
            try
            {
                while (pos < headerStr.Length)
                {
                    var value = new HeaderValue();
                    value.Parse(headerStr, ref pos);
                    values.Add(value);
                }
            }
            catch (Exception ex)
            {
                // A null input or any parse error is logged rather than thrown, and the entries
                // completed so far are still returned.
                HTTPManager.Logger.Exception("HeaderParser - Parse", headerStr, ex);
            }
            return values;
        }
    }
}
