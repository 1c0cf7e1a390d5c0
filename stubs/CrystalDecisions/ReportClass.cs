/*
 * Stand-in for the report engine's ReportClass (not rebuilt here). The project's report classes
 * prt_* derive from it; it keeps the parameters and the data handed to it and prints, through a
 * PrintDocument on the default printer, the report's name, its parameters and every row of its data.
 * Close and Dispose let them go.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

namespace CrystalDecisions.CrystalReports.Engine
{
	public class ReportClass : IDisposable
	{
		private readonly List<KeyValuePair<string, object>> parameterek = new List<KeyValuePair<string, object>>();
		private DataTable adatok;
		private List<string> sorok;
		private int sorIndex;

		public virtual void SetParameterValue(string name, object val)
		{
			parameterek.RemoveAll(p => p.Key == name);
			parameterek.Add(new KeyValuePair<string, object>(name, val));
		}

		public virtual void SetDataSource(DataTable dataTable)
		{
			adatok = dataTable;
		}

		public virtual void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
		{
			sorok = new List<string>();
			sorok.Add(GetType().Name);
			foreach (KeyValuePair<string, object> p in parameterek)
				sorok.Add(p.Key + ": " + p.Value);
			if (adatok != null)
			{
				List<string> nevek = new List<string>();
				foreach (DataColumn c in adatok.Columns)
					nevek.Add(c.ColumnName);
				sorok.Add(string.Join(" | ", nevek.ToArray()));
				foreach (DataRow r in adatok.Rows)
					if (r.RowState != DataRowState.Deleted)
						sorok.Add(string.Join(" | ", Array.ConvertAll(r.ItemArray, o => Convert.ToString(o))));
			}
			PrintDocument pd = new PrintDocument();
			pd.DocumentName = GetType().Name;
			pd.PrinterSettings.Copies = (short)Math.Max(1, nCopies);
			sorIndex = 0;
			pd.PrintPage += Oldal;
			pd.Print();
		}

		public virtual void Close()
		{
			parameterek.Clear();
			adatok = null;
			sorok = null;
		}

		public void Dispose()
		{
			Close();
		}

		private void Oldal(object sender, PrintPageEventArgs e)
		{
			// Mono's printer Graphics (libgdiplus) draws text as if the page unit were the point while it
			// scales shapes and clips from 1/100 inch: drawing in points, scaled to 1/100 inch, puts both right
			// (the Graphics is the same on every page).
			e.Graphics.PageUnit = GraphicsUnit.Point;
			e.Graphics.ResetTransform();
			e.Graphics.ScaleTransform(72f / 100, 72f / 100);
			using (Font betu = new Font(FontFamily.GenericSansSerif, 8))
			{
				float y = e.MarginBounds.Top;
				while (sorIndex < sorok.Count)
				{
					// a line longer than the page is wide wraps onto the next lines
					float magassag = Math.Max(betu.GetHeight(100), e.Graphics.MeasureString(sorok[sorIndex], betu, e.MarginBounds.Width).Height);
					if (y + magassag > e.MarginBounds.Bottom && y > e.MarginBounds.Top)
						break;
					e.Graphics.DrawString(sorok[sorIndex++], betu, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, magassag));
					y += magassag;
				}
			}
			e.HasMorePages = sorIndex < sorok.Count;
		}
	}
}
