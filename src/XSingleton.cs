using XLua;
/// <summary>
/// The instance is created on the first read of Singleton, with no locking. T needs a public
/// parameterless constructor.
/// </summary>
public class XSingleton<T> where T : new()
{
    private static T instance;
    public static T Singleton
    {
        get
        {
            if (instance == null)
            {
                instance = new T();
            }
            return instance;
        }
    }

    /// <summary>
    /// The one instance, as Singleton gives it; the managers are called as BuildManager.Get() and the like.
    /// </summary>
    public static T Get()
    {
        return Singleton;
    }


}
