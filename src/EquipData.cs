/*
 * Holds one equipment item's table values and its derived upgrade costs. The constructor copies
 * the row for the given id from BRIRINIA.DataEquipment and builds att_data with one slot per
 * attribute id. Refresh stores the new level and hero, sets equip_isequip from the hero id, then
 * prices the next upgrade from BRIRINIA.DataEquipgrow. The one-level price step also computes the
 * ten-level price. CanEquipByHero, CurByMax and MoneyByCan are read-only checks on these fields.
 */
using System.Collections.Generic;

public class EquipData
{
   public int equip_id = -1;//装备ID
 public int equip_bagid = 1;//背包Id

    public string equip_name=string.Empty;//名称
 public int equip_color=0;//品质
 public string equip_icon=string.Empty;//图标名称
 public string equip_dec=string.Empty;//描述
 
    public int equip_type= 1;//装备类型

  public int equip_curLev= 1;//装备等级
 public int equip_needlev = 1;//上阵所需装备默认为1级神兽
 public int equip_armslimit=-1;//兵种限制-1没有限制

  public int equip_att1=1;//属性ID
  public int equip_initvalue=1;//初始值
  public int equip_grow= 1;//成长值
  public int equip_att2= 1;//属性id加成
  public int equip_att3=1;//属性id加成
  public int equip_att4= 1;//属性id加成
  public int equip_att5=1;//属性id加成
  public int equip_sort=1;//成长类型
  public int equip_sell=1;//回收神兽源力
  public int equip_price=1;//装备价格
  public int equip_shard=-1;//碎片产出数量
  public int equip_shardid=-1;//碎片产出编号
  public int equip_cost=1;//成长基础消耗值
  /// <summary>
  /// After the constructor this always has five entries in fixed order: index 0 is the growing
  /// primary attribute and 1 to 4 are the bonus attributes. A slot whose id is -1 holds null, so
  /// positions stay aligned and readers must check for null.
  /// </summary>
  public List<AttData> att_data=new List<AttData>();

    /// <summary>
    /// Keeps its default of 1 until OneLevHandler finds a growth row for the next level.
    /// </summary>
    public int equip_one_consume=1;//装备单词提升等级消耗
 public int equip_ten_consume=1;//装备十词提升等级消耗
 public bool equip_isequip;//是否装备上（用于特殊处理）
 public int equip_heroid;//英雄编号,用于判断哪个英雄身上的

    public EquipData(int bagid,int id, int lev)
    {
        equip_id = id;
        equip_bagid = bagid;
        equip_name =CodeHelper.GetWord(BRIRINIA.DataEquipment.getData(equip_id).getName());
        equip_icon = BRIRINIA.DataEquipment.getData(equip_id).getIcon();
        equip_color=BRIRINIA.DataEquipment.getData(equip_id).getColor();
        equip_dec = CodeHelper.GetWord(BRIRINIA.DataEquipment.getData(equip_id).getDes());
        equip_curLev = lev;
        equip_type = BRIRINIA.DataEquipment.getData(equip_id).getType();
        equip_needlev = BRIRINIA.DataEquipment.getData(equip_id).getLimit1();
        equip_armslimit = BRIRINIA.DataEquipment.getData(equip_id).getLimit2();
        equip_att1 = BRIRINIA.DataEquipment.getData(equip_id).getAttribute();
        equip_initvalue = BRIRINIA.DataEquipment.getData(equip_id).getBasic();
        equip_grow = BRIRINIA.DataEquipment.getData(equip_id).getGrow();
        // The ability list must have at least four entries, or the indexing below throws
        // ArgumentOutOfRangeException.
        List<int> _data = BRIRINIA.DataEquipment.getData(equip_id).getAbility();
        equip_att2 = _data[0];
        equip_att3 = _data[1];
        equip_att4 = _data[2];
        equip_att5 = _data[3];
        equip_sort = BRIRINIA.DataEquipment.getData(equip_id).getSort();
        equip_sell = BRIRINIA.DataEquipment.getData(equip_id).getSell();
        equip_price = BRIRINIA.DataEquipment.getData(equip_id).getPrice();
        equip_shard = BRIRINIA.DataEquipment.getData(equip_id).getShard();
        equip_shardid = BRIRINIA.DataEquipment.getData(equip_id).getShardid();
        equip_cost = BRIRINIA.DataEquipment.getData(equip_id).getCost();
        //初始化这个物体身上的属性list
        if (equip_att1 != -1)
        {
            // Only the primary attribute gets the initial value, growth and level; the bonus
            // attributes are built with zeros.
            AttData _att_1 = new AttData(equip_att1, true, equip_initvalue, equip_grow, equip_curLev);
            att_data.Add(_att_1);
        }
        else
        {
            att_data.Add(null);
        }

        if (equip_att2 != -1)
        {
            AttData _att_2 = new AttData(equip_att2, false, 0, 0, 0);
            att_data.Add(_att_2);
        }
        else
        {
            att_data.Add(null);
        }
        if (equip_att3 != -1)
        {
            AttData _att_3 = new AttData(equip_att3, false, 0, 0, 0);
            att_data.Add(_att_3);
        }
        else
        {
            att_data.Add(null);
        }
        if (equip_att4 != -1)
        {
            AttData _att_4 = new AttData(equip_att4, false, 0, 0, 0);
            att_data.Add(_att_4);
        }
        else
        {
            att_data.Add(null);
        }

        if (equip_att5 != -1)
        {
            AttData _att_5 = new AttData(equip_att5, false, 0, 0, 0);
            att_data.Add(_att_5);
        }
        else
        {
            att_data.Add(null);
        }
        
    }

