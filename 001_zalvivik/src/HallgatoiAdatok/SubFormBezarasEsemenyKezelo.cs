/*
 * Declares a delegate type for handlers that take a sender and a DataTable.
 */
namespace zalvivik.HallgatoiAdatok
{
    using System.Data;

    public delegate void SubFormBezarasEsemenyKezelo(object sender, DataTable dt);
}
