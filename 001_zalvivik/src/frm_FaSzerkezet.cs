/*
 * Shows the data sheets for the main window's current Int_id as a tree. On load it reads the
 * LajstromUnion rows for that id, sorted by kapcs1 and then l_id, and wraps each row in an
 * AdatlapNode. Each node is placed under the node whose L_id equals the row's kapcs1. Moving the
 * mouse over a node shows the node's Tag text as a tooltip.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Data;


namespace zalvivik
{
	public class frm_FaSzerkezet : zalvivik.Komponensek.Frm_Alap
	{
		private System.Windows.Forms.TreeView tv_Adatlapok;
		private zalvivik.Komponensek.Btn_Alap btn_Bezar;
		private System.Windows.Forms.ToolTip tp_AdatlapFa;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frm_FaSzerkezet()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tv_Adatlapok = new System.Windows.Forms.TreeView();
            this.btn_Bezar = new zalvivik.Komponensek.Btn_Alap();
            this.SuspendLayout();
            // 
            // tv_Adatlapok
            // 
            this.tv_Adatlapok.Dock = System.Windows.Forms.DockStyle.Left;
            this.tv_Adatlapok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.tv_Adatlapok.ImageIndex = -1;
            this.tv_Adatlapok.Indent = 19;
            this.tv_Adatlapok.ItemHeight = 18;
            this.tv_Adatlapok.Location = new System.Drawing.Point(0, 20);
            this.tv_Adatlapok.Name = "tv_Adatlapok";
            this.tv_Adatlapok.SelectedImageIndex = -1;
            this.tv_Adatlapok.Size = new System.Drawing.Size(488, 209);
            this.tv_Adatlapok.TabIndex = 1;
            // 
            // btn_Bezar
            // 
            this.btn_Bezar.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btn_Bezar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.btn_Bezar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_Bezar.Location = new System.Drawing.Point(392, 240);
            this.btn_Bezar.Name = "btn_Bezar";
            this.btn_Bezar.Size = new System.Drawing.Size(88, 24);
            this.btn_Bezar.TabIndex = 2;
            this.btn_Bezar.Text = "Bezárás";
            this.btn_Bezar.Click += new System.EventHandler(this.btn_Bezar_Click);
            // 
            // frm_FaSzerkezet
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(488, 269);
            this.Controls.Add(this.btn_Bezar);
            this.Controls.Add(this.tv_Adatlapok);
            this.DockPadding.Bottom = 40;
            this.DockPadding.Top = 20;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_FaSzerkezet";
            this.Text = "Szerkezet";
            this.Load += new System.EventHandler(this.frm_FaSzerkezet_Load);
            this.ResumeLayout(false);

        }
		#endregion

		private void frm_FaSzerkezet_Load(object sender, System.EventArgs e)
		{
			this.BackColor = zalvivik.PrgParameterek.Szin_UrlapHatter;
			AdatlapFeltoltes();
			tv_Adatlapok.Select();
		}

		private void AdatlapFeltoltes()
		{
			try
			{
				zalvivik.Komponensek.DB adatb = new zalvivik.Komponensek.DB();
				// The MdiParent cast needs this form to be an MDI child of frm_Fomenu. If it is
				// not, the exception is caught below and shown through Uzen.Hiba.
				int int_id = ((frm_Fomenu)this.MdiParent).Int_id;
				string strSQL="select * "+
					" from LajstromUnion where int_id="+int_id.ToString()+" order by kapcs1,l_id ";
				DataTable dt=adatb.ListaStrSql(strSQL);
				
				// The tooltip and the MouseMove hook are created only after the query succeeds.
				// The handler therefore never runs with tp_AdatlapFa still null.
				tp_AdatlapFa=new ToolTip();
				tp_AdatlapFa.InitialDelay=Altalanos.ToolTipKesleltetes;
				tp_AdatlapFa.ReshowDelay=0;
				tv_Adatlapok.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.tv_Adatlapok_MouseMove);
				
				AdatlapFaFeltoltes(dt);
			}
			catch(Exception h)
			{
				Uzen.Hiba(h.Message);
			}
		}
		private void AdatlapFaFeltoltes(DataTable dt)
		{
			AdatlapNode tn;
			foreach (DataRow Sor in dt.Rows) 
			{
				tn=new AdatlapNode(
					(int)Sor["int_id"],
					(int)Sor["l_id"],
					(int)Sor["kapcs1"],
					Sor["nev_01"].ToString(),
					Sor["nev_02"].ToString(),
					Sor["rovid_nev"].ToString(),
					(bool)Sor["ellenorizve"],
					(bool)Sor["hiba"],
					Sor["LapTipNev"].ToString()
					);
				// A kapcs1 of 1 or less marks a top-level sheet.
				if ((int)Sor["kapcs1"]<=1) 
				{
					tv_Adatlapok.Nodes.Add(tn);
				}
				else 
				{
					// The parent must already be in the tree. Because rows are sorted by kapcs1, a
					// parent with a large kapcs1 of its own can arrive after its children.
					AdatlapNode szulo=NodeKereso((int)Sor["kapcs1"],tv_Adatlapok.Nodes);
					if (szulo!=null) 
					{
						szulo.Nodes.Add(tn);
					}
					else 
					{
						// A row whose parent was not found, for example because the parent has not
						// been added yet, is placed at the root.
						tv_Adatlapok.Nodes.Add(tn);
					}
				}

			}

		}
		/// <summary>
		/// Depth-first search in pre-order that returns the first node whose L_id matches, or null.
		/// It casts every node, so the tree must hold only AdatlapNode items.
		/// </summary>
		private AdatlapNode NodeKereso(int l_id,TreeNodeCollection tnc)
		{
			AdatlapNode res=null;
			foreach (TreeNode p in tnc) 
			{
				if (((AdatlapNode)p).L_id==l_id) 
				{
					return (AdatlapNode)p;
				}
				else 
				{
					if ((res=NodeKereso(l_id,p.Nodes))!=null) 
					{
						return res;
					}
				}
			}

			return res;
		}

		private void tv_Adatlapok_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			TreeNode mp=tv_Adatlapok.GetNodeAt(e.X,e.Y);
			if(mp!=null) 
			{
				// The tooltip is reset only when the text changes, so moving within one node does
				// not restart its delay.
				if (mp.Tag.ToString()!=tp_AdatlapFa.GetToolTip(tv_Adatlapok)) 
				{
					tp_AdatlapFa.SetToolTip(tv_Adatlapok,mp.Tag.ToString());
				}
			}
			else
			{
				// An empty string clears the tooltip over blank space.
				tp_AdatlapFa.SetToolTip(tv_Adatlapok,"");
			}
		}

		private void btn_Bezar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
	
	#region Node class
	/// <summary>
	/// Tree node that holds one sheet row's fields and builds its own caption and tooltip text from
	/// them.
	/// </summary>
	public class AdatlapNode:System.Windows.Forms.TreeNode
	{
		public int Int_id;
		public int L_id;
		public string AdatlapNev;
		public string AdatlapNev2;
		public string AdatlapRovidNev;
		public string LapTipNev;
		public bool Ellenorizve;
		public Boolean Hibas;
		private string ellJel=" (E)";
		private string nemEllJel="";
		private string hibJel=" (H)";

		public AdatlapNode(int int_id,int l_id,int kapcs1,
			string adatlapNev,
			string adatlapNev2,
			string adatlapRovidNev,
			bool ellenorizve,bool hibas,
			string lapTipNev)
		{
			Int_id=int_id;
			L_id=l_id;
			AdatlapNev=adatlapNev;
			AdatlapNev2=adatlapNev2;
			AdatlapRovidNev=adatlapRovidNev;
			Ellenorizve=ellenorizve;
			Hibas=hibas;
			LapTipNev=lapTipNev;

			TextBeallit();

			// The node is red when it has an error, green when it is checked and has no error, and
			// otherwise keeps the default colour.
			if (Hibas) 
			{
				this.ForeColor=Color.Red;
			}
			if (Ellenorizve && !Hibas) 
			{
				this.ForeColor=Color.Green;
			}

		}
		/// <summary>
		/// Builds the caption and tooltip. For L_id 7, short name "AB", names "X" and "Y", type
		/// "lap", checked and without error, Text is "(7) AB X" and Tag is "(LAP) (E) X Y". An
		/// unchecked sheet gets no marker even if it has an error.
		/// </summary>
		private void TextBeallit()
		{
			string az="";
			if (Ellenorizve) 
			{
				if (Hibas)
				{
					az=az+hibJel;
				}
				else 
				{
					az=az+ellJel;
				}
			}
			else  
			{
				az=az+nemEllJel;
			}
			this.Text="("+L_id.ToString()+") "+AdatlapRovidNev+" "+AdatlapNev;
			
			string ts="("+LapTipNev.ToUpper()+")"+az+" "+AdatlapNev+" "+AdatlapNev2;
			this.Tag=ts;

		}
		private void GombIgazitas()
		{
		}
	}
	#endregion
}
