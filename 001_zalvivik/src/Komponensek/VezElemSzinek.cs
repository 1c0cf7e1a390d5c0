/*
 * Static colours for combo boxes and text boxes, read from PrgParameterek on every access; both
 * control kinds get the same background and foreground colours.
 */
using System.Drawing;

namespace zalvivik.Komponensek
{
    public class VezElemSzinek
    {
        public VezElemSzinek()
        {
        }

        public static Color szin_CbxHatter
        {
            get { return PrgParameterek.Szin_CellaHatter; }
        }

        public static Color szin_CbxFelirat
        {
            get { return PrgParameterek.Szin_UrlapFelirat; }
        }

        public static Color szin_TbxHatter
        {
            get { return PrgParameterek.Szin_CellaHatter; }
        }

        public static Color szin_TbxFelirat
        {
            get { return PrgParameterek.Szin_UrlapFelirat; }
        }

    }
}
