// Stands in for the SmartView runtime (PHIFunctionLibrary.Libs): the tag, alarm and screen functions that the screen calls, working on the in-memory tag database of Kernel.Tag.
namespace PHIFunctionLibrary.Libs
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Kernel.Scripting;
    using Kernel.Tag;

    public class SVTags
    {
        private static string[] m_aNumericAlarms = new string[] { "LoLo", "Lo", "Hi", "HiHi", "Deviation", "Freeze", "WatchDog" };
        private static int[] m_aNumericAlarmArguments = new int[] { 3, 3, 3, 3, 4, 4, 3 };
        private static string[] m_aBooleanAlarms = new string[] { "BooleanTrue", "BooleanFalse" };
        private static int[] m_aBooleanAlarmArguments = new int[] { 2, 2 };

        // The full names of the collection's tags whose property named by each key ("Name": the name without the collection)
        // matches one of that key's wildcard patterns ('*', '?'). The stand-in does not use the last argument.
        public static List<string> Filter(string collection, Dictionary<string, List<string>> filters, bool unused)
        {
            List<string> names = new List<string>();
            foreach (KeyValuePair<string, RuntimeTag> item in RuntimeTag.Tags)
            {
                if (!item.Key.StartsWith(collection + "/"))
                    continue;
                bool matches = true;
                foreach (KeyValuePair<string, List<string>> filter in filters)
                {
                    string text = filter.Key == "Name" ? item.Key.Substring(collection.Length + 1) : Convert.ToString(item.Value.Properties[filter.Key]);
                    matches = matches && filter.Value.Exists(pattern => Regex.IsMatch(text, "^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$"));
                }
                if (matches)
                    names.Add(item.Key);
            }
            return names;
        }

        // For each alarm of the tag's kind in turn: "True" and its settings as SVAlarms took them, or "False" and empty texts.
        public static List<string> GetAlarmInfo(string name)
        {
            RuntimeTag tag = RuntimeTag.Tags[name];
            string[] alarms = tag.Value is bool ? m_aBooleanAlarms : m_aNumericAlarms;
            int[] arguments = tag.Value is bool ? m_aBooleanAlarmArguments : m_aNumericAlarmArguments;
            List<string> info = new List<string>();
            for (int i = 0; i < alarms.Length; i++)
            {
                object[] settings;
                bool enabled = tag.Alarms.TryGetValue(alarms[i], out settings);
                info.Add(enabled.ToString());
                for (int j = 0; j < arguments[i]; j++)
                    info.Add(enabled ? Convert.ToString(settings[j]) : "");
            }
            return info;
        }

        // name: "Tags/Level1.MinValue".
        public static void ChangeTagProperty(string name, ScriptVar value)
        {
            RuntimeTag.Write(name, value);
        }

        // name: the tag's name without its collection.
        public static void StartTagSimulation(string name)
        {
            RuntimeTag.Tags["Tags/" + name].IsSimulated = true;
        }

        public static void StopTagSimulation(string name)
        {
            RuntimeTag.Tags["Tags/" + name].IsSimulated = false;
        }
    }

    // Each Enable* stores the alarm's settings for the tag, in place of earlier ones; each Disable* removes them.
    public class SVAlarms
    {
        public static void EnableLoLo(string tagName, double limit, string text, int priority)
        {
            RuntimeTag.Tags[tagName].Alarms["LoLo"] = new object[] { limit, text, priority };
        }

        public static void EnableLo(string tagName, double limit, string text, int priority)
        {
            RuntimeTag.Tags[tagName].Alarms["Lo"] = new object[] { limit, text, priority };
        }

        public static void EnableHi(string tagName, double limit, string text, int priority)
        {
            RuntimeTag.Tags[tagName].Alarms["Hi"] = new object[] { limit, text, priority };
        }

        public static void EnableHiHi(string tagName, double limit, string text, int priority)
        {
            RuntimeTag.Tags[tagName].Alarms["HiHi"] = new object[] { limit, text, priority };
        }

        public static void EnableDeviation(string tagName, double setPoint, int deviation, string text, int priority)
        {
            RuntimeTag.Tags[tagName].Alarms["Deviation"] = new object[] { setPoint, deviation, text, priority };
        }

        public static void EnableFreeze(string tagName, double deadband, int seconds, string text, int priority)
        {
            RuntimeTag.Tags[tagName].Alarms["Freeze"] = new object[] { deadband, seconds, text, priority };
        }

        public static void EnableWatchDog(string tagName, int seconds, string text, int priority)
        {
            RuntimeTag.Tags[tagName].Alarms["WatchDog"] = new object[] { seconds, text, priority };
        }

        public static void EnableBooleanTrue(string tagName, string text, int priority)
        {
            RuntimeTag.Tags[tagName].Alarms["BooleanTrue"] = new object[] { text, priority };
        }

        public static void EnableBooleanFalse(string tagName, string text, int priority)
        {
            RuntimeTag.Tags[tagName].Alarms["BooleanFalse"] = new object[] { text, priority };
        }

        public static void DisableLoLo(string tagName)
        {
            RuntimeTag.Tags[tagName].Alarms.Remove("LoLo");
        }

        public static void DisableLo(string tagName)
        {
            RuntimeTag.Tags[tagName].Alarms.Remove("Lo");
        }

        public static void DisableHi(string tagName)
        {
            RuntimeTag.Tags[tagName].Alarms.Remove("Hi");
        }

        public static void DisableHiHi(string tagName)
        {
            RuntimeTag.Tags[tagName].Alarms.Remove("HiHi");
        }

        public static void DisableDeviation(string tagName)
        {
            RuntimeTag.Tags[tagName].Alarms.Remove("Deviation");
        }

        public static void DisableFreeze(string tagName)
        {
            RuntimeTag.Tags[tagName].Alarms.Remove("Freeze");
        }

        public static void DisableWatchDog(string tagName)
        {
            RuntimeTag.Tags[tagName].Alarms.Remove("WatchDog");
        }

        public static void DisableBooleanTrue(string tagName)
        {
            RuntimeTag.Tags[tagName].Alarms.Remove("BooleanTrue");
        }

        public static void DisableBooleanFalse(string tagName)
        {
            RuntimeTag.Tags[tagName].Alarms.Remove("BooleanFalse");
        }
    }

    public class SVGraphics
    {
        private static List<KeyValuePair<string, string>> m_oOpened = new List<KeyValuePair<string, string>>();

        // The screens asked for, each with its tag, for the host side to read.
        public static List<KeyValuePair<string, string>> Opened
        {
            get
            {
                return m_oOpened;
            }
        }

        public static void Open(string screen, string tag)
        {
            m_oOpened.Add(new KeyValuePair<string, string>(screen, tag));
        }
    }
}
