namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PageOperation
{
    partial class PageOperationControl
    {
        /// <summary>必要なデザイナ変数です。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>デザイナ サポートに必要なメソッドです。</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Group_PageOperation = new System.Windows.Forms.GroupBox();
            this.ListView_PageOperation = new System.Windows.Forms.ListView();
            this.PageColumn = new System.Windows.Forms.ColumnHeader();
            this.ContextMenu_PageOperation = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_InsertBlank = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_RotateLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Invert = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_RotateRight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageList_PageIcon = new System.Windows.Forms.ImageList(this.components);
            this.Group_PageOperation.SuspendLayout();
            this.ContextMenu_PageOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // Group_PageOperation
            // 
            this.Group_PageOperation.Controls.Add(this.ListView_PageOperation);
            this.Group_PageOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Group_PageOperation.Location = new System.Drawing.Point(0, 0);
            this.Group_PageOperation.Name = "Group_PageOperation";
            this.Group_PageOperation.Size = new System.Drawing.Size(187, 177);
            this.Group_PageOperation.TabIndex = 1;
            this.Group_PageOperation.TabStop = false;
            this.Group_PageOperation.Text = MultiLanguage.Default.F200_PageOperationGroupText;
            // 
            // ListView_PageOperation
            // 
            this.ListView_PageOperation.AllowDrop = true;
            this.ListView_PageOperation.AutoArrange = false;
            this.ListView_PageOperation.CheckBoxes = true;
            this.ListView_PageOperation.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PageColumn});
            this.ListView_PageOperation.ContextMenuStrip = this.ContextMenu_PageOperation;
            this.ListView_PageOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_PageOperation.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ListView_PageOperation.Location = new System.Drawing.Point(3, 15);
            this.ListView_PageOperation.Name = "ListView_PageOperation";
            this.ListView_PageOperation.ShowItemToolTips = true;
            this.ListView_PageOperation.Size = new System.Drawing.Size(181, 159);
            this.ListView_PageOperation.SmallImageList = this.ImageList_PageIcon;
            this.ListView_PageOperation.TabIndex = 0;
            this.ListView_PageOperation.UseCompatibleStateImageBehavior = false;
            this.ListView_PageOperation.View = System.Windows.Forms.View.Details;
            // 
            // PageColumn
            // 
            this.PageColumn.Text = "Page";
            this.PageColumn.Width = 100;
            // 
            // ContextMenu_PageOperation
            // 
            this.ContextMenu_PageOperation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_InsertBlank,
            this.toolStripSeparator7,
            this.MenuItem_RotateLeft,
            this.MenuItem_Invert,
            this.MenuItem_RotateRight,
            this.toolStripSeparator1,
            this.MenuItem_Cut,
            this.MenuItem_Paste,
            this.toolStripSeparator2,
            this.MenuItem_Delete,
            this.MenuItem_Restore});
            this.ContextMenu_PageOperation.Name = "contextMenuStrip1";
            this.ContextMenu_PageOperation.Size = new System.Drawing.Size(202, 198);
            // 
            // MenuItem_InsertBlank
            // 
            this.MenuItem_InsertBlank.Name = "MenuItem_InsertBlank";
            this.MenuItem_InsertBlank.Size = new System.Drawing.Size(201, 22);
            this.MenuItem_InsertBlank.Text = MultiLanguage.Default.F200_InsertBlankMIText;
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(198, 6);
            // 
            // MenuItem_RotateLeft
            // 
            this.MenuItem_RotateLeft.Name = "MenuItem_RotateLeft";
            this.MenuItem_RotateLeft.Size = new System.Drawing.Size(201, 22);
            this.MenuItem_RotateLeft.Text = MultiLanguage.Default.F200_RotateLeftMIText;
            // 
            // MenuItem_Invert
            // 
            this.MenuItem_Invert.Name = "MenuItem_Invert";
            this.MenuItem_Invert.Size = new System.Drawing.Size(201, 22);
            this.MenuItem_Invert.Text = MultiLanguage.Default.F200_InvertMIText;
            // 
            // MenuItem_RotateRight
            // 
            this.MenuItem_RotateRight.Name = "MenuItem_RotateRight";
            this.MenuItem_RotateRight.Size = new System.Drawing.Size(201, 22);
            this.MenuItem_RotateRight.Text = MultiLanguage.Default.F200_RotateRightMIText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // MenuItem_Cut
            // 
            this.MenuItem_Cut.Name = "MenuItem_Cut";
            this.MenuItem_Cut.Size = new System.Drawing.Size(201, 22);
            this.MenuItem_Cut.Text = MultiLanguage.Default.F200_CutMIText;
            // 
            // MenuItem_Paste
            // 
            this.MenuItem_Paste.Name = "MenuItem_Paste";
            this.MenuItem_Paste.Size = new System.Drawing.Size(201, 22);
            this.MenuItem_Paste.Text = MultiLanguage.Default.F200_PasteMIText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // MenuItem_Delete
            // 
            this.MenuItem_Delete.Name = "MenuItem_Delete";
            this.MenuItem_Delete.Size = new System.Drawing.Size(201, 22);
            this.MenuItem_Delete.Text = MultiLanguage.Default.F200_DeleteMIText;
            // 
            // MenuItem_Restore
            // 
            this.MenuItem_Restore.Name = "MenuItem_Restore";
            this.MenuItem_Restore.Size = new System.Drawing.Size(201, 22);
            this.MenuItem_Restore.Text = MultiLanguage.Default.F200_RestoreMIText;
            // 
            // ImageList_PageIcon
            // 
            this.ImageList_PageIcon.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ImageList_PageIcon.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList_PageIcon.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // PageOperationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Group_PageOperation);
            this.Name = "PageOperationControl";
            this.Size = new System.Drawing.Size(187, 177);
            this.Group_PageOperation.ResumeLayout(false);
            this.ContextMenu_PageOperation.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Group_PageOperation;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_PageOperation;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_InsertBlank;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Cut;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Paste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Delete;
        private System.Windows.Forms.ImageList ImageList_PageIcon;
        private System.Windows.Forms.ListView ListView_PageOperation;
        private System.Windows.Forms.ColumnHeader PageColumn;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Restore;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_RotateLeft;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_RotateRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Invert;
    }
}
