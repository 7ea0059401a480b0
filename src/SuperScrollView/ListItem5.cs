namespace SuperScrollView
{
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using UnityEngine;
    using UnityEngine.U2D;
    using UnityEngine.UI;

    public class ListItem5 : MonoBehaviour
    {
        [SerializeField]
        private Text chatContent;

        [SerializeField]
        private SpriteAtlas faceatlas;

        [SerializeField]
        private Image chatFace;

        [SerializeField]
        private UI_ChatSharingPos sharing;

        [SerializeField]
        private Text tmpChatContent;

        private string regexViedo;
        private string regexWord;
        private string regexface;
        private string regexPos;
        private string regexPattern;
        private int contentCurLength; // Recording the text contained in the line-length.
        /// <summary>
        /// Compared with the sum of the glyph advance values in the chatContent font, not with the
        /// RectTransform width.
        /// </summary>
        private int contentMaxWidthLength = 700; // Maximum length per line.
        private float contentFaceOff = 48; // Horizontal offset used to correct the location of a facial expression.
        private int tmpRow = 1; // Temp recording number of rows.
        private int spaceOff = 9; // Width divisor used to turn a text width into a number of spaces.
        private List<Image> faces = new List<Image>();
        private List<UI_ChatSharingPos> sharings = new List<UI_ChatSharingPos>();

        private DiffChatInfo pre;

        /// <summary>
        /// Constructor for the <see cref="ListItem5"/> class.
        /// </summary>
        public ListItem5()
        {
            this.regexViedo = "#video";
            this.regexWord = "#word";
            this.regexface = "(\\(#face\\d{2}\\))";
            this.regexPos = "(\\(\\d{1,3},\\d{1,3}\\))";

            // Regular expression
            this.regexPattern = "(\\(#face\\d{2}\\))|(\\(\\d{1,3},\\d{1,3}\\))";
        }

        private void ClearFace()
        {
            if (this.faces.Count > 0)
            {
                for (int i = 0; i < this.faces.Count; i++)
                {
                    Destroy(this.faces[i].gameObject);
                }

                this.faces.Clear();
            }
        }

        private void ClearSharing()
        {
            if (this.sharings.Count > 0)
            {
                for (int i = 0; i < this.sharings.Count; i++)
                {
                    Destroy(this.sharings[i].gameObject);
                }

                this.sharings.Clear();
            }
        }

        public void SetItemData(DiffChatInfo itemData)
        {
            if (null == itemData)
            {
                this.pre = null;
                this.chatContent.text = string.Empty;
                this.ClearFace();
                this.ClearSharing();

                return;
            }

            // A reference check skips a rebuild when the same object is set again. A changed field
            // on that same object is not redrawn.
            if ((object)this.pre == (object)itemData)
            {
                return;
            }

            this.pre = itemData;
            this.ClearFace();
            this.ClearSharing();

            // Rows start at 0, so the first row's faces and links sit at y = -13.
            this.tmpRow = 0;
            this.contentCurLength = 0;
            this.chatContent.text = string.Empty;
            // The buffer holds the current unflushed row. chatContent only receives whole rows,
            // plus the tail at the end.
            this.tmpChatContent.text = "<";

            if (itemData.ctype == 1)
            {
                this.tmpChatContent.text += CodeHelper.GetWord(106002);
            }
            else if (itemData.ctype == 2)
            {
                this.tmpChatContent.text += CodeHelper.GetWord(106001);
            }
            else if (itemData.ctype == 3)
            {
                this.tmpChatContent.text += CodeHelper.GetWord(106003);
            }
            else if (itemData.ctype == 4)
            {
                this.tmpChatContent.text += CodeHelper.GetWord(106020);
            }

            if (XSingleton<UnionManager>.Singleton.addunionInfo != null)
            {
                int? unionid = XSingleton<UnionManager>.Singleton.addunionInfo.Unionid;

                if (unionid.HasValue && unionid.GetValueOrDefault() > 0 && itemData.ctype != 2 && !string.IsNullOrEmpty(itemData.unionnick))
                {
                    this.tmpChatContent.text += ">[" + itemData.unionnick + "]" + itemData.nick + " : ";
                }
                else
                {
                    this.tmpChatContent.text += ">" + itemData.nick + " : ";
                }
            }
            else
            {
                this.tmpChatContent.text += ">" + itemData.nick + " : ";
            }

            // The header's width is charged to the first row. The result is discarded.
            this.CalculateLengthOfText(this.chatContent, this.tmpChatContent.text);

            string[] charArray;
            string pattern = this.regexPattern;
            // input must not be null, because the Contains call below would throw.
            string input = itemData.chat;

            // A message with a shared video or shared word shows only the header and one link, and
            // its text is not parsed. The video check runs first, so it wins when both appear.
            if (input.Contains(this.regexViedo))
            {
                UI_ChatSharingPos uiChatvideo = Instantiate<UI_ChatSharingPos>(this.sharing);
                uiChatvideo.transform.parent = this.transform;
                uiChatvideo.transform.localPosition = Vector3.zero;
                uiChatvideo.transform.localScale = Vector3.one;
                uiChatvideo.sharingText.rectTransform.anchoredPosition = new Vector2(this.tmpChatContent.preferredWidth + this.tmpChatContent.rectTransform.anchoredPosition.x, -13);

                uiChatvideo.InitVideo(input);
                this.sharings.Add(uiChatvideo);
                this.chatContent.text += this.tmpChatContent.text;
                return;
            }
            else if (input.Contains(this.regexWord))
            {
                UI_ChatSharingPos uiChatvideo = Instantiate<UI_ChatSharingPos>(this.sharing);
                uiChatvideo.transform.parent = this.transform;
                uiChatvideo.transform.localPosition = Vector3.zero;
                uiChatvideo.transform.localScale = Vector3.one;
                uiChatvideo.sharingText.rectTransform.anchoredPosition = new Vector2(this.tmpChatContent.preferredWidth + this.tmpChatContent.rectTransform.anchoredPosition.x, -13);

                uiChatvideo.InitWord(input);
                this.sharings.Add(uiChatvideo);
                this.chatContent.text += this.tmpChatContent.text;
                return;
            }

            // The pattern has capture groups, so Regex.Split keeps the face and coordinate tokens
            // as separate items. Empty items between adjacent tokens are skipped below.
            charArray = Regex.Split(input, pattern);
            foreach (string value in charArray)
            {
                // Empty Characters
                if (string.IsNullOrEmpty(value))
                {
                    continue;
                }

                // Using a regular expression to determine if the string contains emotions.
                if (Regex.IsMatch(value, this.regexface))
                {
                    // Remaining Line Number.
                    int remainLen = this.CalculateLengthOfText(this.chatContent, ",,,,,,,");

                    // Wrap,
                    if (remainLen > 0)
                    {
                        this.tmpChatContent.text += "\n";
                        this.chatContent.text += this.tmpChatContent.text;
                        // Seven spaces are left as the slot the image covers on the new row. The
                        // content length is then measured again from zero.
                        this.tmpChatContent.text = "       ";
                        this.tmpRow++;
                        this.contentCurLength = 0; // Each line to make up utilization space is also calculated as a combination of strings within the text contained in the Line to avoid the pressure of their own one line and now only the first character, and so on.
                        this.CalculateLengthOfText(this.chatContent, this.tmpChatContent.text);
                    }
                    else
                    {
                        this.tmpChatContent.text += "       ";
                    }

                    // Create an Emoticon picture and place it in a certain location.
                    var uiImageFace = Instantiate<Image>(this.chatFace);

                    // Determine whether there has been an Emoticon image, the path of the expression did not lose their spot, who still put the original picture.
                    if (this.faceatlas.GetSprite(value) == null)
                    {
                        // An unknown face code falls back to the first face, so a bad code still
                        // draws a picture.
                        uiImageFace.sprite = this.faceatlas.GetSprite("(#face01)");
                    }
                    else
                    {
                        uiImageFace.sprite = this.faceatlas.GetSprite(value);
                    }

                    uiImageFace.transform.parent = this.transform;
                    uiImageFace.transform.localPosition = Vector3.zero;

                    // Text on the bottom left (-13), a good sense of direction to obtain coordinates.
                    uiImageFace.rectTransform.anchoredPosition = new Vector2(this.tmpChatContent.preferredWidth + this.tmpChatContent.rectTransform.anchoredPosition.x - this.contentFaceOff, -13 - (30 * this.tmpRow));
                    uiImageFace.rectTransform.sizeDelta = new Vector2(40, 40);
                    uiImageFace.transform.localScale = Vector3.one;
                    uiImageFace.gameObject.SetActive(true);
                    this.faces.Add(uiImageFace);
                }
                else if (Regex.IsMatch(value, this.regexPos))
                {
                    int xlen = 0;
                    int len = this.CalculateLengthOfText(this.chatContent, value, out xlen);

                    // Wrap,
                    if (len > 0)
                    {
                        this.tmpChatContent.text += "\n";
                        this.chatContent.text += this.tmpChatContent.text;
                        this.tmpChatContent.text = string.Empty;
                        this.tmpRow++;
                        this.contentCurLength = 0; // Each line to make up utilization space is also calculated as a combination of strings within the text contained in the Line to avoid the pressure of their own one line and now only the first character, and so on.
                        this.CalculateLengthOfText(this.chatContent, this.tmpChatContent.text);
                        this.contentCurLength += xlen;
                    }

                    // Converts the pixel width of the coordinate text into a count of padding
                    // spaces. For example, an xlen of 90 gives 90 / 9 + 2 = 12, and with the extra
                    // 3 that makes 15 spaces. The link is drawn over these spaces.
                    int len2 = xlen / this.spaceOff + 2;

                    // Create a position to an instantiated object and place it in a certain location.
                    UI_ChatSharingPos uiChatSharingPos = Instantiate<UI_ChatSharingPos>(this.sharing);
                    uiChatSharingPos.transform.parent = this.transform;
                    uiChatSharingPos.transform.localPosition = Vector3.zero;
                    uiChatSharingPos.transform.localScale = Vector3.one;
                    // Placed before the padding is appended, so the link starts where the text
                    // written so far ends.
                    uiChatSharingPos.sharingText.rectTransform.anchoredPosition = new Vector2(this.tmpChatContent.preferredWidth + this.tmpChatContent.rectTransform.anchoredPosition.x, -13 - (30 * this.tmpRow));

                    for (int i = 0; i < len2 + 3; i++)
                    {
                        this.tmpChatContent.text += " ";
                    }

                    uiChatSharingPos.Init(value);
                    this.sharings.Add(uiChatSharingPos);
                }
                else
                {
                    // Append the plain text, wrapping where needed.
                    this.Set(value);
                }
            }

            this.chatContent.text += this.tmpChatContent.text;
        }

        /// <summary>
        /// Recursive wrap of plain text. The characters that overflow go to the next row, and the
        /// call repeats until the rest fits. A single character wider than contentMaxWidthLength
        /// would overflow on every pass and never end.
        /// </summary>
        private void Set(string mch)
        {
            int len = this.CalculateLengthOfText(this.chatContent, mch);

            // No Wrap
            if (len <= 0)
            {
                this.tmpChatContent.text += mch;
            }
            else
            {
                // Wrap
                string tmpstr = mch.Substring(0, mch.Length - len);
                string tmpstrlast = mch.Substring(mch.Length - len);

                // An empty buffer means a row was already flushed, so the head goes straight to
                // chatContent. Otherwise the pending prefix and the head are flushed together.
                if (this.tmpChatContent.text != string.Empty)
                {
                    this.tmpChatContent.text += tmpstr;
                    this.chatContent.text += this.tmpChatContent.text;
                }
                else
                {
                    this.chatContent.text += tmpstr;
                }

                this.chatContent.text += "\n";
                this.tmpRow++;
                // Reset before the recursive call, so the carried tail is measured from the start
                // of a new row.
                this.contentCurLength = 0; // Each row of fill space is to combine the string with the text, the text recorded in the length of a line to avoid being pressed to the next line, it has only the first character, and so on.
                this.tmpChatContent.text = string.Empty;
                this.Set(tmpstrlast);
            }
        }

        private int CalculateLengthOfText(Text text, string message)
        {
            int totalLength = 0;
            Font myFont = text.font;
            // Glyphs have to be in the font texture before GetCharacterInfo can return their
            // advance values.
            myFont.RequestCharactersInTexture(message, text.fontSize, text.fontStyle);
            CharacterInfo characterInfo = new CharacterInfo();

            char[] arr = message.ToCharArray();

            foreach (char c in arr)
            {
                myFont.GetCharacterInfo(c, out characterInfo, text.fontSize);

                int charlen = this.contentCurLength + characterInfo.advance;

                if (charlen > this.contentMaxWidthLength)
                {
                    totalLength += 1;
                }

                this.contentCurLength += characterInfo.advance;
            }

            return totalLength;
        }

        private int CalculateLengthOfText(Text text, string message, out int len)
        {
            len = 0;
            int totalLength = 0;
            Font myFont = text.font;
            myFont.RequestCharactersInTexture(message, text.fontSize, text.fontStyle);
            CharacterInfo characterInfo = new CharacterInfo();

            char[] arr = message.ToCharArray();

            foreach (char c in arr)
            {
                myFont.GetCharacterInfo(c, out characterInfo, text.fontSize);

                int charlen = this.contentCurLength + characterInfo.advance;

                if (charlen > this.contentMaxWidthLength)
                {
                    totalLength += 1;
                }

                len += characterInfo.advance;

                this.contentCurLength += characterInfo.advance;
            }

            return totalLength;
        }
    }
}
