/// <summary>
/// Something ticked once a frame (the current scene, through SceneManager.Tick).
/// </summary>
public interface IUpdate
{
    void Tick();
}
