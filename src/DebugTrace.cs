using System.Collections.Generic;
using System.Text;
using UnityEngine;
using System.IO;

/// <summary>
/// 
/// 这个类, 采用各种if判断的方式格式化输出数据.
/// 
/// </summary>
public class DebugTrace : MonoBehaviour {

    public const uint DTT_NONE = 0;
    public const uint DTT_SYS = 1 << 0;
    public const uint DTT_ERR = 1 << 1;
    /// <summary>
    /// Equals DTT_SYS | DTT_ERR, so it covers both flags.
    /// </summary>
    public const uint DTT_DTL = 3;

    public static void add(uint type, string info) {
        Mogo.Util.LoggerHelper.Debug("type:" + type + "info:" + info);
    }

    public static void Log(object message) {
        Mogo.Util.LoggerHelper.Debug(message);
    }

    public static void LogFile(string str)
    {

    }

    public static void LogData(object data)
   {
        string str = string.Empty;
        // Exact type match: any other top-level type produces an empty string, which is still
        // logged and appended.
        if (data.GetType() == typeof(Dictionary<string, object>))
        {
            foreach (var ele in (data as Dictionary<string, object>))
            {
                str += "{cmd:" + ele.Key + ", \n";
                // Only dictionary values are expanded; any other value prints just its key.
                if (ele.Value != null && ele.Value.GetType() == typeof(Dictionary<string, object>))
                {
                    str += LogD(ele.Value as Dictionary<string, object>);
                }
                str += "}\n";
            }
        }
        Debug.Log(str);
        //写入文件
        FileStream fs = new FileStream(Application.persistentDataPath + "/A.txt", FileMode.Append);
        StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
        sw.Write(str);
        sw.Close();
        fs.Close();
    }

    private static string LogD(Dictionary<string, object> dict)
    {
        string str = string.Empty;
        foreach (var ele in dict)
        {
            // Indentation is always one level, however deep the nesting.
            str += getSpace(1) + ele.Key + "=>" + GetType(ele.Value) + "\n";
        }
        return str + "\n";
    }

   private static string getSpace(uint x)
    {
        string str = string.Empty;
        for (int i = 0; i < x; i++)
        {
            str += "    ";
        }
        return str;
    }

    private static string GetType(object ob)
    {
        if (ob is int)
        {
            return WriteInt(ob);
        }
        if (ob is uint)
        {
            return WriteUInt(ob);
        }
        if (ob is string)
        {
            return WriteString(ob);
        }
        if (ob is List<object>)
        {
            return WriteList(ob);
        }
        if (ob is Dictionary<string, object>)
        {
           return LogD(ob as Dictionary<string, object>);
        }
        if (ob is bool)
        {
            return WriteBool(ob);
        }
        // Types without a writer fall back to their own ToString.
        return ob == null ? "null" : ob.ToString();
    }

    private static string WriteBool(object data)
    {
        string str = string.Empty;
        str = "(bool)" + System.Convert.ToBoolean(data);
        return str;
    }
    private static string WriteInt(object data)
    {
        string str = string.Empty;
        str = "(int)" + System.Convert.ToInt32(data);
        return str;
    }

    private static string WriteUInt(object data)
    {
        string str = string.Empty;
        str = "(uint)" + System.Convert.ToUInt32(data);
        return str;
    }
    private static string WriteString(object data)
    {
        string str = string.Empty;
        
        str = "(string)" + System.Convert.ToString(data);
        return str;
    }

    private static string WriteList(object data)
    {
        // Items are concatenated with no separator between them.
        string str = "(List) \n" + getSpace(1) + "{\n" ;
        for (int i = 0; i < (data as List<object>).Count;i++ )
        {
            str += GetType((data as List<object>)[i]);
        }
       return str + "\n" + getSpace(1) + "}";
    }

    static StringBuilder sbPrintf = new StringBuilder();
    static string[] cachereplace = { "%s" };
    public static string Printf(string raw, params string[] rest)
    {
        // The shared buffer is cleared at the start of each call.
        sbPrintf.Remove(0, sbPrintf.Length);
        // "a%sb%s" with "x" splits into "a", "b", "" and gives "axb".
        string[] arr = raw.Split(cachereplace, System.StringSplitOptions.None);
        if(arr.Length>0)
        {
            // Without a placeholder the arguments are not used.
            if(arr.Length==1)
            {
                sbPrintf.Append(arr[0]);
            }
            else
            {
                for(int i =0;i<arr.Length;i++)
                {
                    sbPrintf.Append(arr[i]);
                    // Each piece is followed by the argument at the same index, if one exists.
                    if(i<rest.Length)
                    {
                        sbPrintf.Append(rest[i]);
                    }
                }
            }
        }
        return sbPrintf.ToString();
    }
}
