using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig {
    partial class PageMacroDialog {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageMacroDialog));
            this.Group_PageFormat = new System.Windows.Forms.GroupBox();
            this.Listbox_PageFormat = new System.Windows.Forms.ListBox();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Group_SelectedMacro = new System.Windows.Forms.GroupBox();
            this.Label_SelectedMacro = new System.Windows.Forms.Label();
            this.Group_PageFormat.SuspendLayout();
            this.Group_SelectedMacro.SuspendLayout();
            this.SuspendLayout();
            // 
            // Group_PageFormat
            // 
            this.Group_PageFormat.Controls.Add(this.Listbox_PageFormat);
            this.Group_PageFormat.Location = MultiLanguage.Default.F304_PageFormatGroupLocation;
            this.Group_PageFormat.Name = "Group_PageFormat";
            this.Group_PageFormat.Size = MultiLanguage.Default.F304_PageFormatGroupSize;
            this.Group_PageFormat.TabIndex = 1;
            this.Group_PageFormat.TabStop = false;
            this.Group_PageFormat.Text = MultiLanguage.Default.F304_PageFormatGroupText;
            // 
            // Listbox_PageFormat
            // 
            this.Listbox_PageFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listbox_PageFormat.FormattingEnabled = true;
            this.Listbox_PageFormat.ItemHeight = 12;
            this.Listbox_PageFormat.Location = new System.Drawing.Point(3, 15);
            this.Listbox_PageFormat.Name = "Listbox_PageFormat";
            this.Listbox_PageFormat.ScrollAlwaysVisible = true;
            this.Listbox_PageFormat.Size = new System.Drawing.Size(242, 232);
            this.Listbox_PageFormat.TabIndex = 2;
            this.Listbox_PageFormat.SelectedIndexChanged += new System.EventHandler(this.Listbox_PageFormat_SelectedIndexChanged);
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = MultiLanguage.Default.F304_OKButtonLocation;
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = MultiLanguage.Default.F304_OKButtonSize;
            this.Button_OK.TabIndex = 5;
            this.Button_OK.Text = MultiLanguage.Default.F304_OKButtonText;
            this.Button_OK.UseVisualStyleBackColor = true;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = MultiLanguage.Default.F304_CancelButtonLocation;
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = MultiLanguage.Default.F304_CancelButtonSize;
            this.Button_Cancel.TabIndex = 6;
            this.Button_Cancel.Text = MultiLanguage.Default.F304_CancelButtonText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Group_SelectedMacro
            // 
            this.Group_SelectedMacro.Controls.Add(this.Label_SelectedMacro);
            this.Group_SelectedMacro.Location = MultiLanguage.Default.F304_SelectedMacroGroupLocation;
            this.Group_SelectedMacro.Name = "Group_SelectedMacro";
            this.Group_SelectedMacro.Size = MultiLanguage.Default.F304_SelectedMacroGroupSize;
            this.Group_SelectedMacro.TabIndex = 3;
            this.Group_SelectedMacro.TabStop = false;
            this.Group_SelectedMacro.Text = MultiLanguage.Default.F304_SelectedMacroGroupText;
            // 
            // Label_SelectedMacro
            // 
            this.Label_SelectedMacro.AutoSize = true;
            this.Label_SelectedMacro.Location = MultiLanguage.Default.F304_LabelSelectedMacroLocation;
            this.Label_SelectedMacro.Name = "Label_SelectedMacro";
            this.Label_SelectedMacro.Size = MultiLanguage.Default.F304_LabelSelectedMacroSize;
            this.Label_SelectedMacro.TabIndex = 4;
            this.Label_SelectedMacro.Text = MultiLanguage.Default.F304_LabelSelectedMacroText;
            // 
            // PageMacroDialog
            //
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(277, 348);
            this.Controls.Add(this.Group_SelectedMacro);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Group_PageFormat);
            this.Controls.Add(this.Button_Cancel);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.MultiLanguage.Default, "F304_FormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("StartPosition", global::Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.MultiLanguage.Default, "F304_FormStartPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.MultiLanguage.Default.F304_FormLocation;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PageMacroDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = global::Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.MultiLanguage.Default.F304_FormStartPosition;
            this.Text = MultiLanguage.Default.F304_FormText;
            this.Group_PageFormat.ResumeLayout(false);
            this.Group_SelectedMacro.ResumeLayout(false);
            this.Group_SelectedMacro.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox Group_PageFormat;
        private System.Windows.Forms.ListBox Listbox_PageFormat;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.GroupBox Group_SelectedMacro;
        private System.Windows.Forms.Label Label_SelectedMacro;
    }
}
