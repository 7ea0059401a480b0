using Org.Star.Io.Protobuf;
using Google.Protobuf;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[Collection("Game")]
public class SocialUnionTests
{
    static readonly string[] Served = { "CGetUnion", "CRoleInfo", "CUnionMember" };

    [Fact]
    public void AUnionCreatedFromTheUnionWindowOpensItsMainWindowWhereItsNoticeIsEdited()
    {
        // The player starts with no union here, so the union button will open the join-or-create
        // window, not the union's main window.
        Play.EnterCity();
        // Social.Union(10001, 10001) is a union led by the player with himself as its one member;
        // CRoleInfo is answered with the first MemberInfo's name, so the main window will show
        // "Player10001" as leader.
        Social.ServeUnion(Social.Union(10001, 10001), new MemberInfo { Roleid = 10001, Name = "Player10001", Lv = 1, Icon = 1, Time = XSingleton<LoginManager>.Singleton.serverTime });
        // The create reply is a role diff for the request's id: it makes the role a member of
        // union 301, the id ServeUnion answers CGetUnion with, and carries the resource 107 count
        // that the check further down reads back.
        Play.Server.Script("CCreateUnion", (id, body) => new IMessage[] { City.Diff(id, role =>
        {
            role.UnionInfo = new DiffUnionInfo { Unionid = 301 };
            role.Resource.Add(107, 50);
        }) });
        // On a union-less player the button shows the first-visit dialog over the join window;
        // both must be up before the dialog is closed, or the close click finds nothing.
        Play.CityButton(UI_CityBtn.CityBtn.Union);
        Play.Until(() => Play.Shown<UI_Union>() != null && Play.Shown<UI_UnionFirst>() != null);
        Play.Click(Play.Shown<UI_UnionFirst>(), "root/Image/close");
        UI_Union join = Play.Shown<UI_Union>();
        Transform create = join.transform.Find("root/ParentUI_CreatePanel/Right");
        // Resource 107 is what the create panel shows as its diamond count, read before anything
        // is sent.
        Assert.Equal("50", create.Find("diomandCounts").GetComponent<TextMeshProUGUI>().text);
        create.Find("UnionCreateNameInput").GetComponent<InputField>().text = "Iron Wolves";
        create.Find("UnionNickNameInput").GetComponent<InputField>().text = "IRW";
        // Cleared so that Last<CCreateUnion> can only be the request of the click below.
        Play.Server.ClearRequests();
        Play.Click(create, "CreateBtn");
        Play.Until(() => Play.Shown<UI_UnionMain>() != null);
        CCreateUnion sent = Play.Server.Last<CCreateUnion>();
        Assert.Equal("Iron Wolves", sent.Name);
        Assert.Equal("IRW", sent.Nick);
        // The language and the flag's left part were never set by the test; they are what the
        // client sends by itself, and they match the 4 and 2 that Social.Union gives the served
        // union.
        Assert.Equal(4, sent.Language);
        Assert.Equal(2, sent.Flag.Left);
        // The join window closes as the main window opens; the two are not shown together.
        Assert.Null(Play.Shown<UI_Union>());

        UI_UnionMain main = Play.Shown<UI_UnionMain>();
        Transform top = main.transform.Find("root/content/leftPart/topPart");
        // The leader's name arrives only after CGetUnion and then CRoleInfo are answered, so the
        // wait is on it and the other fields are read after.
        Play.Until(() => top.Find("second/willInputText").GetComponent<Text>().text == "Player10001");
        // The tag is put before the name in brackets: Nick "IRW" and Name "Iron Wolves" give
        // "[IRW]Iron Wolves".
        Assert.Equal("[IRW]Iron Wolves", top.Find("first/willInputText").GetComponent<Text>().text);
        // One member over Maxperson 20 gives "1/20".
        Assert.Equal("1/20", top.Find("third/willInputText").GetComponent<TextMeshProUGUI>().text);
        // The union's Language 4 is shown as "Spanish".
        Assert.Equal("Spanish", top.Find("sixth/willInputText").GetComponent<TextMeshProUGUI>().text);
        // The count of resource 107 less its protected part (read through CacheMapHelper from
        // LoginManager.resourceProtect) is the 50 the create diff carried.
        Assert.Equal(50, CodeHelper.GetResNumByID(107) - XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, 107));

