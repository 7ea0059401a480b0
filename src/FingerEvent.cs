/// <summary>
/// Base class for finger events
/// </summary>
public class FingerEvent
{
    FingerEventDetector detector;
    FingerGestures.Finger finger;
    string name;
    UnityEngine.GameObject selection;
    ScreenRaycastData raycast;

    /// <summary>
    /// Name starts empty rather than null, and Raycast starts with a default-constructed value.
    /// Detector, Finger and Selection are left unset.
    /// </summary>
    public FingerEvent()
    {
        name = string.Empty;
        raycast = new ScreenRaycastData();
    }

    /// <summary>
    /// Name of the finger event
    /// </summary>
    public string Name
    {
        get { return name; }
        internal set { name = value; }
    }

    /// <summary>
    /// Detector that created this event
    /// </summary>
    public FingerEventDetector Detector
    {
        get { return detector; }
        internal set { detector = value; }
    }

    /// <summary>
    /// Finger associated with this event
    /// </summary>
    public FingerGestures.Finger Finger
    {
        get { return finger; }
        internal set { finger = value; }
    }

    /// <summary>
    /// Screen space position associated with this event
    /// </summary>
    public virtual UnityEngine.Vector2 Position
    {
        // Nothing is stored in the event; the value is read from the finger each time.
        get { return finger.Position; }
        // The base setter always throws; a subclass must override Position to accept a value.
        internal set
        {
            throw new System.NotSupportedException( "Setting position is not supported on " + this.GetType() );
        }
    }

    /// <summary>
    /// Optional game selection associated with this event (can be null)
    /// </summary>
    public UnityEngine.GameObject Selection
    {
        get { return selection; }
        internal set { selection = value; }
    }

    /// <summary>
    /// Complete raycast information performed on the way to retrieving the current selection
    /// </summary>
    public ScreenRaycastData Raycast
    {
        get { return raycast; }
        internal set { raycast = value; }
    }
}
