/*
 * Keeps 24 attack slots around one unit and gives their world positions, so attackers can claim
 * separate spots to stand on. Init must run before Reserve, Release, isContainSlot or ReleaseAll,
 * since it builds the list with one null entry per slot. Reserve hands out the lowest free index
 * and Release frees it by index.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleSystem
{
    public class SlotController : MonoBehaviour
    {
        List<PlayerBasic> slots;
        /// <summary>
        /// Slot count; it matches the three rings of eight that GetSlotPosition handles, indices 0
        /// to 23.
        /// </summary>
        int count = 24;
        public bool isDraw;

        public void Init()
        {
            slots = new List<PlayerBasic>();
            for (int i = 0; i < count; i++)
            {
                slots.Add(null);
            }
        }
        /// <summary>
        /// 位置信息，相对角色
        /// </summary>
        /// <returns></returns>
        public Vector3 GetSlotPosition(int index)
        {
            // Rings of radius 2, 3 and 4 around the unit. Each is turned 60 degrees per (index mod
            // 6), plus 0, 15 or 30 degrees. Example: index 9 gives 9 % 6 = 3, so 195 degrees on
            // the radius-3 ring. Any other index returns the unit's own position.
            if (index > -1 && index < 8)
            {
                Vector3 temp = new Vector3(0, 0, 2f);
                return transform.position + Quaternion.Euler(new Vector3(0, 60 * (index % 6), 0f)) * temp;
            }
            else if (index > 7 && index < 16)
            {
                Vector3 temp = new Vector3(0, 0, 3f);
                return transform.position + Quaternion.Euler(new Vector3(0, 60 * (index % 6) + 15, 0f)) * temp;
            }
            else if (index > 15 && index <= 23)
            {
                Vector3 temp = new Vector3(0, 0, 4f);
                return transform.position + Quaternion.Euler(new Vector3(0, 60 * (index % 6) + 30, 0f)) * temp;
            }
            return transform.position;
        }

        /// <summary>
        /// Returns the first free index and records the attacker there, or returns -1 when all 24
        /// are taken. It does not check whether the attacker already holds a slot.
        /// </summary>
        public int Reserve(PlayerBasic attacker)
        {
            int slot = -1;
            for (int i = 0; i < slots.Count; i++)
            {
                if (slots[i] != null)
                {
                    continue;
                }
                slot = i;
                break;
            }
            if (slot != -1)
            {
                slots[slot] = attacker;
            }

            return slot;
        }

        /// <summary>
        /// The index must be 0 to 23; a -1 from a failed Reserve would throw here.
        /// </summary>
        public void Release(int slot)
        {
            slots[slot] = null;
        }

        public bool isContainSlot(PlayerBasic attacker)
        {
            return slots.Contains(attacker);
        }

        public void ReleaseAll()
        {
            // Asks each occupant to reset through ResetSolt; this loop does not null the entries
            // itself.
            for (int i = 0; i < slots.Count; i++)
            {
                if (slots[i] == null)
                {
                    continue;
                }
                slots[i].ResetSolt();
            }
        }

        void OnDrawGizmos()
        {
            if (!isDraw)
            {
                return;
            }
            for (int i = 0; i < count; i++)
            {
                // slots is null until Init, so every slot draws black before then; occupied slots
                // draw red.
                if (slots == null || slots.Count <= i || slots[i] == null)
                {
                    Gizmos.color = Color.black;
                }
                else
                {
                    Gizmos.color = Color.red;
                }
                float radius = 1.0f;
                if (i > -1 && i < 8)
                {
                    radius = 2.0f;
                }
                else if (i > 7 && i < 16)
                {
                    radius = 3.0f;
                }
                else if (i > 15 && i <= 23)
                {
                    radius = 4.0f;
                }
                Gizmos.DrawWireSphere(GetSlotPosition(i), 0.5f);
            }
        }
    }
}
