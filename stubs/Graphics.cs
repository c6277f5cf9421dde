// Stands in for the SmartView runtime (namespace Graphics): what the runtime calls on a screen's logic, and the graphic object that hosts a .NET control.
namespace Graphics
{
    // What the runtime calls on any screen logic; it finds the event handlers by name.
    public interface IDocumentLogic
    {
        Graphics.Objects.ScriptObjects.IGDocumentWrapper Document { set; }

        void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag);
    }

    public delegate void ScreenTagChangingHandler(string screenTag);

    public delegate void ScreenTagChangedHandler(string screenTag);
}

namespace Graphics.Objects
{
    using System;

    // Hosts a WPF control of System.Windows.Controls, named as in the view ("ListBox"); the control is made when first reached.
    public class GNetControl
    {
        private string m_sControlName;
        private object m_oControl;

        public GNetControl(string controlName)
        {
            this.m_sControlName = controlName;
        }

        public object Control
        {
            get
            {
                if (this.m_oControl == null)
                    this.m_oControl = Activator.CreateInstance(Type.GetType("System.Windows.Controls." + this.m_sControlName + ", PresentationFramework", true));
                return this.m_oControl;
            }
        }
    }
}
