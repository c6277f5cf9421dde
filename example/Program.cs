/*
 * Runs the ScrSetTagParametersTpl01 screen script from commands read on standard input. Main hands
 * each nonblank line to Run, which acts on the first word: tag seeds a runtime tag, open loads the
 * screen's XML and runs OnOpen, set fills a named control, call invokes a public screen method by
 * reflection, and show prints a tag's state. Only open assigns the shared document and screen
 * fields, so set and call need an earlier open. An exception ends only the current command.
 */
namespace SmartView.CustomLogic.Example
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using Graphics.Objects.ScriptObjects;
    using Kernel.Tag;
    using PHIFunctionLibrary.Libs;

    // Does the SmartView runtime's part for ScrSetTagParametersTpl01, from commands read on standard input, one a line.
    public class Program
    {
        private static GDocumentWrapper m_oDocument;
        private static ScrSetTagParametersTpl01 m_oScreen;

        [STAThread]
        public static void Main()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // The split makes at most three pieces, so spaces stay inside the last piece: "tag
                // Note hello world" gives the value "hello world". When pieces are missing, the
                // indexing in Run throws, and Main reports that like any other error.
                string[] words = line.Trim().Split(' ', 3);
                if (words[0].Length == 0)
                    continue;
                try
                {
                    Program.Run(words);
                }
                catch (Exception ex)
                {
                    // Reported as the runtime reports a script error; the next command runs.
                    Exception error = ex is TargetInvocationException ? ex.InnerException : ex;
                    Console.WriteLine(line.Trim() + ": " + error.GetType().Name + ": " + error.Message.Trim());
                }
            }
        }

        private static void Run(string[] words)
        {
            switch (words[0])
            {
                case "tag":
                    RuntimeTag.Add(words[1], Program.Parse(words[2]));
                    break;
                case "open":
                    m_oDocument = new GDocumentWrapper(Path.Combine(AppContext.BaseDirectory, "SOURCE", "Screens", "ScrSetTagParametersTpl01.xml"));
                    m_oScreen = new ScrSetTagParametersTpl01();
                    m_oScreen.Document = m_oDocument;
                    // The short name from the command is prefixed with Tags/, and that full tag
                    // name is bound to the "Tag" screen parameter before OnOpen runs.
                    m_oScreen.setScreenTag("Tag", (ScriptTagWrapper)("Tags/" + words[1]));
                    m_oScreen.OnOpen(null);
                    break;
                case "set":
                    // An omitted value becomes an empty string. A text box accepts it, but
                    // bool.Parse or int.Parse throws for a check box or combo box.
                    Program.Set(m_oDocument.getScriptGraphicObjectByName(words[1]), words.Length > 2 ? words[2] : "");
                    break;
                case "call":
                    MethodInfo method = typeof(ScrSetTagParametersTpl01).GetMethod(words[1]);
                    // The array holds one empty slot per declared parameter, so every argument is
                    // null. Exceptions thrown inside the method arrive wrapped in
                    // TargetInvocationException, and Main unwraps them.
                    object result = method.Invoke(m_oScreen, new object[method.GetParameters().Length]);
                    if (method.ReturnType != typeof(void))
                        Console.WriteLine(words[1] + " = " + Program.Text(result));
                    break;
                case "show":
                    Program.Show(words[1]);
                    break;
                default:
                    throw new ArgumentException("no such command");
            }
        }

        // A number gives a Double tag, True or False a Boolean, a date a DateTime, anything else a String.
        private static object Parse(string text)
        {
            double number;
            bool flag;
            DateTime date;
            // The order of the tries decides ambiguous text, so "1" becomes a Double and never a
            // date. All three parses follow the current culture.
            if (double.TryParse(text, out number))
                return number;
            if (bool.TryParse(text, out flag))
                return flag;
            if (DateTime.TryParse(text, out date))
                return date;
            return text;
        }

        // What a user types or ticks on the screen.
        private static void Set(IAbstractGObject item, string value)
        {
            if (item is ITextBox)
                ((ITextBox)item).Text = value;
            else if (item is ICheckBox)
                ((ICheckBox)item).IsChecked = bool.Parse(value);
            else if (item is IComboBox)
                ((IComboBox)item).SelectedIndex = int.Parse(value);
            else
                throw new ArgumentException("the object takes no input");
        }

        private static string Text(object result)
        {
            // Tag property arrays print as their _Name values, with nothing for null entries, so
            // three entries with a null middle print as "a, , b".
            if (result is ITagProperty[])
                return string.Join(", ", Array.ConvertAll((ITagProperty[])result, property => property == null ? "" : ((ScriptTagWrapper)property)._Name));
            return Convert.ToString(result);
        }

        private static void Show(string name)
        {
            RuntimeTag tag = RuntimeTag.Tags["Tags/" + name];
            // The value is read back through NormalizeRuntimeCall with the short name. The type
            // shown is that of the value stored on the RuntimeTag.
            Console.WriteLine("Tags/" + name + " = " + Convert.ToString(ScreenTagItem.NormalizeRuntimeCall(name)) + " (" + tag.Value.GetType().Name + ")");
            foreach (KeyValuePair<string, object> property in tag.Properties)
                Console.WriteLine("  " + property.Key + " = " + Convert.ToString(property.Value));
            Console.WriteLine("  Simulated = " + tag.IsSimulated);
            List<string> info = SVTags.GetAlarmInfo("Tags/" + name);
            string alarms = "  Alarms (SVTags.GetAlarmInfo):";
            // All alarm entries go on one line, each prefixed with its index.
            for (int i = 0; i < info.Count; i++)
                alarms += " [" + i + "] " + info[i];
            Console.WriteLine(alarms);
            foreach (KeyValuePair<string, string> screen in SVGraphics.Opened)
                Console.WriteLine("  Screen opened: " + screen.Key + " for " + screen.Value);
            Console.WriteLine("  Service clients run: " + string.Join(", ", Kernel.AppClient.RunServiceClientHelper.Started));
        }
    }
}
