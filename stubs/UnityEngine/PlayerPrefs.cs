// Stand-in for the Unity engine (not Unity itself): PlayerPrefs, kept in a plain text file.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// Each key holds an int or a float, a line "key, tab, int or float, tab, value" in the file at
    /// path, which is written on every change so that a later run finds it.
    /// </summary>
    public static class PlayerPrefs
    {
        /// <summary>A setting: the file, by default in the working directory.</summary>
        public static string path = "playerprefs.txt";
        static string loadedpath;
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) => Load().TryGetValue(key, out var value) && value is int i ? i : 0;
        public static float GetFloat(string key) => Load().TryGetValue(key, out var value) && value is float f ? f : 0f;

        public static void SetInt(string key, int value)
        {
            Load()[key] = value;
            Write();
        }

        public static void SetFloat(string key, float value)
        {
            Load()[key] = value;
            Write();
        }

        public static void DeleteAll()
        {
            Load().Clear();
            Write();
        }

        static Dictionary<string, object> Load()
        {
            if (loadedpath == path)
                return values;
            values.Clear();
            loadedpath = path;
            if (File.Exists(path))
            {
                foreach (var line in File.ReadAllLines(path))
                {
                    var parts = line.Split('\t');
                    if (parts.Length != 3)
                        continue;
                    if (parts[1] == "int")
                        values[parts[0]] = int.Parse(parts[2], CultureInfo.InvariantCulture);
                    else
                        values[parts[0]] = float.Parse(parts[2], CultureInfo.InvariantCulture);
                }
            }
            return values;
        }

        static void Write()
        {
            var lines = new List<string>();
            foreach (var pair in values)
                lines.Add(pair.Value is int i
                    ? pair.Key + "\tint\t" + i.ToString(CultureInfo.InvariantCulture)
                    : pair.Key + "\tfloat\t" + ((float)pair.Value).ToString("R", CultureInfo.InvariantCulture));
            File.WriteAllLines(path, lines);
        }
    }

    public static class Resources
    {
        /// <summary>The art and sound are not here: a blank placeholder of that type, named by the path.</summary>
        public static Object Load(string path, System.Type systemTypeInstance)
        {
            var placeholder = (Object)System.Activator.CreateInstance(systemTypeInstance, true);
            placeholder.name = path;
            return placeholder;
        }
    }
}
