/*
 * The game's general value: a number, string, bool, array or dictionary. A dictionary keeps its
 * keys in order: v["key"] finds by key, v[i] finds by the key i when there is one, else by place
 * (so StrKeys[i] and v[i] go together). A missing key reads as null. Config tables are this value
 * read from JSON (FromJson).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;

namespace Cross
{
    public class Variant
    {
        /// <summary>
        /// Holds a long, double, bool or string for a scalar, a List&lt;Variant&gt; for an array or
        /// a dictionary's values, or null for an empty value; the conversions below widen int and
        /// uint to long and float to double.
        /// </summary>
        private object _val;
        /// <summary>
        /// Non-null only for a dictionary, and then parallel to the value list: keys[i] names
        /// Items[i], so every add and remove touches both lists at the same index.
        /// </summary>
        private List<string> keys;

        public Variant()
        {
        }

        public bool isArr { get { return _val is List<Variant> && keys == null; } }
        public bool isDct { get { return keys != null; } }
        public bool isInteger { get { return _val is long; } }

        /// <summary>
        /// Reading this turns any scalar or null value into a new empty list and drops the old
        /// value; pushBack on a string value, for example, leaves an array of one element.
        /// </summary>
        List<Variant> Items
        {
            get
            {
                if (!(_val is List<Variant>)) _val = new List<Variant>();
                return (List<Variant>)_val;
            }
        }

        /// <summary>The elements of an array, or the values of a dictionary in order.</summary>
        public List<Variant> _arr { get { return _val as List<Variant>; } }
        public List<Variant> _dct { get { return isDct ? Items : null; } }
        public List<Variant> _intDct { get { return _dct; } }
        /// <summary>
        /// Built fresh on each read from the keys that parse as uint: "a" or "-1" are skipped, and
        /// "01" and "1" both map to 1, with the later key winning.
        /// </summary>
        public Dictionary<uint, Variant> _uintdct
        {
            get
            {
                var d = new Dictionary<uint, Variant>();
                if (!isDct) return d;
                for (int i = 0; i < keys.Count; i++)
                {
                    uint k;
                    if (uint.TryParse(keys[i], out k)) d[k] = Items[i];
                }
                return d;
            }
        }
        public List<string> StrKeys { get { return keys ?? new List<string>(); } }
        public List<string> Keys { get { return StrKeys; } }

        public int Count { get { return _val is List<Variant> l ? l.Count : 0; } }
        public int Length { get { return Count; } }

        public bool ContainsKey(string key) { return keys != null && keys.Contains(key); }
        public bool ContainsKey(int key) { return ContainsKey(key.ToString(CultureInfo.InvariantCulture)); }

        /// <summary>
        /// Getting returns null for a missing key or a non-dictionary. Setting on a non-dictionary
        /// first replaces the value with an empty dictionary; an existing key is overwritten in
        /// place and a new one is appended, so key order is insertion order.
        /// </summary>
        public Variant this[string key]
        {
            get
            {
                int i = keys == null ? -1 : keys.IndexOf(key);
                return i < 0 ? null : Items[i];
            }
            set
            {
                if (keys == null) { keys = new List<string>(); _val = new List<Variant>(); }
                int i = keys.IndexOf(key);
                if (i >= 0) Items[i] = value;
                else { keys.Add(key); Items.Add(value); }
            }
        }

        /// <summary>
        /// A dictionary is read first by the key that is the index's text, else by position: with
        /// keys "5" and "x", v[5] is the value of "5" and v[1] the value of "x". An index outside
        /// 0..Count-1 gives null.
        /// </summary>
        public Variant this[int index]
        {
            get
            {
                if (isDct && ContainsKey(index.ToString(CultureInfo.InvariantCulture))) return this[index.ToString(CultureInfo.InvariantCulture)];
                List<Variant> l = _val as List<Variant>;
                return l != null && index >= 0 && index < l.Count ? l[index] : null;
            }
            // Setting never appends: an index without a matching key must already be in range, or
            // the list indexer throws.
            set
            {
                if (isDct && ContainsKey(index.ToString(CultureInfo.InvariantCulture))) this[index.ToString(CultureInfo.InvariantCulture)] = value;
                else Items[index] = value;
            }
        }

        public Variant this[uint index] { get { return this[(int)index]; } }

        public void pushBack(Variant value) { Items.Add(value); }

        public void Remove(string key)
        {
            int i = keys == null ? -1 : keys.IndexOf(key);
            if (i < 0) return;
            keys.RemoveAt(i);
            Items.RemoveAt(i);
        }

        /// <summary>
        /// Keeps the kind: a dictionary stays a dictionary with no keys, and a scalar is unchanged.
        /// </summary>
        public void Clear()
        {
            if (_val is List<Variant> l) l.Clear();
            if (keys != null) keys.Clear();
        }

        /// <summary>
        /// Lists and keys are copied element by element, and null elements stay null; scalars are
        /// shared, which their immutable types allow.
        /// </summary>
        public Variant clone()
        {
            var c = new Variant { _val = _val, keys = keys == null ? null : new List<string>(keys) };
            if (_val is List<Variant> l) c._val = l.Select(v => v == null ? null : v.clone()).ToList();
            return c;
        }

        /// <summary>
        /// A string is true only for exactly "true" or "1", so "True" is false; lists and null are
        /// false; numbers are true when not 0.
        /// </summary>
        public bool _bool
        {
            get { return _val is bool b ? b : _val is string s ? s == "true" || s == "1" : _val != null && !(_val is List<Variant>) && _double != 0; }
        }

        public string _str
        {
            get { return Convert.ToString(_val, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Strings parse with invariant culture and NumberStyles.Float, so "2.5" gives 2.5, while
        /// "1,5" or "abc" fail and give 0, as do lists and null.
        /// </summary>
        public double _double
        {
            get
            {
                double d;
                if (_val is long l) return l;
                if (_val is double x) return x;
                if (_val is bool b) return b ? 1 : 0;
                return _val is string s && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
            }
        }
        /// <summary>
        /// A stored long is exact; anything else goes through _double and truncates toward zero, so
        /// "2.9" gives 2 and -2.9 gives -2.
        /// </summary>
        public long _long { get { return _val is long l ? l : (long)_double; } }
        public int _int { get { return (int)_long; } }
        public int _int32 { get { return _int; } }
        public uint _uint { get { return (uint)_long; } }
        public float _float { get { return (float)_double; } }

        public override string ToString() { return _str; }

        public static implicit operator Variant(bool value) { return new Variant { _val = value }; }
        public static implicit operator Variant(int value) { return new Variant { _val = (long)value }; }
        public static implicit operator Variant(uint value) { return new Variant { _val = (long)value }; }
        public static implicit operator Variant(long value) { return new Variant { _val = value }; }
        public static implicit operator Variant(float value) { return new Variant { _val = (double)value }; }
        public static implicit operator Variant(double value) { return new Variant { _val = value }; }
        public static implicit operator Variant(string value) { return new Variant { _val = value }; }

        /// <summary>
        /// This and the numeric conversions read a member of the value, so the Variant must not be
        /// null, and a missing key reads as null.
        /// </summary>
        public static implicit operator bool(Variant value) { return value._bool; }
        public static explicit operator int(Variant value) { return value._int; }
        public static implicit operator uint(Variant value) { return value._uint; }
        public static explicit operator long(Variant value) { return value._long; }
        public static explicit operator float(Variant value) { return value._float; }
        public static explicit operator double(Variant value) { return value._double; }
        public static explicit operator string(Variant value) { return value == null ? null : value._str; }

        /// <summary>Reads a value from JSON text: objects become dictionaries, arrays arrays.</summary>
        public static Variant FromJson(string json)
        {
            // Trailing commas and comments are accepted; other malformed text makes Parse throw.
            // The document can be disposed because the conversion copies every value out of it.
            using (JsonDocument doc = JsonDocument.Parse(json, new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip }))
                return FromJson(doc.RootElement);
        }

        static Variant FromJson(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    var d = new Variant();
                    foreach (JsonProperty p in e.EnumerateObject()) d[p.Name] = FromJson(p.Value);
                    // An empty object calls no setter and would leave keys null; this makes {} an
                    // empty dictionary instead.
                    if (d.keys == null) { d.keys = new List<string>(); d._val = new List<Variant>(); }
                    return d;
                case JsonValueKind.Array:
                    // Starting with an empty list makes [] an array with isArr true, not an empty
                    // value.
                    var a = new Variant { _val = new List<Variant>() };
                    foreach (JsonElement x in e.EnumerateArray()) a.pushBack(FromJson(x));
                    return a;
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                case JsonValueKind.Number:
                    long l;
                    // Integer text that fits in a long is stored as long, so 42 becomes a long,
                    // while 42.5 is stored as double.
                    return e.TryGetInt64(out l) ? (Variant)l : e.GetDouble();
                // JSON null becomes a C# null, so a key with a null value exists (ContainsKey is
                // true) yet reads as null.
                default: return null;
            }
        }
    }
}
