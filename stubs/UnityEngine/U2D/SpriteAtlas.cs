// Stand-in for UnityEngine.U2D.SpriteAtlas (Unity engine): a set of sprites looked up by name. No
// art exists, so an atlas is blank: the sprite asked for by a name is a blank Sprite of that name,
// kept by the atlas (the same name gives the same sprite), and the atlas holds the sprites asked
// of it so far.
using System.Collections.Generic;

namespace UnityEngine.U2D
{
    public class SpriteAtlas : Object
    {
        readonly Dictionary<string, Sprite> m_Sprites = new Dictionary<string, Sprite>();

        internal SpriteAtlas() { }

        public int spriteCount => m_Sprites.Count;

        public Sprite GetSprite(string name)
        {
            if (name == null) return null;
            if (!m_Sprites.TryGetValue(name, out Sprite sprite))
            {
                sprite = new Sprite(name);
                m_Sprites[name] = sprite;
            }
            return sprite;
        }
    }
}
