/// <summary>
/// The kind of UI component a red point sits on; RedPointTip.GetCommonOffset reads the number its
/// callers pass as one of these and pulls the point in from the component's top-right corner by
/// the kind's offset. Window tabs pass 1, the city buttons 2, the union window's buttons 5, the
/// activity window's left tabs 6 and the small round icons (sign-in, online award, head) 7.
/// </summary>
public enum EGComType
{
    List = 1,
    Image = 2,
    Button = 3,
    Text = 4,
    Toggle = 5,
    Slider = 6,
    Progressbar = 7,
}
