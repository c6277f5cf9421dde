/*
 * Drives a screen for editing one tag: a list offers every tag name, and the chosen tag's limits,
 * initial value, units, value, description, quality, retentive flag and access setting are shown,
 * each with its own button that writes it back. The Document setter must run first, because it
 * binds each named screen object to the field that every later handler reads; objects inside a
 * Group are reached by their position in its Children. OnOpen and the list-selection handler fill
 * the controls from the current Tag. They pick which editors and alarm groups show by testing
 * whether the tag is numeric, boolean, or string/date-time, and they load alarm settings from a
 * positional string list. Most handlers are followed by a GetTags/GetScreenTags pair that lists
 * the tag properties the handler reads. The window reference is static, so every instance shares
 * it until Dispose clears it.
 */
namespace SmartView.CustomLogic
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media.Animation;
    using Kernel;
    using Kernel.AppClient;
    using Kernel.AppClient.Exceptions;
    using Kernel.Alarm;
    using Kernel.IAppClient;
    using Kernel.Scripting;
    using Kernel.Tag;
    using Kernel.Resource;
    using Kernel.Workflow;
    using Kernel.Logic;
    using Kernel.Security;
    using Kernel.Security.Exceptions;
    using Capitals;
    using PHIFunctionLibrary.Libs;
    using Graphics;
    using Graphics.Objects.ScriptObjects;

    /// <summary>
    /// Keeps one field per named top-level screen object plus the current tag wrapper. Document
    /// must be set before OnOpen or any handler runs, since each of them dereferences the fields
    /// the Document setter fills; calling a handler earlier ends in a NullReferenceException.
    /// </summary>
    public class ScrSetTagParametersTpl01 : Graphics.IDocumentLogic, IDisposable
    {
        /// <summary>
        /// The Tag setter reads m_Tag._Name on every assignment, so this field must never hold
        /// null; it begins at ScriptTagWrapper.Default and is replaced only through that setter.
        /// </summary>
        private Kernel.Tag.ScriptTagWrapper m_Tag = Kernel.Tag.ScriptTagWrapper.Default;
        /// <summary>
        /// Static, so it is shared by all instances of this class: it is set by the Document setter
        /// and cleared by Dispose. The Width, Height, Left, Top and Title wrappers and the window
        /// commands all dereference it, and they throw NullReferenceException while it is null.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
        private static bool IsRunningWeb = false;
        /// <summary>
        /// These fields stay null until the Document setter looks each one up by its screen name,
        /// which is the field name without the "m_" prefix.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IBitmap m_Image2;
        private Graphics.Objects.ScriptObjects.IBitmap m_Image1;
        private Graphics.Objects.ScriptObjects.INetControl5 m_NetControl5;
        private Graphics.Objects.ScriptObjects.ILabel m_LBTag;
        private Graphics.Objects.ScriptObjects.IButton m_BTMin;
        private Graphics.Objects.ScriptObjects.ITextBox m_TBMin;
        private Graphics.Objects.ScriptObjects.IButton m_BTMax;
        private Graphics.Objects.ScriptObjects.ITextBox m_TBMax;
        private Graphics.Objects.ScriptObjects.IButton m_BTInicialVal;
        private Graphics.Objects.ScriptObjects.ITextBox m_TbDesc;
        private Graphics.Objects.ScriptObjects.IButton m_BTDesc;
        private Graphics.Objects.ScriptObjects.IButton m_BTOPC;
        private Graphics.Objects.ScriptObjects.IComboBox m_CmBOPC;
        private Graphics.Objects.ScriptObjects.IGrouping m_Group1;
        private Graphics.Objects.ScriptObjects.IButton m_BTEngUn;
        private Graphics.Objects.ScriptObjects.IButton m_BTVal;
        private Graphics.Objects.ScriptObjects.IGrouping m_Group13;
        private Graphics.Objects.ScriptObjects.IButton m_BTQual;
        private Graphics.Objects.ScriptObjects.IGrouping m_Group11;
        private Graphics.Objects.ScriptObjects.IGrouping m_Group12;
        private Graphics.Objects.ScriptObjects.ILabel m_LBTagName;
        private Graphics.Objects.ScriptObjects.ILabel m_LBTagVal;
        private Graphics.Objects.ScriptObjects.ILabel m_LBVal;
        private Graphics.Objects.ScriptObjects.IGrouping m_Group4;
        private Graphics.Objects.ScriptObjects.IGrouping m_Group2;
        private Graphics.Objects.ScriptObjects.IGrouping m_Group5;
        private Graphics.Objects.ScriptObjects.IGrouping m_Group8;
        private Graphics.Objects.ScriptObjects.IGrouping m_Group3;
        private Graphics.Objects.ScriptObjects.IGrouping m_Group7;
        private Graphics.Objects.ScriptObjects.IGrouping m_Group6;
        private Graphics.Objects.ScriptObjects.ILabel m_Label8;
        private Graphics.Objects.ScriptObjects.IGrouping m_Group9;
        private Graphics.Objects.ScriptObjects.IGrouping m_Group10;
        /// <summary>
        /// Write-only: each object is fetched by name and converted with an explicit reference
        /// cast. If an object does not implement the expected interface, that cast throws
        /// InvalidCastException and every field assigned after it stays unset, because the
        /// assignments run in order.
        /// </summary>
        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
        {
            set
            {
                // The window goes into the static field, so a second instance that sets its
                // Document replaces the window used by the first instance's static helpers.
                m_oWindow = value.getWindow();
                this.m_Image2 = (Graphics.Objects.ScriptObjects.IBitmap)value.getScriptGraphicObjectByName("Image2");
                this.m_Image1 = (Graphics.Objects.ScriptObjects.IBitmap)value.getScriptGraphicObjectByName("Image1");
                this.m_NetControl5 = (Graphics.Objects.ScriptObjects.INetControl5)value.getScriptGraphicObjectByName("NetControl5");
                this.m_LBTag = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("LBTag");
                this.m_BTMin = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("BTMin");
                this.m_TBMin = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TBMin");
                this.m_BTMax = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("BTMax");
                this.m_TBMax = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TBMax");
                this.m_BTInicialVal = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("BTInicialVal");
                this.m_TbDesc = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TbDesc");
                this.m_BTDesc = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("BTDesc");
                this.m_BTOPC = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("BTOPC");
                this.m_CmBOPC = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("CmBOPC");
                // Only the group itself is fetched here. CBSimul, BTSimul and TBEngUn live inside
                // it and are read later by child index, so they have no fields of their own; the
                // other groups work the same way.
                this.m_Group1 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group1");
                this.m_BTEngUn = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("BTEngUn");
                this.m_BTVal = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("BTVal");
                this.m_Group13 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group13");
                this.m_BTQual = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("BTQual");
                this.m_Group11 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group11");
                this.m_Group12 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group12");
                this.m_LBTagName = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("LBTagName");
                this.m_LBTagVal = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("LBTagVal");
                this.m_LBVal = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("LBVal");
                this.m_Group4 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group4");
                this.m_Group2 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group2");
                this.m_Group5 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group5");
                this.m_Group8 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group8");
                this.m_Group3 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group3");
                this.m_Group7 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group7");
                this.m_Group6 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group6");
                this.m_Label8 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label8");
                this.m_Group9 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group9");
                this.m_Group10 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group10");
            }
        }

        /// <summary>
        /// The static wrappers below pass reads and writes straight through to the shared window
        /// reference and add no checks of their own.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow Window
        {
            get
            {
                return m_oWindow;
            }
        }
        /// <summary>
        /// Setting Width here changes the shared window, so every instance that holds the same
        /// window sees the new size.
        /// </summary>
        private static double Width
        {
            get
            {
                return m_oWindow.Width;
            }
            set
            {
                m_oWindow.Width = value;
            }
        }
        private static double Height
        {
            get
            {
                return m_oWindow.Height;
            }
            set
            {
                m_oWindow.Height = value;
            }
        }
        private static double Left
        {
            get
            {
                return m_oWindow.Left;
            }
            set
            {
                m_oWindow.Left = value;
            }
        }
        private static double Top
        {
            get
            {
                return m_oWindow.Top;
            }
            set
            {
                m_oWindow.Top = value;
            }
        }
        /// <summary>
        /// The title is read from and written to the shared window in the same pass-through way as
        /// the size and position.
        /// </summary>
        private static string Title
        {
            get
            {
                return m_oWindow.Title;
            }
            set
            {
                m_oWindow.Title = value;
            }
        }
        /// <summary>
        /// These five commands forward to the shared window; after Dispose has nulled it, each of
        /// them throws.
        /// </summary>
        private static void Maximize() { m_oWindow.Maximize(); }
        private static void Minimize() { m_oWindow.Minimize(); }
        private static void Restore() { m_oWindow.Restore(); }
        private static void Close() { m_oWindow.Close(); }
        private static void Print(string title) { m_oWindow.Print(title); }

        /// <summary>
        /// The getters from here down to Label8 return the fields bound by the Document setter and
        /// add no logic. The getters that read Children are evaluated again on every call.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IBitmap Image2
        {
            get
            {
                return this.m_Image2;
            }
        }
        private Graphics.Objects.ScriptObjects.IBitmap Image1
        {
            get
            {
                return this.m_Image1;
            }
        }
        private Graphics.Objects.ScriptObjects.INetControl5 NetControl5
        {
            get
            {
                return this.m_NetControl5;
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel LBTag
        {
            get
            {
                return this.m_LBTag;
            }
        }
        private Graphics.Objects.ScriptObjects.IButton BTMin
        {
            get
            {
                return this.m_BTMin;
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TBMin
        {
            get
            {
                return this.m_TBMin;
            }
        }
        private Graphics.Objects.ScriptObjects.IButton BTMax
        {
            get
            {
                return this.m_BTMax;
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TBMax
        {
            get
            {
                return this.m_TBMax;
            }
        }
        private Graphics.Objects.ScriptObjects.IButton BTInicialVal
        {
            get
            {
                return this.m_BTInicialVal;
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TbDesc
        {
            get
            {
                return this.m_TbDesc;
            }
        }
        private Graphics.Objects.ScriptObjects.IButton BTDesc
        {
            get
            {
                return this.m_BTDesc;
            }
        }
        private Graphics.Objects.ScriptObjects.IButton BTOPC
        {
            get
            {
                return this.m_BTOPC;
            }
        }
        private Graphics.Objects.ScriptObjects.IComboBox CmBOPC
        {
            get
            {
                return this.m_CmBOPC;
            }
        }
        private Graphics.Objects.ScriptObjects.IGrouping Group1
        {
            get
            {
                return this.m_Group1;
            }
        }
        /// <summary>
        /// Child 0 of Group1. Each index-based getter reads Children on every call, so if the
        /// group's children are reordered or one is removed, the getter returns a different object
        /// or throws. A different object of the wrong type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private Graphics.Objects.ScriptObjects.ICheckBox CBSimul
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ICheckBox)this.Group1.Children[0];
            }
        }
        /// <summary>
        /// Child 1 of Group1. This button starts or stops simulation according to CBSimul, in
        /// BTSimul_MouseUp.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IButton BTSimul
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IButton)this.Group1.Children[1];
            }
        }
        /// <summary>
        /// Child 2 of Group1. Its text is written back by BTEngUn_MouseUp as the EngUnits property.
        /// </summary>
        private Graphics.Objects.ScriptObjects.ITextBox TBEngUn
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group1.Children[2];
            }
        }
        private Graphics.Objects.ScriptObjects.IButton BTEngUn
        {
            get
            {
                return this.m_BTEngUn;
            }
        }
        private Graphics.Objects.ScriptObjects.IButton BTVal
        {
            get
            {
                return this.m_BTVal;
            }
        }
        private Graphics.Objects.ScriptObjects.IGrouping Group13
        {
            get
            {
                return this.m_Group13;
            }
        }
        /// <summary>
        /// Group13 holds the retentive checkbox, its apply button and the quality text box at
        /// children 0, 1 and 2. BTQual itself sits outside the group.
        /// </summary>
        private Graphics.Objects.ScriptObjects.ICheckBox CBRetentive
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ICheckBox)this.Group13.Children[0];
            }
        }
        private Graphics.Objects.ScriptObjects.IButton BTRetentive
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IButton)this.Group13.Children[1];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TBQual
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group13.Children[2];
            }
        }
        private Graphics.Objects.ScriptObjects.IButton BTQual
        {
            get
            {
                return this.m_BTQual;
            }
        }
        private Graphics.Objects.ScriptObjects.IGrouping Group11
        {
            get
            {
                return this.m_Group11;
            }
        }
        /// <summary>
        /// Group11 holds two alternative value editors: the text box at child 0 is used for numeric
        /// and string/date tags, and the checkbox at child 1 is used for boolean tags.
        /// BTVal_MouseUp chooses which one to read.
        /// </summary>
        private Graphics.Objects.ScriptObjects.ITextBox TBVal
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group11.Children[0];
            }
        }
        private Graphics.Objects.ScriptObjects.ICheckBox CBVal
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ICheckBox)this.Group11.Children[1];
            }
        }
        private Graphics.Objects.ScriptObjects.IGrouping Group12
        {
            get
            {
                return this.m_Group12;
            }
        }
        /// <summary>
        /// Group12 has the same layout for the initial value: the text box at child 0 and the
        /// checkbox at child 1. OnOpen shows whichever one fits the tag type.
        /// </summary>
        private Graphics.Objects.ScriptObjects.ITextBox TBInicialVal
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group12.Children[0];
            }
        }
        private Graphics.Objects.ScriptObjects.ICheckBox CBInicialVal
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ICheckBox)this.Group12.Children[1];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel LBTagName
        {
            get
            {
                return this.m_LBTagName;
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel LBTagVal
        {
            get
            {
                return this.m_LBTagVal;
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel LBVal
        {
            get
            {
                return this.m_LBVal;
            }
        }
        private Graphics.Objects.ScriptObjects.IGrouping Group4
        {
            get
            {
                return this.m_Group4;
            }
        }
        /// <summary>
        /// Group4 is the alarm group that Button4_MouseUp writes with EnableHi. It holds CheckBox3
        /// as the enable flag, TextBox8 as the limit, TextBox7 as the text argument and TextBox9 as
        /// the priority, which are filled from AlarmsInfo entries 8 to 11.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox4
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IGroupbox)this.Group4.Children[0];
            }
        }
        private Graphics.Objects.ScriptObjects.IButton Button4
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IButton)this.Group4.Children[1];
            }
        }
        private Graphics.Objects.ScriptObjects.ICheckBox CheckBox3
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ICheckBox)this.Group4.Children[2];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox7
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group4.Children[3];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox8
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group4.Children[4];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label9
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group4.Children[5];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox9
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group4.Children[6];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label10
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group4.Children[7];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label11
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group4.Children[8];
            }
        }
        private Graphics.Objects.ScriptObjects.IGrouping Group2
        {
            get
            {
                return this.m_Group2;
            }
        }
        /// <summary>
        /// Group2 is the group that Button3_MouseUp writes with EnableLoLo. It holds CheckBox2 as
        /// the flag, TextBox2 as the limit, TextBox1 as the text and TextBox3 as the priority,
        /// which map to AlarmsInfo entries 0 to 3.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox1
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IGroupbox)this.Group2.Children[0];
            }
        }
        private Graphics.Objects.ScriptObjects.IButton Button3
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IButton)this.Group2.Children[1];
            }
        }
        private Graphics.Objects.ScriptObjects.ICheckBox CheckBox2
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ICheckBox)this.Group2.Children[2];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox1
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group2.Children[3];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label2
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group2.Children[4];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox2
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group2.Children[5];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label3
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group2.Children[6];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox3
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group2.Children[7];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label4
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group2.Children[8];
            }
        }
        private Graphics.Objects.ScriptObjects.IGrouping Group5
        {
            get
            {
                return this.m_Group5;
            }
        }
        /// <summary>
        /// Group5 is the group that Button5_MouseUp writes with EnableHiHi. It holds CheckBox4 as
        /// the flag, TextBox11 as the limit, TextBox10 as the text and TextBox12 as the priority,
        /// which map to AlarmsInfo entries 12 to 15.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox3
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IGroupbox)this.Group5.Children[0];
            }
        }
        private Graphics.Objects.ScriptObjects.IButton Button5
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IButton)this.Group5.Children[1];
            }
        }
        private Graphics.Objects.ScriptObjects.ICheckBox CheckBox4
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ICheckBox)this.Group5.Children[2];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox10
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group5.Children[3];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox11
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group5.Children[4];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label12
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group5.Children[5];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox12
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group5.Children[6];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label13
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group5.Children[7];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label14
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group5.Children[8];
            }
        }
        private Graphics.Objects.ScriptObjects.IGrouping Group8
        {
            get
            {
                return this.m_Group8;
            }
        }
        /// <summary>
        /// Group8 is the group that Button7_MouseUp writes with EnableFreeze, and it has 11
        /// children. CheckBox6 is the flag, TextBox18 the deadband, TextBox20 the seconds,
        /// TextBox17 the text and TextBox19 the priority, which map to AlarmsInfo entries 21 to 25.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox7
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IGroupbox)this.Group8.Children[0];
            }
        }
        private Graphics.Objects.ScriptObjects.IButton Button7
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IButton)this.Group8.Children[1];
            }
        }
        private Graphics.Objects.ScriptObjects.ICheckBox CheckBox6
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ICheckBox)this.Group8.Children[2];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox17
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group8.Children[3];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label26
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group8.Children[4];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox18
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group8.Children[5];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label27
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group8.Children[6];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox19
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group8.Children[7];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label28
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group8.Children[8];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox20
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group8.Children[9];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label29
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group8.Children[10];
            }
        }
        private Graphics.Objects.ScriptObjects.IGrouping Group3
        {
            get
            {
                return this.m_Group3;
            }
        }
        /// <summary>
        /// Group3 is the group that Button2_MouseUp writes with EnableLo. Unlike Group2, Group4 and
        /// Group5, its button is the last child (index 8) and its checkbox is child 1. TextBox4 is
        /// the limit, TextBox5 the text and TextBox6 the priority, which map to AlarmsInfo entries
        /// 4 to 7.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox2
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IGroupbox)this.Group3.Children[0];
            }
        }
        private Graphics.Objects.ScriptObjects.ICheckBox CheckBox1
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ICheckBox)this.Group3.Children[1];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox5
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group3.Children[2];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label5
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group3.Children[3];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox4
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group3.Children[4];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label6
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group3.Children[5];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox6
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group3.Children[6];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label7
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group3.Children[7];
            }
        }
        private Graphics.Objects.ScriptObjects.IButton Button2
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IButton)this.Group3.Children[8];
            }
        }
        private Graphics.Objects.ScriptObjects.IGrouping Group7
        {
            get
            {
                return this.m_Group7;
            }
        }
        /// <summary>
        /// Group7 is the group that Button6_MouseUp writes with EnableDeviation. CheckBox5 is the
        /// flag, TextBox14 the set point, TextBox16 the deviation, TextBox13 the text and TextBox15
        /// the priority, which map to AlarmsInfo entries 16 to 20.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox6
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IGroupbox)this.Group7.Children[0];
            }
        }
        private Graphics.Objects.ScriptObjects.IButton Button6
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IButton)this.Group7.Children[1];
            }
        }
        private Graphics.Objects.ScriptObjects.ICheckBox CheckBox5
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ICheckBox)this.Group7.Children[2];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox13
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group7.Children[3];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label22
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group7.Children[4];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox14
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group7.Children[5];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label23
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group7.Children[6];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox15
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group7.Children[7];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label24
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group7.Children[8];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox16
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group7.Children[9];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label25
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group7.Children[10];
            }
        }
        private Graphics.Objects.ScriptObjects.IGrouping Group6
        {
            get
            {
                return this.m_Group6;
            }
        }
        /// <summary>
        /// Group6 is the group that Button8_MouseUp writes with EnableWatchDog, and its button is
        /// again the last child (index 8). CheckBox7 is the flag, TextBox22 the seconds, TextBox21
        /// the text and TextBox23 the priority, which map to AlarmsInfo entries 26 to 29.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox8
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IGroupbox)this.Group6.Children[0];
            }
        }
        private Graphics.Objects.ScriptObjects.ICheckBox CheckBox7
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ICheckBox)this.Group6.Children[1];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox21
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group6.Children[2];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label33
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group6.Children[3];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox22
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group6.Children[4];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label34
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group6.Children[5];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox23
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group6.Children[6];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label35
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group6.Children[7];
            }
        }
        private Graphics.Objects.ScriptObjects.IButton Button8
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IButton)this.Group6.Children[8];
            }
        }
        /// <summary>
        /// Label8 is a top-level label that is bound and disposed but not otherwise read in these
        /// handlers.
        /// </summary>
        private Graphics.Objects.ScriptObjects.ILabel Label8
        {
            get
            {
                return this.m_Label8;
            }
        }
        private Graphics.Objects.ScriptObjects.IGrouping Group9
        {
            get
            {
                return this.m_Group9;
            }
        }
        /// <summary>
        /// Group9 is the boolean alarm group that Button1_MouseUp writes with EnableBooleanFalse.
        /// CheckBox200 is the flag, TextBox100 the text and TextBox300 the priority, which map to
        /// entries 3 to 5 of the boolean AlarmsInfo list.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox9
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IGroupbox)this.Group9.Children[0];
            }
        }
        private Graphics.Objects.ScriptObjects.IButton Button1
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IButton)this.Group9.Children[1];
            }
        }
        private Graphics.Objects.ScriptObjects.ICheckBox CheckBox200
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ICheckBox)this.Group9.Children[2];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox100
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group9.Children[3];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label16
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group9.Children[4];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox300
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group9.Children[5];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label17
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group9.Children[6];
            }
        }
        private Graphics.Objects.ScriptObjects.IGrouping Group10
        {
            get
            {
                return this.m_Group10;
            }
        }
        /// <summary>
        /// Group10 is the boolean alarm group that Button9_MouseUp writes with EnableBooleanTrue,
        /// and its button is the last child (index 6). CheckBox100 is the flag, TextBox500 the text
        /// and TextBox600 the priority, which map to entries 0 to 2 of the boolean AlarmsInfo list.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox5
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IGroupbox)this.Group10.Children[0];
            }
        }
        private Graphics.Objects.ScriptObjects.ICheckBox CheckBox100
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ICheckBox)this.Group10.Children[1];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox500
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group10.Children[2];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label1
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group10.Children[3];
            }
        }
        private Graphics.Objects.ScriptObjects.ITextBox TextBox600
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ITextBox)this.Group10.Children[4];
            }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label15
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.ILabel)this.Group10.Children[5];
            }
        }
        private Graphics.Objects.ScriptObjects.IButton Button9
        {
            get
            {
                return (Graphics.Objects.ScriptObjects.IButton)this.Group10.Children[6];
            }
        }
        /// <summary>
        /// The current tag that every handler reads. The setter compares only _Name, so assigning a
        /// different wrapper with the same name is ignored: it is not stored and no events fire.
        /// </summary>
        private Kernel.Tag.ScriptTagWrapper Tag
        {
            get
            {
                return this.m_Tag;
            }
            set
            {
                if ( m_Tag._Name != value._Name)
                {
                    // Changing fires before the swap, so its handlers still see the old tag
                    // through this property; Changed fires after the swap, once the new tag is
                    // readable.
                    this.OnScreenTagChanging("Tag");
                    this.m_Tag = value;
                    this.OnScreenTagChanged("Tag");
                }
            }
        }
        /// <summary>
        /// The comparison goes through ToUpper, so "tag", "Tag" and "TAG" all assign Tag and any
        /// other name is ignored. A null varName throws NullReferenceException.
        /// </summary>
        public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
        {
            if (varName.ToUpper() == "TAG")
            {
                Tag = tag;
            }
        }

        /// <summary>
        /// Returns null for every name other than the case-insensitive "TAG". getScreenTagValue
        /// depends on this: a null result there ends in its catch block.
        /// </summary>
        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
        {
            if (varName.ToUpper() == "TAG")
            {
                return Tag;
            }

            return null;
        }

        /// <summary>
        /// Resolves an expression such as "#Tag.MinValue" to a runtime call name. The first
        /// dot-separated segment names the screen tag, and any later segments are member names
        /// appended after the tag's short name.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
            string[] arr = new string[] { screenTagExpr };

            if (screenTagExpr.Contains('.'))
            {
                // Splitting on '.' keeps empty segments, because of StringSplitOptions.None. For
                // example, "#Tag..X" gives ["#Tag", "", "X"], which rejoins as "Pump1..X".
                arr = screenTagExpr.Split('.', StringSplitOptions.None);
            }

            // Every '#' is removed from the first segment, the result is resolved through
            // getScreenTag, and only the text after the last '/' of the wrapper's _Name is kept.
            // For example, "#Tag" becomes "Tag", and a _Name of "Tags/Pump1" gives "Pump1".
            string varName = getScreenTag(arr[0].Replace(('#').ToString(), ""))._Name.Split('/').Last();

            // The remaining segments are joined back with '.', so "#Tag.MinValue" becomes
            // "Pump1.MinValue" before it is normalized.
            if (arr.Length > 1)
            {
                for (int i = 1; i < arr.Length; i++)
                {
                varName = varName + "." + arr[i];
                }
            }
            // Any exception is swallowed and the method returns null. That includes the
            // NullReferenceException from getScreenTag when the first segment is not "tag".
            return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(varName);
            }
            catch {}

            return null;
        }

        /// <summary>
        /// Raised by the Tag setter just before the current tag is replaced, with "Tag" as the
        /// argument.
        /// </summary>
        public event Graphics.ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// Removes any existing registration with the same method and target before adding the
        /// handler. Calling this twice with the same handler therefore leaves it subscribed once,
        /// and it is invoked once per change.
        /// </summary>
        public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
                ScreenTagChanging += handler;
            else
            {
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }
        /// <summary>
        /// Removes every entry whose Method and Target match the handler. GetInvocationList returns
        /// an array snapshot, so removing entries inside the loop does not disturb the iteration;
        /// when nothing matches, the event is left as it was.
        /// </summary>
        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                foreach (Delegate d in ScreenTagChanging.GetInvocationList())
                {
                    if ((d.Method == handler.Method) && (d.Target == handler.Target))
                        ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)d;
                }
            }
        }
        /// <summary>
        /// Does nothing when there are no subscribers; otherwise each subscriber is called in
        /// registration order with the screen tag name.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null) ScreenTagChanging(screenTag);
        }

        /// <summary>
        /// Raised by the Tag setter after the new tag has been stored, so its handlers already read
        /// the new value through Tag.
        /// </summary>
        public event Graphics.ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Follows the same remove-then-add rule as RegisterOnScreenTagChanging, so a handler is
        /// never registered twice.
        /// </summary>
        public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
                ScreenTagChanged += handler;
            else
            {
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }
        /// <summary>
        /// Works like UnregisterOnScreenTagChanging: it iterates a snapshot of the invocation list
        /// and removes every entry whose method and target match.
        /// </summary>
        public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (Delegate d in ScreenTagChanged.GetInvocationList())
                {
                    if ((d.Method == handler.Method) && (d.Target == handler.Target))
                        ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)d;
                }
            }
        }
        /// <summary>
        /// Does nothing when there are no subscribers.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null) ScreenTagChanged(screenTag);
        }

        /// <summary>
        /// Disposes each top-level screen object held in a field, through IAbstractGObject,
        /// skipping fields that are still null because Document was never set or a lookup failed.
        /// </summary>
        public void Dispose()
        {
            if (this.Image2 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Image2).Dispose();
            if (this.Image1 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Image1).Dispose();
            if (this.NetControl5 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.NetControl5).Dispose();
            if (this.LBTag != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.LBTag).Dispose();
            if (this.BTMin != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.BTMin).Dispose();
            if (this.TBMin != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.TBMin).Dispose();
            if (this.BTMax != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.BTMax).Dispose();
            if (this.TBMax != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.TBMax).Dispose();
            if (this.BTInicialVal != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.BTInicialVal).Dispose();
            if (this.TbDesc != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.TbDesc).Dispose();
            if (this.BTDesc != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.BTDesc).Dispose();
            if (this.BTOPC != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.BTOPC).Dispose();
            if (this.CmBOPC != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.CmBOPC).Dispose();
            if (this.Group1 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Group1).Dispose();
            if (this.BTEngUn != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.BTEngUn).Dispose();
            if (this.BTVal != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.BTVal).Dispose();
            if (this.Group13 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Group13).Dispose();
            if (this.BTQual != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.BTQual).Dispose();
            if (this.Group11 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Group11).Dispose();
            if (this.Group12 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Group12).Dispose();
            if (this.LBTagName != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.LBTagName).Dispose();
            if (this.LBTagVal != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.LBTagVal).Dispose();
            if (this.LBVal != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.LBVal).Dispose();
            if (this.Group4 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Group4).Dispose();
            if (this.Group2 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Group2).Dispose();
            if (this.Group5 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Group5).Dispose();
            if (this.Group8 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Group8).Dispose();
            if (this.Group3 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Group3).Dispose();
            if (this.Group7 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Group7).Dispose();
            if (this.Group6 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Group6).Dispose();
            if (this.Label8 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Label8).Dispose();
            if (this.Group9 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Group9).Dispose();
            if (this.Group10 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)this.Group10).Dispose();
                        // Clearing the static window affects every other instance that shares it,
                        // so their window wrappers throw after this point.
                        m_oWindow = null;
        }
        /// <summary>
        /// Fills the screen for the current Tag. It first loads every tag name into NetControl5. It
        /// then sets the value editors by tag type, fills the fields that every type shares, and
        /// finally loads the alarm groups, whose layout depends on whether the tag is numeric or
        /// boolean.
        /// </summary>
        public void OnOpen(Kernel.Logic.ILogicalUnit sender)
        {
                List<string> tags;
                // Builds a filter with the single key "Name" matched against the pattern "*". This
                // filter and the false flag are passed to SVTags.Filter over "Tags", and the names
                // it returns become the list entries.
                Dictionary<String, List<string>> filters = new Dictionary<String, List<string>>();

                List<string> namefilter = new List<string>();
                namefilter.Add("*");
                filters.Add("Name", namefilter);

                tags = PHIFunctionLibrary.Libs.SVTags.Filter("Tags", filters, false);
                // The list is cleared before it is refilled, so opening the screen again does not
                // duplicate entries.
                this.NetControl5.Items.Clear();
                foreach (string item in tags)
                this.NetControl5.Items.Add(item);
                // The three type tests are separate ifs, not else-ifs. A tag name that passes none
                // of them leaves the editors at their current visibility; if a name passed more
                // than one, the later block's settings would win for the controls they share.
                if (SVTagsUF.IsNumeric((string)this.Tag.GetMember(".Name").Value))
                {
                        // For numeric tags, min, max, initial value, units and value are all shown
                        // as text through string casts, and the two checkbox editors for boolean
                        // values are hidden.
                        this.TBMin.Text = (string)this.Tag.GetMember(".MinValue").Value;
                        this.TBMax.Text = (string)this.Tag.GetMember(".MaxValue").Value;
                        this.TBInicialVal.Text = (string)this.Tag.GetMember(".InitialValue").Value;
                        this.TBEngUn.Text = (string)this.Tag.GetMember(".EngUnits").Value;
                        this.TBVal.Text = (string)this.Tag.Value;
                        this.CBSimul.IsVisible = true;
                        this.TBMin.IsVisible = true;
                        this.TBMax.IsVisible = true;
                        this.TBInicialVal.IsVisible = true;
                        this.TBEngUn.IsVisible = true;
                        this.TBVal.IsVisible = true;
                        this.BTEngUn.IsVisible = true;
                        this.BTMin.IsVisible = true;
                        this.BTMax.IsVisible = true;
                        this.BTSimul.IsVisible = true;
                        this.CBInicialVal.IsVisible = false;
                        this.CBVal.IsVisible = false;
                }
                // For boolean tags, the checkboxes replace the text editors. The simulation
                // checkbox and its button stay visible, just as they do for numeric tags.
                if (SVTagsUF.IsBoolean((string)this.Tag.GetMember(".Name").Value))
                {
                        this.CBInicialVal.IsVisible = true;
                        this.CBVal.IsVisible = true;
                        this.CBSimul.IsVisible = true;
                        this.TBMin.IsVisible = false;
                        this.TBMax.IsVisible = false;
                        this.TBInicialVal.IsVisible = false;
                        this.TBEngUn.IsVisible = false;
                        this.TBVal.IsVisible = false;
                        this.BTEngUn.IsVisible = false;
                        this.BTMin.IsVisible = false;
                        this.BTMax.IsVisible = false;
                        this.BTSimul.IsVisible = true;
                        // These casts require InitialValue and the tag value to convert to bool;
                        // the checkboxes show their state directly.
                        this.CBInicialVal.IsChecked = (bool)this.Tag.GetMember(".InitialValue").Value;
                        this.CBVal.IsChecked = (bool)this.Tag.Value;
                }
                // String and date-time tags get only the value and initial value text boxes.
                // Simulation, limits and units are all hidden because they do not apply to these
                // types.
                if (SVTagsUF.IsStringOrDateTime((string)this.Tag.GetMember(".Name").Value))
                {
                        this.TBVal.Text = (string)this.Tag.Value;
                        this.TBInicialVal.Text = (string)this.Tag.GetMember(".InitialValue").Value;
                        this.TBInicialVal.IsVisible = true;
                        this.TBVal.IsVisible = true;
                        this.TBMin.IsVisible = false;
                        this.TBMax.IsVisible = false;
                        this.TBEngUn.IsVisible = false;
                        this.BTEngUn.IsVisible = false;
                        this.BTMin.IsVisible = false;
                        this.BTMax.IsVisible = false;
                        this.BTSimul.IsVisible = false;
                        this.CBSimul.IsVisible = false;
                        this.CBInicialVal.IsVisible = false;
                        this.CBVal.IsVisible = false;
                }
                // These fields are filled for every tag type, after the type-specific block has
                // run.
                this.TbDesc.Text = (string)this.Tag.GetMember(".Description").Value;
                this.TBQual.Text = (string)this.Tag.GetMember(".Quality").Value;
                this.CBRetentive.IsChecked = (bool)this.Tag.GetMember(".RetentiveValue").Value;
                // The OpcAccess number is used directly as the combo index, and BTOPC_MouseUp
                // writes the index back. The combo's items must therefore be ordered by OpcAccess
                // value; for example, an OpcAccess of 2 selects the third item.
                this.CmBOPC.SelectedIndex = (int)this.Tag.GetMember(".OpcAccess").Value;
                // The label shows the name as returned by SVTagsUF.GetSingleName rather than the
                // full tag name.
                this.LBTagName.Text = SVTagsUF.GetSingleName((string)this.Tag.GetMember(".Name").Value);
                // For numeric tags the seven analog alarm groups are shown and filled from one
                // GetAlarmInfo list. The list must hold at least 30 entries (0 to 29), or indexing
                // throws ArgumentOutOfRangeException.
                if (SVTagsUF.IsNumeric((string)this.Tag.GetMember(".Name").Value))
                {
                        this.Group2.IsVisible = true;
                        this.Group3.IsVisible = true;
                        this.Group4.IsVisible = true;
                        this.Group5.IsVisible = true;
                        this.Group6.IsVisible = true;
                        this.Group7.IsVisible = true;
                        this.Group8.IsVisible = true;
                        List<string> AlarmsInfo = PHIFunctionLibrary.Libs.SVTags.GetAlarmInfo((string)this.Tag.GetMember(".Name").Value);
                        // Flags are compared to the exact string "True", so "true" or "1" counts
                        // as disabled. For a disabled alarm the numeric fields get "0" and the
                        // text gets "", so the apply button's Parse calls still succeed on
                        // untouched fields.
                        if (AlarmsInfo[0] == "True")
                        {
                                this.CheckBox2.IsChecked = true;
                                // Entry 2 goes to TextBox1 and entry 1 to TextBox2. The entries
                                // are not taken in order: entry 1 is the limit that
                                // Button3_MouseUp parses from TextBox2.
                                this.TextBox1.Text = AlarmsInfo[2];
                                this.TextBox2.Text = AlarmsInfo[1];
                                this.TextBox3.Text = AlarmsInfo[3];
                        }
                        else
                        {
                                this.CheckBox2.IsChecked = false;
                                this.TextBox1.Text = "";
                                this.TextBox2.Text = "0";
                                this.TextBox3.Text = "0";
                        }
                        // Lo alarm: entry 4 is the flag, 5 the limit, 6 the text and 7 the
                        // priority.
                        if (AlarmsInfo[4] == "True")
                        {
                                this.CheckBox1.IsChecked = true;
                                this.TextBox4.Text = AlarmsInfo[5];
                                this.TextBox5.Text = AlarmsInfo[6];
                                this.TextBox6.Text = AlarmsInfo[7];
                        }
                        else
                        {
                                this.CheckBox1.IsChecked = false;
                                this.TextBox4.Text = "0";
                                this.TextBox5.Text = "";
                                this.TextBox6.Text = "0";
                        }
                        // Hi alarm: entry 8 is the flag, 9 the limit (TextBox8), 10 the text
                        // (TextBox7) and 11 the priority (TextBox9).
                        if (AlarmsInfo[8] == "True")
                        {
                                this.CheckBox3.IsChecked = true;
                                this.TextBox8.Text = AlarmsInfo[9];
                                this.TextBox7.Text = AlarmsInfo[10];
                                this.TextBox9.Text = AlarmsInfo[11];
                        }
                        else
                        {
                                this.CheckBox3.IsChecked = false;
                                this.TextBox8.Text = "0";
                                this.TextBox7.Text = "";
                                this.TextBox9.Text = "0";
                        }
                        // HiHi alarm: entry 12 is the flag, 13 the limit (TextBox11), 14 the text
                        // (TextBox10) and 15 the priority (TextBox12).
                        if (AlarmsInfo[12] == "True")
                        {
                                this.CheckBox4.IsChecked = true;
                                this.TextBox11.Text = AlarmsInfo[13];
                                this.TextBox10.Text = AlarmsInfo[14];
                                this.TextBox12.Text = AlarmsInfo[15];
                        }
                        else
                        {
                                this.CheckBox4.IsChecked = false;
                                this.TextBox11.Text = "0";
                                this.TextBox10.Text = "";
                                this.TextBox12.Text = "0";
                        }
                        // Deviation alarm, which uses five entries: 17 is the set point, 18 the
                        // deviation, 19 the text and 20 the priority. That is why TextBox15, the
                        // priority box, takes entry 20.
                        if (AlarmsInfo[16] == "True")
                        {
                                this.CheckBox5.IsChecked = true;
                                this.TextBox14.Text = AlarmsInfo[17];
                                this.TextBox15.Text = AlarmsInfo[20];
                                this.TextBox16.Text = AlarmsInfo[18];
                                this.TextBox13.Text = AlarmsInfo[19];
                        }
                        else
                        {
                                this.CheckBox5.IsChecked = false;
                                this.TextBox14.Text = "0";
                                // All three numeric fields reset to "0". This matters because
                                // Button6_MouseUp parses the set point, deviation and priority
                                // even when the alarm is being disabled.
                                this.TextBox15.Text = "0";
                                this.TextBox16.Text = "0";
                                this.TextBox13.Text = "";
                        }
                        // Freeze alarm: entry 21 is the flag, 22 the deadband, 23 the seconds, 24
                        // the text and 25 the priority. The boxes are TextBox18, TextBox20,
                        // TextBox17 and TextBox19 in that order.
                        if (AlarmsInfo[21] == "True")
                        {
                                this.CheckBox6.IsChecked = true;
                                this.TextBox18.Text = AlarmsInfo[22];
                                this.TextBox20.Text = AlarmsInfo[23];
                                this.TextBox17.Text = AlarmsInfo[24];
                                this.TextBox19.Text = AlarmsInfo[25];
                        }
                        else
                        {
                                this.CheckBox6.IsChecked = false;
                                this.TextBox18.Text = "0";
                                this.TextBox20.Text = "0";
                                this.TextBox17.Text = "";
                                this.TextBox19.Text = "0";
                        }
                        // Watchdog alarm: entry 26 is the flag, 27 the seconds, 28 the text and 29
                        // the priority, which is the last entry this code reads.
                        if (AlarmsInfo[26] == "True")
                        {
                                this.CheckBox7.IsChecked = true;
                                this.TextBox22.Text = AlarmsInfo[27];
                                this.TextBox21.Text = AlarmsInfo[28];
                                this.TextBox23.Text = AlarmsInfo[29];
                        }
                        else
                        {
                                this.CheckBox7.IsChecked = false;
                                this.TextBox22.Text = "0";
                                this.TextBox21.Text = "";
                                this.TextBox23.Text = "0";
                        }
                }
                else
                {
                        // Non-numeric tags hide all seven analog alarm groups, and their fields
                        // keep whatever text they last held.
                        this.Group2.IsVisible = false;
                        this.Group3.IsVisible = false;
                        this.Group4.IsVisible = false;
                        this.Group5.IsVisible = false;
                        this.Group6.IsVisible = false;
                        this.Group7.IsVisible = false;
                        this.Group8.IsVisible = false;
                }
                // Boolean tags get a second GetAlarmInfo call with a different layout from the
                // numeric one. Entries 0 to 2 are the flag, text and priority of the true alarm,
                // and entries 3 to 5 are the same for the false alarm, so at least six entries are
                // needed.
                if (SVTagsUF.IsBoolean((string)this.Tag.GetMember(".Name").Value))
                {
                        this.Group9.IsVisible = true;
                        this.Group10.IsVisible = true;
                        List<string> AlarmsInfo = PHIFunctionLibrary.Libs.SVTags.GetAlarmInfo((string)this.Tag.GetMember(".Name").Value);
                        if (AlarmsInfo[0] == "True")
                        {
                                this.CheckBox100.IsChecked = true;
                                this.TextBox500.Text = AlarmsInfo[1];
                                this.TextBox600.Text = AlarmsInfo[2];
                        }
                        else
                        {
                                // When the alarm is disabled only the priority field is reset to
                                // "0", which is the only field Button9_MouseUp parses.
                                this.CheckBox100.IsChecked = false;
                                this.TextBox600.Text = "0";
                        }
                        if (AlarmsInfo[3] == "True")
                        {
                                this.CheckBox200.IsChecked = true;
                                this.TextBox100.Text = AlarmsInfo[4];
                                this.TextBox300.Text = AlarmsInfo[5];
                        }
                        else
                        {
                                // The same applies to the false alarm: only TextBox300 is reset,
                                // because it is the only field Button1_MouseUp parses.
                                this.CheckBox200.IsChecked = false;
                                this.TextBox300.Text = "0";
                        }
                }
                else
                {
                        // Tags that are not boolean hide both boolean alarm groups.
                        this.Group9.IsVisible = false;
                        this.Group10.IsVisible = false;
                }
        }
        /// <summary>
        /// Returns an empty array: there are no direct tag references outside the screen tag.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagscaa24176_6756_49f6_a807_1ff61246a3e9()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists the ten subscribed properties that OnOpen reads: Name, MinValue, MaxValue,
        /// InitialValue, EngUnits, the tag value, Description, Quality, RetentiveValue and
        /// OpcAccess. If any call throws partway through, the exception is swallowed, and the slots
        /// from that point on stay null in the array that is returned.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagscaa24176_6756_49f6_a807_1ff61246a3e9()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[10];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
              GeneratedArr[1] = this.Tag.GetMember(".MinValue").GetSubscribedProperty();
              GeneratedArr[2] = this.Tag.GetMember(".MaxValue").GetSubscribedProperty();
              GeneratedArr[3] = this.Tag.GetMember(".InitialValue").GetSubscribedProperty();
              GeneratedArr[4] = this.Tag.GetMember(".EngUnits").GetSubscribedProperty();
              GeneratedArr[5] = this.Tag.GetSubscribedProperty();
              GeneratedArr[6] = this.Tag.GetMember(".Description").GetSubscribedProperty();
              GeneratedArr[7] = this.Tag.GetMember(".Quality").GetSubscribedProperty();
              GeneratedArr[8] = this.Tag.GetMember(".RetentiveValue").GetSubscribedProperty();
              GeneratedArr[9] = this.Tag.GetMember(".OpcAccess").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Runs when an entry is picked in NetControl5. It converts the selected text to a tag
        /// wrapper, assigns Tag, and then repeats OnOpen's refresh without reloading the list. A
        /// null SelectedValue throws NullReferenceException at ToString before Tag changes.
        /// </summary>
        public void Func____6bef7956_b365_49b9_8a9d_ec3d06fcfc34(Kernel.Logic.ILogicalUnit sender)
        {
                // Going through the Tag setter means the change events fire only when the picked
                // name differs from the current tag's name; the refresh below runs either way.
                this.Tag = (Kernel.Tag.ScriptTagWrapper)this.NetControl5.SelectedValue.ToString();
                // Keep these blocks in step with OnOpen. Each type block sets the visibility of
                // every editor, so switching from a numeric tag to a boolean one hides the numeric
                // editors left over from before.
                if (SVTagsUF.IsNumeric((string)this.Tag.GetMember(".Name").Value))
                {
                        this.TBMin.Text = (string)this.Tag.GetMember(".MinValue").Value;
                        this.TBMax.Text = (string)this.Tag.GetMember(".MaxValue").Value;
                        this.TBInicialVal.Text = (string)this.Tag.GetMember(".InitialValue").Value;
                        this.TBEngUn.Text = (string)this.Tag.GetMember(".EngUnits").Value;
                        this.TBVal.Text = (string)this.Tag.Value;
                        this.CBSimul.IsVisible = true;
                        this.TBMin.IsVisible = true;
                        this.TBMax.IsVisible = true;
                        this.TBInicialVal.IsVisible = true;
                        this.TBEngUn.IsVisible = true;
                        this.TBVal.IsVisible = true;
                        this.BTEngUn.IsVisible = true;
                        this.BTMin.IsVisible = true;
                        this.BTMax.IsVisible = true;
                        this.BTSimul.IsVisible = true;
                        this.CBInicialVal.IsVisible = false;
                        this.CBVal.IsVisible = false;
                }
                if (SVTagsUF.IsBoolean((string)this.Tag.GetMember(".Name").Value))
                {
                        this.CBInicialVal.IsVisible = true;
                        this.CBVal.IsVisible = true;
                        this.CBSimul.IsVisible = true;
                        this.TBMin.IsVisible = false;
                        this.TBMax.IsVisible = false;
                        this.TBInicialVal.IsVisible = false;
                        this.TBEngUn.IsVisible = false;
                        this.TBVal.IsVisible = false;
                        this.BTEngUn.IsVisible = false;
                        this.BTMin.IsVisible = false;
                        this.BTMax.IsVisible = false;
                        this.BTSimul.IsVisible = true;
                        this.CBInicialVal.IsChecked = (bool)this.Tag.GetMember(".InitialValue").Value;
                        this.CBVal.IsChecked = (bool)this.Tag.Value;
                }
                if (SVTagsUF.IsStringOrDateTime((string)this.Tag.GetMember(".Name").Value))
                {
                        this.TBVal.Text = (string)this.Tag.Value;
                        this.TBInicialVal.Text = (string)this.Tag.GetMember(".InitialValue").Value;
                        this.TBInicialVal.IsVisible = true;
                        this.TBVal.IsVisible = true;
                        this.TBMin.IsVisible = false;
                        this.TBMax.IsVisible = false;
                        this.TBEngUn.IsVisible = false;
                        this.BTEngUn.IsVisible = false;
                        this.BTMin.IsVisible = false;
                        this.BTMax.IsVisible = false;
                        this.BTSimul.IsVisible = false;
                        this.CBSimul.IsVisible = false;
                        this.CBInicialVal.IsVisible = false;
                        this.CBVal.IsVisible = false;
                }
                // The shared fields are rewritten for every selection, so nothing from the
                // previously selected tag remains in them.
                this.TbDesc.Text = (string)this.Tag.GetMember(".Description").Value;
                this.TBQual.Text = (string)this.Tag.GetMember(".Quality").Value;
                this.CBRetentive.IsChecked = (bool)this.Tag.GetMember(".RetentiveValue").Value;
                this.CmBOPC.SelectedIndex = (int)this.Tag.GetMember(".OpcAccess").Value;
                this.LBTagName.Text = SVTagsUF.GetSingleName((string)this.Tag.GetMember(".Name").Value);
                // Both branches of every alarm block write all of that group's fields, so
                // switching between two numeric tags always replaces the old alarm values with the
                // new tag's values or the "0"/"" defaults.
                if (SVTagsUF.IsNumeric((string)this.Tag.GetMember(".Name").Value))
                {
                        this.Group2.IsVisible = true;
                        this.Group3.IsVisible = true;
                        this.Group4.IsVisible = true;
                        this.Group5.IsVisible = true;
                        this.Group6.IsVisible = true;
                        this.Group7.IsVisible = true;
                        this.Group8.IsVisible = true;
                        List<string> AlarmsInfo = PHIFunctionLibrary.Libs.SVTags.GetAlarmInfo((string)this.Tag.GetMember(".Name").Value);
                        if (AlarmsInfo[0] == "True")
                        {
                                this.CheckBox2.IsChecked = true;
                                this.TextBox1.Text = AlarmsInfo[2];
                                this.TextBox2.Text = AlarmsInfo[1];
                                this.TextBox3.Text = AlarmsInfo[3];
                        }
                        else
                        {
                                this.CheckBox2.IsChecked = false;
                                this.TextBox1.Text = "";
                                this.TextBox2.Text = "0";
                                this.TextBox3.Text = "0";
                        }
                        if (AlarmsInfo[4] == "True")
                        {
                                this.CheckBox1.IsChecked = true;
                                this.TextBox4.Text = AlarmsInfo[5];
                                this.TextBox5.Text = AlarmsInfo[6];
                                this.TextBox6.Text = AlarmsInfo[7];
                        }
                        else
                        {
                                this.CheckBox1.IsChecked = false;
                                this.TextBox4.Text = "0";
                                this.TextBox5.Text = "";
                                this.TextBox6.Text = "0";
                        }
                        if (AlarmsInfo[8] == "True")
                        {
                                this.CheckBox3.IsChecked = true;
                                this.TextBox8.Text = AlarmsInfo[9];
                                this.TextBox7.Text = AlarmsInfo[10];
                                this.TextBox9.Text = AlarmsInfo[11];
                        }
                        else
                        {
                                this.CheckBox3.IsChecked = false;
                                this.TextBox8.Text = "0";
                                this.TextBox7.Text = "";
                                this.TextBox9.Text = "0";
                        }
                        if (AlarmsInfo[12] == "True")
                        {
                                this.CheckBox4.IsChecked = true;
                                this.TextBox11.Text = AlarmsInfo[13];
                                this.TextBox10.Text = AlarmsInfo[14];
                                this.TextBox12.Text = AlarmsInfo[15];
                        }
                        else
                        {
                                this.CheckBox4.IsChecked = false;
                                this.TextBox11.Text = "0";
                                this.TextBox10.Text = "";
                                this.TextBox12.Text = "0";
                        }
                        if (AlarmsInfo[16] == "True")
                        {
                                this.CheckBox5.IsChecked = true;
                                this.TextBox14.Text = AlarmsInfo[17];
                                this.TextBox15.Text = AlarmsInfo[20];
                                this.TextBox16.Text = AlarmsInfo[18];
                                this.TextBox13.Text = AlarmsInfo[19];
                        }
                        else
                        {
                                this.CheckBox5.IsChecked = false;
                                this.TextBox14.Text = "0";
                                this.TextBox15.Text = "0";
                                this.TextBox16.Text = "0";
                                this.TextBox13.Text = "";
                        }
                        if (AlarmsInfo[21] == "True")
                        {
                                this.CheckBox6.IsChecked = true;
                                this.TextBox18.Text = AlarmsInfo[22];
                                this.TextBox20.Text = AlarmsInfo[23];
                                this.TextBox17.Text = AlarmsInfo[24];
                                this.TextBox19.Text = AlarmsInfo[25];
                        }
                        else
                        {
                                this.CheckBox6.IsChecked = false;
                                this.TextBox18.Text = "0";
                                this.TextBox20.Text = "0";
                                this.TextBox17.Text = "";
                                this.TextBox19.Text = "0";
                        }
                        if (AlarmsInfo[26] == "True")
                        {
                                this.CheckBox7.IsChecked = true;
                                this.TextBox22.Text = AlarmsInfo[27];
                                this.TextBox21.Text = AlarmsInfo[28];
                                this.TextBox23.Text = AlarmsInfo[29];
                        }
                        else
                        {
                                this.CheckBox7.IsChecked = false;
                                this.TextBox22.Text = "0";
                                this.TextBox21.Text = "";
                                this.TextBox23.Text = "0";
                        }
                }
                else
                {
                        this.Group2.IsVisible = false;
                        this.Group3.IsVisible = false;
                        this.Group4.IsVisible = false;
                        this.Group5.IsVisible = false;
                        this.Group6.IsVisible = false;
                        this.Group7.IsVisible = false;
                        this.Group8.IsVisible = false;
                }
                // For boolean tags, the disabled branches reset only the priority fields, so
                // TextBox500 and TextBox100 keep the text from the previously selected tag.
                if (SVTagsUF.IsBoolean((string)this.Tag.GetMember(".Name").Value))
                {
                        this.Group9.IsVisible = true;
                        this.Group10.IsVisible = true;
                        List<string> AlarmsInfo = PHIFunctionLibrary.Libs.SVTags.GetAlarmInfo((string)this.Tag.GetMember(".Name").Value);
                        if (AlarmsInfo[0] == "True")
                        {
                                this.CheckBox100.IsChecked = true;
                                this.TextBox500.Text = AlarmsInfo[1];
                                this.TextBox600.Text = AlarmsInfo[2];
                        }
                        else
                        {
                                this.CheckBox100.IsChecked = false;
                                this.TextBox600.Text = "0";
                        }
                        if (AlarmsInfo[3] == "True")
                        {
                                this.CheckBox200.IsChecked = true;
                                this.TextBox100.Text = AlarmsInfo[4];
                                this.TextBox300.Text = AlarmsInfo[5];
                        }
                        else
                        {
                                this.CheckBox200.IsChecked = false;
                                this.TextBox300.Text = "0";
                        }
                }
                else
                {
                        this.Group9.IsVisible = false;
                        this.Group10.IsVisible = false;
                }
        }
        /// <summary>
        /// Empty, like every GetTags method here.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags6bef7956_b365_49b9_8a9d_ec3d06fcfc34()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists the same ten subscriptions as GetScreenTagscaa24176, because this handler reads
        /// the same members as OnOpen.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags6bef7956_b365_49b9_8a9d_ec3d06fcfc34()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[10];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
              GeneratedArr[1] = this.Tag.GetMember(".MinValue").GetSubscribedProperty();
              GeneratedArr[2] = this.Tag.GetMember(".MaxValue").GetSubscribedProperty();
              GeneratedArr[3] = this.Tag.GetMember(".InitialValue").GetSubscribedProperty();
              GeneratedArr[4] = this.Tag.GetMember(".EngUnits").GetSubscribedProperty();
              GeneratedArr[5] = this.Tag.GetSubscribedProperty();
              GeneratedArr[6] = this.Tag.GetMember(".Description").GetSubscribedProperty();
              GeneratedArr[7] = this.Tag.GetMember(".Quality").GetSubscribedProperty();
              GeneratedArr[8] = this.Tag.GetMember(".RetentiveValue").GetSubscribedProperty();
              GeneratedArr[9] = this.Tag.GetMember(".OpcAccess").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Opens an alarm screen for the entry selected in the list, which is not necessarily the
        /// current Tag, and passes the name as the screen argument. Numeric names open
        /// ScrAlarmTpl01 and boolean names open ScrAlarmBoolTpl01; string and date-time names open
        /// nothing.
        /// </summary>
        public void Func____3cf18451_35b9_4a78_a512_e67dac98c4cd(Kernel.Logic.ILogicalUnit sender)
        {
                string tagName;
                tagName = this.NetControl5.SelectedValue.ToString();
                if ((SVTagsUF.IsNumeric(tagName)))
                        PHIFunctionLibrary.Libs.SVGraphics.Open("ScrTemplates\\ScrAlarmTpl01",tagName);
                if (SVTagsUF.IsBoolean(tagName))
                        PHIFunctionLibrary.Libs.SVGraphics.Open("ScrTemplates\\ScrAlarmBoolTpl01",tagName);
        }
        /// <summary>
        /// Opens the parameter screen that matches the selected name's type. The three checks are
        /// independent, so a name that matches none opens no screen.
        /// </summary>
        public void Func____9065e648_9331_4059_ba12_a99ebcf7fad7(Kernel.Logic.ILogicalUnit sender)
        {
                string tagName;
                tagName = this.NetControl5.SelectedValue.ToString();
                if (SVTagsUF.IsNumeric(tagName))
                        PHIFunctionLibrary.Libs.SVGraphics.Open("ScrTemplates\\ScrSetTagParameters",tagName);
                if (SVTagsUF.IsBoolean(tagName))
                        PHIFunctionLibrary.Libs.SVGraphics.Open("ScrTemplates\\ScrSetTagBoolParameters",tagName);
                if (SVTagsUF.IsStringOrDateTime(tagName))
                        PHIFunctionLibrary.Libs.SVGraphics.Open("ScrTemplates\\ScrSetTagStringDTParameters",tagName);
        }
        /// <summary>
        /// Builds the property path by appending ".MinValue" to the tag's Name; for example,
        /// "Tags/Pump1" gives "Tags/Pump1.MinValue". It then writes the parsed number to that path.
        /// </summary>
        public void BTMin_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                string assetPath;
                assetPath = (string)(this.Tag.GetMember(".Name").Value + (ScriptVar)".MinValue");
                double minValue;
                minValue = System.Convert.ToDouble(this.TBMin.Text);
                PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(assetPath,(ScriptVar)minValue);
        }
        /// <summary>
        /// Empty array; the handler above reads no tag besides the screen tag.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsd83e2d99_37a9_42ce_991d_9f6ad01606ec()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists only Name, the single tag member that BTMin_MouseUp reads.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsd83e2d99_37a9_42ce_991d_9f6ad01606ec()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Works like BTMin_MouseUp but writes to "&lt;Name&gt;.MaxValue", using the same
        /// culture-dependent parse of TBMax.
        /// </summary>
        public void BTMax_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                string assetPath;
                assetPath = (string)(this.Tag.GetMember(".Name").Value + (ScriptVar)".MaxValue");
                double maxValue;
                maxValue = System.Convert.ToDouble(this.TBMax.Text);
                PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(assetPath,(ScriptVar)maxValue);
        }
        /// <summary>
        /// Empty array, as for the other button handlers.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags7f541686_7ea6_4a1e_821d_c94b8db5dcfc()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name only, which is all that BTMax_MouseUp reads from the tag.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags7f541686_7ea6_4a1e_821d_c94b8db5dcfc()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Writes the initial value in the form that fits the tag type: the checkbox state for
        /// boolean tags, the raw text for string or date-time tags, and otherwise TBInicialVal
        /// parsed as a double.
        /// </summary>
        public void BTInicialVal_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                string assetPath;
                assetPath = (string)(this.Tag.GetMember(".Name").Value + (ScriptVar)".InitialValue");
                double initialValue;
                if (SVTagsUF.IsBoolean((string)this.Tag.GetMember(".Name").Value))
                        PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(assetPath,(ScriptVar)this.CBInicialVal.IsChecked);
                else if (SVTagsUF.IsStringOrDateTime((string)this.Tag.GetMember(".Name").Value))
                        PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(assetPath,(ScriptVar)this.TBInicialVal.Text);
                else
                {
                        // This branch also catches names that fail every type test, so
                        // TBInicialVal must hold a number for them as well, or Convert throws
                        // FormatException.
                        initialValue = System.Convert.ToDouble(this.TBInicialVal.Text);
                        PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(assetPath,(ScriptVar)initialValue);
                }
        }
        /// <summary>
        /// Empty array for the initial-value handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags8a532d99_9939_4425_b94c_3d848ebc26a5()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name only; the handler reads the type from the name each time it runs.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags8a532d99_9939_4425_b94c_3d848ebc26a5()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Writes the description text unchanged to "&lt;Name&gt;.Description". An empty text box
        /// writes an empty string.
        /// </summary>
        public void BTDesc_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty((string)(this.Tag.GetMember(".Name").Value + (ScriptVar)".Description"),(ScriptVar)this.TbDesc.Text);
        }
        /// <summary>
        /// Empty array for the description handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsaf1ff931_1c22_4186_bfee_e574fa758612()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name, the only tag member that BTDesc_MouseUp reads.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsaf1ff931_1c22_4186_bfee_e574fa758612()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Writes the combo's SelectedIndex as the OpcAccess number, which is the reverse of how
        /// OnOpen loads it, so item order must match the OpcAccess values.
        /// </summary>
        public void BTOPC_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty((string)(this.Tag.GetMember(".Name").Value + (ScriptVar)".OpcAccess"),(ScriptVar)this.CmBOPC.SelectedIndex);
        }
        /// <summary>
        /// Empty array for the access handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsf2ef33e2_f4f9_4741_a892_774d0bb67867()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name only, which is all that BTOPC_MouseUp reads.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsf2ef33e2_f4f9_4741_a892_774d0bb67867()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Starts or stops simulation according to CBSimul's current state. The name passed on is
        /// the text after the first '/'. For example, "Tags/Pump1" gives "Pump1" and
        /// "Area/Sub/Pump1" gives "Sub/Pump1"; a name with no '/' gives IndexOf -1, so Substring(0)
        /// returns the whole name.
        /// </summary>
        public void BTSimul_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                string tagName;
                tagName = (string)this.Tag.GetMember(".Name").Value;
                int index;
                index = tagName.IndexOf("/");
                string singleName;
                singleName = tagName.Substring((index + 1));
                if (this.CBSimul.IsChecked)
                        PHIFunctionLibrary.Libs.SVTags.StartTagSimulation(singleName);
                else
                        PHIFunctionLibrary.Libs.SVTags.StopTagSimulation(singleName);
        }
        /// <summary>
        /// Empty array for the simulation handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsd0fb86d5_1b78_4830_b0cb_1a0c580d1d33()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name only; the checkbox state is read from the screen, not from a tag.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsd0fb86d5_1b78_4830_b0cb_1a0c580d1d33()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Writes TBEngUn's text unchanged to "&lt;Name&gt;.EngUnits".
        /// </summary>
        public void BTEngUn_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty((string)(this.Tag.GetMember(".Name").Value + (ScriptVar)".EngUnits"),(ScriptVar)this.TBEngUn.Text);
        }
        /// <summary>
        /// Empty array for the units handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags25470e8a_19a6_48aa_a42d_f27005c9ab37()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name, the only tag member read by BTEngUn_MouseUp.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags25470e8a_19a6_48aa_a42d_f27005c9ab37()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Writes the tag value directly, not through ChangeTagProperty. Boolean tags take the
        /// checkbox state; every other type takes the raw text wrapped as a ScriptVar, with no
        /// numeric parse here.
        /// </summary>
        public void BTVal_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                if (SVTagsUF.IsBoolean((string)this.Tag.GetMember(".Name").Value))
                        this.Tag.Value = (ScriptVar)this.CBVal.IsChecked;
                else
                        this.Tag.Value = (ScriptVar)this.TBVal.Text;
        }
        /// <summary>
        /// Empty array for the value handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags2239d712_a306_47c9_a9b1_cba528f95008()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Holds two entries: Name, and the tag's own value subscription, which is the value this
        /// handler writes.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags2239d712_a306_47c9_a9b1_cba528f95008()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[2];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
              GeneratedArr[1] = this.Tag.GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Writes CBRetentive's state to "&lt;Name&gt;.RetentiveValue".
        /// </summary>
        public void BTRetentive_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty((string)(this.Tag.GetMember(".Name").Value + (ScriptVar)".RetentiveValue"),(ScriptVar)this.CBRetentive.IsChecked);
        }
        /// <summary>
        /// Empty array for the retentive handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags453d30d7_bd48_4f21_9fb8_8fbf291842b6()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name only; the retentive flag is read from the checkbox.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags453d30d7_bd48_4f21_9fb8_8fbf291842b6()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Convert.ToInt32 accepts only whole numbers: "192" writes 192, while "192.0" or an empty
        /// box throws FormatException and nothing is written.
        /// </summary>
        public void BTQual_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                string assetPath;
                assetPath = (string)(this.Tag.GetMember(".Name").Value + (ScriptVar)".Quality");
                int quality;
                quality = System.Convert.ToInt32(this.TBQual.Text);
                PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(assetPath,(ScriptVar)quality);
        }
        /// <summary>
        /// Empty array for the quality handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsac31ba23_61b1_4ed0_840c_d068226675e7()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name, the only tag member used to build the quality path.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsac31ba23_61b1_4ed0_840c_d068226675e7()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Returns the current Tag value as an object.
        /// </summary>
        public object Func____4e6b1df1_efa6_4738_83b9_5a7ef468cc1a(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
                return this.Tag.Value;
        }
        /// <summary>
        /// Empty array for the value expression above.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags4e6b1df1_efa6_4738_83b9_5a7ef468cc1a()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Holds one entry, the tag value subscription. It has no try block, so unlike its
        /// siblings, a failure from GetSubscribedProperty reaches the caller.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags4e6b1df1_efa6_4738_83b9_5a7ef468cc1a()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           GeneratedArr[0] = this.Tag.GetSubscribedProperty();
           return GeneratedArr;
        }
        /// <summary>
        /// Both fields are parsed before the checkbox is tested, so even a disable needs TextBox8
        /// to hold a number and TextBox9 an integer. For example, "85.5" and "3" with CheckBox3
        /// checked call EnableHi(name, 85.5, TextBox7's text, 3).
        /// </summary>
        public void Button4_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                string tagName;
                tagName = (string)this.Tag.GetMember(".Name").Value;
                double limit;
                limit = double.Parse(this.TextBox8.Text);
                int priority;
                priority = int.Parse(this.TextBox9.Text);
                // Comparing to true sends any other state, including unchecked, to DisableHi.
                if (this.CheckBox3.IsChecked == true)
                        PHIFunctionLibrary.Libs.SVAlarms.EnableHi(tagName, limit, this.TextBox7.Text, priority);
                else
                        PHIFunctionLibrary.Libs.SVAlarms.DisableHi(tagName);
        }
        /// <summary>
        /// Empty array for the Hi alarm handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsa885d76f_0909_434d_a38c_1d9f3e8b3242()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name only; every alarm parameter is read from text boxes.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsa885d76f_0909_434d_a38c_1d9f3e8b3242()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Follows the same pattern as Button4_MouseUp for the LoLo alarm: the limit comes from
        /// TextBox2, the priority from TextBox3 and the text from TextBox1. Both are parsed before
        /// CheckBox2 decides whether to enable or disable.
        /// </summary>
        public void Button3_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                string tagName;
                tagName = (string)this.Tag.GetMember(".Name").Value;
                double limit;
                limit = double.Parse(this.TextBox2.Text);
                int priority;
                priority = int.Parse(this.TextBox3.Text);
                if (this.CheckBox2.IsChecked == true)
                        PHIFunctionLibrary.Libs.SVAlarms.EnableLoLo(tagName, limit, this.TextBox1.Text, priority);
                else
                        PHIFunctionLibrary.Libs.SVAlarms.DisableLoLo(tagName);
        }
        /// <summary>
        /// Empty array for the LoLo handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags058b1a02_70d8_4d72_aa5b_5904fd9bc85c()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name only, which is the single tag member the LoLo handler reads.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags058b1a02_70d8_4d72_aa5b_5904fd9bc85c()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// HiHi alarm: the limit comes from TextBox11, the priority from TextBox12 and the text
        /// from TextBox10. The parse happens before CheckBox4 is tested, so non-numeric text throws
        /// even when disabling.
        /// </summary>
        public void Button5_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                string tagName;
                tagName = (string)this.Tag.GetMember(".Name").Value;
                double limit;
                limit = double.Parse(this.TextBox11.Text);
                int priority;
                priority = int.Parse(this.TextBox12.Text);
                if (this.CheckBox4.IsChecked == true)
                        PHIFunctionLibrary.Libs.SVAlarms.EnableHiHi(tagName, limit, this.TextBox10.Text, priority);
                else
                        PHIFunctionLibrary.Libs.SVAlarms.DisableHiHi(tagName);
        }
        /// <summary>
        /// Empty array for the HiHi handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsbd9893f7_5e80_4efb_a357_09d82914e12f()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name only for the HiHi handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsbd9893f7_5e80_4efb_a357_09d82914e12f()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Freeze alarm: the deadband is parsed as a double from TextBox18, the seconds as an int
        /// from TextBox20 and the priority from TextBox19. For example, "0.5", "30" and "2" give
        /// EnableFreeze(name, 0.5, 30, text, 2) when CheckBox6 is checked.
        /// </summary>
        public void Button7_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                string tagName;
                tagName = (string)this.Tag.GetMember(".Name").Value;
                double deadband;
                deadband = double.Parse(this.TextBox18.Text);
                int seconds;
                seconds = int.Parse(this.TextBox20.Text);
                int priority;
                priority = int.Parse(this.TextBox19.Text);
                if (this.CheckBox6.IsChecked == true)
                        PHIFunctionLibrary.Libs.SVAlarms.EnableFreeze(tagName, deadband, seconds, this.TextBox17.Text, priority);
                else
                        PHIFunctionLibrary.Libs.SVAlarms.DisableFreeze(tagName);
        }
        /// <summary>
        /// Empty array for the Freeze handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags1051a4d0_adf1_47ea_977a_473f296d674e()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name only for the Freeze handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags1051a4d0_adf1_47ea_977a_473f296d674e()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Lo alarm: the limit comes from TextBox4, the priority from TextBox6 and the text from
        /// TextBox5. This matches the positions OnOpen loads from AlarmsInfo entries 5 to 7.
        /// </summary>
        public void Button2_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                string tagName;
                tagName = (string)this.Tag.GetMember(".Name").Value;
                double limit;
                limit = double.Parse(this.TextBox4.Text);
                int priority;
                priority = int.Parse(this.TextBox6.Text);
                if (this.CheckBox1.IsChecked == true)
                        PHIFunctionLibrary.Libs.SVAlarms.EnableLo(tagName, limit, this.TextBox5.Text, priority);
                else
                        PHIFunctionLibrary.Libs.SVAlarms.DisableLo(tagName);
        }
        /// <summary>
        /// Empty array for the Lo handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags8fb72842_30d4_45df_a2aa_492d8d5d348b()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name only for the Lo handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags8fb72842_30d4_45df_a2aa_492d8d5d348b()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Deviation alarm: the set point is a double from TextBox14, and the deviation is parsed
        /// as an int from TextBox16, so "2.5" throws FormatException. The priority comes from
        /// TextBox15, and the text from TextBox13 is passed unchanged.
        /// </summary>
        public void Button6_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                string tagName;
                tagName = (string)this.Tag.GetMember(".Name").Value;
                double setPoint;
                setPoint = double.Parse(this.TextBox14.Text);
                int deviation;
                deviation = int.Parse(this.TextBox16.Text);
                int priority;
                priority = int.Parse(this.TextBox15.Text);
                if (this.CheckBox5.IsChecked == true)
                        PHIFunctionLibrary.Libs.SVAlarms.EnableDeviation(tagName, setPoint, deviation, this.TextBox13.Text, priority);
                else
                        PHIFunctionLibrary.Libs.SVAlarms.DisableDeviation(tagName);
        }
        /// <summary>
        /// Empty array for the Deviation handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsf5600f60_e1b3_4363_9ab8_a5dac2920d32()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name only for the Deviation handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsf5600f60_e1b3_4363_9ab8_a5dac2920d32()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Watchdog alarm: the seconds come from TextBox22 and the priority from TextBox23, both as
        /// integers, and the text from TextBox21 is passed unchanged when CheckBox7 is checked.
        /// </summary>
        public void Button8_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                string tagName;
                tagName = (string)this.Tag.GetMember(".Name").Value;
                int seconds;
                seconds = int.Parse(this.TextBox22.Text);
                int priority;
                priority = int.Parse(this.TextBox23.Text);
                if (this.CheckBox7.IsChecked == true)
                        PHIFunctionLibrary.Libs.SVAlarms.EnableWatchDog(tagName, seconds, this.TextBox21.Text, priority);
                else
                        PHIFunctionLibrary.Libs.SVAlarms.DisableWatchDog(tagName);
        }
        /// <summary>
        /// Empty array for the Watchdog handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags983e20e2_534d_4222_9817_850f3f7957c5()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name only for the Watchdog handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags983e20e2_534d_4222_9817_850f3f7957c5()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Boolean-false alarm: only the priority in TextBox300 is parsed. TextBox100's text goes
        /// straight to EnableBooleanFalse when CheckBox200 is checked.
        /// </summary>
        public void Button1_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                string tagName;
                tagName = (string)this.Tag.GetMember(".Name").Value;
                int priority;
                priority = int.Parse(this.TextBox300.Text);
                if (this.CheckBox200.IsChecked == true)
                        PHIFunctionLibrary.Libs.SVAlarms.EnableBooleanFalse(tagName, this.TextBox100.Text, priority);
                else
                        PHIFunctionLibrary.Libs.SVAlarms.DisableBooleanFalse(tagName);
        }
        /// <summary>
        /// Empty array for the boolean-false handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsb86b714d_b151_40ad_a6f6_6d56b4d069a6()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name only for the boolean-false handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsb86b714d_b151_40ad_a6f6_6d56b4d069a6()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Boolean-true alarm: only the priority in TextBox600 is parsed. TextBox500's text goes
        /// straight to EnableBooleanTrue when CheckBox100 is checked.
        /// </summary>
        public void Button9_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
                string tagName;
                tagName = (string)this.Tag.GetMember(".Name").Value;
                int priority;
                priority = int.Parse(this.TextBox600.Text);
                if (this.CheckBox100.IsChecked == true)
                        PHIFunctionLibrary.Libs.SVAlarms.EnableBooleanTrue(tagName, this.TextBox500.Text, priority);
                else
                        PHIFunctionLibrary.Libs.SVAlarms.DisableBooleanTrue(tagName);
        }
        /// <summary>
        /// Empty array for the boolean-true handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags4b82e52b_c1dc_4517_83f9_6284b1250fe6()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[0];
           return GeneratedArr;
        }
        /// <summary>
        /// Lists Name only for the boolean-true handler.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags4b82e52b_c1dc_4517_83f9_6284b1250fe6()
        {
           Kernel.Tag.ITagProperty[] GeneratedArr = new Kernel.Tag.ITagProperty[1];
           try
           {
              GeneratedArr[0] = this.Tag.GetMember(".Name").GetSubscribedProperty();
           }
           catch (Exception ex)
           {
           }
           return GeneratedArr;
        }
        /// <summary>
        /// Passes "Startup" to RunServiceClientHelper.RunServiceClient; nothing on this screen is
        /// read or changed here.
        /// </summary>
        public void Startup(Kernel.Logic.ILogicalUnit sender)
        {
                Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}
