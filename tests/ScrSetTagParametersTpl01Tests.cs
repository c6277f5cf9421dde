/*
 * Exercises the tag-parameter screen the way a user would. Each test types into or ticks controls
 * of the loaded view, calls a button's MouseUp handler with a null sender, and reads the result
 * back from the in-memory tag database. xUnit builds a new instance for each test, so the
 * constructor re-adds Level1 (5.0) and Pump1 (false), which replaces their properties and alarms,
 * then loads a fresh view. Tags added inside a test, such as Operator, remain in the shared
 * database afterwards. Tests switch the screen tag with setScreenTag before pressing a button and
 * expect the write to land on the new tag.
 */
namespace SmartView.CustomLogic.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Graphics.Objects.ScriptObjects;
    using Kernel.Tag;
    using PHIFunctionLibrary.Libs;
    using Xunit;

    // The screen as the runtime joins it: its Document is the loaded view and its screen tag "Tag" is set by setScreenTag.
    public class ScrSetTagParametersTpl01Tests
    {
        /// <summary>
        /// The same document is handed to the screen as its Document, so text set here through Type
        /// and Tick is what the screen's handlers find on its controls.
        /// </summary>
        private GDocumentWrapper m_oDocument;
        private ScrSetTagParametersTpl01 m_oScreen;

        /// <summary>
        /// RuntimeTag.Add replaces any tag of the same name, so each test starts with MinValue 0.0,
        /// InitialValue 0.0 or false, and no alarms. The view file is read from SOURCE/Screens
        /// under the test output folder, so it has to be copied there.
        /// </summary>
        public ScrSetTagParametersTpl01Tests()
        {
            RuntimeTag.Add("Level1", 5.0);
            RuntimeTag.Add("Pump1", false);
            this.m_oDocument = new GDocumentWrapper(Path.Combine(AppContext.BaseDirectory, "SOURCE", "Screens", "ScrSetTagParametersTpl01.xml"));
            this.m_oScreen = new ScrSetTagParametersTpl01();
            this.m_oScreen.Document = this.m_oDocument;
            this.m_oScreen.setScreenTag("Tag", (ScriptTagWrapper)"Tags/Level1");
        }

        /// <summary>
        /// An unknown control name throws KeyNotFoundException from the document's dictionary, and
        /// a control of another kind throws InvalidCastException.
        /// </summary>
        private void Type(string textBox, string text)
        {
            ((ITextBox)this.m_oDocument.getScriptGraphicObjectByName(textBox)).Text = text;
        }

        private void Tick(string checkBox, bool isChecked)
        {
            ((ICheckBox)this.m_oDocument.getScriptGraphicObjectByName(checkBox)).IsChecked = isChecked;
        }

        [Fact]
        public void LimitsAreWrittenFromTheirTextBoxes()
        {
            // MinValue and MaxValue hold the double 0.0 that Add set, so RuntimeTag.Write turns
            // "-10" into -10.0. The asserts compare boxed values, so they need -10.0 and not -10.
            this.Type("TBMin", "-10");
            this.Type("TBMax", "250");
            this.m_oScreen.BTMin_MouseUp(null);
            this.m_oScreen.BTMax_MouseUp(null);

            Assert.Equal(-10.0, ScreenTagItem.NormalizeRuntimeCall("Level1.MinValue"));
            Assert.Equal(250.0, ScreenTagItem.NormalizeRuntimeCall("Level1.MaxValue"));
        }

        [Fact]
        public void InitialValueComesFromTheTextBoxOrForABooleanTagFromTheCheckBox()
        {
            // Level1's InitialValue is default(double), so "7" is stored as 7.0.
            this.Type("TBInicialVal", "7");
            this.m_oScreen.BTInicialVal_MouseUp(null);
            Assert.Equal(7.0, ScreenTagItem.NormalizeRuntimeCall("Level1.InitialValue"));

            // A string tag's InitialValue starts as "", so the typed text is stored unchanged as
            // "Bob".
            RuntimeTag.Add("Operator", "Ana");
            this.m_oScreen.setScreenTag("Tag", (ScriptTagWrapper)"Tags/Operator");
            this.Type("TBInicialVal", "Bob");
            this.m_oScreen.BTInicialVal_MouseUp(null);
            Assert.Equal("Bob", ScreenTagItem.NormalizeRuntimeCall("Operator.InitialValue"));

            // TBInicialVal still holds "Bob", which Convert.ChangeType cannot turn into the bool
            // that Pump1's InitialValue holds, so the expected true can only come from
            // CBInicialVal.
            this.m_oScreen.setScreenTag("Tag", (ScriptTagWrapper)"Tags/Pump1");
            this.Tick("CBInicialVal", true);
            this.m_oScreen.BTInicialVal_MouseUp(null);
            Assert.Equal(true, ScreenTagItem.NormalizeRuntimeCall("Pump1.InitialValue"));
        }

        [Fact]
        public void DescriptionAndUnitsAreWritten()
        {
            // Description and EngUnits start as "", so the text passes through as a string.
            this.Type("TbDesc", "Tank level");
            this.Type("TBEngUn", "m");
            this.m_oScreen.BTDesc_MouseUp(null);
            this.m_oScreen.BTEngUn_MouseUp(null);

            Assert.Equal("Tank level", ScreenTagItem.NormalizeRuntimeCall("Level1.Description"));
            Assert.Equal("m", ScreenTagItem.NormalizeRuntimeCall("Level1.EngUnits"));
        }

        [Fact]
        public void OpcAccessIsTheComboBoxsSelectedIndex()
        {
            ((IComboBox)this.m_oDocument.getScriptGraphicObjectByName("CmBOPC")).SelectedIndex = 2;
            this.m_oScreen.BTOPC_MouseUp(null);

            Assert.Equal(2, ScreenTagItem.NormalizeRuntimeCall("Level1.OpcAccess"));
        }

        [Fact]
        public void RetentiveIsTheCheckBox()
        {
            this.Tick("CBRetentive", true);
            this.m_oScreen.BTRetentive_MouseUp(null);

            Assert.Equal(true, ScreenTagItem.NormalizeRuntimeCall("Level1.RetentiveValue"));
        }

        [Fact]
        public void QualityIsWrittenFromItsTextBox()
        {
            // Quality holds the int 192 from Add, so "0" becomes the int 0.
            this.Type("TBQual", "0");
            this.m_oScreen.BTQual_MouseUp(null);

            Assert.Equal(0, ScreenTagItem.NormalizeRuntimeCall("Level1.Quality"));
        }

        [Fact]
        public void ValueIsWrittenAsTextToANumericTagAndFromTheCheckBoxToABooleanOne()
        {
            // Level1's value is a double, so "42" becomes 42.0.
            this.Type("TBVal", "42");
            this.m_oScreen.BTVal_MouseUp(null);
            Assert.Equal(42.0, ScreenTagItem.NormalizeRuntimeCall("Level1"));

            // TBVal still holds "42", which cannot become a bool, so Pump1's true has to come from
            // CBVal.
            this.m_oScreen.setScreenTag("Tag", (ScriptTagWrapper)"Tags/Pump1");
            this.Tick("CBVal", true);
            this.m_oScreen.BTVal_MouseUp(null);
            Assert.Equal(true, ScreenTagItem.NormalizeRuntimeCall("Pump1"));
        }

        [Fact]
        public void SimulationStartsWhenTickedAndStopsWhenNot()
        {
            // StartTagSimulation and StopTagSimulation take the name without its collection. The
            // flag is read back on the tag "Tags/Level1".
            this.Tick("CBSimul", true);
            this.m_oScreen.BTSimul_MouseUp(null);
            Assert.True(RuntimeTag.Tags["Tags/Level1"].IsSimulated);

            this.Tick("CBSimul", false);
            this.m_oScreen.BTSimul_MouseUp(null);
            Assert.False(RuntimeTag.Tags["Tags/Level1"].IsSimulated);
        }

        // fields: a text box, what is typed into it, and the index of SVTags.GetAlarmInfo at which OnOpen reads it back.
        [Theory]
        [InlineData("Level1", "Button3_MouseUp", "CheckBox2", 0, new string[] { "TextBox2", "11", "1", "TextBox1", "LoLo text", "2", "TextBox3", "13", "3" })]
        [InlineData("Level1", "Button2_MouseUp", "CheckBox1", 4, new string[] { "TextBox4", "21", "5", "TextBox5", "Lo text", "6", "TextBox6", "23", "7" })]
        [InlineData("Level1", "Button4_MouseUp", "CheckBox3", 8, new string[] { "TextBox8", "31", "9", "TextBox7", "Hi text", "10", "TextBox9", "33", "11" })]
        [InlineData("Level1", "Button5_MouseUp", "CheckBox4", 12, new string[] { "TextBox11", "41", "13", "TextBox10", "HiHi text", "14", "TextBox12", "43", "15" })]
        [InlineData("Level1", "Button6_MouseUp", "CheckBox5", 16, new string[] { "TextBox14", "51", "17", "TextBox16", "52", "18", "TextBox13", "Deviation text", "19", "TextBox15", "54", "20" })]
        [InlineData("Level1", "Button7_MouseUp", "CheckBox6", 21, new string[] { "TextBox18", "61", "22", "TextBox20", "62", "23", "TextBox17", "Freeze text", "24", "TextBox19", "64", "25" })]
        [InlineData("Level1", "Button8_MouseUp", "CheckBox7", 26, new string[] { "TextBox22", "71", "27", "TextBox21", "WatchDog text", "28", "TextBox23", "73", "29" })]
        [InlineData("Pump1", "Button9_MouseUp", "CheckBox100", 0, new string[] { "TextBox500", "BooleanTrue text", "1", "TextBox600", "81", "2" })]
        [InlineData("Pump1", "Button1_MouseUp", "CheckBox200", 3, new string[] { "TextBox100", "BooleanFalse text", "4", "TextBox300", "91", "5" })]
        public void AlarmButtonEnablesFromItsFieldsAndDisablesWhenUnticked(string tag, string button, string checkBox, int enabledIndex, string[] fields)
        {
            // Rows for Pump1 bind the boolean tag, whose alarms are BooleanTrue and BooleanFalse.
            // All other rows use Level1's seven numeric alarms.
            this.m_oScreen.setScreenTag("Tag", (ScriptTagWrapper)("Tags/" + tag));
            // fields is read in triples of text box, typed text, and GetAlarmInfo index. Typed
            // numbers are whole, so a limit such as "11" is stored as 11.0 and Convert.ToString
            // reads it back as "11".
            for (int i = 0; i < fields.Length; i += 3)
                this.Type(fields[i], fields[i + 1]);
            this.Tick(checkBox, true);
            // GetMethod finds the public handler by its name. A name that does not exist gives
            // null, and Invoke then throws NullReferenceException.
            typeof(ScrSetTagParametersTpl01).GetMethod(button).Invoke(this.m_oScreen, new object[] { null });

            List<string> info = SVTags.GetAlarmInfo("Tags/" + tag);
            // Numeric layout: 7 flags plus 3+3+3+3+4+4+3 settings makes 30 entries. Flags sit at
            // 0, 4, 8, 12, 16, 21 and 26; for example, Deviation's four settings follow at 17 to
            // 20. Boolean layout: flags at 0 and 3, each followed by two settings, for 6 entries.
            Assert.Equal(tag == "Pump1" ? 6 : 30, info.Count);
            Assert.Equal("True", info[enabledIndex]);
            for (int i = 0; i < fields.Length; i += 3)
                Assert.Equal(fields[i + 1], info[int.Parse(fields[i + 2])]);

            // Unticking and pressing the same button removes the alarm, so its flag reads "False"
            // and its settings become empty texts.
            this.Tick(checkBox, false);
            typeof(ScrSetTagParametersTpl01).GetMethod(button).Invoke(this.m_oScreen, new object[] { null });
            Assert.Equal("False", SVTags.GetAlarmInfo("Tags/" + tag)[enabledIndex]);
        }

        [Fact]
        public void ValueExpressionGivesTheTagsValue()
        {
            // Level1 holds 5.0, whose default text is "5", so the check is made on text.
            Assert.Equal("5", this.m_oScreen.Func____4e6b1df1_efa6_4738_83b9_5a7ef468cc1a(null).ToString());
        }

        [Fact]
        public void StartupRunsTheStartupServiceClient()
        {
            // Started is static and keeps growing across tests. It is cleared first so the
            // exact-list comparison holds.
            Kernel.AppClient.RunServiceClientHelper.Started.Clear();
            this.m_oScreen.Startup(null);

            Assert.Equal(new string[] { "Startup" }, Kernel.AppClient.RunServiceClientHelper.Started);
        }

        [Fact]
        public void ScreenTagIsSetReadAndAnnouncedOnlyOnAChange()
        {
            List<string> events = new List<string>();
            Graphics.ScreenTagChangingHandler changing = delegate(string screenTag) { events.Add("Changing " + screenTag); };
            Graphics.ScreenTagChangedHandler changed = delegate(string screenTag) { events.Add("Changed " + screenTag); };
            this.m_oScreen.RegisterOnScreenTagChanging(changing);
            this.m_oScreen.RegisterOnScreenTagChanged(changed);

            Assert.Equal("Tags/Level1", this.m_oScreen.getScreenTag("Tag")._Name);
            // "#Tag" names the screen tag, and ".MinValue" reads its property, which is still 0.0
            // from Add.
            Assert.Equal(5.0, this.m_oScreen.getScreenTagValue("#Tag"));
            Assert.Equal(0.0, this.m_oScreen.getScreenTagValue("#Tag.MinValue"));

            // Rebinding the tag it already holds raises neither event.
            this.m_oScreen.setScreenTag("Tag", (ScriptTagWrapper)"Tags/Level1");
            Assert.Empty(events);

            // A real change raises Changing before Changed, and both carry the screen tag's name
            // "Tag", not the tag's name.
            this.m_oScreen.setScreenTag("Tag", (ScriptTagWrapper)"Tags/Pump1");
            Assert.Equal(new string[] { "Changing Tag", "Changed Tag" }, events);
            Assert.Equal(false, this.m_oScreen.getScreenTagValue("#Tag"));

            // After both handlers are removed, a further change records nothing, so the count
            // stays at 2.
            this.m_oScreen.UnregisterOnScreenTagChanging(changing);
            this.m_oScreen.UnregisterOnScreenTagChanged(changed);
            this.m_oScreen.setScreenTag("Tag", (ScriptTagWrapper)"Tags/Level1");
            Assert.Equal(2, events.Count);
        }

        [Fact]
        public void ScreenTagsOfAnExpressionAreTheMembersOfTheCurrentTagThatItLists()
        {
            // The ten handles are expected in the order the expression lists them: Name first, the
            // tag itself sixth, OpcAccess last.
            ITagProperty[] properties = this.m_oScreen.GetScreenTagscaa24176_6756_49f6_a807_1ff61246a3e9();

            Assert.Equal(10, properties.Length);
            Assert.Equal("Tags/Level1.Name", ((ScriptTagWrapper)properties[0])._Name);
            Assert.Equal("Tags/Level1", ((ScriptTagWrapper)properties[5])._Name);
            Assert.Equal("Tags/Level1.OpcAccess", ((ScriptTagWrapper)properties[9])._Name);
        }

        [Fact]
        public void AScreenTagThatTheScreenDoesNotHaveGivesNoValueAndCannotBeSet()
        {
            // A screen tag the screen does not have gives null rather than throwing, and setting
            // it leaves "Tag" bound to Level1.
            Assert.Null(this.m_oScreen.getScreenTagValue("#Other"));

            this.m_oScreen.setScreenTag("Other", (ScriptTagWrapper)"Tags/Pump1");
            Assert.Equal("Tags/Level1", this.m_oScreen.getScreenTag("Tag")._Name);
        }
    }
}
