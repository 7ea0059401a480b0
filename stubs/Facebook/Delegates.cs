// Stand-in for the callback types of the Facebook SDK for Unity (Facebook.Unity.InitDelegate and
// FacebookDelegate<T>).
namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void FacebookDelegate<T>(T result) where T : IResult;
}
