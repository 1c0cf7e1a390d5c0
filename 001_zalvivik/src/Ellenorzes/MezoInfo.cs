/*
 * Two value types that describe data fields: MezoInfo combines enable and required flags with a
 * type code, a numeric range, a description, a temporary block and a check group, and
 * HallgMezoInfo combines the same flags and type with two names.
 */
using System;

namespace zalvivik.Ellenorzes
{
    public struct MezoInfo
    {
        public bool Engedelyezett;
        public bool Kotelezo;
        public Int16 Tipus;
        public int MinErtek;
        public int MaxErtek;
        public string MezoLeiras;
        public bool IdeiglenesenTiltott;
        public Int16 VizsgCsoport;
        public string TablaNev;


        /// <summary>
        /// TablaNev is set to null here and in the shorter constructor because a struct constructor
        /// has to assign every field.
        /// </summary>
        public   MezoInfo(bool engedelyezett, bool kotelezo, Int16 tipus, int minErtek, int maxErtek, string mezoLeiras, bool ideiglenesenTiltott, Int16 vizsgCsoport)
        {
            this.Engedelyezett = engedelyezett;
            this.Kotelezo = kotelezo;
            this.Tipus = tipus;
            this.MinErtek = minErtek;
            this.MaxErtek = maxErtek;
            this.MezoLeiras = mezoLeiras;
            this.IdeiglenesenTiltott = ideiglenesenTiltott;
            this.VizsgCsoport = vizsgCsoport;
            this.TablaNev = null;
        }

        /// <summary>
        /// Defaults IdeiglenesenTiltott to false and VizsgCsoport to -1.
        /// </summary>
        public MezoInfo(bool engedelyezett, bool kotelezo, Int16 tipus, int minErtek, int maxErtek, string mezoLeiras)
        {
            this.Engedelyezett = engedelyezett;
            this.Kotelezo = kotelezo;
            this.Tipus = tipus;
            this.MinErtek = minErtek;
            this.MaxErtek = maxErtek;
            this.MezoLeiras = mezoLeiras;
            this.IdeiglenesenTiltott = false;
            this.VizsgCsoport = -1;
            this.TablaNev = null;
        }
    }

    /// <summary>
    /// Carries ValodiNev and UrlapNev side by side, alongside the same enabled, required and type
    /// fields as MezoInfo.
    /// </summary>
    public struct HallgMezoInfo
    {
        public bool Engedelyezett;
        public bool Kotelezo;
        public Int16 Tipus;
        public string ValodiNev;
        public string UrlapNev;

        public HallgMezoInfo(bool engedelyezett, bool kotelezo, Int16 tipus, string valodiNev, string urlapNev)
        {
            this.Engedelyezett = engedelyezett;
            this.Kotelezo = kotelezo;
            this.Tipus = tipus;
            this.ValodiNev = valodiNev;
            this.UrlapNev = urlapNev;
        }
    }
}
