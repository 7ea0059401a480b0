/*
 * Parses a WWW-Authenticate style value into entries: the first holds the scheme token with no
 * value, and each following entry holds a parameter name and its possibly quoted value. The list
 * goes into the inherited Values, so lookups use TryGet, which compares case-sensitively against
 * the keys as TrimAndLower left them.
 */
using System;
using System.Collections.Generic;

namespace BestHTTP.Extensions
{
    /// <summary>
    /// Implementation of Hypertext Transfer Protocol -- HTTP/1.1 quoted generic list header fields.
    /// More information: http://tools.ietf.org/html/rfc2616#section-2.1
    /// </summary>
    public sealed class WWWAuthenticateHeaderParser : KeyValuePairList
    {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public WWWAuthenticateHeaderParser(string headerValue)
        {
            this.Values = this.ParseQuotedHeader(headerValue);
            if (_c__Hotfix0_ctor != null) {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp21(this, headerValue);
            }
        }
        private static XLua.DelegateBridge __Hotfix0_ParseQuotedHeader;
        private List<HeaderValue> ParseQuotedHeader(string str) {
            if (__Hotfix0_ParseQuotedHeader != null) {
                return __Hotfix0_ParseQuotedHeader.__Gen_Delegate_Imp439(this, str) as List<HeaderValue>;
            }
            List<HeaderValue> result = new List<HeaderValue>();

            // A null header gives an empty list instead of an exception.
            if (str != null)
            {
                int pos = 0;

                // First there must be a name followed by a whitespace
                var authScheme = str.Read(ref pos, (ch) => !char.IsWhiteSpace(ch) && !char.IsControl(ch)).TrimAndLower();

                result.Add(new HeaderValue(authScheme));

                // headers are following
                while (pos < str.Length)
                {
                    // Each parameter key runs up to '=', and whitespace after it is skipped so the
                    // value read starts at its first character.
                    var key = str.Read(ref pos, '=').TrimAndLower();

                    HeaderValue header = new HeaderValue(key);
                    str.SkipWhiteSpace(ref pos);
                    header.Value = str.ReadPossibleQuotedText(ref pos);

                    result.Add(header);
                }
            }

            return result;
        }
    }
}
