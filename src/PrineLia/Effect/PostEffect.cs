using UnityEngine;

namespace PrineLia.Effect
{
    /// <summary>
    /// Base of the camera's image effects: the effect's shader, and the material made from it on
    /// first use that the effect draws its frame with.
    /// </summary>
    public class PostEffect : MonoBehaviour
    {
        public Shader shader;
        private Material material;

        /// <summary>
        /// Null while the effect has no shader; the effect then draws its frame unchanged.
        /// </summary>
        protected Material _Material
        {
            get
            {
                if (material == null && shader != null)
                {
                    material = new Material(shader);
                }
                return material;
            }
        }
    }
}
