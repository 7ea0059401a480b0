/*
 * Battle portrait for one hero: icon, coloured background, mana bar with a full-bar effect, buff
 * icons and a death state. Init must run first, because it looks up child objects by path and sets
 * the bar's maximum from config value 27. UpdateMp and UpdateAddMp move the bar. AddBufIcon and
 * RemoveBufIcon clone or destroy one buffPrefab copy per buff id, and Die and OnDestroy destroy
 * all the copies.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_BattleHeroHead : MonoBehaviour
{
    Image headIcon;
    Image heraColor;
    Slider mp;
    Image fill;
    int mpMax;
    GameObject mpEffect;
    GameObject die;
    [SerializeField]
    private UnityEngine.U2D.SpriteAtlas buffAtlas;
    [SerializeField]
    private Image buffPrefab;
    /// <summary>
    /// Buff id to its cloned icon; it holds at most one icon per id.
    /// </summary>
    Dictionary<int, GameObject> cloneBuffs = new Dictionary<int, GameObject>();
    bool isShowLan;
	public void Init(string h, int c,int startmp, bool isshow = true)
    {
        isShowLan = isshow;
        headIcon = InterfaceHelper.GetComponent<Image>(transform, "icon");
        heraColor = InterfaceHelper.GetComponent<Image>(transform, "bg");
        mp = InterfaceHelper.GetComponent<Slider>(transform, "mp");
        fill = InterfaceHelper.GetComponent<Image>(transform, "mp/Fill Area/Fill");
        mpEffect = transform.Find("mpMaxEffect").gameObject;
        die= transform.Find("die").gameObject;

        mpMax = BRIRINIA.DataValue.getData(27).getNum();
        mp.maxValue = mpMax;
        // The slider's lower bound is the starting mana, so values below startmp show as an empty
        // bar.
        mp.minValue = startmp;
        mp.gameObject.SetActive(isshow);
        AtlasHelper.SetTexture(headIcon, h);
        AtlasHelper.SetColorTexture(heraColor, c);
    }
    /// <summary>
    /// Values at or above the maximum are clamped to it and, when the bar is shown, turn on the
    /// full effect; with max 1000, a value of 1200 shows full with the effect, while 800 shows 800
    /// and hides it.
    /// </summary>
    public void UpdateMp(int curMp)
    {
        if (curMp >= mpMax)
        {
            mp.value = mpMax;
            if (isShowLan)
            {
                mpEffect.SetActive(true);
            }
            
        }
        else
        {
            mp.value = curMp;
            if (isShowLan)
            {
                mpEffect.SetActive(false);
            }
                
        }
    }
    public void UpdateAddMp(int add)
    {
        // Adds to the slider's current value, so the running total is whatever the slider holds
        // after clamping, not a separate counter.
        int cmp = (int)mp.value + add;
        UpdateMp(cmp);
    }
    public void AddBufIcon(BRIRINIA.DataSkillebuff buff)
    {
        // A buff with an empty icon or "-1" gets no visual.
        if (string.IsNullOrEmpty(buff.getIcon())){ return; }
        if (string.Equals(buff.getIcon(),"-1")) { return; }
        // Adding an id that already has an icon does nothing.
        if (!cloneBuffs.ContainsKey(buff.getId()))
        {
            var bufficon = GameObject.Instantiate(buffPrefab);
            // Clones sit under the template's parent, next to it.
            bufficon.transform.parent = buffPrefab.transform.parent;
            bufficon.transform.localScale = Vector3.one;
            bufficon.transform.localPosition = Vector3.zero;
            bufficon.sprite = buffAtlas.GetSprite(buff.getIcon().ToString());
            bufficon.gameObject.SetActive(true);
            cloneBuffs.Add(buff.getId(), bufficon.gameObject);
        }
    }

    public void RemoveBufIcon(int buffid)
    {
        if (cloneBuffs.ContainsKey(buffid))
        {
            GameObject.Destroy(cloneBuffs[buffid].gameObject);
            cloneBuffs.Remove(buffid);
        }
    }

    /// <summary>
    ///  英雄死亡
    /// </summary>
    public void Die()
    {
        // Buff icons are destroyed first, then the portrait, background and bar fill turn gray,
        // and the death marker replaces the full-mana effect.
        Clear();
        CodeHelper.SetShader(headIcon, eBtnEffectTpye.Gray);
        CodeHelper.SetShader(heraColor, eBtnEffectTpye.Gray);
        CodeHelper.SetShader(heraColor, eBtnEffectTpye.Gray);
        CodeHelper.SetShader(fill, eBtnEffectTpye.Gray);
        mpEffect.SetActive(false);
        die.SetActive(true);
    }

    void Clear()
    {
        foreach (KeyValuePair<int, GameObject> buff in cloneBuffs)
        {
            if (buff.Value != null)
            {
                GameObject.Destroy(buff.Value.gameObject);
            }
        }
        cloneBuffs.Clear();
    }
    private void OnDestroy()
    {
        Clear();
    }
}
