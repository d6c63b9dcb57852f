/*
 * Checks small helpers. Point truncates to integers and computes length and angle. FileApp writes,
 * appends and reads files. Both singletons are tested, along with RecordBase equality and
 * read-only records, string, array and list extensions, GameObject tree helpers, and DebugTrace
 * formatting and data logging.
 */
using System.Collections.Generic;
using System.IO;
using Kent.Elsania.KBCsv;
using UnityEngine;
using Xunit;

/// <summary>The first commit's plain helpers.</summary>
public class UtilityTests
{
    [Fact]
    public void PointMagnitudeAndAngle()
    {
        // 3.4 and 4.5 are stored as 3 and 4, so the length is the 3-4-5 triangle's 5. The point
        // (0, 2) has angle π/2.
        var p = new Point(3.4f, 4.5f);
        Assert.Equal(3, p.x);
        Assert.Equal(4, p.y);
        Assert.Equal(5.0, p.GetMagnitude(), 6);
        Assert.Equal(System.Math.PI / 2, new Point(0, 2).GetArgument(), 6);
    }

    [Fact]
    public void FileAppWritesAppendsAndReads()
    {
        string path = Path.Combine(Path.GetTempPath(), "game-tests", Path.GetRandomFileName(), "sub", "a.txt");
        FileApp.WriteFileToDisk(path, "one\n");
        FileApp.AppendTextToFile(path, "two");
        Assert.Equal("one\ntwo", FileApp.ReadLocalFileString(path));
        // ReadLocalFile drops the line break that ReadLocalFileString keeps.
        Assert.Equal("onetwo", FileApp.ReadLocalFile(path));
        // Writing bytes replaces the text rather than appending: 65 and 66 read back as AB.
        Assert.True(FileApp.WriteFileToDisk(path, new byte[] { 65, 66 }));
        Assert.Equal("AB", FileApp.ReadLocalFileString(path));
        // A missing file reads as an empty string.
        Assert.Equal("", FileApp.ReadLocalFileString(path + ".missing"));
    }

    class Counter { }
    class Keeper : MonoBehaviour { }

    [Fact]
    public void SingletonGivesOneInstance()
    {
        Assert.Same(Singleton<Counter>.Instance, Singleton<Counter>.Instance);
        Play.Start();
        var existing = new GameObject("k").AddComponent<Keeper>();
        // SingletonBehaviour returns the component already in the scene rather than creating one.
        Assert.Same(existing, SingletonBehaviour<Keeper>.Instance);
    }

    class Row : RecordBase
    {
        public Row(string[] v, bool ro) : base(v, ro) { }
    }

    [Fact]
    public void RecordValuesEqualityAndText()
    {
        var a = new Row(new[] { "a", "b" }, false);
        var b = new Row(new[] { "a", "b" }, true);
        // The read-only flag plays no part in equality or the hash.
        Assert.Equal(a, b);
        Assert.Equal(a.GetHashCode(), b.GetHashCode());
        Assert.NotEqual(a, new Row(new[] { "a", "c" }, false));
        // Each value is followed by the • separator, the last one included.
        Assert.Equal("a•b•", a.ToString());
        // An index past the end gives null rather than throwing.
        Assert.Null(a.GetValueOrNull(5));
        a[1] = "z";
        Assert.Equal("z", a.Values[1]);
        // Writing to a read-only record throws NotSupportedException.
        Assert.Throws<System.NotSupportedException>(() => b[0] = "x");
    }

    [Fact]
    public void StringArrayAndListHelpers()
    {
        // The trailing separator leaves an empty last piece.
        Assert.Equal(new[] { "a", "b", "" }, "a::b::".split("::"));
        // Text that is not a number gives 0.
        Assert.Equal(0, "x1".ToInt());
        Assert.Equal(12u, "12".ToUint());
        // Digits are written one by one: 105 becomes 一零五, not a spoken number.
        Assert.Equal("一零五", 105.ToChinese());
        Assert.Equal("二零", 20u.ToChinese());
        var arr = new[] { 1, 2, 3 };
        Assert.Equal(1, arr.shift());
        // shift returns the first element and moves the rest left, leaving the last value
        // duplicated.
        Assert.Equal(new[] { 2, 3, 3 }, arr);
        var list = new List<int>();
        // Push returns the new count.
        Assert.Equal(1, list.Push(4));
        list.Push(5);
        Assert.Equal(5, list.Pop());
        Assert.Equal(4, list.Shift());
        // Shift on an empty list returns 0, the default.
        Assert.Equal(0, list.Shift());
    }

    [Fact]
    public void ObjectTreeHelpers()
    {
        Play.Start();
        var root = new GameObject("root");
        var mid = new GameObject("mid"); mid.transform.parent = root.transform;
        var leaf = new GameObject("leaf"); leaf.transform.parent = mid.transform;
        // FindByTrans searches below direct children, reaching the grandchild.
        Assert.Same(leaf, root.FindByTrans("leaf"));
        Assert.Same(mid, root.FindByTrans("mid"));
        leaf.AddComponent<UILabel>().text = "x";
        mid.AddComponent<UILabel>().text = "y";
        // The predicate keeps only the label whose text is x.
        Assert.Single(root.GetComponentsInChildren<UILabel>(l => l.text == "x"));
        var sprite = leaf.AddComponent<UISprite>();
        sprite.SetGray(true);
        // SetGray(true) turns the sprite's colour to black.
        Assert.Equal(Color.black, sprite.color);
        root.PlayUiTweener<TweenPosition>(t => { t.from = Vector3.zero; t.to = Vector3.one; t.duration = 1f; });
        EngineLoop.Run(1.1f);
        // After 1.1 s the 1 s tween has finished at its end value.
        Assert.Equal(Vector3.one, root.transform.localPosition);
    }

    [Fact]
    public void DebugTracePrintfFillsPlaceholders()
    {
        // Each %s is filled in order. A %s with no argument left is dropped.
        Assert.Equal("axb", DebugTrace.Printf("a%sb%s", "x"));
        // Arguments with no placeholder are ignored.
        Assert.Equal("plain", DebugTrace.Printf("plain", "x"));
        DebugTrace.add(DebugTrace.DTT_SYS, "logged");
        DebugTrace.Log("logged");
        // The data log is appended to a file in the writable data folder.
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests", Path.GetRandomFileName());
        DebugTrace.LogData(new Dictionary<string, object> { { "login", null } });
        // The entry is written to A.txt and begins with cmd set to the dictionary's key.
        Assert.Contains("{cmd:login", File.ReadAllText(Path.Combine(Application.persistentDataPath, "A.txt")));
    }
}
