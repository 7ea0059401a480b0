/// <summary>
/// Resource groups that ResourceManager.DestoryResByModule releases together (Destroy + value).
/// </summary>
public enum ResModule
{
    Login = 1,
}
