/*
 * Holds two public float coordinates, x and y, and no behavior.
 */
using Org.Star.Io.Protobuf;

public class WorldMapPos {
    public float x ;
    public float y ;
}
