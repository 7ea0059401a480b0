/// <summary>
/// Plain data holder for one production record's integer fields; it has no behaviour.
/// </summary>
public class ProduceBuild
{
    public int build;
    public int modelid;
    public int productid;
    public int endtime;
    public int num;

    public ProduceBuild()
    {
    }
}
