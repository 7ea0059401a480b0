/*
 * Holds a hero's attach-point transforms; Skill reads them to place effects and sounds.
 */
using UnityEngine;

public class HeroPoint:MonoBehaviour
{

    public Transform null_Weapon;
    public Transform null_Foot;
    public Transform null_Hand_L;
    public Transform null_Hand_R;
    public Transform null_Head;
    public Transform null_Spine;//技能释放点
}
