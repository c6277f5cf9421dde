// Stands in for the SmartView runtime (Kernel.Scripting): the runtime's variant value, written from the screen's calls.
namespace Kernel.Scripting
{
    using System;

    public class ScriptVar
    {
        private object m_oValue;

        internal ScriptVar(object value)
        {
            this.m_oValue = value;
        }

        public static explicit operator ScriptVar(string value)
        {
            return new ScriptVar(value);
        }

        public static explicit operator ScriptVar(double value)
        {
            return new ScriptVar(value);
        }

        public static explicit operator ScriptVar(int value)
        {
            return new ScriptVar(value);
        }

        public static explicit operator ScriptVar(bool value)
        {
            return new ScriptVar(value);
        }

        public static explicit operator string(ScriptVar value)
        {
            return System.Convert.ToString(value.m_oValue);
        }

        public static explicit operator bool(ScriptVar value)
        {
            return System.Convert.ToBoolean(value.m_oValue);
        }

        public static explicit operator int(ScriptVar value)
        {
            return System.Convert.ToInt32(value.m_oValue);
        }

        // Joins the two values as text.
        public static ScriptVar operator +(ScriptVar left, ScriptVar right)
        {
            return new ScriptVar((string)left + (string)right);
        }

        public override string ToString()
        {
            return (string)this;
        }
    }
}
