/*
 * Exposes the item list and selection of a wrapped GNetControl's WPF control to scripts, on top of
 * the base script object. Each property re-reads m_oControl.Control and casts it on every access,
 * so that control must be an ItemsControl for Items and a Selector for the selection members, or
 * the access throws InvalidCastException.
 */
using System;
using System.Windows.Controls;


namespace Graphics.Objects.ScriptObjects
{
    public interface INetControl5 : INetControl, IAbstractGObject
    {
        #region Properties

        System.Windows.Controls.ItemCollection Items { get; }
        int SelectedIndex { get; set; }
        Object SelectedValue { get; set; }

        #endregion



    }

    public partial class ScriptNetControl5 : ScriptAbstracGObject, INetControl5
    {
        /// <summary>
        /// Kept with its concrete type so the properties can reach its Control.
        /// </summary>
        private GNetControl m_oControl;
        public ScriptNetControl5(Graphics.Objects.GNetControl thisObject)
            : base(thisObject)
        {
            m_oControl = thisObject;
        }

        public System.Windows.Controls.ItemCollection Items
        {
            get
            {
                return ((System.Windows.Controls.ItemsControl)this.m_oControl.Control).Items;
            }
        }

        public int SelectedIndex
        {
            get
            {
                // WPF uses -1 to mean no selection.
                return ((System.Windows.Controls.Primitives.Selector)this.m_oControl.Control).SelectedIndex;
            }
            set
            {
                ((System.Windows.Controls.Primitives.Selector)this.m_oControl.Control).SelectedIndex = value;
            }
        }

        public Object SelectedValue
        {
            get
            {
                // WPF resolves this through the Selector's SelectedValuePath; it is null when
                // nothing is selected.
                return ((System.Windows.Controls.Primitives.Selector)this.m_oControl.Control).SelectedValue;
            }
            set
            {
                ((System.Windows.Controls.Primitives.Selector)this.m_oControl.Control).SelectedValue = value;
            }
        }
    }


}
