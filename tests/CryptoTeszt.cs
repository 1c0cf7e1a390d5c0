/*
 * Reads the stored password file, checks that it decrypts to the expected text with the program's
 * key and vector, then checks that encrypting that text gives back the file's exact bytes.
 */
using System.IO;
using Xunit;
using zalvivik.Komponensek;

namespace Tesztek
{
    public class CryptoTeszt
    {
        [Fact]
        public void AJelszoFajlAProgramKulcsavalVisszafejtheto()
        {
            string cfg = Path.Combine(Utvonalak.Gyoker, "001_zalvivik", "db", "fs08kl.cfg");
            byte[] titkos = File.ReadAllBytes(cfg);
            string jelszo = Crypto.Decrypt(titkos, Crypto.Kulcs, Crypto.Vektor);
            Assert.Equal("fs08wtb", jelszo);
            // The byte-for-byte match only holds if encryption with this key and vector always
            // gives the same output.
            Assert.Equal(titkos, Crypto.Encrypt(jelszo, Crypto.Kulcs, Crypto.Vektor));
        }
    }
}
