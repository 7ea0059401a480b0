/// <summary>
/// Plain holder of public fields for one entry, with no methods.
/// </summary>
public class dataInfo
{
    public int id;
    public string name;
    public string icon;
    public int color;
    public int type;
    public int sell;
    public int price;
    public int num1;
    public int num2;
    public int num3;
    public string des;
}
