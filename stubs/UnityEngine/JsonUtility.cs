// Stand-in for UnityEngine.JsonUtility (Unity engine): JSON to and from the game's classes, with
// the fields the engine serializes (ObjectCopier.SerializedFields: public or [SerializeField], not
// [NonSerialized], static or readonly, of a type the engine serializes), base class fields first,
// in declaration order.
//   ToJson: numbers as numbers (enums by value, floats as the shortest text that reads back, with
//   ".0" when whole), bools as true/false, strings escaped (null as ""), arrays and Lists as arrays
//   (null as []), [Serializable] classes and structs as objects (null as an object of their
//   defaults, as the engine has no null for them; nesting stops at 10 levels), engine objects as
//   {"instanceID":...}. A null object gives "".
//   FromJson: a new object made by its parameterless constructor; each field whose name is a key
//   of the JSON object takes its value (a value of the wrong kind is left out); the others keep
//   what the constructor gave. The JSON must be an object; a syntax error is an ArgumentException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public static class JsonUtility
    {
        const int MaxDepth = 10;

        public static string ToJson(object obj)
        {
            if (obj == null) return string.Empty;
            Type type = obj.GetType();
            if (type.IsPrimitive || type == typeof(string) || type.IsEnum || type.IsArray || obj is IList)
                return "{}";
            var sb = new StringBuilder();
            WriteObject(sb, obj, type, 0);
            return sb.ToString();
        }

        public static T FromJson<T>(string json) => (T)FromJson(json, typeof(T));

        static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json)) return null;
            if (type.IsPrimitive || type == typeof(string) || type.IsEnum || type.IsArray || typeof(IList).IsAssignableFrom(type) || type.IsAbstract)
                throw new ArgumentException("JSON must represent an object type.");
            if (typeof(Object).IsAssignableFrom(type))
                throw new ArgumentException($"Cannot deserialize JSON to new instances of type '{type.Name}.'");
            JsonDocument doc;
            try
            {
                doc = JsonDocument.Parse(json, new JsonDocumentOptions { MaxDepth = 256 });
            }
            catch (JsonException e)
            {
                throw new ArgumentException("JSON parse error: " + e.Message);
            }
            using (doc)
            {
                if (doc.RootElement.ValueKind != JsonValueKind.Object)
                    throw new ArgumentException("JSON must represent an object type.");
                object result = New(type);
                ReadObject(doc.RootElement, result, 0);
                return result;
            }
        }

        // ---- Writing ----

        static void WriteObject(StringBuilder sb, object obj, Type type, int depth)
        {
            sb.Append('{');
            bool first = true;
            foreach (FieldInfo f in Fields(type))
            {
                if (!first) sb.Append(',');
                first = false;
                WriteString(sb, f.Name);
                sb.Append(':');
                WriteValue(sb, f.GetValue(obj), f.FieldType, depth + 1);
            }
            sb.Append('}');
        }

        static void WriteValue(StringBuilder sb, object value, Type type, int depth)
        {
            if (type == typeof(string)) { WriteString(sb, (string)value ?? string.Empty); return; }
            if (type == typeof(bool)) { sb.Append((bool)value ? "true" : "false"); return; }
            if (type.IsEnum) { sb.Append(Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)); return; }
            if (type == typeof(float)) { sb.Append(Number(((float)value).ToString("R", CultureInfo.InvariantCulture))); return; }
            if (type == typeof(double)) { sb.Append(Number(((double)value).ToString("R", CultureInfo.InvariantCulture))); return; }
            if (type == typeof(char)) { sb.Append(((int)(char)value).ToString(CultureInfo.InvariantCulture)); return; }
            if (type.IsPrimitive || type == typeof(decimal)) { sb.Append(Convert.ToString(value, CultureInfo.InvariantCulture)); return; }
            if (typeof(Object).IsAssignableFrom(type))
            {
                // The number written is the runtime identity hash of the object, not an engine
                // instance ID as Unity writes: it is not tied to the ID of any engine object and
                // may differ from run to run. An object that is null or not alive (see
                // Object.IsAlive) gives 0.
                int id = Object.IsAlive((Object)value) ? RuntimeHelpers.GetHashCode(value) : 0;
                sb.Append("{\"instanceID\":").Append(id.ToString(CultureInfo.InvariantCulture)).Append('}');
                return;
            }
            Type element = ElementType(type);
            if (element != null)
            {
                sb.Append('[');
                if (value is IEnumerable items)
                {
                    bool first = true;
                    foreach (object item in items)
                    {
                        if (!first) sb.Append(',');
                        first = false;
                        WriteValue(sb, item, element, depth);
                    }
                }
                sb.Append(']');
                return;
            }
            if (depth > MaxDepth) { sb.Append("{}"); return; }
            WriteObject(sb, value ?? New(type), type, depth);
        }

        static string Number(string text)
        {
            if (text == "NaN" || text.Contains("Infinity")) return text;
            return text.IndexOfAny(new[] { '.', 'E', 'e' }) >= 0 ? text : text + ".0";
        }

        static void WriteString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    default:
                        if (c < 0x20) sb.Append("\\u").Append(((int)c).ToString("X4", CultureInfo.InvariantCulture));
                        else sb.Append(c);
                        break;
                }
            }
            sb.Append('"');
        }

        // ---- Reading ----

        static void ReadObject(JsonElement json, object target, int depth)
        {
            foreach (FieldInfo f in Fields(target.GetType()))
            {
                if (!json.TryGetProperty(f.Name, out JsonElement value)) continue;
                if (TryRead(value, f.FieldType, f.GetValue(target), depth + 1, out object result))
                    f.SetValue(target, result);
            }
        }

        static bool TryRead(JsonElement json, Type type, object current, int depth, out object result)
        {
            result = null;
            switch (json.ValueKind)
            {
                case JsonValueKind.String when type == typeof(string):
                    result = json.GetString();
                    return true;
                case JsonValueKind.True when type == typeof(bool):
                case JsonValueKind.False when type == typeof(bool):
                    result = json.GetBoolean();
                    return true;
                case JsonValueKind.Number when type.IsPrimitive || type.IsEnum || type == typeof(decimal):
                    return TryNumber(json.GetRawText(), type, out result);
            }
            if (typeof(Object).IsAssignableFrom(type)) return false;
            Type element = ElementType(type);
            if (element != null)
            {
                if (json.ValueKind == JsonValueKind.Null)
                {
                    result = type.IsArray ? Array.CreateInstance(element, 0) : Activator.CreateInstance(type);
                    return true;
                }
                if (json.ValueKind != JsonValueKind.Array) return false;
                var items = new List<object>();
                foreach (JsonElement item in json.EnumerateArray())
                    items.Add(TryRead(item, element, null, depth, out object v) ? v : Default(element));
                if (type.IsArray)
                {
                    Array array = Array.CreateInstance(element, items.Count);
                    for (int i = 0; i < items.Count; i++) array.SetValue(items[i], i);
                    result = array;
                }
                else
                {
                    var list = (IList)Activator.CreateInstance(type);
                    foreach (object item in items) list.Add(item);
                    result = list;
                }
                return true;
            }
            if (type.IsPrimitive || type == typeof(string) || type.IsEnum || depth > MaxDepth) return false;
            if (json.ValueKind == JsonValueKind.Null)
            {
                result = New(type);
                return true;
            }
            if (json.ValueKind != JsonValueKind.Object) return false;
            object target = current ?? New(type);
            ReadObject(json, target, depth);
            result = target;
            return true;
        }

        static bool TryNumber(string text, Type type, out object result)
        {
            result = null;
            Type t = type.IsEnum ? Enum.GetUnderlyingType(type) : type;
            const NumberStyles styles = NumberStyles.Float;
            CultureInfo inv = CultureInfo.InvariantCulture;
            object v = null;
            if (t == typeof(float) && float.TryParse(text, styles, inv, out float f)) v = f;
            else if (t == typeof(double) && double.TryParse(text, styles, inv, out double d)) v = d;
            else if (t == typeof(decimal) && decimal.TryParse(text, styles, inv, out decimal m)) v = m;
            else if (t == typeof(bool)) return false;
            else if (decimal.TryParse(text, styles, inv, out decimal whole))
            {
                whole = decimal.Truncate(whole);
                try
                {
                    v = Convert.ChangeType(whole, t == typeof(char) ? typeof(ushort) : t, inv);
                    if (t == typeof(char)) v = (char)(ushort)v;
                }
                catch (OverflowException) { return false; }
            }
            if (v == null) return false;
            result = type.IsEnum ? Enum.ToObject(type, v) : v;
            return true;
        }

        // ---- Types ----

        // The serialized fields, less the engine's own ones of a script (its enabled flag ...):
        // those of the script's class and the game's classes above it.
        static IEnumerable<FieldInfo> Fields(Type type)
        {
            foreach (FieldInfo f in ObjectCopier.SerializedFields(type))
                if (!(typeof(Object).IsAssignableFrom(f.DeclaringType) && f.DeclaringType.Assembly == typeof(Object).Assembly))
                    yield return f;
        }

        // The element type of an array or List<T> the engine serializes, else null.
        static Type ElementType(Type type)
        {
            if (type.IsArray && type.GetArrayRank() == 1) return type.GetElementType();
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return type.GetGenericArguments()[0];
            return null;
        }

        static object Default(Type t) => t.IsValueType ? Activator.CreateInstance(t) : null;

        static object New(Type type)
        {
            if (type.IsValueType) return Activator.CreateInstance(type);
            ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return ctor != null ? ctor.Invoke(null) : RuntimeHelpers.GetUninitializedObject(type);
        }
    }
}
