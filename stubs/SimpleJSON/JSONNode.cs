// Stand-in for the SimpleJSON plug-in: JSONNode, a parsed JSON value read by key or index. A key or
// index the value lacks reads as an empty node (Value "", AsInt 0, Count 0), as the plug-in's does.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace SimpleJSON
{
    public class JSONNode
    {
        readonly JsonNode node;

        JSONNode(JsonNode node) { this.node = node; }

        public static JSONNode Parse(string aJSON) { return new JSONNode(JsonNode.Parse(aJSON)); }

        public JSONNode this[string aKey]
        {
            get { return new JSONNode(node is JsonObject o && o.ContainsKey(aKey) ? o[aKey] : null); }
        }

        public JSONNode this[int aIndex]
        {
            get { return new JSONNode(node is JsonArray a && aIndex >= 0 && aIndex < a.Count ? a[aIndex] : null); }
        }

        public int Count
        {
            get { return node is JsonArray a ? a.Count : node is JsonObject o ? o.Count : 0; }
        }

        /// <summary>The text of a string, number or boolean; "" for anything else.</summary>
        public string Value
        {
            get
            {
                if (!(node is JsonValue v)) return "";
                return v.GetValueKind() == JsonValueKind.String ? v.GetValue<string>() : v.ToJsonString();
            }
        }

        public int AsInt
        {
            get { int i; int.TryParse(Value, out i); return i; }
        }

        public static implicit operator string(JSONNode d) { return ReferenceEquals(d, null) ? null : d.Value; }
    }
}
