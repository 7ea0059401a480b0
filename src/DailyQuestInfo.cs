/// <summary>
/// Plain bag of public int and string fields with no methods or checks; unset fields keep their
/// defaults, zero for ints and null for strings.
/// </summary>
public class DailyQuestInfo
{
    public int id;

    public string title;

    public string icon;

    public string des;

    public string targettext;

    public int limit1;

    public int limit2;

    public int open;

    public int sort;

    public int sort1;

    public int eventtype;

    public int value1;

    public int value2;

    public int vitality;

    public int reward;

    public int forward;

    public int nowProgress;
}
