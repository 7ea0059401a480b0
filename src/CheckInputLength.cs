/*
 * Rebuilds the text of the InputField on the same GameObject to fit a 200-unit budget and at most
 * three face tokens, then writes it back into the field. Check splits the text around "(#faceNN)"
 * tokens: each token costs 2 units, and other chunks cost 1 unit per char from 0 to 255 and 2 for
 * any other char. Tokens that don't fit are dropped, and text chunks that overrun are cut. Tips go
 * through SimpleTips, where isCd and the delayed Cd call allow at most one tip per second.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using XLua;
using UnityEngine.U2D;
using System.Text.RegularExpressions;

public class CheckInputLength : MonoBehaviour {
	
	private string regexface = "(\\(#face\\d{2}\\))";
	private InputField inputField;

	private int contentMaxCharLength = 200;


	private int faceNum;
	private int faceNumMax = 3;
	private int len;
	private string content = string.Empty;

	public bool isCharMax;
	public bool isFaceMax;

	private bool isCd;



	private void Awake(){
		inputField = GetComponent<InputField> ();
		
	}

	public void Check(){
		len = 0;
		faceNum = 0;
		isCharMax = false;
		isFaceMax = false;
		content = string.Empty;
		// The capturing group keeps matched tokens in the array, e.g. "hi(#face01)yo" gives "hi",
		// "(#face01)", "yo"; empty pieces, such as between two adjacent tokens, are skipped below.
		string[] set = Regex.Split (inputField.text, regexface);
		foreach (var item in set) {	
			if (string.IsNullOrEmpty (item))
				continue;
			

			if (Regex.IsMatch (item, regexface)) {
				int itemLen = 2;
				if (len + itemLen <= contentMaxCharLength) {
					faceNum += 1;
					if (faceNum > faceNumMax) {
						SimpleTips (7131);
						isFaceMax = true;
					} else {
						content += item;
						len += itemLen;
					}
				} else {
					SimpleTips (7050);
					isCharMax = true;
				}
			} else {
				int itemLen = Utf8Length (item);
				content += item;
				if (len + itemLen <= contentMaxCharLength) {
					
					len += itemLen;
				} else {
					// Keeps only the start of this chunk that fits in the units left; e.g. len 190
					// and a 30-char chunk of 1-unit chars keep its first 10 chars.
					int keep = 0;
					for (int used = len; keep < item.Length && used + Utf8Length (item.Substring (keep, 1)) <= contentMaxCharLength; keep++)
						used += Utf8Length (item.Substring (keep, 1));
					// The whole chunk was already appended above, so this strips its unkept tail
					// from the end of content.
					content = content.Substring (0, content.Length - item.Length + keep);
					SimpleTips (7050);
					isCharMax = true;
				}
			}



		}

		inputField.text = content;
	}



	private void SimpleTips(int index){
		if (isCd)
			return;
		// Set before Invoke, so every call in the next second returns early without a tip.
		isCd = true;
		Invoke ("Cd", 1.0f);
		CodeHelper.SimpleTips (index);
	}

	private void Cd(){
		isCd = false;
		CancelInvoke ("Cd");
	}


	private int Utf8Length(string s)  
	{  
		int len = 0;  
		foreach (var c in s.ToCharArray())  
		{  
			// For example, "ab" plus one char above 255 measures 1 + 1 + 2 = 4.
			if (c >= 0 && c <= 255)  
				len += 1;  
			else  
				len += 2;  
		}  
		return len;  
	} 
}
