// Stand-in for UnityEngine.AnimationEvent (Unity engine): a call made when a playing clip reaches
// a time: the method named functionName on the scripts of the Animation's GameObject, given
// stringParameter when it takes a string (Animation.cs sends it).
namespace UnityEngine
{
    public sealed class AnimationEvent
    {
        public AnimationEvent()
        {
            functionName = string.Empty;
            stringParameter = string.Empty;
        }

        public string functionName { get; set; }

        public string stringParameter { get; set; }

        // Seconds from the start of the clip.
        public float time { get; set; }

        internal AnimationEvent Copy() => (AnimationEvent)MemberwiseClone();
    }
}
