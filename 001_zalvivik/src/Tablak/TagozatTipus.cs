/*
 * Looks up the name (Megnevezes) of a tagozat type in the tagozatok table by its numeric code and
 * exposes both as properties. Setting TipusKod raises TipusKodChanged and then reloads the name.
 * Assigning the name, including during that reload, raises TipusNevChanged. Database errors are
 * caught and passed to Uzen.Hiba, not thrown.
 */
using System;
using System.Data;
using zalvivik.Komponensek;

namespace zalvivik.Tablak
{
	///<summary>
	/// Ez a class tagozat típusokhoz rendel logikát és adatot. Tartalmazza a tagozati kód és a hozzá tartozó megnevezést. 
	///</summary>
	public class TagozatTipus
	{
		#region közzétett események

		/// <summary>
		/// Both events are raised with a null sender and null arguments.
		/// </summary>
		public event System.EventHandler TipusKodChanged;
		public event System.EventHandler TipusNevChanged;
		#endregion

		#region Egyéb adattagok
		private bool _adatFeltoltve;
		#endregion

		#region Attributes

		private int tipkod = -1;
		private string tipnev = string.Empty;

		#endregion

		#region Constructor
		public TagozatTipus(int tagTipKod)
		{
			tipkod = tagTipKod;
			// Nothing can be subscribed inside the constructor yet, so the event this assignment
			// raises reaches no handler.
			TipusNev = string.Empty;
			_adatFeltoltve = false;
			AdatFeltolt();
		}
		#endregion

		#region Methods

		private void AdatFeltolt()
		{
			if (!_adatFeltoltve)
			{
                try
                {
                    DB adatElerese = new DB();
                    string uzenet = "SELECT * FROM tagozatok WHERE azonosito= " + tipkod.ToString();
                    DataTable tabla = adatElerese.ListaStrSql(uzenet);
                    if (tabla.Rows.Count == 0)
                    {
                        Uzen.Hiba("Hiányzó tagozati adat. Azonosító:" + Altalanos.Konv_string(tipkod));
                        TipusNev = string.Empty;
                    }
                    else
                    {
                        // Only the first matching row is read.
                        TipusNev = string.Empty + tabla.Rows[0]["Megnevezes"].ToString();
                    }
                }
                catch (Exception h)
                {
                    Uzen.Hiba(h.Message);
                }               
			}
		}
		#endregion

		#region Properties

		public int TipusKod
		{
            get { return tipkod; }
            set
            {
                tipkod = value;
                // The event fires before the reload, so its handlers see the new code but still
                // the old name.
                if (TipusKodChanged != null) TipusKodChanged(null, null);
                _adatFeltoltve = false;
                AdatFeltolt();
            }
		}

		public string TipusNev
		{
			get { return tipnev; }
			set
			{
				tipnev = value;
				// The event is raised on every assignment, even when the value is the same.
				if (TipusNevChanged != null) TipusNevChanged(null,null);
			}
		}
		#endregion
	}
}
