/// <summary>
/// Effect sounds played through MusicManager.PlayEffectSound; the value is the sound's id, the
/// name of its clip under Resources "music/". None plays nothing.
/// </summary>
public enum EffectSoundEnum
{
    None = 0,
    ButtonClick,
    AllHelp,
    GetRewardTips,
    GetLiangshi,
    GetMuTou,
    GetKuangShi,
    GetGangTie,
    GetShengShui,
    ZhengShui,
    ProduceHavest,
    BuildingStarEffectSound,
    BuildCompuleteEffectSound,
    BuildLvUp,
    YanFaStarEffectSound,
    YanFaCompuleteEffectSound,
    RepairFast,
    GetSoldierEffectSound,
    HeroLvUp,
    EquipOk,
    EquipDown,
    Suipianhecheng,
    BuyBossBuff,
    WatchtowerSound,
    QianChengCompuleteEffectSound,
    BattleVictoryEffectSound,
    BattleFailEffectSound,
}
