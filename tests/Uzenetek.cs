using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tesztek
{
    /// <summary>
    /// Answers the program's message boxes and dialogs while a test runs on the UI thread: a timer
    /// (it ticks inside the modal loops) records each new modal window's title and texts, and closes
    /// it with the next answer given (default OK/Yes).
    /// </summary>
    internal sealed class Uzenetek : IDisposable
    {
        internal readonly List<string> Szovegek = new List<string>();
        private readonly Queue<DialogResult> valaszok = new Queue<DialogResult>();
        private readonly Timer idozito = new Timer();
        private readonly HashSet<Form> latott = new HashSet<Form>();
        internal Action<Form> Kezelo;

        internal Uzenetek(params DialogResult[] valasz)
        {
            foreach (DialogResult v in valasz) valaszok.Enqueue(v);
            foreach (Form f in Application.OpenForms) latott.Add(f);
            idozito.Interval = 50;
            idozito.Tick += Tick;
            idozito.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form f in new List<Form>(EnumForms()))
            {
                if (latott.Contains(f) || !f.Visible || !f.Modal) continue;
                latott.Add(f);
                string szoveg = f.Text;
                foreach (Control c in Osszes(f)) if (!(c is Button) && c.Text != "") szoveg += " | " + c.Text;
                // Mono's message box draws its text itself: read it from the form's field
                FieldInfo mezo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (mezo != null) szoveg += " | " + mezo.GetValue(f);
                Szovegek.Add(szoveg);
                if (Kezelo != null) { Kezelo(f); continue; }
                DialogResult v = valaszok.Count > 0 ? valaszok.Dequeue() : DialogResult.OK;
                // closed from the message loop, so that this handler returns and the timer ticks
                // again for a message box that the closing code opens
                Form ablak = f;
                f.BeginInvoke((MethodInvoker)delegate { ablak.DialogResult = v; ablak.Close(); });
            }
        }

        private static IEnumerable<Form> EnumForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        private static IEnumerable<Control> Osszes(Control c)
        {
            foreach (Control g in c.Controls)
            {
                yield return g;
                foreach (Control u in Osszes(g)) yield return u;
            }
        }

        internal string Mind { get { return string.Join("\n", Szovegek.ToArray()); } }

        public void Dispose()
        {
            idozito.Stop();
            idozito.Dispose();
        }
    }
}
