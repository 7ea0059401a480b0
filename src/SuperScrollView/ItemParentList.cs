/*
 * Holds a scroll view's MailItem rows; Init does nothing.
 */
using UnityEngine;
using System.Collections.Generic;
using BRIRINIA;

namespace SuperScrollView
{
	public class ItemParentList : MonoBehaviour {

		public  List<MailItem> mItemList;

		public void Init() {
		}
	}
}
