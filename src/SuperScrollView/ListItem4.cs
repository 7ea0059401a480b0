/*
 * Lays out one chat row: SetItemData resets sizes, destroys the faces and sharing widgets made for
 * the previous message, then fills in the portrait, name, time and content. A chat containing
 * "#video" or "#word" becomes one sharing widget. Any other chat is split on face and position
 * tokens. Plain text flows into tmpChatContent as the current line, and each full line is moved
 * into chatContent. contentCurLength tracks the line's pixel width against 545, and tmpRow counts
 * wrapped rows. Those values place face images and sharing widgets over padding spaces and grow
 * the background by 38 per row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using XLua;
using SuperScrollView;
using UnityEngine.U2D;
using System.Text.RegularExpressions;

namespace SuperScrollView{
	public class ListItem4: MonoBehaviour
	{
		[SerializeField]
		private RectTransform my;
		[SerializeField]
		private RectTransform bg;
		[SerializeField]
		private Image icon;
		[SerializeField]
		private Text union_name;
		[SerializeField]
		private Text time;
		[SerializeField]
		private Text chatContent;
		[SerializeField]
		private Text tmpChatContent;

		[SerializeField]
		private SpriteAtlas faceatlas;
		[SerializeField]
		private Image chatFace;
		[SerializeField]
		private UI_ChatSharingPos sharing;


		private string regexViedo = "#video";
		private string regexWord = "#word";
		private string regexFace = "(\\(#face\\d{2}\\))";
		private string regexPos = "(\\(\\d{1,3},\\d{1,3}\\))";
		private string regexPattern = "(\\(#face\\d{2}\\))|(\\(\\d{1,3},\\d{1,3}\\))";

		private int contentCurLength;
		private int contentMaxWidthLength = 545;
		private float contentFaceOff = 35;

		private int tmpRow;

		private int spaceOff = 10;

		private int mItemIndex = -1;
		private long roleid;


		private string duty = string.Empty;

		private List<Image> faces;
		private List<UI_ChatSharingPos> sharings;

		/// <summary>
		/// The lists exist before the first SetItemData, so its clear calls work on an empty list.
		/// </summary>
		public ListItem4() {
			faces = new List<Image> ();
			sharings = new List<UI_ChatSharingPos> ();
		}

		public int ItemIndex
		{
			get
			{
				return mItemIndex;
			}
		}

		public void Init(){

		}

		private void ClearFace(){
			if(faces.Count > 0){
				for(int i = 0;i < faces.Count;i++){
					UnityEngine.GameObject.Destroy (faces[i].gameObject);
				}
				faces.Clear ();
			}
		}

		private void ClearSharing(){
			if(sharings.Count > 0){
				for(int i = 0;i < sharings.Count;i++){
					UnityEngine.GameObject.Destroy (sharings[i].gameObject);
				}
				sharings.Clear ();
			}
		}

		public void SetItemData(DiffChatInfo itemData,int itemIndex){
			mItemIndex = itemIndex;

			ClearFace ();
			ClearSharing ();

			roleid = itemData.roleid;
			tmpRow = 0;
			contentCurLength = 0;
			chatContent.text = string.Empty;
			tmpChatContent.text = string.Empty;
			duty = string.Empty;
			// Base one-row sizes; the end of this method adds 38 for each wrapped row.
			bg.sizeDelta = new Vector2 (580, 60);
			my.sizeDelta = new Vector2 (790, 140);

			var portrait = BRIRINIA.DataPortrait.getData(itemData.icon);

			AtlasHelper.SetTexture (icon, portrait.getIcon ());

			if (string.IsNullOrEmpty (itemData.unionnick)) {
				union_name.text = itemData.nick;
			} else {
				union_name.text = string.Format ("[{0}]{1}", itemData.unionnick, itemData.nick);
			}


			// For ctype 2, the union prefix is replaced by a duty suffix. The first UnionDuty
			// entry whose value is this roleid picks a word by key 1 to 5. A matching key outside
			// 1 to 5 adds nothing, so the fallback word below applies, giving e.g. "nick [word]".
			if(itemData.ctype == 2) {
				union_name.text = itemData.nick;
				foreach(KeyValuePair<int, long> dutyPair in XSingleton<UnionManager>.Singleton.UnionDuty)
				{
					if(dutyPair.Value == roleid) {
						if(dutyPair.Key == 1) {
							duty = duty + " [" + CodeHelper.GetWord(107813);
						}
						else if(dutyPair.Key == 2) {
							duty = duty + " [" + CodeHelper.GetWord(104049);
						}
						else if(dutyPair.Key == 3) {
							duty = duty + " [" + CodeHelper.GetWord(104050);
						}
						else if(dutyPair.Key == 4) {
							duty = duty + " [" + CodeHelper.GetWord(104051);
						}
						else if(dutyPair.Key == 5) {
							duty = duty + " [" + CodeHelper.GetWord(104052);
						}
						break;
					}
				}

				if(string.IsNullOrEmpty (duty)){
					duty = duty + " [" + CodeHelper.GetWord(104070);
				}

				union_name.text +=  duty + "]";
			}

			time.text = CodeHelper.getTime1(itemData.time);
			var chat = itemData.chat;
			// "#video" wins over "#word". Both branches return early, so no face or text layout
			// runs and the row keeps its base size.
			if (chat.Contains (regexViedo)) {
				var newSharing = Instantiate (sharing);
				newSharing.transform.parent = transform;
				newSharing.transform.localPosition = Vector3.zero;
				newSharing.transform.localScale = Vector3.one;
				if (XSingleton<LoginManager>.Singleton.roleId == roleid) {
					newSharing.sharingText.rectTransform.anchoredPosition = new Vector2 (tmpChatContent.preferredWidth + tmpChatContent.rectTransform.anchoredPosition.x + 4, -87);
				}else{
					newSharing.sharingText.rectTransform.anchoredPosition = new Vector2 (tmpChatContent.preferredWidth + tmpChatContent.rectTransform.anchoredPosition.x + 4,-67);
				}
				newSharing.InitVideo (chat);
				sharings.Add (newSharing);
				return;
			}

			if (chat.Contains (regexWord)) {
				var newSharing = Instantiate (sharing);
				newSharing.transform.parent = transform;
				newSharing.transform.localPosition = Vector3.zero;
				newSharing.transform.localScale = Vector3.one;
				if (XSingleton<LoginManager>.Singleton.roleId == roleid) {
					newSharing.sharingText.rectTransform.anchoredPosition = new Vector2 (tmpChatContent.preferredWidth + tmpChatContent.rectTransform.anchoredPosition.x + 4, -87);
				}else{
					newSharing.sharingText.rectTransform.anchoredPosition = new Vector2 (tmpChatContent.preferredWidth + tmpChatContent.rectTransform.anchoredPosition.x + 4,-72);
				}
				newSharing.InitWord (chat);
				sharings.Add (newSharing);
				return;
			}

			// Both token kinds are captured groups, so they stay in the array between the text
			// pieces; empty pieces are skipped.
			string[] ret =  Regex.Split(chat, regexPattern);
			for (int ii = 0; ii < ret.Length; ii++)
			{
				if (string.IsNullOrEmpty (ret[ii]))
					continue;

				if (Regex.IsMatch(ret[ii], regexFace))
				{
					// Measures seven commas as the face's width. This also advances
					// contentCurLength, and any overflow moves the face to a new line that starts
					// with seven spaces.
					int len = CalculateLengthOfText(chatContent,",,,,,,,");
					if (len <= 0) {
						tmpChatContent.text += "       ";
					} else {
						tmpChatContent.text += "\n";
						chatContent.text += tmpChatContent.text;
						tmpChatContent.text = "       ";
						tmpRow += 1;
						contentCurLength = 0;
						// Re-measures the new line's spaces, so contentCurLength starts from their
						// width.
						CalculateLengthOfText(chatContent,tmpChatContent.text);
					}

					var Image = Instantiate(chatFace);
					// A face name with no sprite in the atlas falls back to "(#face01)".
					if (faceatlas.GetSprite (ret [ii]) == null) {
						Image.sprite = faceatlas.GetSprite ("(#face01)");
					} else {
						Image.sprite = faceatlas.GetSprite (ret [ii]);
					}
					Image.transform.parent = transform;
					Image.transform.localPosition = Vector3.zero;
					if (XSingleton<LoginManager>.Singleton.roleId == roleid) {
						// The face is drawn back over the padding spaces just added. Rows step
						// down 40 each, e.g. an own message on row 2 sits at y = -167.
						Image.rectTransform.anchoredPosition = new Vector2 (tmpChatContent.preferredWidth + tmpChatContent.rectTransform.anchoredPosition.x - contentFaceOff, -87 - 40 * tmpRow);
					} else {
						Image.rectTransform.anchoredPosition = new Vector2 (tmpChatContent.preferredWidth + tmpChatContent.rectTransform.anchoredPosition.x - contentFaceOff, -72 - 40 * tmpRow);
					}
					Image.rectTransform.sizeDelta = new Vector2 (40, 40);
					Image.transform.localScale = Vector3.one;
					Image.gameObject.SetActive (true);
					faces.Add (Image);
				}else if (Regex.IsMatch(ret[ii], regexPos)) {
					int i = 0;
					// The out value i is the token's pixel width. On overflow the line is closed,
					// and i is added back as the new line's starting width.
					int length = CalculateLengthOfText(chatContent,ret [ii], out i);
					if (length > 0) {
						tmpChatContent.text += "\n";
						chatContent.text += tmpChatContent.text;
						tmpChatContent.text = string.Empty;
						tmpRow += 1;
						contentCurLength = 0;
						CalculateLengthOfText(chatContent,tmpChatContent.text);
						contentCurLength += i;
					}

					// Padding grows with the token width, e.g. i = 64 gives 64 / 10 + 2 = 8, so
					// the loop below adds 11 spaces for the widget to sit over.
					int space = i / spaceOff + 2;

					var newSharing = Instantiate (sharing);
					newSharing.transform.parent = transform;
					newSharing.transform.localPosition = Vector3.zero;
					newSharing.transform.localScale = Vector3.one;
					if (XSingleton<LoginManager>.Singleton.roleId == roleid) {
						// Placed before the padding is appended, so the widget starts at the
						// current end of the line.
						newSharing.sharingText.rectTransform.anchoredPosition = new Vector2 (tmpChatContent.preferredWidth + tmpChatContent.rectTransform.anchoredPosition.x + 4, -87 - 40 * tmpRow);
					}else{
						newSharing.sharingText.rectTransform.anchoredPosition = new Vector2 (tmpChatContent.preferredWidth + tmpChatContent.rectTransform.anchoredPosition.x + 4,-67 - 40*tmpRow);
					}
					for (int j = 0; j < space + 3; j++) {
						tmpChatContent.text += " ";
					}
					newSharing.Init (ret [ii]);
					sharings.Add (newSharing);
				} else {
					Set (ret[ii]);
				}
			}
			// Commits the last, unfinished line.
			chatContent.text += tmpChatContent.text;
			bg.sizeDelta = new Vector2 (580 ,60 + 38 * tmpRow);
			my.sizeDelta = new Vector2 (790 ,140 + 38 * tmpRow);
		}

		/// <summary>
		/// Wraps text recursively: le counts trailing chars whose advance would cross 545. For
		/// example, at width 500 with "abcdef" at 10 px each, e and f reach 550 and 560, so "abcd"
		/// ends this line and "ef" starts the next.
		/// </summary>
		private void Set(string mch){
			int le = CalculateLengthOfText (chatContent, mch);
			if (le <= 0) {
				tmpChatContent.text += mch;
			} else {
				string txt = mch.Substring(0, mch.Length - le);

				string next = mch.Substring (mch.Length - le);
				// A pending line gets the fitting part before it is committed; otherwise the
				// fitting part goes straight into chatContent.
				if (tmpChatContent.text != string.Empty) {
					tmpChatContent.text += txt;
					chatContent.text += tmpChatContent.text;
				}else {
					chatContent.text += txt;
				}

				chatContent.text += "\n";
				tmpRow += 1;
				// Measuring mch advanced the width, so it is reset before the remainder is
				// measured on the new line.
				contentCurLength = 0;
				tmpChatContent.text = string.Empty;

				 Set (next);
			}
		}


		/// <summary>
		/// Does nothing for the player's own row. Otherwise it publishes OpenPlayerInfo with this
		/// row's roleid from the dialog's callback.
		/// </summary>
		public void PrivatePlayer(){
			if (roleid == XSingleton<LoginManager>.Singleton.roleId)
				return;
			XSingleton<WindowManager>.Singleton.OpenDialog ("playerinfo/UI_PlayerInfo", delegate(BaseWindow varObj){
					XSingleton<EventManager>.Singleton.Publish(new EventData("OpenPlayerInfo", roleid, null));

			}, false);
		}
			

		/// <summary>
		/// Counts the chars whose advance would push the running line width past 545. Every char
		/// advances contentCurLength, so callers reset it after a wrap. The glyphs are requested
		/// first so that GetCharacterInfo can find them at this size and style.
		/// </summary>
		private int CalculateLengthOfText(Text text,string message)  
		{  
			int totalLength = 0;  
			Font _myFont = text.font;  
			_myFont.RequestCharactersInTexture(message,text.fontSize, text.fontStyle);  
			CharacterInfo characterInfo = new CharacterInfo();  

			char[] arr = message.ToCharArray();  

			foreach (char c in arr)  
			{  
				_myFont.GetCharacterInfo(c, out characterInfo, text.fontSize);  
				var tmp = contentCurLength + characterInfo.advance;
				if(tmp > contentMaxWidthLength){
					totalLength += 1;
				}
				contentCurLength += characterInfo.advance;  
			}  
			return totalLength;  
		}  

		/// <summary>
		/// Same count and side effect, also returning the message's total advance in len.
		/// </summary>
		private int CalculateLengthOfText(Text text,string message,out int len)  
		{  
			len = 0;
			int totalLength = 0;  
			Font _myFont = text.font;  
			_myFont.RequestCharactersInTexture(message,text.fontSize, text.fontStyle);  
			CharacterInfo characterInfo = new CharacterInfo();  

			char[] arr = message.ToCharArray();  

			foreach (char c in arr)  
			{  
				_myFont.GetCharacterInfo(c, out characterInfo, text.fontSize);  
				var tmp = contentCurLength + characterInfo.advance;
				if(tmp > contentMaxWidthLength){
					totalLength += 1;
				}
				len += characterInfo.advance; 
				contentCurLength += characterInfo.advance;  
			}  
			return totalLength;  
		}  


	}

}
