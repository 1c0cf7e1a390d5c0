/*
 * Shows a modal dialog with a caption and a centred message, with either Igen/Nem or a single OK
 * button. ShowDialog returns the pressed button's DialogResult: Yes, No or OK.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FS08_Bovito
{
	public class MsgBox : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btn_Igen;
		private System.Windows.Forms.Button btn_Nem;
		private System.Windows.Forms.Label lbl_Felirat;
		private System.Windows.Forms.Button btn_OK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MsgBox(bool igenNem, string fejlec, string felirat)
		{			
			InitializeComponent();
			this.Text=fejlec;
			lbl_Felirat.Text=felirat;
			// true hides OK, and false hides Igen and Nem, as DB.BazisPwd uses it for its error.
			// With no control box, the title bar has no close button.
			if (igenNem)
				btn_OK.Visible=false;
			else
				btn_Igen.Visible=btn_Nem.Visible=false;
		}		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btn_Igen = new System.Windows.Forms.Button();
			this.btn_Nem = new System.Windows.Forms.Button();
			this.lbl_Felirat = new System.Windows.Forms.Label();
			this.btn_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btn_Igen
			// 
			this.btn_Igen.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.btn_Igen.Location = new System.Drawing.Point(40, 64);
			this.btn_Igen.Name = "btn_Igen";
			this.btn_Igen.TabIndex = 0;
			this.btn_Igen.Text = "Igen";
			// 
			// btn_Nem
			// 
			this.btn_Nem.DialogResult = System.Windows.Forms.DialogResult.No;
			this.btn_Nem.Location = new System.Drawing.Point(128, 64);
			this.btn_Nem.Name = "btn_Nem";
			this.btn_Nem.TabIndex = 1;
			this.btn_Nem.Text = "Nem";
			// 
			// lbl_Felirat
			// 
			this.lbl_Felirat.Location = new System.Drawing.Point(16, 8);
			this.lbl_Felirat.Name = "lbl_Felirat";
			this.lbl_Felirat.Size = new System.Drawing.Size(208, 48);
			this.lbl_Felirat.TabIndex = 2;
			this.lbl_Felirat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btn_OK
			// 
			this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_OK.Location = new System.Drawing.Point(80, 64);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.TabIndex = 3;
			this.btn_OK.Text = "OK";
			// 
			// MsgBox
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(238, 101);
			this.ControlBox = false;
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.lbl_Felirat);
			this.Controls.Add(this.btn_Nem);
			this.Controls.Add(this.btn_Igen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MsgBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
