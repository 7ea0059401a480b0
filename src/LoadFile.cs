/// <summary>
/// Pooled record describing one file to load. The constants give file extensions, including the
/// compound ".json.txt". ResType "sp" or "spa" makes loaders fetch a Sprite or a SpriteAtlas. Url
/// is used by general loads and BundleUrl by bundle loads, and LoadType chooses which queue serves
/// the record. Destroy resets all eleven fields to their defaults before the base Destroy, leaving
/// _Data null, while a new instance gets a fresh object.
/// </summary>
public class LoadFile : PoolObject
{

    public delegate void LoadComplete(LoadFile file);

    public const string FILE_JPG = ".jpg";
    public const string FILE_PNG = ".png";
    public const string FILE_PSD = ".psd";
    public const string FILE_TGA = ".tga";
    public const string FILE_JSON = ".json.txt";
    public const string FILE_FBX = ".fbx";
    public const string FILE_UNITY = ".unity";
    public const string FILE_PREFAB = ".prefab";
    public const string FILE_BUNDLE = ".assetsb";
    public const string FILE_XLUA = ".lua.txt";
    public const string FILE_ATLAS = ".spriteatlas";

    public const string RES_SPRITE = "sp";
    public const string RES_SPRITE_ATLAS = "spa";

    public int ID = -1;
    internal string Name = string.Empty;
    internal string FileType = string.Empty;
    public string Url = string.Empty;
    internal string ResType = string.Empty;
    internal bool IsDone = false;//文件是否加载完成

    internal string BundleUrl = string.Empty;

    public LoadFile.LoadComplete LoadCompHandler;
    internal LoadManager.LoadType LoadType = LoadManager.LoadType.general;

    public bool isScene = false;//如果是场景资源则为真
    internal object _Data = new object();

    public LoadFile()
    {
        _Data = new object();
    }

    /// <summary>
    /// 由外部类进行主动销毁操作的方法
    /// </summary>
    public override void Destroy()
    {
        ID = -1;
        Name = string.Empty;
        FileType = string.Empty;
        Url = string.Empty;
        BundleUrl = string.Empty;
        IsDone = false;
        isScene = false;
        ResType = string.Empty;
        LoadType = LoadManager.LoadType.general;
        _Data = null;
        LoadCompHandler = null;

        base.Destroy();
    }
}
