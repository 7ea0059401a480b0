// Stand-in for UnityEngine.AndroidJavaObject (Unity engine): an object of the Android Java side.
// There is no device and no Java side: a call does nothing and gives the default of its type,
// except that a call or field read that gives a Java object gives a new blank AndroidJavaObject
// (standing for that object, and as empty as this one).
namespace UnityEngine
{
    public class AndroidJavaObject
    {
        internal readonly string m_ClassName;

        internal AndroidJavaObject(string className)
        {
            m_ClassName = className ?? string.Empty;
        }

        public void Call(string methodName, params object[] args) { }

        public ReturnType Call<ReturnType>(string methodName, params object[] args) => Blank<ReturnType>();

        public void CallStatic(string methodName, params object[] args) { }

        public FieldType GetStatic<FieldType>(string fieldName) => Blank<FieldType>();

        static T Blank<T>()
        {
            if (typeof(AndroidJavaObject).IsAssignableFrom(typeof(T)) && typeof(T) != typeof(AndroidJavaClass))
                return (T)(object)new AndroidJavaObject(string.Empty);
            return default;
        }

        public override string ToString() => m_ClassName;
    }
}
