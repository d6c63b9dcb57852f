using System.Collections.Generic;

public class kf_info
{
    public int id;                  //活动ID

    public string type = string.Empty;            //活动类型

    /// <summary>
    /// A new instance counts as open until set otherwise.
    /// </summary>
    public bool isOpen = true;      //是否开启

    public long act_over;           //活动结束时间

    public long act_start;        //活动开始时间

    public int cltm;                //持续时间

    public int optm;                //持续时间

    public int sort;                //优先级

    public int day;                 //开放时间

    public int mode;                //奖励领取方式

    public int loacl_act_id;        //本服活动ID
}

public class first_mode //以打怪为例
{
    public uint tid;                           //怪物ID
    public bool selfgot;                         //已领取
    public uint left_cnt;                        //怪物剩余数量
    public uint mon_cnt;                         //怪物总数量


    public bool canGet;        //是否可以领取
    public uint actid;
    public uint awdid;
    public uint rnk;
    public bool isCanGet;      //是否可以领取
    public bool isFin;         //已经领取
    /// <summary>
    /// These text copies start empty, not null.
    /// </summary>
    public string left_cnt_str = string.Empty; //怪物剩余数量
    public string mon_cnt_str = string.Empty;  //怪物总数量
    public string type = string.Empty;           //活动类型
}

public class third_mode //以排行为例
{
      /// <summary>
      /// The lists here start as null, not empty, until assigned; check before iterating.
      /// </summary>
      public System.Collections.Generic.List<first_mode> encAwdState;          //可领取奖励标记列表
      /// <summary>
      /// A flag here, while kf_info.act_over is a long end time.
      /// </summary>
      public bool act_over;         //活动是否结束
      public uint expire_tm;        //活动结束时间
      public System.Collections.Generic.List<first_mode> finAwdState;          //已领取奖励标记列表
      public uint ractid;           //参加的活动的ID
      public uint recrnkv;          //记录的排行数值
      public uint rnkv;             //当前排行数值
      public uint rnkvdist;         //与单服排行差值
      public uint self_idx;         //个人排名
      public List<top> top;         //排行榜
      public uint total_cnt;        //上榜总数
      public uint tp;               //榜单类型

      /// <summary>
      /// Defaults to -9999999 rather than 0, so an instance whose value was never set can be told
      /// apart from one set to zero.
      /// </summary>
      public int fget = -9999999;       //是否可领取 否领取 是领取
      public System.Collections.Generic.List<pls> rnk_pls;              //排行榜奖励
      public System.Collections.Generic.List<pls> pls;            //当前参加活动奖励
}
