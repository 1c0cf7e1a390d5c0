/*
 * Shows a two-bar progress window. The upper bar counts whole steps up to the maximum given to the
 * constructor, and the lower bar counts work inside the current step. A caller runs ReszInit when
 * a step starts, ReszNovel as it advances and TeljesNovel when it ends.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FS08_Bovito
{
	public class FolyamatForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ProgressBar prg_FolyamatTeljes;
		private System.Windows.Forms.ProgressBar prg_FolyamatResz;
		private System.Windows.Forms.Label lbl_Teljes;
		private System.Windows.Forms.Label lbl_Resz;
		private System.ComponentModel.Container components = null;

		public FolyamatForm(int folyamatMax)
		{			
			InitializeComponent();
			// Increment never moves a bar past its Maximum.
			prg_FolyamatTeljes.Maximum = folyamatMax;
		}

		/// <summary>
		/// Teljes folyamat léptetése 1 lépéssel
		/// </summary>
		public void TeljesNovel()
		{prg_FolyamatTeljes.Increment(1); }
		/// <summary>
		/// Aktuális részfolyamat léptetése 1 lépéssel
		/// </summary>
		public void ReszNovel()
		{prg_FolyamatResz.Increment(1); }
		/// <summary>
		/// A megadott részfolyamat deklarálása, maximális lépésszám deklarálásával együtt
		/// </summary>
		/// <param name="reszFolyamatMax">Maximális lépésszám</param>
		public void ReszInit(int reszFolyamatMax)
		{
			// Value is reset before Maximum changes, so each step starts from an empty bar.
			prg_FolyamatResz.Value=0;
			// Shows the number of the starting step: after two TeljesNovel calls it reads "3.
			// lépés". Refresh repaints it at once, before the caller's work goes on.
			lbl_Resz.Text = (prg_FolyamatTeljes.Value+1).ToString() + ". lépés";
			lbl_Resz.Refresh();
			prg_FolyamatResz.Maximum = reszFolyamatMax;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			this.prg_FolyamatTeljes = new System.Windows.Forms.ProgressBar();
			this.prg_FolyamatResz = new System.Windows.Forms.ProgressBar();
			this.lbl_Teljes = new System.Windows.Forms.Label();
			this.lbl_Resz = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// prg_FolyamatTeljes
			// 
			this.prg_FolyamatTeljes.Location = new System.Drawing.Point(8, 24);
			this.prg_FolyamatTeljes.Name = "prg_FolyamatTeljes";
			this.prg_FolyamatTeljes.Size = new System.Drawing.Size(224, 24);
			this.prg_FolyamatTeljes.TabIndex = 4;
			// 
			// prg_FolyamatResz
			// 
			this.prg_FolyamatResz.Location = new System.Drawing.Point(8, 72);
			this.prg_FolyamatResz.Name = "prg_FolyamatResz";
			this.prg_FolyamatResz.Size = new System.Drawing.Size(224, 24);
			this.prg_FolyamatResz.TabIndex = 5;
			// 
			// lbl_Teljes
			// 
			this.lbl_Teljes.Location = new System.Drawing.Point(8, 8);
			this.lbl_Teljes.Name = "lbl_Teljes";
			this.lbl_Teljes.Size = new System.Drawing.Size(224, 16);
			this.lbl_Teljes.TabIndex = 6;
			this.lbl_Teljes.Text = "Teljes folyamat";
			this.lbl_Teljes.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lbl_Resz
			// 
			this.lbl_Resz.Location = new System.Drawing.Point(8, 56);
			this.lbl_Resz.Name = "lbl_Resz";
			this.lbl_Resz.Size = new System.Drawing.Size(224, 16);
			this.lbl_Resz.TabIndex = 7;
			this.lbl_Resz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// FolyamatForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(238, 102);
			this.ControlBox = false;
			this.Controls.Add(this.lbl_Resz);
			this.Controls.Add(this.lbl_Teljes);
			this.Controls.Add(this.prg_FolyamatResz);
			this.Controls.Add(this.prg_FolyamatTeljes);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FolyamatForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Kérem várjon...";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
