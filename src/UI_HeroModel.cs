/*
 * Builds and sends hero requests to the server. Each Send method copies its arguments into one
 * protobuf message and passes it, with its matching CType, to NetWorkEventMgr.SendMessage. The
 * three equipment methods also record which action was sent in HeroManager.m_equipBtnType before
 * sending: 0 for equip, 1 for change and 2 for remove. Init and Destroy are empty, and the class
 * keeps no state of its own.
 */
using UnityEngine;
using System.Collections.Concurrent;
using network.socket;
using Google.Protobuf;
using Org.Star.Io.Protobuf;

public class UI_HeroModel : XSingleton<UI_HeroModel>
{


    public void Init()
    {


    }

    public void Destroy()
    {

    }
    //猛将提升
    public void SendCHeroUp(int propid, int count, int heroid)
    {
        // propid is the item to consume and count is how many of it.
        CHeroUp msg = new CHeroUp();
        msg.Propid = propid;
        msg.Count = count;
        msg.Heroid = heroid;
        NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CHeroUp);
    }

    //上层装备 0
    public void SendCEquip(int heroid, int bagid)
    {
        // The flag is written before the request goes out. With two equipment requests in flight,
        // only the last one's type remains.
        XSingleton<HeroManager>.Singleton.m_equipBtnType = 0;
        CEquip msg = new CEquip();
        msg.Heroid = heroid;
        msg.Bagid = bagid;
        NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CEquip);
    }

    public void SendCChangeEquip(int heroid, int bagid, int position)
    {
        XSingleton<HeroManager>.Singleton.m_equipBtnType = 1;
        CChangeEquip msg = new CChangeEquip();
        msg.Heroid = heroid;
        msg.Bagid = bagid; //装备栏出来的物品id
        msg.Position = position;
        NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CChangeEquip);
    }

    //脱下装备 2
    public void SendCRemoveEquip(int heroid, int position)
    {
        XSingleton<HeroManager>.Singleton.m_equipBtnType = 2;
        CRemoveEquip msg = new CRemoveEquip();
        msg.Heroid = heroid;
        msg.Position = position;
        NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CRemoveEquip);
    }

    //防具提升
    public void SendCEquipUp(int heroid, int count, int position)
    {
        // Here count is the number of raises for the equipment in the given slot, not an item
        // amount.
        CEquipUp msg = new CEquipUp();
        msg.Heroid = heroid;
        msg.Count = count;
        msg.Position = position;
        NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CEquipUp);
    }
    //献金
    public void SendCFavorUp(int heroid, int propid, int count)
    {
        CFavorUp msg = new CFavorUp();
        msg.Heroid = heroid;
        msg.Propid = propid;
        msg.Count = count;
        NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CFavorUp);
    }

    public void SendCTalent(int heroid, int talentid)
    {
        // Takes the same arguments as SendCTalentUp but sends a different message type, CTalent.
        CTalent msg = new CTalent();
        msg.Heroid = heroid;
        msg.Talentid = talentid;
        NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CTalent);
    }

    //升级一个武将天赋
    public void SendCTalentUp(int heroid, int talentid)
    {
        CTalentUp msg = new CTalentUp();
        msg.Heroid = heroid;
        msg.Talentid = talentid;
        NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CTalentUp);
    }

    //重置武将天赋
    public void SendCResetHeroTalent(int heroid)
    {
        // Only the hero id is sent; no talent is named, so the request covers the hero as a whole.
        CResetHeroTalent msg = new CResetHeroTalent();
        msg.Heroid = heroid;
        NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CResetHeroTalent);
    }

    //合成
    public void SendCSynthesisProp(int propid)
    {
        // No count is sent, so each call is a single request for one prop id.
        CSynthesisProp msg = new CSynthesisProp();
        msg.Propid = propid;
        NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CSynthesisProp);
    }





}
