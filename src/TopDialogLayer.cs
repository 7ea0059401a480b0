/// <summary>
/// Order of a top dialog above WindowManager's top depth (2000 + layer); a higher layer is drawn
/// over a lower one. Team is also used over the window depth (SetForceTopDialogDepth).
/// </summary>
public enum TopDialogLayer
{
    Team = 10,
    WatchrowerRed = 20,
    FlyAnimation = 30,
    FloatText = 40,
    LevelUp = 50,
    Dialog = 60,
    PushMsg = 70,
    Guide = 80,
    Notice = 90,
    Error = 100,
    ExitDialog = 110,
}
