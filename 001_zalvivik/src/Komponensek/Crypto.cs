using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace zalvivik.Komponensek
{
    /// <summary>
    /// Titkosítási metódusok
    /// </summary>
    public class Crypto
    {
        internal static string Kulcs = "KULCS_HELYE";
        internal static string Vektor = "VEKTOR_HELYE";

        /// <summary>
        /// Stringet bájttömbbé titkosít
        /// </summary>
        /// <param name="kodolando">A titkosított string</param>
        /// <param name="kulcs">Titkosítási kulcs. A megfejtéshez is használni kell.</param>
        /// <param name="vektor">Titkosítási vektor. A megfejtéshez is használni kell.</param>
        /// <returns></returns>
        public static Byte[] Encrypt(string kodolando, string kulcs, string vektor)
        {
            UnicodeEncoding OneByte = new UnicodeEncoding();
            RijndaelManaged myRijndael = new RijndaelManaged();

            // A kulcs stringet kifejtjük 32 byte-osra
            Byte[] tempKey = OneByte.GetBytes(kulcs);
            Byte[] mykey = new Byte[32];
            for (int i = 0; i < 32; i++)
            {
                if (i < tempKey.Length)
                    mykey[i] = tempKey[i];
            }

            // A vektor stringet kifejtjük 32 byte-osra
            Byte[] tempIV = OneByte.GetBytes(vektor);
            Byte[] myIV = new Byte[32];
            for (int i = 0; i < 32; i++)
            {
                if (i < tempIV.Length)
                    myIV[i] = tempIV[i];
            }

            Byte[] plainByte = OneByte.GetBytes(kodolando);

            myRijndael.BlockSize = 256;
            myRijndael.KeySize = 256;

            using (myRijndael)
            using (ICryptoTransform transform = myRijndael.CreateEncryptor(mykey, myIV))
            using (MemoryStream eStream = new MemoryStream())
            using (CryptoStream cStream = new CryptoStream(eStream, transform, CryptoStreamMode.Write))
            {
                cStream.Write(plainByte, 0, plainByte.Length);
                cStream.FlushFinalBlock();
                return (eStream.ToArray());
            }
        }

        /// <summary>
        /// Stringet lekódol a megadott kulcs és vektor alapján
        /// </summary>
        /// <param name="kodolando">A titkosítandó string</param>
        /// <param name="kulcs">A kódoláshoz használt kulcs</param>
        /// <param name="vektor">A kódoláshoz használt vektor</param>
        /// <returns>A titkosított string</returns>
        public static string strEncrypt(string kodolando, string kulcs, string vektor)
        {
            byte[] titkos = Encrypt(kodolando, kulcs, vektor);
            char[] karakterek = new char[titkos.Length / 2];
            Buffer.BlockCopy(titkos, 0, karakterek, 0, titkos.Length);
            return new string(karakterek);
        }
        /// <summary>
        /// Dekodolja a máshol escrypt-elt, bájttömbbé titkosított stringet
        /// </summary>
        /// <param name="dekodolando">A dekodolandó bájttömb</param>
        /// <param name="kulcs">Titkosító kulcs. Ugyanaz, mint az encrypt-nál</param>
        /// <param name="vektor">Titkosító vektor. Ugyanaz, mint az encrypt-nál</param>
        /// <returns></returns>
        public static string Decrypt(Byte[] dekodolando, string kulcs, string vektor)
        {
            UnicodeEncoding OneByte = new UnicodeEncoding();
            RijndaelManaged myRijndael = new RijndaelManaged();

            // A kulcs stringet kifejtjük 32 byte-osra
            Byte[] tempKey = OneByte.GetBytes(kulcs);
            Byte[] mykey = new Byte[32];
            for (int i = 0; i < 32; i++)
            {
                if (i < tempKey.Length)
                    mykey[i] = tempKey[i];
            }

            // A vektor stringet kifejtjük 32 byte-osra
            Byte[] tempIV = OneByte.GetBytes(vektor);
            Byte[] myIV = new Byte[32];
            for (int i = 0; i < 32; i++)
            {
                if (i < tempIV.Length)
                    myIV[i] = tempIV[i];
            }

            byte[] plainByte = new byte[dekodolando.Length];

            // Titkosítási paraméterek beállítása
            myRijndael.BlockSize = 256;
            myRijndael.KeySize = 256;

            // Titkosítók létrehozása
            using (myRijndael)
            using (ICryptoTransform transform = myRijndael.CreateDecryptor(mykey, myIV))
            using (MemoryStream eStream = new MemoryStream(dekodolando))
            using (CryptoStream cStream = new CryptoStream(eStream, transform, CryptoStreamMode.Read))
            using (StreamReader cReader = new StreamReader(cStream))
            {
                // Visszafejtés
                cStream.Read(plainByte, 0, plainByte.Length);
            }

            // bájtok stinggé alakítása
            string dekodolt = OneByte.GetString(plainByte);
            char[] jelTomb = new char[1];
            return dekodolt.TrimEnd(jelTomb);
        }

        /// <summary>
        /// Dekodolja a máshol escrypt-elt, stringgé titkosított stringet
        /// </summary>
        /// <param name="dekodolando">A dekodolandó string</param>
        /// <param name="kulcs">Titkosító kulcs. Ugyanaz, mint az encrypt-nál</param>
        /// <param name="vektor">Titkosító vektor. Ugyanaz, mint az encrypt-nál</param>
        /// <returns></returns>
        public static string Decrypt(string dekodolando, string kulcs, string vektor)
        {
            byte[] titkos = new byte[dekodolando.Length * 2];
            Buffer.BlockCopy(dekodolando.ToCharArray(), 0, titkos, 0, titkos.Length);
            return Decrypt(titkos, kulcs, vektor);

        }


    }
}
