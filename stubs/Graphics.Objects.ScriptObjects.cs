// Stands in for the SmartView runtime (Graphics.Objects.ScriptObjects): the script objects of a screen and its window, written from the screen's calls.
namespace Graphics.Objects.ScriptObjects
{
    using System;
    using System.Collections.Generic;

    public interface IAbstractGObject
    {
        bool IsVisible { get; set; }

        void Dispose();
    }

    public interface INetControl
    {
    }

    public interface IBitmap : IAbstractGObject
    {
    }

    public interface ILabel : IAbstractGObject
    {
        string Text { get; set; }
    }

    public interface IButton : IAbstractGObject
    {
    }

    public interface ITextBox : IAbstractGObject
    {
        string Text { get; set; }
    }

    public interface IComboBox : IAbstractGObject
    {
        int SelectedIndex { get; set; }
    }

    public interface ICheckBox : IAbstractGObject
    {
        bool IsChecked { get; set; }
    }

    public interface IGroupbox : IAbstractGObject
    {
    }

    public interface IGrouping : IAbstractGObject
    {
        List<IAbstractGObject> Children { get; }
    }

    public interface IGWindow
    {
        double Width { get; set; }

        double Height { get; set; }

        double Left { get; set; }

        double Top { get; set; }

        string Title { get; set; }

        void Maximize();

        void Minimize();

        void Restore();

        void Close();

        void Print(string title);
    }

    public interface IGDocumentWrapper
    {
        IGWindow getWindow();

        IAbstractGObject getScriptGraphicObjectByName(string name);
    }

    // The base of the script wrappers, built on the graphic object that it wraps.
    public class ScriptAbstracGObject : IAbstractGObject
    {
        private object m_oGraphicObject;

        public ScriptAbstracGObject(object thisObject)
        {
            this.m_oGraphicObject = thisObject;
            this.IsVisible = true;
        }

        public bool IsVisible { get; set; }

        public void Dispose()
        {
            this.m_oGraphicObject = null;
        }
    }

    public class ScriptBitmap : ScriptAbstracGObject, IBitmap
    {
        public ScriptBitmap(object thisObject)
            : base(thisObject)
        {
        }
    }

    public class ScriptLabel : ScriptAbstracGObject, ILabel
    {
        public ScriptLabel(object thisObject)
            : base(thisObject)
        {
        }

        public string Text { get; set; }
    }

    public class ScriptButton : ScriptAbstracGObject, IButton
    {
        public ScriptButton(object thisObject)
            : base(thisObject)
        {
        }
    }

    public class ScriptTextBox : ScriptAbstracGObject, ITextBox
    {
        public ScriptTextBox(object thisObject)
            : base(thisObject)
        {
        }

        public string Text { get; set; }
    }

    public class ScriptComboBox : ScriptAbstracGObject, IComboBox
    {
        public ScriptComboBox(object thisObject)
            : base(thisObject)
        {
        }

        public int SelectedIndex { get; set; }
    }

    public class ScriptCheckBox : ScriptAbstracGObject, ICheckBox
    {
        public ScriptCheckBox(object thisObject)
            : base(thisObject)
        {
        }

        public bool IsChecked { get; set; }
    }

    public class ScriptGroupbox : ScriptAbstracGObject, IGroupbox
    {
        public ScriptGroupbox(object thisObject)
            : base(thisObject)
        {
        }
    }

    public class ScriptGrouping : ScriptAbstracGObject, IGrouping
    {
        private List<IAbstractGObject> m_oChildren = new List<IAbstractGObject>();

        public ScriptGrouping(object thisObject)
            : base(thisObject)
        {
        }

        public List<IAbstractGObject> Children
        {
            get
            {
                return this.m_oChildren;
            }
        }
    }

    // The screen's window; with no renderer here, it keeps its size, place and title, and its last state ("Maximized", "Closed", ...).
    public class ScriptGWindow : IGWindow
    {
        public double Width { get; set; }

        public double Height { get; set; }

        public double Left { get; set; }

        public double Top { get; set; }

        public string Title { get; set; }

        public string State { get; private set; }

        public void Maximize()
        {
            this.State = "Maximized";
        }

        public void Minimize()
        {
            this.State = "Minimized";
        }

        public void Restore()
        {
            this.State = "Normal";
        }

        public void Close()
        {
            this.State = "Closed";
        }

        public void Print(string title)
        {
            this.State = "Printed " + title;
        }
    }
}
