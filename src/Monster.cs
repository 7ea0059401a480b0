/*
 * Holds one monster's settings as private fields, each exposed through a get/set property that
 * reads and writes the field directly. No setter checks its value, so any int, including zero or
 * negatives, and any string, including null, is stored as given. Nothing here derives one field
 * from another, so callers keep related values such as the two spawn coordinates consistent
 * themselves.
 */
using UnityEngine;


    /// <summary>
    /// A plain class without [Serializable] and not a MonoBehaviour, so instances are made with
    /// new, are not attached to GameObjects and do not show in the Unity inspector.
    /// </summary>
    public class Monster
    {
        private int id;
        private string name;
        private int resid;
        private int life;
        /// <summary>
        /// The spawn position is held as two separate integers rather than a vector, so both must
        /// be set to place the monster.
        /// </summary>
        private int bornPosx;
        private int bornPosy;
        private int career;
        private int moveSpeed;
        private int cale;
        private int width;//怪物宽度
        private int height;//怪物高度

        public int Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        public int Resid
        {
            get
            {
                return resid;
            }

            set
            {
                resid = value;
            }
        }

        /// <summary>
        /// The setter takes any value; nothing in this class reacts when Life reaches zero or goes
        /// below it.
        /// </summary>
        public int Life
        {
            get
            {
                return life;
            }

            set
            {
                life = value;
            }
        }

        public int BornPosx
        {
            get
            {
                return bornPosx;
            }

            set
            {
                bornPosx = value;
            }
        }

        public int BornPosy
        {
            get
            {
                return bornPosy;
            }

            set
            {
                bornPosy = value;
            }
        }

        public int Career
        {
            get
            {
                return career;
            }

            set
            {
                career = value;
            }
        }

        /// <summary>
        /// Stored as an int, so fractional speeds cannot be represented.
        /// </summary>
        public int MoveSpeed
        {
            get
            {
                return moveSpeed;
            }

            set
            {
                moveSpeed = value;
            }
        }

        public int Cale
        {
            get
            {
                return cale;
            }

            set
            {
                cale = value;
            }
        }

        public int Width
        {
            get
            {
                return width;
            }

            set
            {
                width = value;
            }
        }

        public int Height
        {
            get
            {
                return height;
            }

            set
            {
                height = value;
            }
        }
    }