    /// <summary>
    /// 装备刷新等级
    /// </summary>
    /// <param name="lev"></param>
    /// <param name="heroid"></param>
    public void Refresh(int lev,int heroid)
    {
        // The hero id must be stored before EquipHandler runs, because equip_isequip is derived
        // from it.
        this.equip_curLev = lev;
        this.equip_heroid = heroid;
        //等级变化，当前装备等级就需要刷新
        EquipHandler();
        // If the next level has no growth row, both the one-level and ten-level costs keep their
        // previous values.
        OneLevHandler();
    }

    /// <summary>
    /// 装备卸下
    /// </summary>
    public void EquipRmRefresh()
    {
        this.equip_isequip = false;
        this.equip_heroid = 0;
    }

    /// <summary>
    /// 上阵队伍的阵容能否穿戴当前装备兵种和等级
    /// </summary>
    /// <param name="job"></param>
    /// <param name="lev"></param>
    /// <returns></returns>
    public bool CanEquipByHero(int job,int lev)
    {
        // Both the level and the job must pass. With equip_needlev 5 and equip_armslimit 2: level
        // 5 with job 2 gives true, level 4 gives false, and job 3 gives false. An equip_armslimit
        // of -1 accepts any job.
        bool ret = false;
        if (equip_needlev <= lev)
        {
            if (equip_armslimit == -1)
            {
                ret = true;
            }
            else if (equip_armslimit == job)
            {
                ret = true;
            }
            else
            {
                ret = false;
                
            }
        }
        else
        {
            ret = false;
        }
        return ret;
    }
    public void EquipHandler()
    {
        // A hero id of 0 means unequipped; EquipRmRefresh sets both fields directly instead of
        // calling this.
        if (this.equip_heroid == 0)
        {
            this.equip_isequip =false;
        }
        else
        {
            this.equip_isequip = true;
        }
    }

    /// <summary>
    /// 一词的成长消耗计算
    /// </summary>
    public void  OneLevHandler()
    {
        
        if (BRIRINIA.DataEquipgrow.getData(equip_curLev + 1) != null)
        {
            var _cost = BRIRINIA.DataEquipgrow.getData(equip_curLev + 1).getCost();
            // With a growth cost of 20 for the next level and equip_cost 3, the one-level cost is
            // 60.
            equip_one_consume = _cost * equip_cost;
            EquipTenHandler();
        }
    }

    /// <summary>
    /// 刷新成长属性
    /// </summary>
    public void AttGrowLevHandler()
    {
        // Only slot 0 is refreshed with the current level. Refresh does not call this method.
        if (att_data.Count>0)
        {
            att_data[0].Refresh(equip_initvalue,equip_grow,equip_curLev);
        }
    }



    /// <summary>
    /// 十词的成长消耗计算
    /// </summary>
    public void EquipTenHandler()
    {
        equip_ten_consume = 0;
        // Adds up the growth costs of the next ten levels. For example, at level 3 it sums levels
        // 4 to 13. A level with no row adds the cost of the row keyed by the total row count minus
        // one.
        for (int i = equip_curLev+1; i <= (equip_curLev + 10) ; i++)
        {
            if (BRIRINIA.DataEquipgrow.getData(i) != null)
            {
                equip_ten_consume = equip_ten_consume + BRIRINIA.DataEquipgrow.getData(i).getCost();
            }
            else
            {
                equip_ten_consume = equip_ten_consume + BRIRINIA.DataEquipgrow.getData(BRIRINIA.DataEquipgrow.getAllData().Count - 1).getCost();
            }
            
           
        }

        // equip_cost is applied once to the whole sum, the same way as the one-level cost.
        equip_ten_consume = (this.equip_ten_consume) * (this.equip_cost);
    }

    /// <summary>
    /// 当前等级是否大于神兽页面满级等级
    /// </summary>
    /// <returns></returns>
    public bool    CurByMax()
    {
        // True only while the equipment level is strictly below the login manager's level; at 30
        // against 30 it returns false.
        if (equip_curLev >= XSingleton<LoginManager>.Singleton.level)
        {
            return false;
        }
        return true;
    }

    
    /// <summary>
    /// 钱到没到
    /// </summary>
    /// <returns></returns>
    public bool MoneyByCan()
    {
        // Only the one-level cost is checked against gold, and an equal amount counts as enough.
        if (equip_one_consume > CodeHelper.GetGlod())
        {
            return false;
        }
        return true;
    }
}
