using BRIRINIA;

/// <summary>
/// 协议没变
/// </summary>
public class UIProduceData
{
    public UIProduceData()
    {
    }
    public int activity;                       //活动Id
    public DataProductmenu pmenu;                //必须
    public int m_skillexp       = 0;             //解锁所需科技经验
    public int m_skilllevel     = 1;           //解锁所需科技等级，从1开始
    /// <summary>
    /// Read by UI_ProduceCard: 1 shows the card normally, any other value shows it greyed.
    /// </summary>
    public int m_able_p         = 0;           //1.可以点击，不能点击
    public int m_has_prop       = 1;           //1.激活英雄才在界面显示，-1.未激活不要在界面显示
}
