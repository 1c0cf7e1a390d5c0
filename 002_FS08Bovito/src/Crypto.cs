/*
 * Encrypts text with Rijndael using 256-bit blocks and a 256-bit key, both built from strings, and
 * decrypts it again. Encrypt and both Decrypt overloads build the key and IV the same way, so a
 * value decrypts only with the same key and vector strings it was encrypted with. The string
 * overloads wrap the byte methods by converting between bytes and UTF-16 text. Kulcs and Vektor
 * are the pair DB uses to decrypt the database password in its config file.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FS08_Bovito
{
	public class Crypto
	{
		/// <summary>
		/// Key used by DB.BazisPwd. Changing it means existing config files no longer decrypt.
		/// </summary>
		internal static string Kulcs="<encryption-key>";
		internal static string Vektor="<encryption-iv>";

		public Crypto()
		{
		}
		
		/// <summary>
		/// A <paramref name="kodolando" /> string Rijndaelmanaged titkosítása, a megadott
		/// <paramref name="kulcs" />, és a titkosított blokkok összeköötéséhez használt
		/// <paramref name="vektor" /> alapján.
		/// </summary>
		/// <param name="kodolando">Titkosítandó szöveg</param>
		/// <param name="kulcs">Titkosítási kulcs</param>
		/// <param name="vektor">Titkosított blokkok összefűzésénél használt vektor</param>
		/// <returns>A titkosított byte tömb</returns>
		public static byte[] Encrypt(String kodolando, string kulcs, string vektor)
		{			
			System.Text.UnicodeEncoding ue=new UnicodeEncoding();					
			RijndaelManaged rmCrypto=new RijndaelManaged();

			// The key's UTF-16 bytes, two per character, are copied into exactly 32 bytes. A
			// 5-character key gives 10 bytes plus 22 zero bytes. A 20-character key gives 40
			// bytes, of which only the first 32 (the first 16 characters) are used.
			byte[] tmpKulcs=ue.GetBytes(kulcs);
			byte[] kulcstomb = new Byte[32];
			for (int i=0;i<32;i++)
				if (i<tmpKulcs.Length)			
					kulcstomb[i]=tmpKulcs[i];			

			// The IV is also cut or zero-padded to 32 bytes, because it has to match the 256-bit
			// block size set below.
			byte[] tmpVektor=ue.GetBytes(vektor);
			byte[] vektortomb  = new Byte[32];
			for (int i=0;i<32;i++)
				if (i<tmpVektor.Length)			
					vektortomb[i]=tmpVektor[i];			

			byte[] kodol=ue.GetBytes(kodolando);
			// Both sizes are set before CreateEncryptor so that the 32-byte key and IV fit. The
			// default CBC mode and PKCS7 padding stay in effect.
			rmCrypto.BlockSize=256;
			rmCrypto.KeySize=256;
			ICryptoTransform cTransform=rmCrypto.CreateEncryptor(kulcstomb,vektortomb);
			MemoryStream memstr=new MemoryStream();
			CryptoStream csmemstr=new CryptoStream(memstr,cTransform,CryptoStreamMode.Write);
			csmemstr.Write(kodol,0,kodol.Length);
			// FlushFinalBlock pads and writes the last block, and without it the end of the text
			// would be lost. The output is always a multiple of 32 bytes. "abc" (6 bytes) becomes
			// one block, and 32 bytes of plaintext become 64, because a full padding block is
			// added.
			csmemstr.FlushFinalBlock();

			return memstr.ToArray();
		}

		/// <summary>
		/// A <paramref name="kodolando" /> string Rijndaelmanaged titkosítása, a megadott
		/// <paramref name="kulcs" />, és a titkosított blokkok összeköötéséhez használt
		/// <paramref name="vektor" /> alapján.
		/// </summary>
		/// <param name="kodolando">Titkosítandó szöveg</param>
		/// <param name="kulcs">Titkosítási kulcs</param>
		/// <param name="vektor">Titkosított blokkok összefűzésénél használt vektor</param>
		/// <returns>A titkosított szöveg szabvány Unicode-ban</returns>
		public static string strEncrypt(String kodolando, string kulcs, string vektor)
		{			
			System.Text.UnicodeEncoding ue=new UnicodeEncoding();	
			// Every two cipher bytes become one UTF-16 character, so a 32-byte result is a
			// 16-character string.
			byte[] titkos=Encrypt(kodolando,kulcs,vektor);
			char[] karakterek=new char[titkos.Length/2];
			for (int i=0;i<karakterek.Length;i++)
				karakterek[i]=(char)(titkos[2*i]|(titkos[2*i+1]<<8));
			return new string(karakterek);				
		}

		/// <summary>
		/// A <paramref name="dekodolando" /> byte tömb visszafejtése, a megadott
		/// <paramref name="kulcs" />, és a titkosított blokkok összeköötéséhez használt
		/// <paramref name="vektor" /> alapján.
		/// </summary>
		/// <param name="dekodolando">Visszafejtendő byte tömb</param>
		/// <param name="kulcs">Titkosítási kulcs</param>
		/// <param name="vektor">Titkosított blokkok összefűzésénél használt vektor</param>
		/// <returns>A visszafejtett szöveg szabvány Unicode-ban</returns>
		public static string Decrypt(byte[] dekodolando, string kulcs, string vektor)
		{			
			System.Text.UnicodeEncoding ue=new UnicodeEncoding();					
			RijndaelManaged rmCrypto=new RijndaelManaged();
		
			// Key and IV are built exactly as in Encrypt, and any change there must be made here
			// too.
			byte[] tmpKulcs=ue.GetBytes(kulcs);
			byte[] kulcstomb = new Byte[32];
			for (int i=0;i<32;i++)
				if (i<tmpKulcs.Length)			
					kulcstomb[i]=tmpKulcs[i];			

			byte[] tmpVektor=ue.GetBytes(vektor);
			byte[] vektortomb  = new Byte[32];
			for (int i=0;i<32;i++)
				if (i<tmpVektor.Length)			
					vektortomb[i]=tmpVektor[i];			

			// The buffer is as long as the ciphertext. The plaintext is shorter by the padding, so
			// the unused tail stays zero.
			byte[] dekodol = new Byte[dekodolando.Length];
		
			rmCrypto.BlockSize=256;
			rmCrypto.KeySize=256;
			ICryptoTransform cTransform=rmCrypto.CreateDecryptor(kulcstomb,vektortomb);
			MemoryStream msCrypto=new MemoryStream(dekodolando);
			CryptoStream csCrypto=new CryptoStream(msCrypto,cTransform,CryptoStreamMode.Read);
			StreamReader  srCrypto=new StreamReader(csCrypto);
			
			csCrypto.Read(dekodol,0,dekodol.Length);
			string sdekodol=ue.GetString(dekodol);
			// The zero tail decodes to '\0' characters, which are trimmed here. A 64-byte
			// ciphertext of a 20-character (40-byte) text leaves 24 zero bytes, i.e. 12 '\0'
			// characters. A '\0' at the end of the real text is removed as well.
			return sdekodol.TrimEnd("\0".ToCharArray());
		}

		/// <summary>
		/// A <paramref name="dekodolando" /> string visszafejtése, a megadott
		/// <paramref name="kulcs" />, és a titkosított blokkok összeköötéséhez használt
		/// <paramref name="vektor" /> alapján.
		/// </summary>
		/// <param name="dekodolando">Visszafejtendő szöveg</param>
		/// <param name="kulcs">Titkosítási kulcs</param>
		/// <param name="vektor">Titkosított blokkok összefűzésénél használt vektor</param>
		/// <returns>A visszafejtett szöveg szabvány Unicode-ban</returns>
		public static string Decrypt(string dekodolando, string kulcs, string vektor)
		{			
			System.Text.UnicodeEncoding ue=new UnicodeEncoding();			
			// Expects text made by strEncrypt, whose UTF-16 bytes are the ciphertext.
			byte[] titkos=new byte[dekodolando.Length*2];
			for (int i=0;i<dekodolando.Length;i++)
			{
				titkos[2*i]=(byte)dekodolando[i];
				titkos[2*i+1]=(byte)(dekodolando[i]>>8);
			}
			return Decrypt(titkos,kulcs,vektor);				
		}
	}
}
