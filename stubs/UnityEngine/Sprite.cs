// Stand-in for UnityEngine.Sprite (Unity engine): a picture for the UI. No art exists: a sprite
// asked for by the asset rule (AssetRule.cs), from an asset bundle or from a SpriteAtlas is a
// blank one that has its name.
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        internal Sprite() { }

        internal Sprite(string name) { this.name = name; }
    }
}
