// Stand-in for UnityEngine.AndroidJavaClass (Unity engine): a class of the Android Java side, for
// its static fields and methods. There is no device: see AndroidJavaObject.cs.
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
