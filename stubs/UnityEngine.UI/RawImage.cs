// Stand-in for UnityEngine.UI.RawImage (Unity UI): a picture element showing a texture as it is;
// it keeps the texture.
namespace UnityEngine.UI
{
    public class RawImage : Graphic
    {
        [SerializeField] Texture m_Texture;

        public Texture texture
        {
            get => m_Texture;
            set => m_Texture = value;
        }
    }
}
