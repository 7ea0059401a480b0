/// <summary>
/// What UpdateTool.Begin found. state: 1 a new application package is needed, 2 the resources
/// need a patch, 3 the update server does not answer (maintenance), 4 nothing to update.
/// </summary>
public class UpdateToolCbData
{
    public int state;

    public UpdateToolCbData(int state)
    {
        this.state = state;
    }
}
