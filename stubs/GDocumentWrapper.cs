// Stands in for the SmartView runtime: the document of a screen, loaded from the screen's view file into the stand-in script objects.
namespace Graphics.Objects.ScriptObjects
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;

    public class GDocumentWrapper : IGDocumentWrapper
    {
        private ScriptGWindow m_oWindow = new ScriptGWindow();
        private Dictionary<string, IAbstractGObject> m_oObjects = new Dictionary<string, IAbstractGObject>();

        // path: a view file, such as SOURCE/Screens/ScrSetTagParametersTpl01.xml beside the program.
        public GDocumentWrapper(string path)
        {
            foreach (XElement element in XElement.Load(path).Elements())
                this.Load(element);
        }

        public IGWindow getWindow()
        {
            return this.m_oWindow;
        }

        public IAbstractGObject getScriptGraphicObjectByName(string name)
        {
            return this.m_oObjects[name];
        }

        private IAbstractGObject Load(XElement element)
        {
            IAbstractGObject item;
            switch (element.Name.LocalName)
            {
                case "Bitmap":
                    item = new ScriptBitmap(element);
                    break;
                case "NetControl":
                    item = new ScriptNetControl5(new Graphics.Objects.GNetControl((string)element.Attribute("Control")));
                    break;
                case "Label":
                    item = new ScriptLabel(element);
                    break;
                case "Button":
                    item = new ScriptButton(element);
                    break;
                case "TextBox":
                    item = new ScriptTextBox(element);
                    break;
                case "ComboBox":
                    item = new ScriptComboBox(element);
                    break;
                case "CheckBox":
                    item = new ScriptCheckBox(element);
                    break;
                case "Groupbox":
                    item = new ScriptGroupbox(element);
                    break;
                case "Grouping":
                    ScriptGrouping grouping = new ScriptGrouping(element);
                    foreach (XElement child in element.Elements())
                        grouping.Children.Add(this.Load(child));
                    item = grouping;
                    break;
                default:
                    throw new NotSupportedException("No script object of the kind " + element.Name.LocalName);
            }
            this.m_oObjects.Add((string)element.Attribute("Name"), item);
            return item;
        }
    }
}
