// Stands in for the SmartView runtime (Kernel.Tag): an in-memory tag database and the script wrappers of its tags, written from the screen's calls.
namespace Kernel.Tag
{
    using System;
    using System.Collections.Generic;
    using Kernel.Scripting;

    // A tag of the runtime: its value, its properties and whether it is simulated. Its full name is "Tags/<name>".
    public class RuntimeTag
    {
        private static Dictionary<string, RuntimeTag> m_oTags = new Dictionary<string, RuntimeTag>();

        public static Dictionary<string, RuntimeTag> Tags
        {
            get
            {
                return m_oTags;
            }
        }

        public object Value { get; set; }

        public Dictionary<string, object> Properties { get; private set; }

        public bool IsSimulated { get; set; }

        // The alarm settings by kind (LoLo, Hi, BooleanTrue, ...), as SVAlarms stores them.
        public Dictionary<string, object[]> Alarms { get; private set; }

        // The host side's call: adds the tag "Tags/<name>" holding value, in place of any tag of that name.
        public static RuntimeTag Add(string name, object value)
        {
            RuntimeTag tag = new RuntimeTag();
            tag.Value = value;
            tag.Properties = new Dictionary<string, object>();
            tag.Properties["Name"] = "Tags/" + name;
            tag.Properties["MinValue"] = 0.0;
            tag.Properties["MaxValue"] = 0.0;
            tag.Properties["InitialValue"] = value is string ? "" : Activator.CreateInstance(value.GetType());
            tag.Properties["EngUnits"] = "";
            tag.Properties["Description"] = "";
            tag.Properties["Quality"] = 192;
            tag.Properties["RetentiveValue"] = false;
            tag.Properties["OpcAccess"] = 0;
            tag.Alarms = new Dictionary<string, object[]>();
            m_oTags[(string)tag.Properties["Name"]] = tag;
            return tag;
        }

        // expression: a tag's full name, with or without ".Property".
        internal static object Read(string expression)
        {
            string[] parts = expression.Split('.', 2);
            RuntimeTag tag = m_oTags[parts[0]];
            return parts.Length == 1 ? tag.Value : tag.Properties[parts[1]];
        }

        // Writes value converted to the type that the tag or property already holds.
        internal static void Write(string expression, ScriptVar value)
        {
            string[] parts = expression.Split('.', 2);
            RuntimeTag tag = m_oTags[parts[0]];
            if (parts.Length == 1)
                tag.Value = System.Convert.ChangeType((string)value, tag.Value.GetType());
            else
                tag.Properties[parts[1]] = System.Convert.ChangeType((string)value, tag.Properties[parts[1]].GetType());
        }
    }

    // A tag or one of its properties that a screen subscribes to.
    public interface ITagProperty
    {
    }

    // The script's handle on a tag ("Tags/Level1") or on one of its properties ("Tags/Level1.MinValue").
    public class ScriptTagWrapper : ITagProperty
    {
        private static ScriptTagWrapper m_oDefault = new ScriptTagWrapper(null);
        private string m_sName;

        private ScriptTagWrapper(string name)
        {
            this.m_sName = name;
        }

        // No tag.
        public static ScriptTagWrapper Default
        {
            get
            {
                return m_oDefault;
            }
        }

        public string _Name
        {
            get
            {
                return this.m_sName;
            }
        }

        public static explicit operator ScriptTagWrapper(string name)
        {
            return new ScriptTagWrapper(name);
        }

        public ScriptVar Value
        {
            get
            {
                return new ScriptVar(RuntimeTag.Read(this.m_sName));
            }
            set
            {
                RuntimeTag.Write(this.m_sName, value);
            }
        }

        // member: ".Property".
        public ScriptTagWrapper GetMember(string member)
        {
            return new ScriptTagWrapper(this.m_sName + member);
        }

        public ITagProperty GetSubscribedProperty()
        {
            return this;
        }
    }

    public class ScreenTagItem
    {
        // expr: a tag's name without its collection, with or without ".Property"; gives the value as the runtime holds it.
        public static object NormalizeRuntimeCall(string expr)
        {
            return RuntimeTag.Read("Tags/" + expr);
        }
    }
}
