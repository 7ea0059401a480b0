/*
 * Base battle component that holds movement, attack and state values for subclasses, and exposes
 * Range as the radius of the object's CapsuleCollider.
 */
using UnityEngine;
namespace BattleSystem
{
    /// <summary>
    /// 战斗component对象
    /// </summary>
    public class PlayerBasic : MonoBehaviour
    {
        protected float moveSpeed;
        protected float attackSpeed = 1;
        protected float attackDistance;


        public bool isDie;
        public bool isDizziness;
        protected bool isPause;
        CapsuleCollider rangeCollider;
        /// <summary>
        /// The collider is fetched on the first get or set and then cached, so the object must
        /// carry a CapsuleCollider.
        /// </summary>
        public float Range
        {
            get
            {
                if (rangeCollider == null)
                {
                    rangeCollider = GetComponent<CapsuleCollider>();
                }
                return rangeCollider.radius;
            }
            set
            {
                if (rangeCollider == null)
                {
                    rangeCollider = GetComponent<CapsuleCollider>();
                }
                rangeCollider.radius = value;
            }
        }

        /// <summary>
        /// Empty virtual hook for subclasses to override.
        /// </summary>
        public virtual void ResetSolt()
        {

        }
    }
}
