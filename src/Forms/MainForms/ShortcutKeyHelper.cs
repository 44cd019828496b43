/*
 * Adds a ShortcutKeys property to buttons and tool-strip buttons and clicks the right one when a
 * key combination arrives. The designer asks CanExtend which controls get the property, then
 * stores values through SetShortcutKeys and reads them back through GetShortcutKeys, all in one
 * dictionary keyed by control. PerformClickByKeys later searches that same dictionary for the
 * pressed keys and triggers the matching control's click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms
{
    /// <summary>
    /// The property is declared on MarshalByRefObject because it is a common base of both
    /// Control-derived Button and ToolStripItem-derived buttons; CanExtend narrows it to the three
    /// button types.
    /// </summary>
    [ProvideProperty("ShortcutKeys", typeof(MarshalByRefObject))]
    public class ShortcutKeyHelper : Component, IExtenderProvider
    {
        private IContainer components;

        /// <summary>
        /// Holds one entry per control whose value was ever set, including one set back to None; a
        /// control never set reads as None.
        /// </summary>
        Dictionary<MarshalByRefObject, Keys> shortcutKeys = new Dictionary<MarshalByRefObject, Keys>();

        public ShortcutKeyHelper()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adding itself to the container lets the container dispose this component along with the
        /// form.
        /// </summary>
        public ShortcutKeyHelper(IContainer container)
        {
            container.Add((IComponent)this);
            InitializeComponent();
        }

        #region IExtenderProvider メンバ

        bool IExtenderProvider.CanExtend(object extendee)
        {
            if (extendee is Button
                || extendee is ToolStripButton
                || extendee is ToolStripSplitButton)
            {
                return true;
            }
            return false;

        }

        #endregion

        #region ForToolStripProperty

        /// <summary>
        /// Matches the None returned for unset controls, so the designer treats None as the default
        /// and does not write it out.
        /// </summary>
        [DefaultValue(typeof(Keys), "None")]
        public Keys GetShortcutKeys(MarshalByRefObject ctrl)
        {
            if (shortcutKeys.ContainsKey(ctrl) == true)
            {
                return shortcutKeys[ctrl];
            }
            else
            {
                return Keys.None;
            }
        }

        public void SetShortcutKeys(MarshalByRefObject ctrl, Keys value)
        {
            if (shortcutKeys.ContainsKey(ctrl) == true)
            {
                shortcutKeys[ctrl] = value;
            }
            else
            {
                this.shortcutKeys.Add(ctrl, value);
            }
        }

        #endregion

        /// <summary>
        /// Returns true once a control bound to keyData has been clicked and false when none is. If
        /// several controls share a combination, only the first one the dictionary enumerates is
        /// clicked. For a split button only the button part is clicked, not its drop-down.
        /// </summary>
        public bool PerformClickByKeys(Keys keyData)
        {
            if (shortcutKeys.ContainsValue(keyData) == false)
            {
                return false;
            }

            foreach (KeyValuePair<MarshalByRefObject, Keys> item in shortcutKeys)
            {
                if (item.Value == keyData)
                {
                    if (item.Key is ToolStripButton)
                    {
                        ((ToolStripButton)item.Key).PerformClick();
                        return true;
                    }
                    if (item.Key is Button)
                    {
                        ((Button)item.Key).PerformClick();
                        return true;
                    }
                    if (item.Key is ToolStripSplitButton)
                    {
                        ((ToolStripSplitButton)item.Key).PerformButtonClick();
                        return true;
                    }
                }
            }

            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

    }
}