        // The leader edits the notice; the server's union diff carries it.
        Play.Server.Script("CEditNotice", (id, body) => new IMessage[] { new PUnionDiff { Reqid = id, Diff = new DiffUnionBean { Notice = CEditNotice.Parser.ParseFrom(body).Notice } } });
        Transform notice = main.transform.Find("root/content/leftPart/downPart");
        notice.Find("InputField").GetComponent<InputField>().text = "Gather at dawn";
        Play.Click(notice, "HintIconBg");
        // The manager's notice changes only when the union diff is applied, which happens frames
        // after the click.
        Play.Until(() => XSingleton<UnionManager>.Singleton.unionInfo.notice == "Gather at dawn");
        Assert.Equal("Gather at dawn", Play.Server.Last<CEditNotice>().Notice);
        Assert.Equal("Gather at dawn", notice.Find("InputField").GetComponent<InputField>().text);
        Play.Click(main, "root/content/back");
        // Every request this test scripted, including the three ServeUnion set, is named here.
        City.Leave("CCreateUnion", "CEditNotice", "CGetUnion", "CRoleInfo", "CUnionMember");
    }

    [Fact]
    public void AUnionJoinedFromTheUnionListShowsItsMembersUntilThePlayerQuitsIt()
    {
        Play.EnterCity();
        // The server's own clock, so member times such as an hour ago (now - 3600) are relative to
        // what the client believes is now.
        int now = XSingleton<LoginManager>.Singleton.serverTime;
        // The listed union is led by Neighbour, with him as its one member, which the list row
        // shows as "1/20".
        DiffUnionBean listed = Social.Union(20002, 20002);
        listed.Setting = 0;
        listed.Vipexp = 5400;
        // The union list holds this one union; its row is built from the ApplyUnionInfo's diff and
        // leader name.
        Play.Server.Script("CUnionList", (id, body) => new IMessage[] { new SUnionList { UnionList = { new ApplyUnionInfo { Diff = listed, Name = "Neighbour" } } } });
        // The union takes players at once: the server's diff makes the player a member.
        Play.Server.Script("CApplyUnion", (id, body) => new IMessage[] { City.Diff(id, role => role.UnionInfo = new DiffUnionInfo { Unionid = CApplyUnion.Parser.ParseFrom(body).Unionid }) });
        // After joining, the served union has two members; Neighbour's MemberInfo comes first
        // because CRoleInfo answers with the first member's name as the leader's.
        Social.ServeUnion(Social.Union(20002, 20002, 10001),
            new MemberInfo { Roleid = 20002, Name = "Neighbour", Lv = 7, Icon = 1, Time = now - 3600 },
            new MemberInfo { Roleid = 10001, Name = "Player10001", Lv = 1, Icon = 1, Time = now });

        Play.CityButton(UI_CityBtn.CityBtn.Union);
        Play.Until(() => Play.Shown<UI_Union>() != null && Play.Shown<UI_UnionFirst>() != null);
        Play.Click(Play.Shown<UI_UnionFirst>(), "root/Image/close");
        UI_Union join = Play.Shown<UI_Union>();
        // The second tab is the union list; opening it sends CUnionList.
        Play.Click(join, "root/content/tabList/tab1");
        Transform list = join.transform.Find("root/ParentUI_JionPanel/JionItemScroll/Viewport/ParentUI_UnionListItem");
        // Social.Made, not Find, so the wait ends only once the game has instantiated the row
        // clone under the list.
        Play.Until(() => Social.Made(list, "UI_UnionListItem(Clone)") != null);
        UI_UnionListItemCtrl row = Social.Made(list, "UI_UnionListItem(Clone)").GetComponent<UI_UnionListItemCtrl>();
        // The list is asked for from its first page.
        Assert.Equal(1, Play.Server.Last<CUnionList>().Page);
        Assert.Equal("Iron Wolves", row.UnionName.text);
        Assert.Equal("Neighbour", row.BossName.text);
        Assert.Equal("1/20", row.PeopleNum.text);
        Play.Click(row.JoinBtn.gameObject);
        Play.Until(() => Play.Shown<UI_UnionMain>() != null);
        // The join request carries the listed union's id.
        Assert.Equal(301, Play.Server.Last<CApplyUnion>().Unionid);

        UI_UnionMain main = Play.Shown<UI_UnionMain>();
        Transform top = main.transform.Find("root/content/leftPart/topPart");
        // Now the main window shows the served union: its leader Neighbour, and two members over
        // 20.
        Play.Until(() => top.Find("second/willInputText").GetComponent<Text>().text == "Neighbour");
        Assert.Equal("2/20", top.Find("third/willInputText").GetComponent<TextMeshProUGUI>().text);
        // The control next to the name, which the leader's rename test clicks, stays hidden for a
        // plain member.
        Assert.False(top.Find("first/rightHintBg").gameObject.activeSelf);

        // Must run before the members button is clicked, since it patches the prefab the window is
        // made from.
        Social.MemberListAsInPrefab();
        Play.Click(main, "root/content/rightPart/downPart/UnionMember/Button");
        Play.Until(() => Play.Shown<UI_UnionMember>() != null);
        UI_UnionMember members = Play.Shown<UI_UnionMember>();
        // Rows 0 to 4 are the five duties and plain members follow from row 5, so waiting on row 5
        // waits for the whole list to be built.
        Play.Until(() => Social.MemberRow(members, 5) != null);
        // Duty 1 is the leader's, set by Social.Union, so row 0 holds Neighbour; row 1, an
        // unfilled duty, shows "----".
        Assert.Equal("Neighbour", Social.MemberRow(members, 0).Find("name").GetComponent<Text>().text);
        Assert.Equal("----", Social.MemberRow(members, 1).Find("name").GetComponent<Text>().text);
        // The player, a plain member, is in the first row after the duties; Neighbour, already in
        // row 0, takes no plain row here.
        Assert.Equal("Player10001", Social.MemberRow(members, 5).Find("name").GetComponent<Text>().text);

        // The player's own row is chosen, which offers quitting; the server's diff takes him out.
        Play.Server.Script("CQuitUnion", (id, body) => new IMessage[] { City.Diff(id, role => role.UnionInfo = new DiffUnionInfo { Unionid = 0 }) });
        Assert.True(members.transform.Find("root/bg/downPart/quit").gameObject.activeSelf);
        Play.Click(members, "root/bg/downPart/quit");
        // Both union windows close once the player is out of the union.
        Play.Until(() => Play.Shown<UI_UnionMain>() == null && Play.Shown<UI_UnionMember>() == null);
        // The quit request names the player's own role id.
        Assert.Equal(10001, Play.Server.Last<CQuitUnion>().Roleid);
        Assert.Equal(0, XSingleton<UnionManager>.Singleton.addunionInfo.Unionid);
        City.Leave("CUnionList", "CApplyUnion", "CQuitUnion", "CGetUnion", "CRoleInfo", "CUnionMember");
    }

    [Fact]
    public void TheLeaderRefusesOneApplicantAcceptsAnotherAndGivesHimADuty()
    {
        int now = XSingleton<LoginManager>.Singleton.serverTime;
        DiffUnionBean union = Social.Union(10001, 10001);
        // The union rides in on the SLogin and the role snapshot says the player is in union 301,
        // so the game starts already a member and the union button opens the main window directly.
        Social.EnterCityWith(login => login.Union = union, role => role.UnionInfo = new DiffUnionInfo { Unionid = 301 });
        Social.ServeUnion(union, new MemberInfo { Roleid = 10001, Name = "Player10001", Lv = 1, Icon = 1, Time = now });
        // An empty apply list for the first fetch, made when the apply list opens; the real list
        // is scripted below, after the dialog is up.
        Play.Server.Script("CUnionApply", (id, body) => new IMessage[] { new SUnionApply() });
        // Fills the dialog prefab's tab, content, title and setting slots before the dialog is
        // first opened.
        Social.ApplyListAsInPrefab();

        Play.CityButton(UI_CityBtn.CityBtn.Union);
        Play.Until(() => Play.Shown<UI_UnionMain>() != null);
        Play.Until(() => Play.Shown<UI_UnionMain>().transform.Find("root/content/leftPart/topPart/second/willInputText").GetComponent<Text>().text == "Player10001");
        Social.MemberListAsInPrefab();
        Play.Click(Play.Shown<UI_UnionMain>(), "root/content/rightPart/downPart/UnionMember/Button");
        Play.Until(() => Play.Shown<UI_UnionMember>() != null && Social.MemberRow(Play.Shown<UI_UnionMember>(), 0) != null);
        UI_UnionMember members = Play.Shown<UI_UnionMember>();
        // The apply button is shown because the player holds duty 1 in this union.
        Assert.True(members.transform.Find("root/bg/downPart/apply").gameObject.activeSelf);
        Play.Click(members, "root/bg/downPart/apply");
        Play.Until(() => Play.Shown<UI_UnionApplyList>() != null && Play.Server.Last<CUnionApply>() != null);

        // The list's rows are the list item of the prefab, a ListUnionApply holding its card.
        UI_UnionApplyList applicants = Play.Shown<UI_UnionApplyList>();
        // The live dialog's list item, not the prefab's: its card must be in mItemList for the
        // list to fill it.
        Transform item = applicants.transform.Find("mLoopListView/Viewport/Content/UI_RightItemParent");
        item.GetComponent<ListUnionApply>().mItemList.Add(item.Find("card").GetComponent<UI_UnionApplyListCard>());
        // Hunter and Neighbour apply meanwhile; the list's tab asks for it again, and so does each
        // answer the server gives to an accept or a refuse.
        bool accepted = false, refused = false;
        ApplyInfo neighbour = new ApplyInfo { Roleid = 20002, Name = "Neighbour", Icon = 1, Vip = 0, Fight = 900, Area = 4 };
        ApplyInfo hunter = new ApplyInfo { Roleid = 30003, Name = "Hunter", Icon = 1, Vip = 0, Fight = 300, Area = 4 };
        Play.Server.Script("CUnionApply", (id, body) =>
        {
            SUnionApply applying = new SUnionApply();
            // Hunter is added first, so before any answer he is row 0 and Neighbour row 1.
            if (!refused) applying.ApplyList.Add(hunter);
            if (!accepted) applying.ApplyList.Add(neighbour);
            return new IMessage[] { applying };
        });
        Play.Server.Script("CRefuse", (id, body) =>
        {
            refused = true;
            // The refuse answer is an empty union diff with the request's id; the client fetches
            // the list again after it.
            return new IMessage[] { new PUnionDiff { Reqid = id, Diff = new DiffUnionBean() } };
        });
        Play.Server.Script("CAccept", (id, body) =>
        {
            accepted = true;
            PUnionDiff joined = new PUnionDiff { Reqid = id, Diff = new DiffUnionBean() };
            // Accepting adds Neighbour to the union's members, and the PMemberInfo sent with it
            // gives the client his details.
            joined.Diff.Member.Add(20002, 1);
            return new IMessage[] { joined, new PMemberInfo { Member = new MemberInfo { Roleid = 20002, Name = "Neighbour", Lv = 7, Icon = 1, Time = now } } };
        });
        // Tab 0 fetches the list again, now from the script above that holds both applicants.
        Play.Click(applicants, "m_Tabs/0");
        SuperScrollView.LoopListView2 list = applicants.transform.Find("mLoopListView").GetComponent<SuperScrollView.LoopListView2>();
        Play.Until(() => list.GetShownItemByIndex(0) != null);
        // Each list row holds one card, at index 0 of its mItemList.
        UI_UnionApplyListCard card = list.GetShownItemByIndex(0).GetComponent<ListUnionApply>().mItemList[0];
        Assert.Equal("Hunter", card.m_name.text);
        card.m_refuse.onClick.Invoke();
        // The list asked for again holds Neighbour alone, in the first row.
        Play.Until(() => list.ItemTotalCount == 1);
        Assert.Equal(30003, Play.Server.Last<CRefuse>().Roleid);
        card = list.GetShownItemByIndex(0).GetComponent<ListUnionApply>().mItemList[0];
        Assert.Equal("Neighbour", card.m_name.text);
        // Area 4 is shown as "Spanish", as the union language 4 is on the main window.
        Assert.Equal("Spanish", card.m_area.text);
        card.m_agree.onClick.Invoke();
        // Both the member map holding 20002 and the accepted card being hidden come from the
        // accept's replies; the wait needs both.
        Play.Until(() => XSingleton<UnionManager>.Singleton.UnionMember.ContainsKey(20002) && !card.gameObject.activeInHierarchy);
        Assert.Equal(20002, Play.Server.Last<CAccept>().Roleid);
        // A level written as no number sends no settings, and the list still closes.
        applicants.m_lev.text = "-";
        applicants.m_power.text = "500";
        Play.Click(applicants, "m_closeBtn");
        Play.Until(() => Play.Shown<UI_UnionApplyList>() == null);

        // His row (the sixth, after the five duties) is chosen as the row's click does, then the
        // second duty is given to him.
        Play.Until(() => Social.MemberRow(members, 5) != null && Social.MemberRow(members, 5).Find("name").GetComponent<Text>().text == "Neighbour");
        // ClickMember is called with the row's UI_UnionMemberBtn, as a click on the row would.
        members.ClickMember(Social.MemberRow(members, 5).GetComponent<UI_UnionMemberBtn>());
        // The duty reply echoes the duty and role id parsed from the request in a union diff.
        Play.Server.Script("CSetDuty", (id, body) =>
        {
            CSetDuty set = CSetDuty.Parser.ParseFrom(body);
            PUnionDiff duty = new PUnionDiff { Reqid = id, Diff = new DiffUnionBean() };
            duty.Diff.Duty.Add(set.Duty, set.Roleid);
            return new IMessage[] { duty };
        });
        Play.Click(members, "root/bg/downPart/duty");
        // This choice in the duty grid is duty 2, as the check on the sent request below shows.
        Play.Click(members, "duty/bg/grid/jtz");
        Play.Click(members, "duty/bg/sure");
        // Duty rows start at duty 1 in row 0, so duty 2 is row 1; Neighbour moving there shows the
        // diff was applied.
        Play.Until(() => Social.MemberRow(members, 1).Find("name").GetComponent<Text>().text == "Neighbour");
        Assert.Equal(2, Play.Server.Last<CSetDuty>().Duty);
        Assert.Equal(20002, Play.Server.Last<CSetDuty>().Roleid);
        // UnionDuty maps each duty to the role holding it.
        Assert.Equal(20002, XSingleton<UnionManager>.Singleton.UnionDuty[2]);
        Play.Click(members, "root/bg/close");
        Play.Click(Play.Shown<UI_UnionMain>(), "root/content/back");
        City.Leave("CUnionApply", "CRefuse", "CAccept", "CSetDuty", "CGetUnion", "CRoleInfo", "CUnionMember");
    }

    [Fact]
    public void TheLeaderRenamesTheUnionAndGivesItsFlagAnotherColour()
    {
        int now = XSingleton<LoginManager>.Singleton.serverTime;
        DiffUnionBean union = Social.Union(10001, 10001);
        Social.EnterCityWith(login => login.Union = union, role => role.UnionInfo = new DiffUnionInfo { Unionid = 301 });
        Social.ServeUnion(union, new MemberInfo { Roleid = 10001, Name = "Player10001", Lv = 1, Icon = 1, Time = now });
        // The union diff carries no request id; the role diff sent with it has the id and sets
        // resource 107 to 0.
        Play.Server.Script("CChangeUnionName", (id, body) =>
        {
            CChangeUnionName asked = CChangeUnionName.Parser.ParseFrom(body);
            return new IMessage[] { new PUnionDiff { Diff = new DiffUnionBean { Name = asked.Name, Nick = asked.Nick, Language = asked.Language } }, City.Diff(id, role => role.Resource.Add(107, 0)) };
        });
        // The flag reply echoes the requested flag in a union diff and sends an empty role diff
        // for the request's id.
        Play.Server.Script("CEditFlag", (id, body) => new IMessage[] { new PUnionDiff { Diff = new DiffUnionBean { Flag = CEditFlag.Parser.ParseFrom(body).Flag } }, City.Diff(id, role => { }) });

        Play.CityButton(UI_CityBtn.CityBtn.Union);
        Play.Until(() => Play.Shown<UI_UnionMain>() != null);
        UI_UnionMain main = Play.Shown<UI_UnionMain>();
        Transform top = main.transform.Find("root/content/leftPart/topPart");
        Play.Until(() => top.Find("second/willInputText").GetComponent<Text>().text == "Player10001");
        // The leader sees the rename control that stays hidden for a plain member.
        Play.Click(top, "first/rightHintBg");
        Play.Until(() => Play.Shown<UI_UnionChangeName>() != null);
        UI_UnionChangeName rename = Play.Shown<UI_UnionChangeName>();
        // The rename dialog fills its name field with the current name a few frames after it
        // shows.
        Play.Until(() => rename.UnionCreateNameInput.text == "Iron Wolves");
        // The rename costs "100".
        Assert.Equal("100", rename.diamondCount.text);
        rename.UnionCreateNameInput.text = "Steel Wolves";
        rename.ChangeBtn.onClick.Invoke();
        Play.Until(() => Play.Shown<UI_UnionChangeName>() == null);
        Assert.Equal("Steel Wolves", Play.Server.Last<CChangeUnionName>().Name);
        // The union's language, 4, is sent unchanged with the new name.
        Assert.Equal(4, Play.Server.Last<CChangeUnionName>().Language);
        // The tag "IRW" is kept and the new name follows it.
        Assert.Equal("[IRW]Steel Wolves", top.Find("first/willInputText").GetComponent<Text>().text);

        // Sets the colour slider's range to 1 through 4 and ties each flag template to its
        // carousel, before the dialog is opened below.
        Social.FlagDialogAsInPrefab(main);
        Play.Click(top, "Icon/changeFlagImage");
        Play.Until(() => Play.Shown<UI_UnionFlag>() != null);
        UI_UnionFlag flag = Play.Shown<UI_UnionFlag>();
        Slider colours = flag.transform.Find("root/Slider").GetComponent<Slider>();
        // The dialog sets the slider from the union's flag, whose colour is 39 in Social.Union; 39
        // puts the slider at 4.
        Play.Until(() => colours.value == 4);
        // Changing the flag costs "20".
        Assert.Equal("20", flag.diamondRequiredText.text);
        // The player drags the colour slider to its first colour.
        colours.value = 1;
        flag.SendSelectFlagBtn.onClick.Invoke();
        Play.Until(() => Play.Shown<UI_UnionFlag>() == null);
        // Moving the slider from 4 to 1, three steps, sends colour 36, three below the stored 39;
        // the flag's left part, 2, is sent unchanged.
        Assert.Equal(36, Play.Server.Last<CEditFlag>().Flag.Color);
        Assert.Equal(2, Play.Server.Last<CEditFlag>().Flag.Left);
        // The manager's flag takes the colour from the echoed union diff.
        Assert.Equal(36, XSingleton<UnionManager>.Singleton.unionInfo.flag.Color);
        Play.Click(main, "root/content/back");
        City.Leave("CChangeUnionName", "CEditFlag", "CGetUnion", "CRoleInfo", "CUnionMember");
    }

    [Fact]
    public void AMemberDonatesFoodToAUnionTechAndItsExperienceGrows()
    {
        int now = XSingleton<LoginManager>.Singleton.serverTime;
        DiffUnionBean union = Social.Union(10001, 10001);
        // Tech 1 starts at level 0 with 30 experience, shown as "30/100".
        union.UnionTech.Add(1, new DiffTech { Lv = 0, Exp = 30 });
        // No donations made yet today.
        Social.EnterCityWith(login => login.Union = union, role => role.UnionInfo = new DiffUnionInfo { Unionid = 301, Donatenum = 0 });
        Social.ServeUnion(union, new MemberInfo { Roleid = 10001, Name = "Player10001", Lv = 1, Icon = 1, Time = now });
        // The server adds the tech's experience for the food, and counts the day's donation.
        Play.Server.Script("CDonateTech", (id, body) =>
        {
            // The union diff for a donation has no request id; the role diff after it has it.
            PUnionDiff grown = new PUnionDiff { Diff = new DiffUnionBean() };
            // The echoed tech grows from 30 to 40 experience.
            grown.Diff.UnionTech.Add(CDonateTech.Parser.ParseFrom(body).Techid, new DiffTech { Lv = 0, Exp = 40 });
            return new IMessage[] { grown, City.Diff(id, role =>
            {
                // The day's donation count becomes 1.
                role.UnionInfo = new DiffUnionInfo { Donatenum = 1 };
                role.Resource.Add(101, 4500);
            }) };
        });

        Play.CityButton(UI_CityBtn.CityBtn.Union);
        Play.Until(() => Play.Shown<UI_UnionMain>() != null);
        UI_UnionMain main = Play.Shown<UI_UnionMain>();
        Play.Until(() => main.transform.Find("root/content/leftPart/topPart/second/willInputText").GetComponent<Text>().text == "Player10001");
        Play.Click(main, "root/content/rightPart/downPart/UnionTech/Button");
        Play.Until(() => Play.Shown<UI_UnionMainTechnology>() != null);
        UI_UnionMainTechnology techs = Play.Shown<UI_UnionMainTechnology>();
        // The tech rows are named "id" followed by the tech id.
        Transform item = Social.Made(techs.transform.Find("root/content/Tech/midPart/Viewport/Content"), "id1");
        // Tech 1 shows as "War drums" at level 0.
        Assert.Equal("War drums[0 Lv]", item.Find("nameText").GetComponent<TextMeshProUGUI>().text);
        Assert.Equal("30/100", item.Find("Slider/rata").GetComponent<TextMeshProUGUI>().text);

        Play.Click(item, "Button");
        Transform info = techs.transform.Find("root/content/TechInfo");
        Assert.True(info.gameObject.activeSelf);
        // The lower donation costs "500".
        Assert.Equal("500", info.Find("open/bottomPart/lownum").GetComponent<TextMeshProUGUI>().text);
        // With Donatenum 0, three donations of three are left today.
        Assert.Equal("3/3", info.Find("open/bottomPart/num").GetComponent<Text>().text);
        Play.Click(info, "open/bottomPart/lowBtn");
        Play.Until(() => info.Find("topPart/Slider/rata").GetComponent<TextMeshProUGUI>().text == "40/100");
        Assert.Equal(1, Play.Server.Last<CDonateTech>().Techid);
        // The lower donation is sent with no diamonds.
        Assert.Equal(0, Play.Server.Last<CDonateTech>().Diamond);
        // After the role diff sets Donatenum to 1, two of three are left.
        Play.Until(() => info.Find("open/bottomPart/num").GetComponent<Text>().text == "2/3");
        // The row in the tech list shows the new experience too, not only the info panel.
        Assert.Equal("40/100", item.Find("Slider/rata").GetComponent<TextMeshProUGUI>().text);
        Play.Click(info, "back");
        Play.Click(techs, "root/content/Tech/back");
        Play.Until(() => Play.Shown<UI_UnionMainTechnology>() == null);
        Play.Click(main, "root/content/back");
        // Also waits for the spinner, so no request is still pending when the city is left.
        Play.Until(() => Play.Shown<UI_UnionMain>() == null && Play.Shown<UI_Wait>() == null);
        City.Leave("CDonateTech", "CGetUnion", "CRoleInfo", "CUnionMember");
    }

    [Fact]
    public void AMemberHelpsAllTheUnionsRequestsFromItsHelpList()
    {
        int now = XSingleton<LoginManager>.Singleton.serverTime;
        DiffUnionBean union = Social.Union(20002, 20002, 10001);
        // Neighbour asks for help upgrading his castle to level 2 (building queue 1); Hunter has helped.
        union.UnionHelp.Add("20002_1", new DiffHelpList { Unitid = 1001, Lv = 2, Max = 5, List = { 30003 } });
        Social.EnterCityWith(login => login.Union = union, role => role.UnionInfo = new DiffUnionInfo { Unionid = 301 });
        Social.ServeUnion(union,
            new MemberInfo { Roleid = 20002, Name = "Neighbour", Lv = 7, Icon = 1, Time = now },
            new MemberInfo { Roleid = 10001, Name = "Player10001", Lv = 1, Icon = 1, Time = now });
        // The server adds the player to every request's helpers.
        Play.Server.Script("CHelpAll", (id, body) =>
        {
            PUnionDiff helped = new PUnionDiff { Reqid = id, Diff = new DiffUnionBean() };
            // The reply adds the player as a helper of that one request.
            helped.Diff.UnionHelp.Add("20002_1", new DiffHelpList { List = { 10001 } });
            return new IMessage[] { helped };
        });
        // The union's help list already holds a request the player has not helped, so the help red
        // dot is set straight after login.
        Assert.True(XSingleton<UnionManager>.Singleton.redHelp);

        Play.CityButton(UI_CityBtn.CityBtn.Union);
        Play.Until(() => Play.Shown<UI_UnionMain>() != null);
        UI_UnionMain main = Play.Shown<UI_UnionMain>();
        // Neighbour's member entry must be in before the help window opens, since the help row
        // shows his name.
        Play.Until(() => XSingleton<UnionManager>.Singleton.UnionMember.ContainsKey(20002));
        Play.Click(main, "root/content/rightPart/downPart/UnionHelp/Button");
        Play.Until(() => Play.Shown<UI_UnionHelp>() != null);
        UI_UnionHelp help = Play.Shown<UI_UnionHelp>();
        UI_NeedHelpItemCtrl asked = Social.Made(help.ItemParentt.transform, "NeedHelpItem(Clone)").GetComponent<UI_NeedHelpItemCtrl>();
        Assert.Equal("Neighbour", asked.roleName.text);
        // Unitid 1001 at Lv 2 shows as "Castle to Lv.2".
        Assert.Equal("Help upgrade Castle to Lv.2", asked.HelpInfo.text);
        Assert.Equal("1/5", asked.HelpNum.text);

        help.SendHelpAllBtn.onClick.Invoke();
        // Helping all closes the help window and clears the red dot.
        Play.Until(() => Play.Shown<UI_UnionHelp>() == null && !XSingleton<UnionManager>.Singleton.redHelp);
        Assert.NotNull(Play.Server.Last<CHelpAll>());
        // The diff's helper list is appended to the one the client held, not put in its place:
        // {30003} and {10001} give {30003, 10001}.
        Assert.Equal(new long[] { 30003, 10001 }, XSingleton<UnionManager>.Singleton.unionInfo.unionHelpMap["20002_1"].List);
        // Opened again, the list holds no request the player has not helped.
        Play.Click(main, "root/content/rightPart/downPart/UnionHelp/Button");
        Play.Until(() => Play.Shown<UI_UnionHelp>() != null);
        // The one request now has the player among its helpers, so no row is made for it.
        Assert.Null(Social.Made(Play.Shown<UI_UnionHelp>().ItemParentt.transform, "NeedHelpItem(Clone)"));
        Play.Shown<UI_UnionHelp>().CloseBtn.onClick.Invoke();
        Play.Click(main, "root/content/back");
        City.Leave("CHelpAll", "CGetUnion", "CRoleInfo", "CUnionMember");
    }

    [Fact]
    public void TheUnionsTaskRewardsReachedAreClaimedAtOnce()
    {
        int now = XSingleton<LoginManager>.Singleton.serverTime;
        DiffUnionBean union = Social.Union(10001, 10001);
        // The union's sign-ins have reached the first cup (10), its helps not yet.
        union.UnionQuest.Add(1, 15);
        // Three helps have not reached the first cup, so only one reward is claimed.
        union.UnionQuest.Add(2, 3);
        Social.EnterCityWith(login => login.Union = union, role => role.UnionInfo = new DiffUnionInfo { Unionid = 301 });
        Social.ServeUnion(union, new MemberInfo { Roleid = 10001, Name = "Player10001", Lv = 1, Icon = 1, Time = now });
        Play.Server.Script("CUnionReward", (id, body) => new IMessage[] { City.Diff(id, role =>
        {
            // The role diff records reward 1 as claimed and gives 100 of resource 106.
            role.UnionInfo = new DiffUnionInfo { UnionReward = { 1 } };
            role.Resource.Add(106, 100);
        }) });

        Play.CityButton(UI_CityBtn.CityBtn.Union);
        Play.Until(() => Play.Shown<UI_UnionMain>() != null);
        UI_UnionMain main = Play.Shown<UI_UnionMain>();
        Play.Click(main, "root/content/rightPart/downPart/UnionTask/Button");
        Play.Until(() => Play.Shown<UI_UnionTask>() != null);
        UI_UnionTask tasks = Play.Shown<UI_UnionTask>();
        // The bars read against 100; the donations, absent from UnionQuest, read "0/100".
        Play.Until(() => tasks.SigninLoadStr.text == "15/100");
        Assert.Equal("3/100", tasks.HelpLoadStr.text);
        Assert.Equal("0/100", tasks.DonateLoadStr.text);

        // Cleared so that Last<CUnionReward> can only come from the claim below.
        Play.Server.ClearRequests();
        tasks.GetAllRewardBtn.onClick.Invoke();
        // Claiming closes the task window and opens the reward tip.
        Play.Until(() => Play.Shown<UI_UnionTask>() == null && Play.Shown<UI_RewardTip>() != null);
        Assert.NotNull(Play.Server.Last<CUnionReward>());
        // The claimed rewards are kept in addunionInfo.UnionReward.
        Assert.Equal(new[] { 1 }, XSingleton<UnionManager>.Singleton.addunionInfo.UnionReward);
        Play.Until(() => Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>() != null);
        // The reward item shows the 100 of resource 106 from the role diff.
        Assert.Equal("100", Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>().transform.Find("UI_ItemNum").GetComponent<TextMeshProUGUI>().text);
        // The tip takes its close click a second after it opens.
        Play.Until(() =>
        {
            // Clicked on every frame until the tip goes, since a click before it takes closes does
            // nothing.
            if (Play.Shown<UI_RewardTip>() != null)
            {
                Play.Click(Play.Shown<UI_RewardTip>(), "blackBg");
            }
            return Play.Shown<UI_RewardTip>() == null;
        });

        Play.Click(main, "root/content/back");
        City.Leave("CUnionReward", "CGetUnion", "CRoleInfo", "CUnionMember");
    }

    [Fact]
    public void TheLeaderRecommendsAnotherUnionTech()
    {
        int now = XSingleton<LoginManager>.Singleton.serverTime;
        DiffUnionBean union = Social.Union(10001, 10001);
        // Tech 1 at level 0 with 30 experience, and tech 2 at level 1 with 120.
        union.UnionTech.Add(1, new DiffTech { Lv = 0, Exp = 30 });
        union.UnionTech.Add(2, new DiffTech { Lv = 1, Exp = 120 });
        // Tech 1 is the recommended one when the test starts.
        union.Tech = 1;
        Social.EnterCityWith(login => login.Union = union, role => role.UnionInfo = new DiffUnionInfo { Unionid = 301 });
        Social.ServeUnion(union, new MemberInfo { Roleid = 10001, Name = "Player10001", Lv = 1, Icon = 1, Time = now });
        // The reply echoes the tech id parsed from the request as the union's recommended tech.
        Play.Server.Script("CEditTech", (id, body) => new IMessage[] { new PUnionDiff { Reqid = id, Diff = new DiffUnionBean { Tech = CEditTech.Parser.ParseFrom(body).Id } } });

        Play.CityButton(UI_CityBtn.CityBtn.Union);
        Play.Until(() => Play.Shown<UI_UnionMain>() != null);
        UI_UnionMain main = Play.Shown<UI_UnionMain>();
        Play.Until(() => main.transform.Find("root/content/leftPart/topPart/second/willInputText").GetComponent<Text>().text == "Player10001");
        Play.Click(main, "root/content/rightPart/downPart/UnionTech/Button");
        Play.Until(() => Play.Shown<UI_UnionMainTechnology>() != null);
        UI_UnionMainTechnology techs = Play.Shown<UI_UnionMainTechnology>();
        Transform top = techs.transform.Find("root/content/Tech/topPart");
        // The top of the tech window shows the recommended tech, tech 1.
        Assert.Equal("War drums[0 Lv]", top.Find("nameText").GetComponent<TextMeshProUGUI>().text);
        // The leader's duty offers the recommendation.
        Play.Until(() => top.Find("betterButton").gameObject.activeSelf);
        Play.Click(top, "betterButton");
        Play.Until(() => Play.Shown<UI_UnionMainTechRecom>() != null);
        UI_UnionMainTechRecom recom = Play.Shown<UI_UnionMainTechRecom>();
        // Its rows, named by tech id, stand beside the row template (a field of the dialog).
        Transform shields = Social.Made(recom.transform, "2");
        Assert.Equal("Iron shields[1 Lv]", shields.Find("Text").GetComponent<Text>().text);
        // The current recommendation, tech 1, is checked when the dialog opens.
        Assert.True(Social.Made(recom.transform, "1").Find("check").gameObject.activeSelf);
        // A row's click (its listener is set in the prefab) calls Check with the row.
        recom.Check(shields.gameObject);
        Assert.True(shields.Find("check").gameObject.activeSelf);
        Play.Click(recom, "root/Button");
        // The dialog closes and the window's top switches to tech 2, at its level 1, once the
        // echoed diff is in.
        Play.Until(() => Play.Shown<UI_UnionMainTechRecom>() == null && top.Find("nameText").GetComponent<TextMeshProUGUI>().text == "Iron shields[1 Lv]");
        Assert.Equal(2, Play.Server.Last<CEditTech>().Id);
        Play.Click(techs, "root/content/Tech/back");
        Play.Until(() => Play.Shown<UI_UnionMainTechnology>() == null);
        Play.Click(main, "root/content/back");
        City.Leave("CEditTech", "CGetUnion", "CRoleInfo", "CUnionMember");
    }

    [Fact]
    public void TheUnionsBattleInfoListsTheMembersAskingForDefence()
    {
        int now = XSingleton<LoginManager>.Singleton.serverTime;
        DiffUnionBean union = Social.Union(20002, 20002, 10001);
        Social.EnterCityWith(login => login.Union = union, role => role.UnionInfo = new DiffUnionInfo { Unionid = 301 });
        Social.ServeUnion(union,
            new MemberInfo { Roleid = 20002, Name = "Neighbour", Lv = 7, Icon = 1, Time = now },
            new MemberInfo { Roleid = 10001, Name = "Player10001", Lv = 1, Icon = 1, Time = now });
        // Neighbour's city at (120,130) is under attack; one defender of five has come.
        Play.Server.Script("CUnionDefInfo", (id, body) => new IMessage[] { new SUnionDefInfo { Uniondef = { new HelpDef { Roleid = 20002, Icon = 1, Name = "Neighbour", Lv = 7, Time = now - 60, Pos = "120_130", Defnum = 1 } } } });

        // The list's rows are the list item of the prefab, a ListUnionBattleInfo holding its card,
        // whose three texts are set in the prefab.
        UI_UnionBattle prefab = Social.Prefab("union/UI_UnionBattle").GetComponent<UI_UnionBattle>();
        // The template item sits in the prefab's list content; patching it here makes every row
        // the dialog builds from it carry the card.
        Transform item = prefab.mLoopListView.transform.Find("Viewport/Content/ItemParent");
        ListUnionBattleInfo row = item.GetComponent<ListUnionBattleInfo>();
        // The prefab stays loaded for the rest of the run, so the card is only added the first
        // time; a second add would give each row two cards.
        if (row.mItemList.Count == 0)
        {
            UnionBattleCard card = item.Find("card").GetComponent<UnionBattleCard>();
            for (int i = 0; i < 3; i++)
            {
                card.m_Texts.Add(card.transform.Find("text" + i).gameObject);
            }
            row.mItemList.Add(card);
        }

        Play.CityButton(UI_CityBtn.CityBtn.Union);
        Play.Until(() => Play.Shown<UI_UnionMain>() != null);
        Play.Click(Play.Shown<UI_UnionMain>(), "root/content/rightPart/downPart/UnionWar/Button");
        // The battle window takes the main window's place.
        Play.Until(() => Play.Shown<UI_UnionBattle>() != null && Play.Shown<UI_UnionMain>() == null);
        UI_UnionBattle battle = Play.Shown<UI_UnionBattle>();
        // Cleared after the window opens, so Last<CUnionDefInfo> can only come from the tab click.
        Play.Server.ClearRequests();
        Play.Click(battle, "root/bg/tabList/tab2");
        Play.Until(() => battle.mLoopListView.GetShownItemByIndex(0) != null);
        Assert.NotNull(Play.Server.Last<CUnionDefInfo>());
        UnionBattleCard shown = battle.mLoopListView.GetShownItemByIndex(0).GetComponent<ListUnionBattleInfo>().mItemList[0];
        Assert.Equal("Neighbour", shown.m_MyHeroName.text);
        Assert.Equal("7", shown.m_MyHeroLv.text);
        // The position "120_130" is shown as "(120,130)".
        Assert.Equal("(120,130)", shown.m_PositionText.text);
        // Only the end is checked: the text ends with Defnum 1 over 5.
        Assert.EndsWith("1/5", shown.m_DefNumTxt.text);
        Assert.True(shown.m_GBtn.activeSelf);

        // Back to the union's main window.
        Play.Click(battle, "root/blackBtn");
        Play.Until(() => Play.Shown<UI_UnionMain>() != null && Play.Shown<UI_UnionBattle>() == null);
        Play.Click(Play.Shown<UI_UnionMain>(), "root/content/back");
        City.Leave("CUnionDefInfo", "CGetUnion", "CRoleInfo", "CUnionMember");
    }

    [Fact]
    public void TheSmallMapShowsTheUnionsMembersWhenItsUnionIsChosen()
    {
        int now = XSingleton<LoginManager>.Singleton.serverTime;
        DiffUnionBean union = Social.Union(20002, 20002, 10001);
        // No ServeUnion here: the small map asks only for the members' places.
        Social.EnterCityWith(login => login.Union = union, role => role.UnionInfo = new DiffUnionInfo { Unionid = 301 });
        // Neighbour leads from (120,130); the player's city is at (100,100).
        Play.Server.Script("CUnionMemberPos", (id, body) => new IMessage[] { new SUnionMemberPos { Leader = "120_130", Member = { "120_130", "100_100" } } });
        // The world map is entered inside the try, so the finally leaves it and the city even when
        // a check fails.
        try
        {
            World.Enter();
            UI_WorldMapInfo small = World.Open<UI_WorldMapInfo>(MapBtn.SmallMap);
            Transform wmap = small.transform.Find("root/ScrollView/Viewport/wmap");
            // Markers are named after their place; the player's own marker appears last to be
            // waited on.
            Play.Until(() => Social.Made(wmap, "100_100") != null);
            Assert.NotNull(Play.Server.Last<CUnionMemberPos>());
            // The leader's marker is the map's one union head, named after his place.
            Transform leader = Social.Made(wmap, "120_130");
            Transform member = Social.Made(wmap, "100_100");
            // The member's marker is made hidden; it shows only once the union is chosen.
            Assert.False(member.gameObject.activeSelf);

            Play.Click(small, "root/posbox/Img2");
            // After the union is chosen, both the member's and the leader's markers show.
            Assert.True(member.gameObject.activeSelf);
            Assert.True(leader.gameObject.activeSelf);
            // The two markers stand at different map positions, one per place.
            Assert.NotEqual(((RectTransform)member).anchoredPosition, ((RectTransform)leader).anchoredPosition);
            Play.Click(small, "root/blackBtn");
            Play.Until(() => Play.Shown<UI_WorldMapInfo>() == null);
        }
        finally
        {
            Play.Server.Script("CUnionMemberPos", null);
            World.Leave();
            City.Leave("CGetUnion", "CRoleInfo", "CUnionMember");
        }
    }

    [Fact]
    public void AMemberUnderAttackAsksTheUnionForHelpFromTheWatchtowerOnce()
    {
        DiffUnionBean union = Social.Union(20002, 20002, 10001);
        Social.EnterCityWith(login => login.Union = union, role => role.UnionInfo = new DiffUnionInfo { Unionid = 301 });
        // A march of one team at (110,110), from role 30003.
        AlertInfo raid = new AlertInfo { X = 110, Y = 110, Roleid = 30003, Armyid = 1, Spylv = 7, Name = "Raider", Fight = 999, Mass = 0 };
        raid.Team.Add(new AlertTeam { Type = 7, Unitid = 101, SoliderNum = 300, Lv = 3, Soldier = 101, Seat = 1 });
        try
        {
            // The world map's watchtower setup runs before the times are taken, so the alert is
            // stamped with the server time current when it is pushed.
            World.Watchtower();
            // A march on the player's city is coming, and his city has a watchtower.
            raid.Time = XSingleton<LoginManager>.Singleton.serverTime;
            // The march arrives two minutes after it is sent.
            raid.Reachtime = raid.Time + 120;
            Play.Server.Push(new PAlert { Alert = raid });
            SDiff tower = new SDiff { Role = new DiffRole() };
            // Building 4, with model 1038 at level 1, is the watchtower that the alert needs to be
            // seen.
            tower.Role.Build.Add(4, new DiffBuild { Buildid = 4, X = 30, Y = 20, Modelid = 1038, Lv = 1 });
            Play.Server.Push(tower);
            // Waits both for the city to know a model 1038 building and for the one alert to be
            // held by the map model.
            Play.Until(() => Gameplay.BuildManager.Singleton.GetCityMaxLevelBuildByMap(1038) != null && XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo.Count == 1);
            // The watchtower button is outside the city buttons that Play.CityButton finds, so its
            // kind is set here and a frame is run for its Start before the click.
            UI_CityBtn button = UI_City.Instance().transform.Find("watchtower").GetComponent<UI_CityBtn>();
            button.citybtn = UI_CityBtn.CityBtn.WatchTower;
            Play.Frames(1);
            Play.Click(button.gameObject);
            Play.Until(() => Play.Shown<UI_Watchtower>() != null);
            UI_Watchtower watch = Play.Shown<UI_Watchtower>();
            // The count of marches the dialog shows, as one line of text.
            Play.Until(() => watch.m_vigilanceNum.text == "Marches on us：1");

            Play.Server.ClearRequests();
            Play.Click(watch.m_helpBtn);
            Play.Until(() => Play.Server.Last<CAskHelp>() != null);
            // The first ask sets the map manager's help flag, which the second ask checks.
            Assert.True(XSingleton<WorldMap.MapManager>.Singleton.m_WatchHelpOpen);
            // While the help runs, a second ask only tells so.
            Play.Server.ClearRequests();
            // Cleared again so that the check below sees only what the second click sent.
            Play.Click(watch.m_helpBtn);
            Play.Until(() => Battle.Tips().Contains("Your union has been asked for help."));
            Assert.Null(Play.Server.Last<CAskHelp>());
        }
        finally
        {
            // Role id -1 clears the alerts held, as the wait on an empty list below shows.
            Play.Server.Push(new PDeleteAlert { Roleid = -1 });
            Play.Until(() => XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo.Count == 0);
            // Closes the watchtower dialog and any other window before the city is left.
            XSingleton<WindowManager>.Singleton.DestroyAllWindow();
            // The client keeps every building it was told of, so the watchtower is taken out of
            // its caches here.
            Gameplay.BuildManager.Singleton.RemoveBuildCache(4);
            // The top tips window must be gone before City.Leave, or it stays on over the next
            // test.
            Play.Until(() => XSingleton<WindowManager>.Singleton.GetWindowCacheByName("common/UI_TopTips") == null);
            City.Leave();
        }
    }

    [Fact]
    public void LookingAtTheUnionsFulfilsTheStoryQuestThatAsksForIt()
    {
        // The story quest 901 asks the player to look at the unions (event 38); it is not done yet.
        Social.EnterCityWith(login => { }, role =>
        {
            // Quest 901 is the current story quest, with its term at 0.
            role.StoryQuest = 901;
            role.StoryTerm.Add(901, 0);
        });
        TMPro.TextMeshProUGUI story = UI_City.Instance().transform.Find("edit/task/task/name").GetComponent<TextMeshProUGUI>();
        // The city's task line shows the term as 0 of 1.
        Play.Until(() => story.text == "Look at the unions  (0/1)");
        // The server counts the look and marks the quest's term done.
        Play.Server.Script("CUnionQuest", (id, body) => new IMessage[] { City.Diff(id, role => role.StoryTerm.Add(901, -1)) });

        Play.CityButton(UI_CityBtn.CityBtn.Union);
        // Opening the union window is what sends CUnionQuest.
        Play.Until(() => Play.Shown<UI_Union>() != null && Play.Server.Last<CUnionQuest>() != null);
        Play.Until(() => story.text == "Look at the unions  (Complete)");
        Assert.Equal(-1, XSingleton<TaskManager>.Singleton.storyTerm[901]);
        // The first-visit dialog may show after the quest is counted; it is closed before going
        // back.
        Play.Until(() => Play.Shown<UI_UnionFirst>() != null);
        Play.Click(Play.Shown<UI_UnionFirst>(), "root/Image/close");
        Play.Click(Play.Shown<UI_Union>(), "root/content/back");
        Play.Until(() => Play.Shown<UI_Union>() == null);
        City.Leave("CUnionQuest");
    }

    [Fact]
    public void NoUnionIsCreatedWithAShortNameATagNotThreeLongOrTooFewDiamonds()
    {
        // The player has 40 diamonds; a union costs 50.
        Social.EnterCityWith(login => { }, role => role.Resource[107] = 40);
        Play.CityButton(UI_CityBtn.CityBtn.Union);
        Play.Until(() => Play.Shown<UI_Union>() != null && Play.Shown<UI_UnionFirst>() != null);
        Play.Click(Play.Shown<UI_UnionFirst>(), "root/Image/close");
        UI_Union join = Play.Shown<UI_Union>();
        Transform create = join.transform.Find("root/ParentUI_CreatePanel/Right");
        InputField name = create.Find("UnionCreateNameInput").GetComponent<InputField>();
        InputField tag = create.Find("UnionNickNameInput").GetComponent<InputField>();
        // Cleared so that the check at the end proves no CCreateUnion was sent by any of the three
        // clicks.
        Play.Server.ClearRequests();

        // A two-letter name fails the 3 to 14 letter rule, though the tag is valid.
        name.text = "IW";
        tag.text = "IRW";
        Play.Click(create, "CreateBtn");
        Play.Until(() => Battle.Tips().Contains("The union name takes 3 to 14 letters."));
        name.text = "Iron Wolves";
        // The name is now valid; a two-letter tag fails the three-letter rule.
        tag.text = "IR";
        Play.Click(create, "CreateBtn");
        Play.Until(() => Battle.Tips().Contains("The union tag takes 3 letters."));
        // Both texts are valid now; only the 40 diamonds against a cost of 50 stops it.
        tag.text = "IRW";
        Play.Click(create, "CreateBtn");
        Play.Until(() => Battle.Tips().Contains("Not enough diamonds."));
        Assert.Null(Play.Server.Last<CCreateUnion>());
        Play.Click(join, "root/content/back");
        Play.Until(() => Play.Shown<UI_Union>() == null);
        City.Leave();
    }

    [Fact]
    public void TheLeaderCannotQuitHisUnionButPutsAMemberOut()
    {
        int now = XSingleton<LoginManager>.Singleton.serverTime;
        // The player leads; Neighbour is a plain member, joined an hour before now.
        DiffUnionBean union = Social.Union(10001, 10001, 20002);
        Social.EnterCityWith(login => login.Union = union, role => role.UnionInfo = new DiffUnionInfo { Unionid = 301 });
        Social.ServeUnion(union,
            new MemberInfo { Roleid = 10001, Name = "Player10001", Lv = 1, Icon = 1, Time = now },
            new MemberInfo { Roleid = 20002, Name = "Neighbour", Lv = 7, Icon = 1, Time = now - 3600 });
        // Both quitting and putting out send CQuitUnion; the reply removes the role id from the
        // request through the diff's MemberRm.
        Play.Server.Script("CQuitUnion", (id, body) =>
        {
            PUnionDiff gone = new PUnionDiff { Reqid = id, Diff = new DiffUnionBean() };
            gone.Diff.MemberRm.Add(CQuitUnion.Parser.ParseFrom(body).Roleid, 1);
            return new IMessage[] { gone };
        });

        Play.CityButton(UI_CityBtn.CityBtn.Union);
        Play.Until(() => Play.Shown<UI_UnionMain>() != null);
        Play.Until(() => Play.Shown<UI_UnionMain>().transform.Find("root/content/leftPart/topPart/second/willInputText").GetComponent<Text>().text == "Player10001");
        Social.MemberListAsInPrefab();
        Play.Click(Play.Shown<UI_UnionMain>(), "root/content/rightPart/downPart/UnionMember/Button");
        Play.Until(() => Play.Shown<UI_UnionMember>() != null && Social.MemberRow(Play.Shown<UI_UnionMember>(), 5) != null);
        UI_UnionMember members = Play.Shown<UI_UnionMember>();
        // The player holds duty 1, row 0, so Neighbour is the first plain row, 5.
        Assert.Equal("Neighbour", Social.MemberRow(members, 5).Find("name").GetComponent<Text>().text);

        // His own row is chosen: the leader's quitting is refused.
        Play.Server.ClearRequests();
        // The player's own row is chosen when the window opens, so this is the leader quitting.
        Play.Click(members, "root/bg/downPart/quit");
        Play.Until(() => Battle.Tips().Contains("The leader hands the union over before quitting it."));
        // The refusal is the client's own: no request went out.
        Assert.Null(Play.Server.Last<CQuitUnion>());

        // Neighbour's row is chosen as the row's click does, and he is put out.
        members.ClickMember(Social.MemberRow(members, 5).GetComponent<UI_UnionMemberBtn>());
        Play.Click(members, "root/bg/downPart/out");
        // Neighbour leaves the member map once the MemberRm diff is applied.
        Play.Until(() => !XSingleton<UnionManager>.Singleton.UnionMember.ContainsKey(20002));
        // The put-out request names Neighbour's role id, not the player's.
        Assert.Equal(20002, Play.Server.Last<CQuitUnion>().Roleid);
        // His row is hidden rather than destroyed, so MemberRow still finds it.
        Play.Until(() => !Social.MemberRow(members, 5).gameObject.activeSelf);
        Play.Click(members, "root/bg/close");
        Play.Click(Play.Shown<UI_UnionMain>(), "root/content/back");
        City.Leave("CQuitUnion", "CGetUnion", "CRoleInfo", "CUnionMember");
    }
}
