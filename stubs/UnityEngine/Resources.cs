// Stand-in for UnityEngine.Resources: loads what the game ships in src/Resources (copied beside
// the program). A TextAsset is a .json or .txt file; a GameObject is a prefab view described in a
// .prefab file (JSON): {"name", "active", "components": [{"type", "fields": {..}}], "children": [..]}.
// A field value "@path" points at the object of that path below the prefab's root ("@" is the root
// itself), or at its component when the field's type is a component.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using LitJson;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }

    public static class Resources
    {
        private static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

        private static string Root
        {
            get { return Path.Combine(Application.dataPath, "Resources"); }
        }

        public static T Load<T>(string path) where T : Object
        {
            // A text file found for a T other than TextAsset makes this cast throw
            // InvalidCastException, whereas Unity's Load<T> returns null when the asset at the
            // path is not a T.
            return (T)Load(path, typeof(T));
        }

        public static Object Load(string path, Type type)
        {
            if (type == typeof(GameObject))
                return LoadPrefab(path);
            // Only .json and .txt files load as text here, and every type but GameObject is read
            // as a TextAsset; Unity also loads extensions such as .bytes, .xml and .csv as
            // TextAsset.
            foreach (string extension in new[] { ".json", ".txt" })
            {
                string file = Path.Combine(Root, path + extension);
                if (File.Exists(file))
                    return new TextAsset { name = Path.GetFileName(path), text = File.ReadAllText(file) };
            }
            return null;
        }

        private static GameObject LoadPrefab(string path)
        {
            if (prefabs.TryGetValue(path, out GameObject cached))
                return cached;
            string file = Path.Combine(Root, path + ".prefab");
            if (!File.Exists(file))
                return null;
            JsonData description = JsonMapper.ToObject(File.ReadAllText(file));
            var fields = new List<KeyValuePair<Component, JsonData>>();
            GameObject root = Build(description, null, fields);
            foreach (var pair in fields)
                SetFields(root, pair.Key, pair.Value);
            prefabs[path] = root;
            return root;
        }

        private static GameObject Build(JsonData description, Transform parent, List<KeyValuePair<Component, JsonData>> fields)
        {
            var go = new GameObject(description["name"].ToString());
            go.transform.SetParent(parent);
            if (((IDictionary)description).Contains("active"))
                go.SetActive((bool)description["active"]);
            if (((IDictionary)description).Contains("components"))
            {
                foreach (JsonData c in description["components"])
                {
                    Component component = go.AddDetachedComponent(FindType(c["type"].ToString()));
                    if (((IDictionary)c).Contains("fields"))
                        fields.Add(new KeyValuePair<Component, JsonData>(component, c["fields"]));
                }
            }
            if (((IDictionary)description).Contains("children"))
                foreach (JsonData child in description["children"])
                    Build(child, go.transform, fields);
            return go;
        }

        private static void SetFields(GameObject root, Component component, JsonData fields)
        {
            foreach (string key in fields.Keys)
            {
                FieldInfo field = component.GetType().GetField(key, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field == null)
                    throw new MissingFieldException(component.GetType().Name, key);
                field.SetValue(component, Convert(root, fields[key], field.FieldType));
            }
        }

        private static object Convert(GameObject root, JsonData value, Type type)
        {
            if (value.IsString && value.ToString().StartsWith("@"))
            {
                string path = value.ToString().Substring(1);
                GameObject target = path.Length == 0 ? root : root.transform.Find(path).gameObject;
                return type == typeof(GameObject) ? (object)target : target.GetComponent(type);
            }
            if (value.IsArray && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (JsonData item in value)
                    list.Add(Convert(root, item, type.GetGenericArguments()[0]));
                return list;
            }
            if (type.IsEnum)
                return Enum.Parse(type, value.ToString());
            return System.Convert.ChangeType(value.ToString(), type, System.Globalization.CultureInfo.InvariantCulture);
        }

        private static Type FindType(string name)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(name);
                if (type != null)
                    return type;
            }
            throw new TypeLoadException("No component type " + name);
        }
    }
}
