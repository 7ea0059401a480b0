/// <summary>
/// Red dot placements handed to RedPointTip.GetCommonOffset, which reads the value as the kind of
/// component the dot sits on; the map buttons pass the same numbers as the city buttons
/// (UI_CityBtn): 2 for most buttons, 7 for the sign-in and head buttons.
/// </summary>
public static class RedPointSystemType
{
    public const int StrengthenTypeSubType_2_2 = 2;
    public const int StrengthenTypeSubType_2_7 = 7;
}
