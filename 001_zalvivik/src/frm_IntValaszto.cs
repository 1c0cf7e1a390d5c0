/*
 * Lets the user pick a listed record and insert a data sheet for it at a chosen sheet-type level.
 * On load the type combo is filled, restricted by the sheet type given to the constructor, and
 * ListaFeltoltes binds the grid to a source picked by that type. Changing the type updates
 * lapTipKod, shows the tagozat combo only for types above 3, and reloads the grid. The insert
 * button, or a double-click on the grid, checks the selected row against existing Lajstromunion
 * records, inserts through AdatlapMuveletek, then refreshes fomenu and the optional lajstrom form
 * and closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using zalvivik.Komponensek;
using System.Resources;

namespace zalvivik
{
	public class frm_IntValaszto : Frm_Alap
	{
 
		frm_Fomenu fomenu;
		private zalvivik.Komponensek.Cbx_int cbx_tipus;
		private zalvivik.Komponensek.Cbx_int cbx_tagozat;
		private zalvivik.Komponensek.Btn_Alap btn_beszur;
		private zalvivik.Komponensek.Dgrd_Alap dgrd_Intezmenyek;
		private zalvivik.Komponensek.Btn_Alap btn_bezar;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Stays null when the one-argument constructor is used, so the insert path checks it
		/// before refreshing.
		/// </summary>
		private frm_Lajstrom lajstrom =null;
		/// <summary>
		/// Time of the last mouse-down on the grid, read by TextBoxMouseDownHandler.
		/// </summary>
		private DateTime gridMouseDownTime = DateTime.Now;
		/// <summary>
		/// Current sheet type: -1 with the one-argument constructor. It drives the load filter, the
		/// grid source and the switch in btn_beszur_Click.
		/// </summary>
		int lapTipKod=-1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frm_IntValaszto(frm_Fomenu pfomenu)
		{
			fomenu=pfomenu;
			InitializeComponent();
		}

		public frm_IntValaszto(int pLapTipKod,frm_Lajstrom plajstrom,frm_Fomenu pfomenu)
		{
			lapTipKod = pLapTipKod;
			fomenu=pfomenu;
			lajstrom=plajstrom;
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_IntValaszto));
            this.cbx_tipus = new zalvivik.Komponensek.Cbx_int();
            this.cbx_tagozat = new zalvivik.Komponensek.Cbx_int();
            this.btn_beszur = new zalvivik.Komponensek.Btn_Alap();
            this.dgrd_Intezmenyek = new zalvivik.Komponensek.Dgrd_Alap();
            this.btn_bezar = new zalvivik.Komponensek.Btn_Alap();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_Intezmenyek)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbx_tipus
            // 
            this.cbx_tipus.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cbx_tipus.Ertek = -1;
            this.cbx_tipus.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cbx_tipus.Location = new System.Drawing.Point(40, 16);
            this.cbx_tipus.Name = "cbx_tipus";
            this.cbx_tipus.Size = new System.Drawing.Size(232, 21);
            this.cbx_tipus.TabIndex = 1;
            this.cbx_tipus.Text = "cbx_tipus";
            this.cbx_tipus.SelectedIndexChanged += new System.EventHandler(this.cbx_tipus_SelectedIndexChanged);
            // 
            // cbx_tagozat
            // 
            this.cbx_tagozat.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cbx_tagozat.Ertek = -1;
            this.cbx_tagozat.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cbx_tagozat.Location = new System.Drawing.Point(64, 16);
            this.cbx_tagozat.Name = "cbx_tagozat";
            this.cbx_tagozat.Size = new System.Drawing.Size(216, 21);
            this.cbx_tagozat.TabIndex = 2;
            this.cbx_tagozat.Text = "cbx_tagozat";
            this.cbx_tagozat.Visible = false;
            // 
            // btn_beszur
            // 
            this.btn_beszur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_beszur.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_beszur.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_beszur.Location = new System.Drawing.Point(464, 384);
            this.btn_beszur.Name = "btn_beszur";
            this.btn_beszur.Size = new System.Drawing.Size(120, 24);
            this.btn_beszur.TabIndex = 5;
            this.btn_beszur.Text = "Beszúrás";
            this.btn_beszur.Click += new System.EventHandler(this.btn_beszur_Click);
            // 
            // dgrd_Intezmenyek
            // 
            this.dgrd_Intezmenyek.AllowSorting = false;
            this.dgrd_Intezmenyek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgrd_Intezmenyek.CaptionVisible = false;
            this.dgrd_Intezmenyek.DataMember = "";
            this.dgrd_Intezmenyek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrd_Intezmenyek.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgrd_Intezmenyek.Location = new System.Drawing.Point(5, 80);
            this.dgrd_Intezmenyek.Name = "dgrd_Intezmenyek";
            this.dgrd_Intezmenyek.Size = new System.Drawing.Size(710, 294);
            this.dgrd_Intezmenyek.TabIndex = 10;
            this.dgrd_Intezmenyek.VanToolTip = false;
            this.dgrd_Intezmenyek.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgrd_Intezmenyek_MouseDown);
            this.dgrd_Intezmenyek.DoubleClick += new System.EventHandler(this.dgrd_Intezmenyek_DoubleClick);
            this.dgrd_Intezmenyek.CurrentCellChanged += new System.EventHandler(this.dgrd_Intezmenyek_CurrentCellChanged);
            // 
            // btn_bezar
            // 
            this.btn_bezar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_bezar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_bezar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_bezar.Location = new System.Drawing.Point(592, 384);
            this.btn_bezar.Name = "btn_bezar";
            this.btn_bezar.Size = new System.Drawing.Size(120, 24);
            this.btn_bezar.TabIndex = 11;
            this.btn_bezar.Text = "Bezárás";
            this.btn_bezar.Click += new System.EventHandler(this.btn_bezar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbx_tipus);
            this.groupBox1.Location = new System.Drawing.Point(8, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(312, 48);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Adatlap típusa";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbx_tagozat);
            this.groupBox2.Location = new System.Drawing.Point(336, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 48);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tagozat";
            // 
            // frm_IntValaszto
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(720, 414);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_bezar);
            this.Controls.Add(this.btn_beszur);
            this.Controls.Add(this.dgrd_Intezmenyek);
            this.DockPadding.Bottom = 40;
            this.DockPadding.Left = 5;
            this.DockPadding.Right = 5;
            this.DockPadding.Top = 80;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_IntValaszto";
            this.Text = "Intézménytörzs";
            this.Load += new System.EventHandler(this.frm_IntValaszto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_Intezmenyek)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void frm_IntValaszto_Load(object sender, System.EventArgs e)
		{
			//Lista feltoltes
			cbx_tagozat.Feltolt("select azonosito as Ertek, megnevezes as Szoveg from tagozatok order by azonosito");
			string strFeltetel="";
			// Example: type -1 gives " AND laptipkod>1", type 1 gives " AND laptipkod=1", and type
			// 3 gives " AND laptipkod>1 AND laptipkod=3".
			if (lapTipKod!=1)
				strFeltetel+=" AND laptipkod>1";
			if (lapTipKod>0)
				strFeltetel+=" AND laptipkod="+lapTipKod.ToString();
			cbx_tipus.Feltolt("select laptipkod as Ertek, tablanev as Szoveg From def_tablak Where Tablaszerkezet=1"+strFeltetel);

			cbx_tagozat.Ertek=-1;
			DB db1=new DB();
			int odb=Altalanos.Konv_int(db1.SkalarErtekStrSQL("SELECT Count(int_id) FROM sta1int"));
			cbx_tipus.Ertek = lapTipKod;
			ListaFeltoltes();
		}

		public void ListaFeltoltes()
		{
			DB db=new DB();
			DataTable dat;
			// The source name ends in the type code, so type 3 reads ne_BeszurhatoSTA3.
			string Cmd="SELECT Azonosito, Azonosito_OM, Szint, Rovid_Nev, Nev FROM ne_BeszurhatoSTA"+lapTipKod.ToString();
			dat=db.ListaStrSql(Cmd);
			DataView dv=new DataView(dat);
			// The view only lists rows, so adding and deleting through the grid are turned off.
			dv.AllowNew=false;
			dv.AllowDelete=false;
			dgrd_Intezmenyek.AdatForras(dv);
			GridFormazas();
		}

		private void GridFormazas()
		{
			DataGridTableStyle dArjanlatok = new DataGridTableStyle();
			// Takes its mapping from the grid's DataMember so the style matches the bound list.
			dArjanlatok.MappingName = dgrd_Intezmenyek.DataMember;
			dArjanlatok.AllowSorting=false;
			dArjanlatok.ReadOnly=true;
			dArjanlatok.RowHeadersVisible=true;
			dArjanlatok.SelectionBackColor=PrgParameterek.Szin_GridAktSorHatter;
			dArjanlatok.SelectionForeColor=PrgParameterek.Szin_GridAktSorFelirat;
			// Adatkapcsolatokat beállító oszlopok létrehozása, és a DataGrid táblarészhez (TableStyle) adása
			dArjanlatok.GridColumnStyles.Add(new ListaOszlop("Azonosito", "Azonosito",70,HorizontalAlignment.Left));
			dArjanlatok.GridColumnStyles.Add(new ListaOszlop("Azonosito_OM", "Azonosito_OM",70,HorizontalAlignment.Left));
			dArjanlatok.GridColumnStyles.Add(new ListaOszlop("Szint", "Szint",30,HorizontalAlignment.Center));
			dArjanlatok.GridColumnStyles.Add(new ListaOszlop("Rovid_nev", "Rövid név",100,HorizontalAlignment.Left));
			dArjanlatok.GridColumnStyles.Add(new ListaOszlop("Nev", "Név",384,HorizontalAlignment.Left));
			// Grid táblarész hozzáadása a DataGridhez
			dgrd_Intezmenyek.TableStyles.Clear();
			// Clearing first means each reload replaces the style instead of adding a second one.
			dgrd_Intezmenyek.TableStyles.Add(dArjanlatok);
			dgrd_Intezmenyek.BorderStyle=BorderStyle.Fixed3D;

		}

		private void TextBoxMouseDownHandler(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A mouse-down within the system double-click interval of the last grid mouse-down
			// counts as a double-click.
			if(DateTime.Now < gridMouseDownTime.AddMilliseconds(SystemInformation.DoubleClickTime))
				GridDuplaKatt();
		}
		private void TextBoxDoubleClickHandler(object sender, System.EventArgs e)
		{
			GridDuplaKatt();
		}

		private void GridDuplaKatt()
		{
			// The handler ignores sender and args, so passing nulls is allowed.
			btn_beszur_Click(null, null);
		}
		private void btn_beszur_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (dgrd_Intezmenyek.AktSor==null)
				{
					Uzen.Hiba("Hiányzó rekord");
					return;
				}
				DB db=new DB();
				int m=-1;
				int poz;
				string inStr="";
				string Cmd="";
				// Types above 3 need a tagozat; a value below 1 means none is chosen, since load
				// sets it to -1.
				if(cbx_tagozat.Ertek<1&&cbx_tipus.Ertek>3)
				{
					Uzen.Hiba("Tagozat kitöltése kötelező!");
					return;
				}

				int intKod=Altalanos.Konv_int(dgrd_Intezmenyek.AktSor.ItemArray[0]);
				// The last four digits are set to zero, so 12345678 becomes 12340000. A code
				// shorter than four digits throws here and lands in the catch below.
				int intPOM=Altalanos.Konv_int(Altalanos.Konv_string(intKod).Substring(0,Altalanos.Konv_string(intKod).Length-4)+"0000");

				switch(lapTipKod)
				{
					case 1:
						m=1;
						break;
					case 2:
						// Type 2 looks up the parent code with its last four digits zeroed, so
						// 12345678 looks up 12340000. A result of 0 stops with an error.
						inStr=Altalanos.Konv_string(dgrd_Intezmenyek.AktSor.ItemArray[0]);
						inStr=inStr.Substring(0,inStr.Length-4)+"0000";
						Cmd="SELECT l_id FROM Lajstromunion WHERE Azonosito="+Altalanos.Konv_int(inStr);
						m=Altalanos.Konv_int(db.SkalarErtekStrSQL(Cmd));
						if(m==0)
						{
							Uzen.Hiba("A kiválasztott kar nem kapcsolható az aktuális intézményhez!");
							return;
						}
						break;
					case 3:
						inStr=Altalanos.Konv_string(dgrd_Intezmenyek.AktSor.ItemArray[0]);
						// Type 3 zeroes only the last two digits, so 12345678 looks up 12345600.
						inStr=inStr.Substring(0,inStr.Length-2)+"00";
						Cmd="SELECT l_id FROM Lajstromunion WHERE Azonosito="+Altalanos.Konv_int(inStr);
						m=Altalanos.Konv_int(db.SkalarErtekStrSQL(Cmd));
						if(m==0)
						{
							Uzen.Hiba("A kiválasztott képzési hely nem kapcsolható az eddig felvitt karok egyikéhez sem!");
							return;
						}
						break;
					case 4:
						// Type 4 looks up the selected code unchanged.
						inStr=Altalanos.Konv_string(dgrd_Intezmenyek.AktSor.ItemArray[0]);
						Cmd="SELECT l_id FROM Lajstromunion WHERE Azonosito="+Altalanos.Konv_int(inStr);
						m=Altalanos.Konv_int(db.SkalarErtekStrSQL(Cmd));
						if(m==0)
						{
							Uzen.Hiba("A kiválasztott tagozat nem kapcsolható az eddig felvitt képzési helyek egyikéhez sem!");
							return;
						}
						break;
					case 5:
						inStr=Altalanos.Konv_string(dgrd_Intezmenyek.AktSor.ItemArray[0]);
						Cmd="SELECT l_id FROM Lajstromunion WHERE Azonosito="+Altalanos.Konv_int(inStr);
						m=Altalanos.Konv_int(db.SkalarErtekStrSQL(Cmd));
						// Type 5 works in two steps: the l_id found for the code becomes kapcs1,
						// paired with the chosen tagozat in Lajstrom4.
						Cmd="SELECT l_id FROM Lajstrom4 WHERE kapcs1= "+m+" AND Azonosito= "+cbx_tagozat.Ertek;
						m=Altalanos.Konv_int(db.SkalarErtekStrSQL(Cmd));
						if(m==0)
						{
							Uzen.Hiba("A kiválasztott képzési helyhez nem kapcsolódik tagozati adatlap a megadott típussal!");
							return;
						}
						break;

				
				}

				// The duplicate check runs only for types below 4.
				if(lapTipKod<4)
				{
					Cmd="SELECT count(Azonosito) FROM Lajstromunion WHERE Azonosito= "+intKod;
					if (Altalanos.Konv_int(db.SkalarErtekStrSQL(Cmd))!=0)
					{
						Uzen.Figyelmeztet("A kiválasztott intézmény már szerepel az adatbázisban!");
						return;
					}
				}
				// Only types above 3 pass the tagozat as poz; the others pass 0.
				if(lapTipKod>3)
					poz=cbx_tagozat.Ertek;
					else
					poz=0;
				// The insert runs only if AdatlapBeszurhato allows it; otherwise the sheet is
				// reported as already existing.
				if (AdatlapMuveletek.AdatlapBeszurhato(lapTipKod,intPOM,m,intKod,poz))
					AdatlapMuveletek.AdatlapBeszuras(lapTipKod,intPOM,m,intKod,poz);
				else
				{
					Uzen.Figyelmeztet("A kiválasztott adatlap már létezik.");
					return;
				}

				// Refresh only after a successful insert, then close the form.
				fomenu.IntKodBeallit();
				if (lajstrom!=null)
					lajstrom.ListaFeltoltes(false);
				Close();
				
			}
			catch(Exception E)
			{
				// Any exception is shown as a message, and the form stays open.
				Uzen.Hiba(E.Message);
			}
		}

		private void btn_bezar_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void cbx_tipus_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Keeps lapTipKod equal to the combo value, so the grid source and the insert use the
			// selected type.
			lapTipKod=Altalanos.Konv_int(cbx_tipus.Ertek);
			if(lapTipKod>3)
			{
				cbx_tagozat.Visible=true;
			}
			else
			{
				cbx_tagozat.Visible=false;
			}
			ListaFeltoltes();
		}

		private void dgrd_Intezmenyek_DoubleClick(object sender, System.EventArgs e)
		{
			GridDuplaKatt();
		}

		private void dgrd_Intezmenyek_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Selects the whole current row so it stays highlighted.
			dgrd_Intezmenyek.Select(dgrd_Intezmenyek.CurrentRowIndex);
		}

		private void dgrd_Intezmenyek_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			gridMouseDownTime=DateTime.Now;
		}
	}
}
