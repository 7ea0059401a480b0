/// <summary>
/// Unity MonoBehaviour component whose Start and Update hooks perform no work.
/// </summary>
public class BaseAICtrl : UnityEngine.MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
    }
}
