/*
 * Holds the inspector references for six equipment slots, each with an icon, background, add
 * button and level text, plus one upgrade button shared by the panel.
 */
using TMPro;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

    public class Equipment : MonoBehaviour {
        public Image m_icon1;
        public Image m_icon2;
        public Image m_icon3;
        public Image m_icon4;
        public Image m_icon5;
        public Image m_icon6;

        public Image m_iconbg1;
        public Image m_iconbg2;
        public Image m_iconbg3;
        public Image m_iconbg4;
        public Image m_iconbg5;
        public Image m_iconbg6;

        public Button m_upbtn;
        public Button m_addbtn1;
        public Button m_addbtn2;
        public Button m_addbtn3;
        public Button m_addbtn4;
        public Button m_addbtn5;
        public Button m_addbtn6;
        public TextMeshProUGUI m_lev1;
        public TextMeshProUGUI m_lev2;
        public TextMeshProUGUI m_lev3;
        public TextMeshProUGUI m_lev4;
        public TextMeshProUGUI m_lev5;
        public TextMeshProUGUI m_lev6;

        public List<GameObject> m_icon;

        /// <summary>
        /// Gives m_icon an empty list, so code reading it sees an empty list rather than null when
        /// nothing else assigns it.
        /// </summary>
        public Equipment() {
            m_icon=new List<GameObject>(); 
        }

    }
