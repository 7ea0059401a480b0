/*
 * On Awake, spawns 300 hero effects at random points with each coordinate drawn from 0..500. Then
 * each frame ticks TimeManager and maps held keys to role and effect commands on the RoleManager
 * and EffectManager singletons.
 */
using UnityEngine;
using RoleDefine;

public class test : MonoBehaviour {
    private int id;
    private Vector3 pos;
    // Use this for initialization
    void Awake()
    {
        pos = new Vector3();
        pos = Vector3.zero;
        for (int i = 0; i < 300; i++)
        {
            int x = Util.GetRandomValue(0, 500);
            int y = Util.GetRandomValue(0, 500);
            int z = Util.GetRandomValue(0, 500);
            int effId = Util.GetRandomValue(1, 6);
            XSingleton<EffectManager>.Singleton.InitEff(effId.ToString(), new Vector3(x, y, z), EffT.HeroEffect);
        }
    }
	
	// Update is called once per frame
	void Update () {
        TimeManager.Tick();
        //初始化角色
        if (Input.GetKey(KeyCode.Q))
        {
            // GetKey is true on every frame the key is held, so holding Q creates one role per
            // frame. Each gets the next id and a spawn point 50 units per second further forward;
            // at 60 fps that is about 0.83 units apart.
            XSingleton<RoleManager>.Singleton.InitGRole(id, "9009004",pos);
            pos += Vector3.forward * 50 * Time.deltaTime;
            id++;
        }
        //清除角色
        if (Input.GetKey(KeyCode.W))
        {
            // W returns the spawn point to the origin. id is not reset here, so later roles keep
            // counting up from where they left off.
            pos = Vector3.zero;
            XSingleton<RoleManager>.Singleton.ClearAllGRole();
        }
        //跑步
        if (Input.GetKey(KeyCode.E))
        {
            XSingleton<RoleManager>.Singleton.GRoleRun();
        }
        //翻滚
        if (Input.GetKey(KeyCode.R))
        {
            XSingleton<RoleManager>.Singleton.GRoleTurn(-1);
        }
        //看
        if (Input.GetKey(KeyCode.T))
        {
            XSingleton<RoleManager>.Singleton.GRoleLook();
        }
        //初始化特效
        if (Input.GetKey(KeyCode.A))
        {
            // The count check keeps a held A from adding another 300 effects every frame; effects
            // are created only while the pool count is zero.
            if (XSingleton<EffectManager>.Singleton.GEffPool.Count == 0)
            {
                for (int i = 0; i < 300; i++)
                {
                    int x = Util.GetRandomValue(0, 500);
                    int y = Util.GetRandomValue(0, 500);
                    int z = Util.GetRandomValue(0, 500);
                    int effId = Util.GetRandomValue(1, 6);
                    XSingleton<EffectManager>.Singleton.InitEff(effId.ToString(),new Vector3(x,y,z), EffT.HeroEffect);
                    
                }
            }
        }
        //清除特效
        if (Input.GetKey(KeyCode.S))
        {
            XSingleton<EffectManager>.Singleton.ClearEff();
        }
    }
}
