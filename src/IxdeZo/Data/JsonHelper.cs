/*
 * Converts between JSON text and objects through LitJson. The static constructor registers the
 * conversions once, before any method here is first used. They map ObscuredInt, ObscuredBool and
 * ObscuredFloat to plain JSON values and widen JSON ints and doubles into float, long and
 * ObscuredFloat fields. Tables are read through JsonToClasses, and saves go through Serialize and
 * Deserialize.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// JSON of tables, saves and server messages. The obscured types are written as plain values.
    /// </summary>
    public static class JsonHelper
    {
        static JsonHelper()
        {
            JsonMapper.RegisterExporter<ObscuredInt>((value, writer) => writer.Write((int)value));
            JsonMapper.RegisterImporter<int, ObscuredInt>(value => value);
            JsonMapper.RegisterExporter<ObscuredBool>((value, writer) => writer.Write((bool)value));
            JsonMapper.RegisterImporter<bool, ObscuredBool>(value => value);
            // An ObscuredFloat of 1.5 is written as the double 1.5. A whole number such as 3 reads
            // back as a JSON int, so the int importer below is needed as well as the double one.
            JsonMapper.RegisterExporter<ObscuredFloat>((value, writer) => writer.Write((double)(float)value));
            JsonMapper.RegisterImporter<double, ObscuredFloat>(value => (float)value);
            JsonMapper.RegisterImporter<int, ObscuredFloat>(value => value);
            JsonMapper.RegisterImporter<double, float>(value => (float)value);
            JsonMapper.RegisterImporter<int, float>(value => value);
            JsonMapper.RegisterImporter<int, long>(value => value);
        }

        public static List<T> JsonToClasses<T>(string json)
        {
            return JsonMapper.ToObject<List<T>>(json);
        }

        /// <summary>The object the JSON describes, or the default of T when there is none.</summary>
        public static T Deserialize<T>(string json)
        {
            // The text "null" counts as empty, so a list comes back null and an int comes back 0.
            if (string.IsNullOrEmpty(json) || json == "null")
                return default(T);
            return JsonMapper.ToObject<T>(json);
        }

        public static string Serialize(object data)
        {
            return JsonMapper.ToJson(data);
        }
    }
}
