using System;
using BRIRINIA;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using TMPro;
using Xunit;

/// <summary>
/// The tables the game reads its words and rules from, and what it keeps on the device (the SQLite
/// file in the persistent folder) from one run to the next.
/// </summary>
[Collection("Game")]
public class DataTests
{
    [Fact]
    public void TheGodChoiceShowsTheGodsOfTheirTableInTheWordsOfTheWordTable()
    {
        Play.EnterCity();
        QuitModel.LogOut();
        // The kept user id has no role yet: the start page opens the god choice.
        Play.Server.Script("CIsNewUid", (id, body) => new IMessage[] { new SIsNewUid { Have = 0 } });
        Engine.ReStartGame();
        Play.Until(() => Play.Shown<UI_SelectTemple>() != null && Play.Shown<UI_SelectTemple>().transform.Find("root/content/info/3") != null);
        Play.Server.Script("CIsNewUid", null);

        UI_SelectTemple temple = Play.Shown<UI_SelectTemple>();
        Assert.Equal("Choose your god", Text(temple, "root/content/title"));
        Assert.Equal("OK", Text(temple, "root/content/okBtn/Text"));
        Assert.Equal(new[] { "Ares", "Apollo", "Athena" }, Array.ConvertAll(new[] { "1", "2", "3" }, god => Text(temple, "root/content/info/" + god + "/godName")));
        Assert.Equal("God of the sun.", Text(temple, "root/content/info/2/des"));

        // Cleared, as after a resource update, a table is read from its file again at the next use.
        DataGod ares = DataGod.getData(1);
        DataUtil.ClearAllTableCache();
        Assert.NotSame(ares, DataGod.getData(1));
        Assert.Equal(111231, DataGod.getData(1).getName());
        Assert.Equal(3, DataGod.getAllData().Count);

        Play.EnterCity();
    }

    [Fact]
    public void MusicTurnedOffInTheSettingsIsReadBackOffInTheNextRun()
    {
        Play.EnterCity();
        // What the music switch of the settings window (UI_SettingSettingDown, id 0) calls.
        SoundManager.closeBackGround(true);
        QuitModel.LogOut();
        Play.EnterCity();

        // The next run's manager reads the kept settings from the file.
        SettingManager next = new SettingManager();
        Assert.False(next.SettingOpenByType(Enum_SettingType.SoundBG));
        Assert.True(next.SettingOpenByType(Enum_SettingType.Effect));
        Assert.True(next.SettingOpenByType(Enum_SettingType.PowerSave));

        SoundManager.closeBackGround(false);
        Assert.True(new SettingManager().SettingOpenByType(Enum_SettingType.SoundBG));
    }

    static string Text(UI_SelectTemple window, string path)
    {
        return window.transform.Find(path).GetComponent<TextMeshProUGUI>().text;
    }
}
