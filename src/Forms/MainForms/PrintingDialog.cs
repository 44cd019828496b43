/*
 * Shows a small window without a control box that reports printing progress and lets the user
 * request cancellation. The caller sets PrintPageCount as pages go to the spooler, and the setter
 * picks the message, fits and recenters the label, and repaints. Clicking the button sets Cancel
 * and a count of -1, which shows the canceling text and disables the button. The caller reads
 * Cancel to stop.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms
{
	/// <summary>
	/// Null frame form shown during printing process
	/// </summary>
	
	public class PrintingDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Localized fragments placed after and before the page number in the progress message,
		/// plus the text shown while canceling.
		/// </summary>
		private static readonly string LABEL_BEHINDNUM = MultiLanguage.Default.F104_label_behindNum;
		private static readonly string LABEL_FRONTOFNUM = MultiLanguage.Default.F104_label_InFrontOfNum;
		private static readonly string LABEL_CANCELING = MultiLanguage.Default.F104_label_CancelingPrint;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button Button_CancelPrint;
		private System.Windows.Forms.Label label_CancelPrint;
		private int _pageCounter;
		private bool _cancel;

		public PrintingDialog()
		{
			// set up control data
			InitializeComponent();
			_pageCounter = 0;
			_cancel = false;
			// set up visual appearance of control
			Button_CancelPrint.Enabled = true;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// CancelPrint Form initialize
        /// </summary>
        private void InitializeComponent()
        {
            this.Button_CancelPrint = new System.Windows.Forms.Button();
            this.label_CancelPrint = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Button_CancelPrint
            // 
            this.Button_CancelPrint.Location = MultiLanguage.Default.F104_ButtonCancelLocation;
            this.Button_CancelPrint.Name = "Button_CancelPrint";
            this.Button_CancelPrint.Size = MultiLanguage.Default.F104_ButtonCancelSize;
            this.Button_CancelPrint.TabIndex = 0;
            this.Button_CancelPrint.Text = MultiLanguage.Default.F104_ButtonCancelText;
            this.Button_CancelPrint.UseVisualStyleBackColor = true;
            this.Button_CancelPrint.Click += new System.EventHandler(this.Button_CancelPrint_Click);
            // 
            // label_CancelPrint
            // 
            this.label_CancelPrint.AutoSize = true;
            this.label_CancelPrint.Location = MultiLanguage.Default.F104_labelLocation;
            this.label_CancelPrint.Name = "label_CancelPrint";
            this.label_CancelPrint.Size = new System.Drawing.Size(44, 12);
            this.label_CancelPrint.TabIndex = 1;
            this.label_CancelPrint.Text = MultiLanguage.Default.F104_FormText;
            this.label_CancelPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CancelPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 122);
            this.ControlBox = false;
            this.Controls.Add(this.label_CancelPrint);
            this.Controls.Add(this.Button_CancelPrint);
            this.Location = MultiLanguage.Default.F104_FormLocation;
            this.Name = "PrintingDialog";
            this.ShowIcon = false;
            this.StartPosition = MultiLanguage.Default.F104_FormStartPosition;
            this.Text = MultiLanguage.Default.F104_FormText;
            this.Load += new System.EventHandler(this.CancelPrint_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CancelPrint_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CancelPrint_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }//InitializeComponent

		/// <summary>
		/// Page index of printer sent to spooler
		/// </summary>
		public int PrintPageCount
		{
			get{ return _pageCounter; }
			set
			{
				// Zero restores the form caption. A negative count or a set cancel flag shows the
				// canceling text, so page updates after a cancel keep that text.
				if (value == 0)
				{
					this._pageCounter = value;
					// display default form text
					this.label_CancelPrint.AutoSize = true;
					this.label_CancelPrint.Text = this.Text;
				}
                else if ((value < 0) || (this._cancel == true))
				{
					this._pageCounter = value;
					// display cancel form text
                    this.label_CancelPrint.AutoSize = true;
					this.label_CancelPrint.Text = LABEL_CANCELING;
					// disable cancel button
					this.Button_CancelPrint.Enabled = false;
				}
				else
				{
					this._pageCounter = value;
					// display "sending page x to printer queue" message
                    this.label_CancelPrint.AutoSize = true;
					this.label_CancelPrint.Text = LABEL_FRONTOFNUM + _pageCounter.ToString() + LABEL_BEHINDNUM;
				}
				// adjust message label position to ensure it remains centered on window
				int paddedWidth = this.Width - (this.Padding.Left + this.Padding.Right);
				// When the label is wider than the window minus padding, fixing its width and
				// tripling its height lets the text wrap.
				if( paddedWidth < label_CancelPrint.Width )
				{
					// Cut string
					int fontHeight = label_CancelPrint.Height;
					label_CancelPrint.AutoSize = false;
					label_CancelPrint.Width = paddedWidth;
					label_CancelPrint.Height = fontHeight*3;
				}
				// For example, a padded width of 240 and a label width of 100 give Left =
				// Padding.Left + 120 - 50.
				label_CancelPrint.Left = this.Padding.Left +
					(paddedWidth/2 - label_CancelPrint.Width/2);
				this.Refresh();				
			}
		}

		public bool Cancel
		{

			get{ return _cancel; }
			set
			{
				_cancel = value;
				// The button stays enabled only while no cancel is requested.
				this.Button_CancelPrint.Enabled = !_cancel;
			}
		}

		#region Windows control events
		private void CancelPrint_Load(object sender, System.EventArgs e)
		{
		}

		private void Button_CancelPrint_Click(object sender, System.EventArgs e)
		{			
			// perform the below actions when Cancel button clicked
			this.Cancel = true;
			// Setting -1 sends the setter into its canceling branch.
			this.PrintPageCount = -1;
			// update display
			this.Refresh();
		}
		#region unused handlers
		private void CancelPrint_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void CancelPrint_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}
		#endregion unused handlers
		#endregion

	}
}
