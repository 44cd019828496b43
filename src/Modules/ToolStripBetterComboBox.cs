/*
 * Lets a BetterComboBox sit on a ToolStrip or StatusStrip by hosting it in a ToolStripControlHost
 * and exposing its combo box members on the tool strip item. The public properties and methods
 * forward to the hosted control, which they reach through the BetterComboBox property. Events
 * travel in three steps: OnSubscribeControlEvents attaches private handlers to the hosted control,
 * each handler calls a protected On method, and that method raises this item's own event.
 * OnUnsubscribeControlEvents detaches the same handlers when the host lets go of the control.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules
{
    /// <summary>
    /// Inheritors and link-time callers must hold FullTrust, and the designer offers this item only
    /// on ToolStrip and StatusStrip surfaces.
    /// </summary>
    [PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip |
        ToolStripItemDesignerAvailability.StatusStrip)]
    public class ToolStripBetterComboBox : ToolStripControlHost
    {
        /// <summary>
        /// The only place the hosted control is created, so Control is always a BetterComboBox, and
        /// the cast in the BetterComboBox property depends on that.
        /// </summary>
        public ToolStripBetterComboBox()
            : base(new BetterComboBox())
        {
        }

        /// <summary>
        /// The design-time editor is named by an assembly-qualified string rather than a type
        /// reference, and the collection is serialized as visible so entries added in the designer
        /// are written to the form's code.
        /// </summary>
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, " +
        "Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Localizable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public AutoCompleteStringCollection AutoCompleteCustomSource
        {
            get { return BetterComboBox.AutoCompleteCustomSource; }
            set { BetterComboBox.AutoCompleteCustomSource = value; }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public AutoCompleteMode AutoCompleteMode
        {
            get { return BetterComboBox.AutoCompleteMode; }
            set { BetterComboBox.AutoCompleteMode = value; }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public AutoCompleteSource AutoCompleteSource
        {
            get { return BetterComboBox.AutoCompleteSource; }
            set { BetterComboBox.AutoCompleteSource = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BetterComboBox BetterComboBox
        {
            // Every member of this class goes through this cast. It would throw
            // InvalidCastException if the hosted control were ever any type other than
            // BetterComboBox.
            get { return (BetterComboBox)this.Control; }
        }

        /// <summary>
        /// DefaultValue only tells the designer which value to leave out of serialization; it does
        /// not set the control's drop-down height.
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(106)]
        public int DropDownHeight
        {
            get { return BetterComboBox.DropDownHeight; }
            set { BetterComboBox.DropDownHeight = value; }
        }

        /// <summary>
        /// The property grid repaints after a change, because switching the style can alter how
        /// other properties are shown.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        public ComboBoxStyle DropDownStyle
        {
            get { return BetterComboBox.DropDownStyle; }
            set { BetterComboBox.DropDownStyle = value; }
        }

        public int DropDownWidth
        {
            get { return BetterComboBox.DropDownWidth; }
            set { BetterComboBox.DropDownWidth = value; }
        }

        /// <summary>
        /// Runtime-only state: setting it opens or closes the list. It is hidden from the designer
        /// so it is never saved into form code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DroppedDown
        {
            get { return BetterComboBox.DroppedDown; }
            set { BetterComboBox.DroppedDown = value; }
        }

        [Localizable(true)]
        public FlatStyle FlatStyle
        {
            get { return BetterComboBox.FlatStyle; }
            set { BetterComboBox.FlatStyle = value; }
        }

        [Localizable(true)]
        [DefaultValue(true)]
        public bool IntegralHeight
        {
            get { return BetterComboBox.IntegralHeight; }
            set { BetterComboBox.IntegralHeight = value; }
        }

        /// <summary>
        /// There is no setter, so callers change the returned collection in place. The designer
        /// persists the collection's contents rather than assigning a new one.
        /// </summary>
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, " +
        "Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public ComboBox.ObjectCollection Items
        {
            get { return BetterComboBox.Items; }
        }

        [Localizable(true)]
        [DefaultValue(8)]
        public int MaxDropDownItems
        {
            get { return BetterComboBox.MaxDropDownItems; }
            set { BetterComboBox.MaxDropDownItems = value; }
        }

        [Localizable(true)]
        [DefaultValue(0)]
        public int MaxLength
        {
            get { return BetterComboBox.MaxLength; }
            set { BetterComboBox.MaxLength = value; }
        }

        /// <summary>
        /// This and the selection properties below are hidden and not serialized, because they only
        /// make sense while the form is running.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get { return BetterComboBox.SelectedIndex; }
            set { BetterComboBox.SelectedIndex = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        public object SelectedItem
        {
            get { return BetterComboBox.SelectedItem; }
            set { BetterComboBox.SelectedItem = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedText
        {
            get { return BetterComboBox.SelectedText; }
            set { BetterComboBox.SelectedText = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectionLength
        {
            get { return BetterComboBox.SelectionLength; }
            set { BetterComboBox.SelectionLength = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectionStart
        {
            get { return BetterComboBox.SelectionStart; }
            set { BetterComboBox.SelectionStart = value; }
        }

        [DefaultValue(false)]
        public bool Sorted
        {
            get { return BetterComboBox.Sorted; }
            set { BetterComboBox.Sorted = value; }
        }

        /// <summary>
        /// All relayed events pass the hosted BetterComboBox as sender, not this tool strip item. A
        /// handler that casts sender to a ToolStripItem will get an InvalidCastException.
        /// </summary>
        public event EventHandler DropDown;
        protected virtual void OnDropDown(EventArgs e)
        {
            // With no subscribers the delegate is null, and the event is skipped.
            if (this.DropDown != null)
                this.DropDown(this.BetterComboBox, e);
        }
        /// <summary>
        /// Attached in OnSubscribeControlEvents; it drops the incoming sender, because OnDropDown
        /// supplies the sender itself.
        /// </summary>
        private void bcombobox_DropDown(object sender, EventArgs e)
        {
            OnDropDown(e);
        }

        public event EventHandler DropDownClosed;
        protected virtual void OnDropDownClosed(EventArgs e)
        {
            if (this.DropDownClosed != null)
                this.DropDownClosed(this.BetterComboBox, e);
        }
        private void bcombobox_DropDownClosed(object sender, EventArgs e)
        {
            OnDropDownClosed(e);
        }

        /// <summary>
        /// Fires when the hosted control's DropDownStyle changes, including changes made through
        /// this class's DropDownStyle property.
        /// </summary>
        public event EventHandler DropDownStyleChanged;
        protected virtual void OnDropDownStyleChanged(EventArgs e)
        {
            if (this.DropDownStyleChanged != null)
                this.DropDownStyleChanged(this.BetterComboBox, e);
        }
        private void bcombobox_DropDownStyleChanged(object sender, EventArgs e)
        {
            OnDropDownStyleChanged(e);
        }

        /// <summary>
        /// Relays the hosted control's SelectedIndexChanged, so it also fires when code sets
        /// SelectedIndex or SelectedItem here.
        /// </summary>
        public event EventHandler SelectedIndexChanged;
        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            if (this.SelectedIndexChanged != null)
                this.SelectedIndexChanged(this.BetterComboBox, e);
        }
        private void bcombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnSelectedIndexChanged(e);
        }

        public event EventHandler TextUpdate;
        protected virtual void OnTextUpdate(EventArgs e)
        {
            if (this.TextUpdate != null)
                this.TextUpdate(this.BetterComboBox, e);
        }
        private void bcombobox_TextUpdate(object sender, EventArgs e)
        {
            OnTextUpdate(e);
        }

        /// <summary>
        /// Pair every BeginUpdate with EndUpdate. Painting of the list stays suspended in between,
        /// which speeds up adding many items.
        /// </summary>
        public void BeginUpdate()
        {
            BetterComboBox.BeginUpdate();
        }

        public void EndUpdate()
        {
            BetterComboBox.EndUpdate();
        }

        /// <summary>
        /// Returns the index of the first item whose text starts with s, or -1 if none does;
        /// FindStringExact requires the whole text to match.
        /// </summary>
        public int FindString(string s)
        {
            return BetterComboBox.FindString(s);
        }

        /// <summary>
        /// The search begins after startIndex rather than at it.
        /// </summary>
        public int FindString(string s, int startIndex)
        {
            return BetterComboBox.FindString(s, startIndex);
        }

        public int FindStringExact(string s)
        {
            return BetterComboBox.FindStringExact(s);
        }

        public int FindStringExact(string s, int startIndex)
        {
            return BetterComboBox.FindStringExact(s, startIndex);
        }

        /// <summary>
        /// The index is passed through unchanged to the hosted control's GetItemHeight.
        /// </summary>
        public int GetItemHeight(int index)
        {
            return BetterComboBox.GetItemHeight(index);
        }

        /// <summary>
        /// The host calls this when the control is attached. The base call comes first so the
        /// host's own standard subscriptions stay in place before the combo-specific events are
        /// added.
        /// </summary>
        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);

            BetterComboBox b = (BetterComboBox)control;
            b.DropDown += new EventHandler(bcombobox_DropDown);
            b.DropDownClosed += new EventHandler(bcombobox_DropDownClosed);
            b.DropDownStyleChanged += new EventHandler(bcombobox_DropDownStyleChanged);
            b.SelectedIndexChanged += new System.EventHandler(bcombobox_SelectedIndexChanged);
            b.TextUpdate += new EventHandler(bcombobox_TextUpdate);
        }

        /// <summary>
        /// Removing fresh delegate instances works because delegates compare equal when their
        /// target and method match. This undoes every subscription made in
        /// OnSubscribeControlEvents.
        /// </summary>
        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);

            BetterComboBox b = (BetterComboBox)control;
            b.DropDown -= new EventHandler(bcombobox_DropDown);
            b.DropDownClosed -= new EventHandler(bcombobox_DropDownClosed);
            b.DropDownStyleChanged -= new EventHandler(bcombobox_DropDownStyleChanged);
            b.SelectedIndexChanged -= new EventHandler(bcombobox_SelectedIndexChanged);
            b.TextUpdate -= new EventHandler(bcombobox_TextUpdate);
        }

        /// <summary>
        /// Selects length characters of the editable text, starting at start; selecting 0
        /// characters at 3 just moves the caret there.
        /// </summary>
        public void Select(int start, int length)
        {
            BetterComboBox.Select(start, length);
        }

        public void SelectAll()
        {
            BetterComboBox.SelectAll();
        }

        /// <summary>
        /// Forwards directly to the hosted control. The host's own width is left as it is here,
        /// unlike UpdateWidth.
        /// </summary>
        public void UpdateDropDownWidth()
        {
            BetterComboBox.UpdateDropDownWidth();
        }

        /// <summary>
        /// The control is resized first so that its new Width can be copied to the host. Copying in
        /// the other order would push the old width back onto the control.
        /// </summary>
        public void UpdateWidth()
        {
            BetterComboBox.UpdateWidth();
            // Mono's host does not follow its control's new width by itself.
            this.Width = BetterComboBox.Width;
        }
    }
}
