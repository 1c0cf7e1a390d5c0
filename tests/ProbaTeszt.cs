using System.Windows.Forms;
using Xunit;
namespace Tesztek {
public class UzenetekProba {
  [Fact] public void Proba() { Futtato.Futtat("UzenetekProba.ProbaEset"); }
  public static void ProbaEset() {
    using (Uzenetek u = new Uzenetek(DialogResult.No)) {
      DialogResult r = MessageBox.Show("Biztos?", "Kérdés", MessageBoxButtons.YesNo);
      Assert.Equal(DialogResult.No, r);
      Assert.Contains("Biztos?", u.Mind);
      Assert.True(System.IO.File.Exists(zalvivik.Altalanos.PrgHely + "/zalvivik.wtb"));
      Assert.True(zalvivik.PrgParameterek.BazisTeszt());
    }
  }
}}
