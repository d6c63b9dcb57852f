using System;

#region Point类

/// <summary>
/// 点类型
/// 近似于Vector的概念
/// float类型数据，会自动转换为int类型
/// </summary>
public class Point
{
    #region ====== 属性 ======

    private int _x;
    private int _y;

    public int x
    {
        get { return _x; }

        set { _x = value; }
    }

    public int y
    {
        get { return _y; }

        set { _y = value; }
    }

    #endregion
    #region ====== 构造函数 ======

    public Point(float x = 0, float y = 0)
    {
        // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4. Values
        // outside the int range throw OverflowException.
        SetXY(Convert.ToInt32(x), Convert.ToInt32(y));
    }

    #endregion

    #region ======= 方法 ======

    public void SetXY(int x, int y)
    {
        this.x = x;
        this.y = y;
    }

    /// <summary>
    /// 返回point所表达的Vector的模
    /// </summary>
    public double GetMagnitude()
    {
        // Example: (3,4) gives 5.
        return Math.Sqrt((double)(x * x + y * y));
    }

    /// <summary>
    /// 返回point所表达的Vector的角度
    /// </summary>
    public double GetArgument()
    {
        // The result is in radians in (-π, π], and (0,0) gives 0.
        return Math.Atan2((double)y, (double)x);
    }

    #endregion
}

#endregion
