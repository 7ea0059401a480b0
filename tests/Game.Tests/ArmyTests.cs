using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class ArmyTests
{
    static string Text(Component root, string path)
    {
        return root.transform.Find(path).GetComponent<TextMeshProUGUI>().text;
    }

    [Fact]
    public void TheHeroButtonShowsTheHeroesOneByOne()
    {
        City.Enter();
        UI_HeroInfo heroes = Army.OpenHeroes();

        Assert.Equal("Bran", Text(heroes, "root/baseinfo/hname"));
        Assert.Equal("Lv.1/1", Text(heroes, "root/lvup/lv"));
        Assert.Equal("0/100", Text(heroes, "root/lvup/levbar/exp"));
        Assert.Equal(101, XSingleton<HeroManager>.Singleton.m_curHeroID);

        Play.Click(heroes, "root/herocard/nextbtn");
        Play.Until(() => Text(heroes, "root/baseinfo/hname") == "Wren", 100);
        Assert.Equal(102, XSingleton<HeroManager>.Singleton.m_curHeroID);
        City.CloseWindows();
    }
}
