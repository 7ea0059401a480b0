/*
 * Drives a wall's damage animations on three Animation components and picks attack spots along the
 * wall. InitMaxHp must run first, since it sets the health scale and base position used by
 * UpdateHp and GetAttackPos.
 */
using UnityEngine;


/// <summary>
/// 成对出现，共享一套城墙血条,主要是为了一个动画换一套！！
/// </summary>
public class HeroWall:MonoBehaviour
{
    [SerializeField]
    Animation wall01;
    [SerializeField]
    Animation wall02;
    [SerializeField]
    Animation wall03;

    int randomPosIndex = -1;

    //播放动画只需要播放一次
    bool isPlayHp100;
    bool isPlayHp50;
    bool isPlayHp0;

    int maxHp;
    int curHp;

    Vector3 pos;

    public void InitMaxHp(int max,Vector3 initpPos)
    {
        maxHp = max;
        pos = initpPos;
    }

    //获取一个随机的攻击位置，同时记录
    public Vector3 GetAttackPos()
    {
        // Integer Random.Range excludes 11, so the index runs from 4 to 10. The spot is -2 on x
        // and 8 to 20 along z; index 7 gives pos + (-2, 0, 14).
        randomPosIndex = UnityEngine.Random.Range(4, 11);//去掉两边的
        return pos + new Vector3(-2f, 0f, randomPosIndex * 2f);
    }

    /// <summary>
    /// 更新当前血量
    /// </summary>
    /// <param name="cur"></param>
    public void UpdateHp(int cur)
    {
        curHp = cur;

        // Once the lowest stage has played, later updates only store the value, so the wall never
        // goes back to an earlier animation.
        if (isPlayHp0) return;

        // Each stage plays at most once. With maxHp 1000, a value of 400 plays Hp50, 5 plays Hp0,
        // and 600 plays Hp100 only if it has not played before.
        if (curHp<maxHp*0.5f&&curHp>=maxHp*0.01f&&!isPlayHp50)
        {
            isPlayHp50 = true;
            Hp50();
        }
        else if (curHp<maxHp*0.01f&&!isPlayHp0)
        {
            isPlayHp0 = true;
            Hp0();
        }
        else if(curHp>=maxHp*0.5f&&!isPlayHp100)
        {
            isPlayHp100 = true;
            Hp100();
        }
    }

    public void Hp100()
    {
        wall01.Play("wall01_idle1");
        wall02.Play("wall02_idle1");
        wall03.Play("wall02_idle1");
    }

    public void Hp50()
    {
        wall01.Play("wall01_dead1");
        wall02.Play("wall02_dead1");
        wall03.Play("wall02_dead1");
    }

    public void Hp0()
    {
        wall01.Play("wall01_dead2");
        wall02.Play("wall02_dead2");
        wall03.Play("wall02_dead2");
    }

    private void LateUpdate()
    {
        // Reset every frame after other updates, so the wall keeps a fixed rotation of -90 degrees
        // about y.
        transform.eulerAngles = -Vector3.up*90;
    }
}
