/// <summary>
/// Index of a scene registered with SceneManager; None stands for no scene.
/// </summary>
public enum SceneType
{
    None,
    LoginScene,
    City,
    Map,
    Battle,
    GuideMap,
    SmallMap,
}
