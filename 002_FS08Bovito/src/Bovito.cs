/*
 * Runs a one-shot database update for FIR-STAT 2008, entirely from the Bovito constructor, which
 * Main only creates. It first checks that zalvivik.wtb is in the current directory and asks the
 * user to confirm. It then builds in-memory lists of institutions, programs and one check
 * definition, and upserts each item by key: a SELECT decides between INSERT and UPDATE.
 * Institutions and programs go to the main database through DB, and also to the student database
 * through DBHallg when fs08_hallgatoi.mdb exists; the check definitions and all later fixed
 * statements go to the main database only. A three-phase FolyamatForm tracks the list loops, and
 * the version stamp is written last.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace FS08_Bovito
{
	public class Bovito
	{
		/// <summary>
		/// Written as-is into the ver_wtb column of the parameterek and mentve tables as the very
		/// last data step; it is separate from Application.ProductVersion, which only feeds the
		/// dialog titles and is never compared with this value.
		/// </summary>
		private const string Verzio = "8.0.5";
		/// <summary>
		/// Number of progress phases handed to FolyamatForm; it matches the three list loops below
		/// (institutions, programs, check definitions), each of which ends with one TeljesNovel
		/// call, so keep it in step with the number of those calls when a loop is added or removed.
		/// </summary>
		private const short FolyamatokSzama = 3;

		/// <summary>
		/// All the work runs here, synchronously on the UI thread: the constructor returns only
		/// after the update has finished, failed or been cancelled, and nothing is kept in fields
		/// afterwards for anyone else to use.
		/// </summary>
		public Bovito()
		{
			string actVer = Application.ProductVersion;
			string[] actVerSzam = actVer.Split('.');

			// A relative file name, so File.Exists resolves it against the process's current
			// directory, not the executable's folder; starting the program from another directory
			// takes the error branch at the end even if the file sits beside the executable.
			if (File.Exists("zalvivik.wtb")) {
				// van-e hallgatói
				bool van_hallgatoi = (File.Exists("fs08_hallgatoi.mdb"));
				// utasítás kiírása
				MsgBox msg = new MsgBox(true, "FIR-STAT 2008 " + actVerSzam[2] + ". frissítő ",
					"Biztosan frissíti az adatbázist?");
				// The student-database flag computed just above stays fixed for the whole run: it
				// decides whether each institution and program is also written through DBHallg,
				// and whether the closing note about the skipped student database appears. Only a
				// Yes answer continues; any other result goes to the cancel branch.
				if (msg.ShowDialog() == System.Windows.Forms.DialogResult.Yes) {
					// Three phases, one per list loop. Show is non-modal, so Refresh is called
					// right after it to paint the form before the long blocking work starts on
					// this same thread.
					FolyamatForm folyamat = new FolyamatForm(Bovito.FolyamatokSzama);
					folyamat.Show();
					folyamat.Refresh();

					// The three lists are filled in code and then written to the databases in this
					// order; adding an item to a list is enough for the matching loop below to
					// insert or update it.
					IntezmenyLista list = new IntezmenyLista();
					// Holds the programs; each is later written to the main database and, when
					// present, the student database.
					SzakLista szakok = new SzakLista();
					// Holds the check definitions; unlike the other two lists, these are written
					// to the main database only.
					HDefLista szuLista = new HDefLista();

					// Each institution is matched later by its Azonosito; when that key already
					// exists, the UPDATE overwrites every listed column of the row, so an empty
					// string here replaces whatever text the row held with '' rather than leaving
					// it alone.
					list.Add(new Intezmeny(30400, "-", "K", "E", "DE-EK", "DE", "EK", "állam",
						"OM", "-", "", "SZSZB", "Egészségügyi Kar", "", "4400", "Nyíregyháza",
						"Sóstói út", "2.", "", "", "", "", false, 6));
					list.Add(new Intezmeny(30401, "-", "H", "E", "DE-EK-sz", "DE", "EK-sz", "állam",
						"OM", "-", "", "SZSZB", "Egészségügyi Kar, képzési hely székhelyen", "", "4400", "Nyíregyháza",
						"Sóstói út", "2-4.", "06(42)404-403", "", "", "", false, 6));
					list.Add(new Intezmeny(30900, "-", "K", "E", "DE-MK", "DE", "MK", "állam",
						"OM", "-", "", "HB", "Műszaki Kar", "", "4028", "Debrecen",
						"Ótemető u.", "2-4.", "", "", "", "", false, 6));
					list.Add(new Intezmeny(30901, "-", "H", "E", "DE-MK-sz", "DE", "MK-sz", "állam",
						"OM", "-", "", "HB", "Műszaki Kar, képzési hely székhelyen", "", "4028", "Debrecen",
						"Ótemető u.", "2-4.", "415155", "", "", "415155/7728", false, 6));
					list.Add(new Intezmeny(31000, "-", "K", "E", "DE-TTK", "DE", "TTK", "állam",
						"OM", "-", "", "HB", "Természettudományi és Technológiai Kar", "", "4010", "Debrecen",
						"Egyetem tér", "1.", "", "", "", "", false, 6));
					list.Add(new Intezmeny(31001, "-", "H", "E", "DE-TTK-sz", "DE", "TTK-sz", "állam",
						"OM", "-", "", "HB", "Természettudományi és Technológiai Kar, képzési hely székhelyen", "", "4010", "Debrecen",
						"Egyetem tér", "1.", "52-512-900/2356", "", "", "52-533-677", false, 6));
					list.Add(new Intezmeny(100000, "FI 21120", "I", "E", "NYME", "NYME", "", "állam",
						"OM", "-", "", "GYMS", "Nyugat-Magyarországi Egyetem", "Dr. Minta János", "9400", "Sopron",
						"Bajcsy-Zs. E. u.", "4.", "99/518-100", "", "", "99/311-103", false, 11));
					list.Add(new Intezmeny(100500, "-", "K", "E", "NYME-GEO", "NYME", "GEO", "állam",
						"OM", "-", "", "FE", "Geoinformatikai Kar", "", "8002", "Székesfehérvár",
						"Piros alma u.", "1-3.", "", "", "", "", false, 11));
					list.Add(new Intezmeny(100501, "-", "H", "E", "NYME-GEO-sz", "NYME", "GEO-sz", "állam",
						"OM", "-", "", "FE", "Geoinformatikai Kar, képzési hely székhelyen", "", "8002", "Székesfehérvár",
						"Piros alma u.", "1-3.", "06-22-315-125", "", "", "06-22-327-697", false, 11));
					list.Add(new Intezmeny(100900, "-", "K", "E", "NYME-BTK", "NYME", "BTK", "állam",
						"OM", "-", "", "VA", "Bölcsészettudományi Kar", "", "9700", "Szombathely",
						"Károlyi Gáspár tér", "4.", "94/313-892", "", "", "94/312-248", false, 26));
					list.Add(new Intezmeny(100901, "-", "H", "E", "NYME-BTK-sz", "NYME", "BTK-sz", "állam",
						"OM", "-", "", "VA", "Bölcsészettudományi Kar, képzési hely székhelyen", "", "9700", "Szombathely",
						"Károlyi Gáspár tér", "4.", "94/313-892", "", "", "94/312-248", false, 26));
					list.Add(new Intezmeny(100902, "-", "H", "E", "NYME-BTK", "NYME", "BTK", "állam",
						"OM", "-", "", "SO", "Bölcsészettudományi Kar, kaposvári képzési hely", "", "7400", "Kaposvár",
						"Bajcsy Zsilinszky u.", "4.", "82-319-011", "", "", "82-424-987", false, 26));
					list.Add(new Intezmeny(100903, "-", "H", "E", "NYME-BTK", "NYME", "BTK", "állam",
						"OM", "-", "", "BP", "Bölcsészettudományi Kar, budapesti képzési hely", "", "1073", "Budapest",
						"Erzsébet körút", "7.", "", "", "", "", false, 26));
					list.Add(new Intezmeny(101100, "-", "K", "E", "NYME-MNSK", "NYME", "MNSK", "állam",
						"OM", "-", "", "VA", "Művészeti, Nevelés- és Sporttudományi Kar", "", "9700", "Szombathely",
						"Károlyi Gáspár tér", "4.", "", "", "", "", false, 26));
					list.Add(new Intezmeny(101101, "-", "H", "E", "NYME-MNSK-sz", "NYME", "MNSK-sz", "állam",
						"OM", "-", "", "VA", "Művészeti, Nevelés- és Sporttudományi Kar, képzési hely székhelyen", "", "9700", "Szombathely",
						"Károlyi Gáspár tér", "4.", "", "", "", "", false, 26));
					list.Add(new Intezmeny(101102, "-", "H", "E", "NYME-MNSK", "NYME", "MNSK", "állam",
						"OM", "-", "", "SO", "Művészeti, Nevelés- és Sporttudományi Kar, kaposvári képzési hely", "", "7400", "Kaposvár",
						"Bajcsy Zsilinszky u.", "10.", "82-319-011", "", "", "", false, 26));
					list.Add(new Intezmeny(101000, "-", "K", "E", "NYME-TTMK", "NYME", "TTMK", "állam",
						"OM", "-", "", "VA", "Természettudományi és Műszaki Kar", "", "9700", "Szombathely",
						"Károlyi Gáspár tér", "4.", "", "", "", "", false, 26));
					list.Add(new Intezmeny(101001, "-", "H", "E", "NYME-TTMK-sz", "NYME", "TTMK-sz", "állam",
						"OM", "-", "", "VA", "Természettudományi és Műszaki Kar, képzési hely székhelyen", "", "9700", "Szombathely",
						"Károlyi Gáspár tér", "4.", "", "", "", "", false, 26));


					// Programs are matched in the loop below by each entry's Sorszam, so two
					// entries sharing a Sorszam would make the later one update the row the
					// earlier one just wrote in the same run; entries with equal names but
					// different numbers stay separate rows.
					szakok.Add(new Szak(2326, 2326, "s", "digitális médiakommunikáció", "", 2, 2326, "digitális médiakommunikáció"));
					szakok.Add(new Szak(2327, 2327, "s", "mozgásfejlődés, mozgásfejlesztés", "", 2, 2327, "mozgásfejlődés, mozgásfejlesztés"));
					szakok.Add(new Szak(2328, 2328, "s", "építési geodézia", "", 2, 2328, "építési geodézia"));
					szakok.Add(new Szak(2329, 2329, "s", "geoinformatikai szakmérnök", "", 2, 2329, "geoinformatikai szakmérnök"));
					szakok.Add(new Szak(2330, 2330, "s", "ingatlanfejlesztési", "", 2, 2330, "ingatlanfejlesztési"));
					szakok.Add(new Szak(2331, 2331, "s", "talajtérképező és földminősítő", "", 2, 2331, "talajtérképező és földminősítő"));
					szakok.Add(new Szak(2332, 2332, "s", "vízellátás-csatornázás", "", 2, 2332, "vízellátás-csatornázás"));
					szakok.Add(new Szak(2333, 2333, "m", "tanár - andragógus tanár", "T", 2, 2333, "tanár - andragógus tanár"));
					szakok.Add(new Szak(2334, 2334, "m", "tanár - biológiatanár", "T", 2, 2334, "tanár - biológiatanár"));
					szakok.Add(new Szak(2335, 2335, "m", "tanár - ember és társadalom műveltségterületi tanár", "T", 2, 2335, "tanár - ember és társadalom műveltségterületi tanár"));
					szakok.Add(new Szak(2336, 2336, "m", "tanár - ének-zene tanár", "T", 2, 2336, "tanár - ének-zene tanár"));
					szakok.Add(new Szak(2337, 2337, "m", "tanár - etikatanár", "T", 2, 2337, "tanár - etikatanár"));
					szakok.Add(new Szak(2338, 2338, "m", "tanár - filozófiatanár", "T", 2, 2338, "tanár - filozófiatanár"));
					szakok.Add(new Szak(2339, 2339, "m", "tanár - fizikatanár", "T", 2, 2339, "tanár - fizikatanár"));
					szakok.Add(new Szak(2340, 2340, "m", "tanár - földrajztanár", "T", 2, 2340, "tanár - földrajztanár"));
					szakok.Add(new Szak(2341, 2341, "m", "tanár - franciatanár", "T", 2, 2341, "tanár - franciatanár"));
					szakok.Add(new Szak(2342, 2342, "m", "tanár - informatikatanár", "T", 2, 2342, "tanár - informatikatanár"));
					szakok.Add(new Szak(2343, 2343, "m", "tanár - kémiatanár", "T", 2, 2343, "tanár - kémiatanár"));
					szakok.Add(new Szak(2344, 2344, "m", "tanár - kollégiumi nevelőtanár", "T", 2, 2344, "tanár - kollégiumi nevelőtanár"));
					szakok.Add(new Szak(2345, 2345, "m", "tanár - könyvtárpedagógia-tanár", "T", 2, 2345, "tanár - könyvtárpedagógia-tanár"));
					szakok.Add(new Szak(2346, 2346, "m", "tanár - környezettan-tanár", "T", 2, 2346, "tanár - környezettan-tanár"));
					szakok.Add(new Szak(2347, 2347, "m", "tanár - latintanár", "T", 2, 2347, "tanár - latintanár"));
					szakok.Add(new Szak(2348, 2348, "m", "tanár - magyartanár", "T", 2, 2348, "tanár - magyartanár"));
					szakok.Add(new Szak(2349, 2349, "m", "tanár - matematikatanár", "T", 2, 2349, "tanár - matematikatanár"));
					szakok.Add(new Szak(2350, 2350, "m", "tanár - minőségfejlesztés-tanár", "T", 2, 2350, "tanár - minőségfejlesztés-tanár"));
					szakok.Add(new Szak(2351, 2351, "m", "tanár - mozgóképkultúra és médiaismeret tanár", "T", 2, 2351, "tanár - mozgóképkultúra és médiaismeret tanár"));
					szakok.Add(new Szak(2352, 2352, "m", "tanár - multikulturális nevelés tanára", "T", 2, 2352, "tanár - multikulturális nevelés tanára"));
					szakok.Add(new Szak(2353, 2353, "m", "tanár - nyelv- és beszédfejlesztő tanár", "T", 2, 2353, "tanár - nyelv- és beszédfejlesztő tanár"));
					szakok.Add(new Szak(2354, 2354, "m", "tanár - olasztanár", "T", 2, 2354, "tanár - olasztanár"));
					szakok.Add(new Szak(2355, 2355, "m", "tanár - pedagógiatanár", "T", 2, 2355, "tanár - pedagógiatanár"));
					szakok.Add(new Szak(2356, 2356, "m", "tanár - spanyoltanár", "T", 2, 2356, "tanár - spanyoltanár"));
					szakok.Add(new Szak(2357, 2357, "m", "tanár - szaktárgyat idegen nyelven oktató tanár", "T", 2, 2357, "tanár - szaktárgyat idegen nyelven oktató tanár"));
					szakok.Add(new Szak(2358, 2358, "m", "tanár - tanulási- és pályatanácsadási-tanár", "T", 2, 2358, "tanár - tanulási- és pályatanácsadási-tanár"));
					szakok.Add(new Szak(2359, 2359, "m", "tanár - technikatanár", "T", 2, 2359, "tanár - technikatanár"));
					szakok.Add(new Szak(2360, 2360, "m", "tanár - történelemtanár", "T", 2, 2360, "tanár - történelemtanár"));
					szakok.Add(new Szak(2361, 2361, "s", "jogi szakokleveles lelkész", "", 2, 2361, "jogi szakokleveles lelkész"));
					szakok.Add(new Szak(2362, 2362, "s", "képi kifejezéspszichológiai", "", 2, 2362, "képi kifejezéspszichológiai"));
					szakok.Add(new Szak(2363, 2363, "s", "infokommunikációs szakjogász", "", 2, 2363, "infokommunikációs szakjogász"));
					szakok.Add(new Szak(2364, 2364, "s", "tőkepiaci és banki szakjogász", "", 2, 2364, "tőkepiaci és banki szakjogász"));
					szakok.Add(new Szak(2365, 2365, "s", "jogi szakokleveles orvos és egészségügyi szakember", "", 2, 2365, "jogi szakokleveles orvos és egészségügyi szakember"));
					szakok.Add(new Szak(2366, 2366, "s", "jogi szakokleveles gazdasági szakember", "", 2, 2366, "jogi szakokleveles gazdasági szakember"));
					szakok.Add(new Szak(2367, 2367, "s", "sajátos nevelési igényű tanulókkal való foglalkozások pedagógiája", "", 2, 2367, "sajátos nevelési igényű tanulókkal való foglalkozások pedagógiája"));
					szakok.Add(new Szak(2368, 2368, "s", "vidékfejlesztési menedzsment és marketing szakmérnök", "", 2, 2368, "vidékfejlesztés menedzsment és marketing szakmérnök"));
					szakok.Add(new Szak(2369, 2369, "s", "vidékfejlesztési menedzsment és marketing szakértő", "", 2, 2369, "vidékfejlesztés menedzsment és marketing szakértő"));
					szakok.Add(new Szak(2370, 2370, "s", "horvát nemzetiségi óvodapedagógus", "", 2, 2370, "horvát nemzetiségi óvodapedagógus"));
					szakok.Add(new Szak(2371, 2371, "s", "horvát nemzetiségi tanító", "", 2, 2371, "horvát nemzetiségi tanító"));
					szakok.Add(new Szak(2372, 2372, "s", "klasszikus hegedű előadóművész", "", 2, 2372, "klasszikus hegedű előadóművész"));
					szakok.Add(new Szak(2373, 2373, "s", "klasszikus gitár előadóművész", "", 2, 2373, "klasszikus gitár előadóművész"));
					szakok.Add(new Szak(2374, 2374, "s", "klasszikus furulya előadóművész", "", 2, 2374, "klasszikus furulya előadóművész"));
					szakok.Add(new Szak(2375, 2375, "s", "igazságügyi szociális tanácsadó", "", 2, 2375, "igazságügyi szociális tanácsadó"));
					szakok.Add(new Szak(2376, 2376, "s", "jogi szakokleveles családvédelmi tanácsadó", "", 2, 2376, "jogi szakokleveles családvédelmi tanácsadó"));
					szakok.Add(new Szak(2377, 2377, "s", "jogi szakokleveles környezetvédelmi szakember", "", 2, 2377, "jogi szakokleveles környezetvédelmi szakember"));
					szakok.Add(new Szak(2378, 2378, "s", "adójogi szakjogász", "", 2, 2378, "adójogi szakjogász"));
					szakok.Add(new Szak(2379, 2379, "s", "biztosítási szakjogász", "", 2, 2379, "biztosítási szakjogász"));
					szakok.Add(new Szak(2380, 2380, "s", "családjogi szakjogász", "", 2, 2380, "családjogi szakjogász"));
					szakok.Add(new Szak(2381, 2381, "s", "gazdasági büntetőjogi szakjogász", "", 2, 2381, "gazdasági büntetőjogi szakjogász"));
					szakok.Add(new Szak(2382, 2382, "s", "infokommunikációs szakjogász", "", 2, 2382, "infokommunikációs szakjogász"));
					szakok.Add(new Szak(2383, 2383, "s", "ingatlanforgalmi szakjogász", "", 2, 2383, "ingatlanforgalmi szakjogász"));
					szakok.Add(new Szak(2384, 2384, "s", "kereskedelmi szakjogász", "", 2, 2384, "kereskedelmi szakjogász"));
					szakok.Add(new Szak(2385, 2385, "s", "környezetvédelmi szakjogász", "", 2, 2385, "környezetvédelmi szakjogász"));
					szakok.Add(new Szak(2386, 2386, "s", "közlekedési szakjogász", "", 2, 2386, "közlekedési szakjogász"));
					szakok.Add(new Szak(2387, 2387, "s", "szabályozási (kodifikátori) szakjogász", "", 2, 2387, "szabályozási (kodifikátori) szakjogász"));
					szakok.Add(new Szak(2388, 2388, "s", "társasági jogi és cégjogi szakjogász", "", 2, 2388, "társasági jogi és cégjogi szakjogász"));
					szakok.Add(new Szak(2389, 2389, "s", "tőkepiaci és bank szakjogász", "", 2, 2389, "tőkepiaci és bank szakjogász"));
					szakok.Add(new Szak(2390, 2390, "s", "egészségfejlesztő szakpszichológus", "", 2, 2390, "egészségfejlesztő szakpszichológus"));
					szakok.Add(new Szak(2391, 2391, "m", "közgazdásztanár", "T", 2, 2391, "okleveles közgazdásztanár"));
					szakok.Add(new Szak(2392, 2392, "s", "versenyjogi szakjogász", "", 2, 2392, "versenyjogi szakjogász"));
					szakok.Add(new Szak(2393, 2393, "s", "sportjogi szakjogász", "", 2, 2393, "sportjogi szakjogász"));
					szakok.Add(new Szak(2394, 2394, "s", "jogi szakokleveles sportszakember", "", 2, 2394, "jogi szakokleveles sportszakember"));
					szakok.Add(new Szak(2395, 2395, "s", "jogi szakokleveles gazdasági szakember", "", 2, 2395, "jogi szakokleveles gazdasági szakember"));
					szakok.Add(new Szak(2396, 2396, "s", "jogi szakokleveles orvos és egészségügyi szakember", "", 2, 2396, "jogi szakokleveles orvos és egészségügyi szakember"));
					szakok.Add(new Szak(2397, 2397, "s", "angol nyelv oktatása az általános iskola 1-6. osztályában", "", 2, 2397, "angol nyelv oktatása az általános iskola 1-6. osztályában"));
					szakok.Add(new Szak(2398, 2398, "s", "Art & Business menedzser", "", 2, 2398, "Art & Business menedzser"));
					szakok.Add(new Szak(2399, 2399, "s", "vállalatirányítási rendszermenedzser", "", 2, 2399, "vállalatirányítási rendszermenedzser"));
					szakok.Add(new Szak(2400, 2400, "s", "stratégiai marketing", "", 2, 2400, "stratégiai marketing"));
					szakok.Add(new Szak(2401, 2401, "s", "EU pályázati projektvezető", "", 2, 2401, "EU pályázati projektvezető"));
					szakok.Add(new Szak(2402, 2402, "s", "CSR menedzsment-vállalati társadalmi felelősségvállalás", "", 2, 2402, "CSR menedzsment-vállalati társadalmi felelősségvállalás"));
					szakok.Add(new Szak(2403, 2403, "s", "környezetvédelmi igazgatási szakértő", "", 2, 2403, "környezetvédelmi igazgatási szakértő"));
					szakok.Add(new Szak(2404, 2404, "s", "önkormányzati pénzügyek", "", 2, 2404, "önkormányzati pénzügyek"));
					szakok.Add(new Szak(2405, 2405, "s", "személyzeti igazgatás a közszférában", "", 2, 2405, "személyzeti igazgatás a közszférában"));
					szakok.Add(new Szak(2406, 2406, "s", "választási szakértő", "", 2, 2406, "választási szakértő"));


					// The loop below puts the SQL text inside a quoted literal without escaping
					// it, so every single quote the stored query needs is written doubled here:
					// ''0113'' ends up in the table as '0113'. The same applies to any text of a
					// new entry that contains an apostrophe.
					szuLista.Add(new HDef("0113", "a04t01", "a04t01", "26,27", "", "SELECT ''0113'' AS ID, a04t01.int_id, a04t01.l_id AS lapok, ''(1,''+CStr([a04t01].[s_id])+'',*y*)'' AS bal, '''' AS valami,''(1,''+CStr([a04t01].[s_id])+'',15)'' AS jobb FROM a04t01 WHERE ((a04t01.o*yy*)>(a04t01.o15))", false, true, "Hiba! BAL értéke legfeljebb JOBB értéke legyen!", 4));



					// Everything that touches the databases runs inside this try. On any exception
					// the catch closes the progress form and shows the message, and the statements
					// already run before the failure are not rolled back by this code.
					try {
						// Both handles are created even when the student file is absent, and an
						// exception from either constructor is caught below; DBHallg is only used
						// in the second pass of the two upsert loops, which runs only when the
						// student flag is true.
						DB DB = new DB();
						DBHallg DBHallg = new DBHallg();
						DataTable Adat;
						string SQL_uj;

						// intézmények
						folyamat.ReszInit(list.Count);
						// Institution phase: for each entry the main database is checked and
						// written first, then the student database, before the progress bar moves
						// on to the next entry.
						foreach (Intezmeny intezmeny in list) {
							// && binds tighter than ||, so this reads (van_rekord < 2 &&
							// van_hallgatoi) || (van_rekord < 1 && !van_hallgatoi). With the
							// student file present it runs for van_rekord = 0 and 1 (main, then
							// student database); without it, only for 0. The program loop uses the
							// same condition.
							for (int van_rekord = 0; (van_rekord < 2 && van_hallgatoi) || (van_rekord < 1) && !van_hallgatoi; van_rekord++) {
								if (van_rekord == 0) {
									// The numeric key is concatenated unquoted; only whether any
									// row comes back matters, not the contents of that row.
									Adat = DB.ListaStrSql("SELECT azonosito FROM intezmenyek WHERE azonosito=" + intezmeny.Azonosito);
								}
								else {
									// The same lookup against the student database, so the
									// INSERT/UPDATE choice is made per database.
									Adat = DBHallg.ListaStrSql("SELECT azonosito FROM intezmenyek WHERE azonosito=" + intezmeny.Azonosito);
								}
								// Zero rows means a new record, anything else an update; because
								// the check is made separately per database, an institution can be
								// inserted in one database and updated in the other during the
								// same pass.
								if (Adat.Rows.Count == 0) {
									// The column list and the VALUES must stay in the same order;
									// every text value is wrapped in single quotes without
									// escaping, so an empty string is stored as '' rather than
									// null.
									SQL_uj = "INSERT INTO intezmenyek (Azonosito, Azonosito_OM, Tipus, Szint, Rovid_nev, ";
									SQL_uj += "Rnint, Rnkar, Fennt1, Fennt2, Fennt3, Tudter, Megye, Nev, Vezeto, Irsz, Szekhely, ";
									SQL_uj += "Kozterulet, Hazszam, Telefon_01, Telefon_02, Telefon_03, Fax, UtolagFelvett, OM_fin) VALUES (";
									SQL_uj += intezmeny.Azonosito + ",";
									SQL_uj += "'" + intezmeny.Azonosito_OM + "',";
									SQL_uj += "'" + intezmeny.Tipus + "',";
									SQL_uj += "'" + intezmeny.Szint + "',";
									SQL_uj += "'" + intezmeny.Rovid_nev + "',";
									SQL_uj += "'" + intezmeny.Rnint + "',";
									SQL_uj += "'" + intezmeny.Rnkar + "',";
									SQL_uj += "'" + intezmeny.Fennt1 + "',";
									SQL_uj += "'" + intezmeny.Fennt2 + "',";
									SQL_uj += "'" + intezmeny.Fennt3 + "',";
									SQL_uj += "'" + intezmeny.Tudter + "',";
									SQL_uj += "'" + intezmeny.Megye + "',";
									SQL_uj += "'" + intezmeny.Nev + "',";
									SQL_uj += "'" + intezmeny.Vezeto + "',";
									SQL_uj += "'" + intezmeny.Irsz + "',";
									SQL_uj += "'" + intezmeny.Szekhely + "',";
									SQL_uj += "'" + intezmeny.Kozterulet + "',";
									SQL_uj += "'" + intezmeny.Hazszam + "',";
									SQL_uj += "'" + intezmeny.Telefon_01 + "',";
									SQL_uj += "'" + intezmeny.Telefon_02 + "',";
									SQL_uj += "'" + intezmeny.Telefon_03 + "',";
									SQL_uj += "'" + intezmeny.Fax + "',";
									// Appended unquoted through C#'s default string conversion of
									// the value, so the text that reaches the SQL depends on this
									// property's type.
									SQL_uj += intezmeny.UtolagFelvett + ",";
									// -1 stands for no value: OM_fin of -1 writes the word null,
									// any other value writes the number, so 26 ends the statement
									// with ",26)" and -1 with ",null)".
									SQL_uj += (intezmeny.OM_fin != -1 ? intezmeny.OM_fin.ToString() : "null") + ")";
								}
								else {
									// The key column is not in the SET list and appears only in
									// the WHERE, so an update never moves a row to another
									// Azonosito.
									SQL_uj = "UPDATE intezmenyek SET ";
									SQL_uj += "Azonosito_OM='" + intezmeny.Azonosito_OM + "',";
									SQL_uj += "Tipus='" + intezmeny.Tipus + "',";
									SQL_uj += "Szint='" + intezmeny.Szint + "',";
									SQL_uj += "Rovid_nev='" + intezmeny.Rovid_nev + "',";
									SQL_uj += "Rnint='" + intezmeny.Rnint + "',";
									SQL_uj += "Rnkar='" + intezmeny.Rnkar + "',";
									SQL_uj += "Fennt1='" + intezmeny.Fennt1 + "',";
									SQL_uj += "Fennt2='" + intezmeny.Fennt2 + "',";
									SQL_uj += "Fennt3='" + intezmeny.Fennt3 + "',";
									SQL_uj += "Tudter='" + intezmeny.Tudter + "',";
									SQL_uj += "Megye='" + intezmeny.Megye + "',";
									SQL_uj += "Nev='" + intezmeny.Nev + "',";
									SQL_uj += "Vezeto='" + intezmeny.Vezeto + "',";
									SQL_uj += "Irsz='" + intezmeny.Irsz + "',";
									SQL_uj += "Szekhely='" + intezmeny.Szekhely + "',";
									SQL_uj += "Kozterulet='" + intezmeny.Kozterulet + "',";
									SQL_uj += "Hazszam='" + intezmeny.Hazszam + "',";
									SQL_uj += "Telefon_01='" + intezmeny.Telefon_01 + "',";
									SQL_uj += "Telefon_02='" + intezmeny.Telefon_02 + "',";
									SQL_uj += "Telefon_03='" + intezmeny.Telefon_03 + "',";
									SQL_uj += "Fax='" + intezmeny.Fax + "',";
									SQL_uj += "UtolagFelvett=" + intezmeny.UtolagFelvett + ",";
									SQL_uj += "OM_fin=" + (intezmeny.OM_fin != -1 ? intezmeny.OM_fin.ToString() : "null");
									SQL_uj += " WHERE azonosito=" + intezmeny.Azonosito;
								}
								// The write goes to the same database the SELECT just checked,
								// which keeps the INSERT/UPDATE choice valid for that database.
								if (van_rekord == 0) {
									DB.FuttatStrSql(SQL_uj);
								}
								else {
									DBHallg.FuttatStrSql(SQL_uj);
								}
							}
							// One step per institution, taken after both databases, so the count
							// passed to ReszInit equals the number of steps in this phase.
							folyamat.ReszNovel();
						}
						// Closes the first of the FolyamatokSzama phases.
						folyamat.TeljesNovel();


						// szakok
						folyamat.ReszInit(szakok.Count);
						// Program phase: the same two-pass upsert, keyed by Sorszam, with one
						// progress step per program.
						foreach (Szak szak in szakok) {
							for (int van_rekord = 0; (van_rekord < 2 && van_hallgatoi) || (van_rekord < 1) && !van_hallgatoi; van_rekord++) {
								if (van_rekord == 0) {
									// Sorszam is concatenated unquoted as a number, as in the
									// institution lookup.
									Adat = DB.ListaStrSql("SELECT sorszam FROM szakok WHERE sorszam=" + szak.Sorszam);
								}
								else {
									Adat = DBHallg.ListaStrSql("SELECT sorszam FROM szakok WHERE sorszam=" + szak.Sorszam);
								}
								// Unlike institutions, programs turn both kinds of empty marker
								// into SQL null: -1 for numbers and an empty string for text. A
								// program whose TanarSzak is "" gets null in that column, one with
								// "T" gets 'T'.
								if (Adat.Rows.Count == 0) {
									SQL_uj = "INSERT INTO szakok (Sorszam, SzakHiv, KepzesSzint, Szak, TanarSzak, ";
									SQL_uj += "KepzesIdoOECD, VegzHiv, Vegzettseg) VALUES (";
									SQL_uj += szak.Sorszam + ",";
									SQL_uj += (szak.SzakHiv == -1 ? "null" : szak.SzakHiv.ToString()) + ",";
									SQL_uj += (szak.KepzesSzint == "" ? "null" : "'" + szak.KepzesSzint + "'") + ",";
									SQL_uj += (szak.SzakNev == "" ? "null" : "'" + szak.SzakNev + "'") + ",";
									SQL_uj += (szak.TanarSzak == "" ? "null" : "'" + szak.TanarSzak + "'") + ",";
									SQL_uj += (szak.KepzesIdoOECD == -1 ? "null" : szak.KepzesIdoOECD.ToString()) + ",";
									SQL_uj += (szak.VegzHiv == -1 ? "null" : szak.VegzHiv.ToString()) + ",";
									SQL_uj += (szak.Vegzettseg == "" ? "null" : "'" + szak.Vegzettseg + "'") + ")";
								}
								else {
									// The UPDATE uses the same null mapping, so running the
									// updater again with a field emptied here clears that column
									// instead of keeping the old value.
									SQL_uj = "UPDATE szakok SET ";
									SQL_uj += "SzakHiv=" + (szak.SzakHiv == -1 ? "null" : szak.SzakHiv.ToString()) + ",";
									SQL_uj += "KepzesSzint=" + (szak.KepzesSzint == "" ? "null" : "'" + szak.KepzesSzint + "'") + ",";
									SQL_uj += "Szak=" + (szak.SzakNev == "" ? "null" : "'" + szak.SzakNev + "'") + ",";
									SQL_uj += "TanarSzak=" + (szak.TanarSzak == "" ? "null" : "'" + szak.TanarSzak + "'") + ",";
									SQL_uj += "KepzesIdoOECD=" + (szak.KepzesIdoOECD == -1 ? "null" : szak.KepzesIdoOECD.ToString()) + ",";
									SQL_uj += "VegzHiv=" + (szak.VegzHiv == -1 ? "null" : szak.VegzHiv.ToString()) + ",";
									SQL_uj += "Vegzettseg=" + (szak.Vegzettseg == "" ? "null" : "'" + szak.Vegzettseg + "'");
									SQL_uj += " WHERE sorszam=" + szak.Sorszam;
								}
								// As for institutions, the statement goes to the database whose
								// row count chose it.
								if (van_rekord == 0) {
									DB.FuttatStrSql(SQL_uj);
								}
								else {
									DBHallg.FuttatStrSql(SQL_uj);
								}
							}
							// One step per program, after both databases.
							folyamat.ReszNovel();
						}
						// Closes the second phase.
						folyamat.TeljesNovel();

						// HDef lista
						folyamat.ReszInit(szuLista.Count);
						// Check-definition phase: these rows go only to the main database,
						// whatever the student flag says.
						foreach (HDef szu in szuLista) {
							// The ID is text, so it is quoted in the WHERE; matching is on this
							// text value.
							Adat = DB.ListaStrSql("SELECT id FROM def_HdefGlob WHERE id='" + szu.ID + "'");
							if (Adat.Rows.Count == 0) {
								// ID, LapNev, ErintettTablak, SQLParancs and HibaUzenet turn ""
								// into null, but ValtY and ValtY2 are always quoted, so an empty
								// ValtY2 is stored as '' and never as null.
								SQL_uj = "INSERT INTO def_HdefGlob (ID, LapNev, ErintettTablak, ValtY, ValtY2, ";
								SQL_uj += "SQLParancs, Allitas, Kritikus, HibaUzenet, Verzio) VALUES (";
								SQL_uj += (szu.ID == "" ? "null" : "'" + szu.ID + "'") + ",";
								SQL_uj += (szu.LapNev == "" ? "null" : "'" + szu.LapNev + "'") + ",";
								SQL_uj += (szu.ErintettTablak == "" ? "null" : "'" + szu.ErintettTablak + "'") + ",";
								SQL_uj += "'" + szu.ValtY + "',";
								SQL_uj += "'" + szu.ValtY2 + "',";
								SQL_uj += (szu.SQLParancs == "" ? "null" : "'" + szu.SQLParancs + "'") + ",";
								// Allitas, Kritikus and Verzio go in unquoted through their string
								// forms; Verzio here is the HDef's own field, not the class
								// constant written at the end.
								SQL_uj += szu.Allitas + ",";
								SQL_uj += szu.Kritikus + ",";
								SQL_uj += (szu.HibaUzenet == "" ? "null" : "'" + szu.HibaUzenet + "'") + ",";
								SQL_uj += szu.Verzio + ")";
							}
							else {
								// The ID is left out of SET and used only in the WHERE, so an
								// existing definition keeps its key while every other column is
								// overwritten.
								SQL_uj = "UPDATE def_HdefGlob SET ";
								SQL_uj += "LapNev=" + (szu.LapNev == "" ? "null" : "'" + szu.LapNev + "'") + ",";
								SQL_uj += "ErintettTablak=" + (szu.ErintettTablak == "" ? "null" : "'" + szu.ErintettTablak + "'") + ",";
								SQL_uj += "ValtY='" + szu.ValtY + "',";
								SQL_uj += "ValtY2='" + szu.ValtY2 + "',";
								SQL_uj += "SQLparancs=" + (szu.SQLParancs == "" ? "null" : "'" + szu.SQLParancs + "'") + ",";
								SQL_uj += "Allitas=" + szu.Allitas + ",";
								SQL_uj += "Kritikus=" + szu.Kritikus + ",";
								SQL_uj += "HibaUzenet=" + (szu.HibaUzenet == "" ? "null" : "'" + szu.HibaUzenet + "'") + ",";
								SQL_uj += "Verzio=" + szu.Verzio;
								SQL_uj += " WHERE id='" + szu.ID + "'";
							}
							// Here the progress step comes before the write, so if FuttatStrSql
							// throws, the bar has already counted that entry when the catch closes
							// the form.
							folyamat.ReszNovel();
							DB.FuttatStrSql(SQL_uj);
						}
						// Closes the third and last phase; the fixed statements that follow do not
						// move the progress bar.
						folyamat.TeljesNovel();


						// Oszlop eltárolás bővítése lebegőpontosra az s05 oszlopokra
						SQL_uj = "UPDATE tip_sta3kep SET Tipus=5 WHERE TablaNev='a03t15' AND MezoNev LIKE 's05%' AND MezoNev NOT IN ('s05o16','s05o17','s05o18')";
						// From here on, each statement runs once, unconditionally and only against
						// the main database. This one changes every a03t15 row of tip_sta3kep
						// whose MezoNev starts with s05, except the three listed names.
						DB.FuttatStrSql(SQL_uj);

						// Statisztika táblák módosítása lebegőpontosra
						SQL_uj = "alter table a03t15 alter column o14 DOUBLE";
						// Changes the stored type of column o14 in a03t15 itself, next to the
						// metadata change for the same table just above; both run every time the
						// updater runs.
						DB.FuttatStrSql(SQL_uj);

						// Oszlop eltárolás bővítése lebegőpontosra az s05 és s03 oszlopokra
						SQL_uj = "UPDATE tip_sta3kep SET Tipus=5 WHERE TablaNev='a03t39' AND (MezoNev LIKE 's05%' or MezoNev LIKE 's03%') AND MezoNev NOT IN ('s05o06','s05o07','s05o08','s03o06','s03o07','s03o08')";
						// The same rule for a03t39, now covering both the s05 and the s03 columns,
						// with three excluded names from each group.
						DB.FuttatStrSql(SQL_uj);


						// Hallgatói adatszolgáltatás ellenőrzések kiegészítése, módosítása
						SQL_uj = "UPDATE Hallg_Ellenorzes SET KotelezoFelt='(0)', KotelezoFeltInv=false WHERE MezoNev1='szak1_ProgramTipus' OR MezoNev1='szak2_ProgramTipus' OR MezoNev1='vegz1_ProgramTipus' OR MezoNev1='vegz2_ProgramTipus'";
						// This first statement resets all four ProgramTipus rows at once; the four
						// dedicated statements further down then overwrite both KotelezoFelt and
						// KotelezoFeltInv on the same rows, so they must stay after it, or the
						// '(0)' value would remain.
						DB.FuttatStrSql(SQL_uj);
						// The condition text sits inside a quoted literal, so ''P'' is saved as
						// 'P' and the stored text reads UCASE(KepzesSzint)<>'P'.
						SQL_uj = "UPDATE Hallg_Ellenorzes SET WhereFelt='UCASE(KepzesSzint)<>''P''' WHERE MezoNev1='tud_AgKod'";
						DB.FuttatStrSql(SQL_uj);
						// The two Honositott rows get the same shape of condition, differing only
						// in the vegz1/vegz2 prefix, so change them as a pair.
						SQL_uj = "UPDATE Hallg_Ellenorzes SET KotelezoFelt='(vegz1_VegzKod<>-1 AND UCASE(KepzesSzint)=''P'')' WHERE MezoNev1='vegz1_Honositott'";
						DB.FuttatStrSql(SQL_uj);
						SQL_uj = "UPDATE Hallg_Ellenorzes SET KotelezoFelt='(vegz2_VegzKod<>-1 AND UCASE(KepzesSzint)=''P'')' WHERE MezoNev1='vegz2_Honositott'";
						DB.FuttatStrSql(SQL_uj);
						// The program-slot rows list the level codes F, E, B and O, while the
						// degree-slot rows below list only F and E; all four set KotelezoFeltInv
						// back to true after the reset above.
						SQL_uj = "UPDATE Hallg_Ellenorzes SET KotelezoFelt='(szak1_SzakKod<>-1 AND (UCASE(KepzesSzint)=''F'' OR UCASE(KepzesSzint)=''E'' OR UCASE(KepzesSzint)=''B'' OR UCASE(KepzesSzint)=''O''))', KotelezoFeltInv=true WHERE MezoNev1='szak1_ProgramTipus'";
						DB.FuttatStrSql(SQL_uj);
						SQL_uj = "UPDATE Hallg_Ellenorzes SET KotelezoFelt='(szak2_SzakKod<>-1 AND (UCASE(KepzesSzint)=''F'' OR UCASE(KepzesSzint)=''E'' OR UCASE(KepzesSzint)=''B'' OR UCASE(KepzesSzint)=''O''))', KotelezoFeltInv=true WHERE MezoNev1='szak2_ProgramTipus'";
						DB.FuttatStrSql(SQL_uj);
						SQL_uj = "UPDATE Hallg_Ellenorzes SET KotelezoFelt='(vegz1_VegzKod<>-1 AND (UCASE(KepzesSzint)=''F'' OR UCASE(KepzesSzint)=''E''))', KotelezoFeltInv=true WHERE MezoNev1='vegz1_ProgramTipus'";
						DB.FuttatStrSql(SQL_uj);
						SQL_uj = "UPDATE Hallg_Ellenorzes SET KotelezoFelt='(vegz2_VegzKod<>-1 AND (UCASE(KepzesSzint)=''F'' OR UCASE(KepzesSzint)=''E''))', KotelezoFeltInv=true WHERE MezoNev1='vegz2_ProgramTipus'";
						DB.FuttatStrSql(SQL_uj);


						// Temp szerkezetének módosítása
						DB.ObjektumKeszites("ne_Hallgatok_Temp_Import", "CREATE PROCEDURE ne_Hallgatok_Temp_Import (pHallgID Long, pInt_id Long, pKepzHelyAzon Long, pHallgAzon Text ( 50 ), pElsoBeirEv Short, pNeme Long, pSzulEv Long, pKollegiumbanLako Short, pHelybenLako Short, pFogyatekkalElo Short, pHatranyosHelyzetu Short, pGYES_GYED Short, pElsoDiploma Short, pElovegzSzint Short, pElovegzMunkarend Short, pMasikKaronIs Short, pMasikIntbenIs Short, pMasodikKozTanSzak Short, pRendGyermek Short, pLakhatasiJogosult Short, pKulfoldi1 Long, pKulfoldi2 Long, pLakhelyOrszag Long, pLakhelyTelepules Long, pElovegzOrszag Long, pElovegzEv Long, pKulfoldiMagyar Short, pKulfoldiCsakTanul Short, pKulfoldiMiniszteriOsztondijas Short, pVendegHallg Short, pReszismTanulm Short, pKulfoldResztanulm Short, pIntResztanulmKulfoldi Short, pHalmozottanHatrHelyz Short, pArvasag Short, pCsaladFenntarto Short, pNagyCsalados Short, pTagozatAzon Long, pszak1_Ev Short, pszak1_ProgramTipus Long, pszak1_SzakKod Long, pszak1_TanarSzak Short, pszak1_KepzesNyelve Long, pszak1_Evfolyam Short, pszak1_UjbelepoISCED Short, pszak1_UtolsoEves Short, pszak1_AllamilagTamogatott Short, pszak1_TamogAtsorolt Short, pszak2_TagozatAzon Long, pszak2_Ev Short, pszak2_ProgramTipus Long, pszak2_SzakKod Long, pszak2_TanarSzak Short, pszak2_KepzesNyelve Long, pszak2_Evfolyam Short, pszak2_UjbelepoISCED Short, pszak2_UtolsoEves Short, pszak2_AllamilagTamogatott Short, pszak2_TamogAtsorolt Short, pszak_KepzesTipus Long, ptud_AgKod Long, ptud_Finanszirozas Long, ptud_Ev Short, ptud_Evfolyam Short, ptud_UjbelepoISCED Short, ptud_UtolsoEves Short, pnyelv_Idegen1 Long, pnyelv_Idegen2 Long, ptamog_TanulmOsztondij Short, ptamog_KoztarsOsztondij Short, ptamog_RendSzocialis Short, ptamog_TankonyvJegyzet Short, ptamog_LakhatasiTenyleges Short, ptamog_BursaHungarica Short, ptamog_Egyeb Short, ptamog_Doktorandusz Short, pfiz_KoltsegTerites Short, pfiz_Egyeb Short) AS INSERT INTO Hallgatok_Temp ( HallgID, Int_id, KepzHelyAzon, HallgAzon, ElsoBeirEv, Neme, SzulEv, KollegiumbanLako, HelybenLako, FogyatekkalElo, HatranyosHelyzetu, GYES_GYED, ElsoDiploma, ElovegzSzint, ElovegzMunkarend, MasikKaronIs, MasikIntbenIs, MasodikKozTanSzak, RendGyermek, LakhatasiJogosult, Kulfoldi1, Kulfoldi2, LakhelyOrszag, LakhelyTelepules, ElovegzOrszag, ElovegzEv, KulfoldiMagyar, KulfoldiCsakTanul, KulfoldiMiniszteriOsztondijas, VendegHallg, ReszismTanulm, KulfoldResztanulm, IntResztanulmKulfoldi, HalmozottanHatrHelyz, Arvasag, CsaladFenntarto, NagyCsalados, TagozatAzon, szak1_Ev, szak1_ProgramTipus, szak1_SzakKod, szak1_TanarSzak, szak1_KepzesNyelve, szak1_Evfolyam, szak1_UjbelepoISCED, szak1_UtolsoEves, szak1_AllamilagTamogatott, szak1_TamogAtsorolt, szak2_TagozatAzon, szak2_Ev, szak2_ProgramTipus, szak2_SzakKod, szak2_TanarSzak, szak2_KepzesNyelve, szak2_Evfolyam, szak2_UjbelepoISCED, szak2_UtolsoEves, szak2_AllamilagTamogatott, szak2_TamogAtsorolt, szak_KepzesTipus, tud_AgKod, tud_Finanszirozas, tud_Ev, tud_Evfolyam, tud_UjbelepoISCED, tud_UtolsoEves, nyelv_Idegen1, nyelv_Idegen2, tamog_TanulmOsztondij, tamog_KoztarsOsztondij, tamog_RendSzocialis, tamog_TankonyvJegyzet, tamog_LakhatasiTenyleges, tamog_BursaHungarica, tamog_Egyeb, tamog_Doktorandusz, fiz_KoltsegTerites, fiz_Egyeb )VALUES (pHallgID, pInt_id, pKepzHelyAzon, pHallgAzon, pElsoBeirEv, pNeme, pSzulEv, pKollegiumbanLako, pHelybenLako, pFogyatekkalElo, pHatranyosHelyzetu, pGYES_GYED, pElsoDiploma, pElovegzSzint, pElovegzMunkarend, pMasikKaronIs, pMasikIntbenIs, pMasodikKozTanSzak, pRendGyermek, pLakhatasiJogosult, pKulfoldi1, pKulfoldi2, pLakhelyOrszag, pLakhelyTelepules, pElovegzOrszag, pElovegzEv, pKulfoldiMagyar, pKulfoldiCsakTanul, pKulfoldiMiniszteriOsztondijas, pVendegHallg, pReszismTanulm, pKulfoldResztanulm, pIntResztanulmKulfoldi, pHalmozottanHatrHelyz, pArvasag, pCsaladFenntarto, pNagyCsalados, pTagozatAzon, pszak1_Ev, pszak1_ProgramTipus, pszak1_SzakKod, pszak1_TanarSzak, pszak1_KepzesNyelve, pszak1_Evfolyam, pszak1_UjbelepoISCED, pszak1_UtolsoEves, pszak1_AllamilagTamogatott, pszak1_TamogAtsorolt, pszak2_TagozatAzon, pszak2_Ev, pszak2_ProgramTipus, pszak2_SzakKod, pszak2_TanarSzak, pszak2_KepzesNyelve, pszak2_Evfolyam, pszak2_UjbelepoISCED, pszak2_UtolsoEves, pszak2_AllamilagTamogatott, pszak2_TamogAtsorolt, pszak_KepzesTipus, ptud_AgKod, ptud_Finanszirozas, ptud_Ev, ptud_Evfolyam, ptud_UjbelepoISCED, ptud_UtolsoEves, pnyelv_Idegen1, pnyelv_Idegen2, ptamog_TanulmOsztondij, ptamog_KoztarsOsztondij, ptamog_RendSzocialis, ptamog_TankonyvJegyzet, ptamog_LakhatasiTenyleges, ptamog_BursaHungarica, ptamog_Egyeb, ptamog_Doktorandusz, pfiz_KoltsegTerites, pfiz_Egyeb);");
						// The same positional pairing between parameters and
						// HallgatoVegzettsegek_Temp columns, with a vegz1 and a vegz2 block of
						// eight fields each.
						DB.ObjektumKeszites("ne_HallgatoVegzettsegek_Temp_Import", "CREATE PROCEDURE ne_HallgatoVegzettsegek_Temp_Import (pHallgID Long, pInt_id Long, pKepzHelyAzon Long, pNeme Long, pSzulEv Long, pElsoDiploma Short, pKulfoldi1 Long, pKulfoldi2 Long, pvegz1_TagozatAzon Long, pVegz1_ProgramTipus Long, pVegz1_VegzKod Long, pVegz1_Honositott Short, pVegz1_TanarSzak Short, pVegz1_ZVizsgMegjelent Short, pVegz1_OklSzerzett Short, pVegz1_AllamilagTamogatott Short, pvegz2_TagozatAzon Long, pVegz2_ProgramTipus Long, pVegz2_VegzKod Long, pVegz2_Honositott Short, pVegz2_TanarSzak Short, pVegz2_ZVizsgMegjelent Short, pVegz2_OklSzerzett Short, pVegz2_AllamilagTamogatott Short) AS INSERT INTO HallgatoVegzettsegek_Temp ( HallgID, Int_id, KepzHelyAzon, Neme, SzulEv, ElsoDiploma, Kulfoldi1, Kulfoldi2, vegz1_TagozatAzon, vegz1_ProgramTipus, vegz1_VegzKod, vegz1_Honositott, vegz1_TanarSzak, vegz1_ZVizsgMegjelent, vegz1_OklSzerzett, vegz1_AllamilagTamogatott, vegz2_TagozatAzon, vegz2_ProgramTipus, vegz2_VegzKod, vegz2_Honositott, vegz2_TanarSzak, vegz2_ZVizsgMegjelent, vegz2_OklSzerzett, vegz2_AllamilagTamogatott )VALUES (pHallgID, pInt_id, pKepzHelyAzon, pNeme, pSzulEv, pElsoDiploma, pKulfoldi1, pKulfoldi2, pvegz1_TagozatAzon, pvegz1_ProgramTipus, pvegz1_VegzKod, pvegz1_Honositott, pvegz1_TanarSzak, pvegz1_ZVizsgMegjelent, pvegz1_OklSzerzett, pvegz1_AllamilagTamogatott, pvegz2_TagozatAzon, pvegz2_ProgramTipus, pvegz2_VegzKod, pvegz2_Honositott, pvegz2_TanarSzak, pvegz2_ZVizsgMegjelent, pvegz2_OklSzerzett, pvegz2_AllamilagTamogatott);");
						// Both temporary tables are keyed on (HallgID, Int_Id), so each holds a
						// student at most once per institution, and a second row with the same
						// pair is rejected by the primary key.
						DB.ObjektumKeszites("Hallgatok_Temp", "CREATE TABLE Hallgatok_Temp (HallgID int NOT NULL ,Int_Id int NOT NULL ,KepzHelyAzon int NULL ,HallgAzon text (50) NULL ,ElsoBeirEv smallint NULL ,Neme int NULL ,SzulEv int NULL ,KollegiumbanLako smallint NULL ,HelybenLako smallint NULL ,FogyatekkalElo smallint NULL ,HatranyosHelyzetu smallint NULL ,GYES_GYED smallint NULL ,ElsoDiploma smallint NULL ,ElovegzSzint smallint NULL ,ElovegzMunkarend smallint NULL ,MasikKaronIs smallint NULL ,MasikIntbenIs smallint NULL ,MasodikKozTanSzak smallint NULL ,RendGyermek smallint NULL ,LakhatasiJogosult smallint NULL ,Kulfoldi1 int NULL ,Kulfoldi2 int NULL ,LakhelyOrszag int NULL ,LakhelyTelepules int NULL ,ElovegzOrszag int NULL ,ElovegzEv int NULL ,KulfoldiMagyar smallint NULL ,KulfoldiCsakTanul smallint NULL ,KulfoldiMiniszteriOsztondijas smallint NULL ,VendegHallg smallint NULL ,ReszismTanulm smallint NULL ,KulfoldResztanulm smallint NULL ,IntResztanulmKulfoldi smallint NULL ,HalmozottanHatrHelyz smallint NULL ,Arvasag smallint NULL ,CsaladFenntarto smallint NULL ,NagyCsalados smallint NULL ,TagozatAzon int NULL ,szak1_Ev smallint NULL ,szak1_ProgramTipus int NULL ,szak1_SzakKod int NULL ,szak1_TanarSzak smallint NULL ,szak1_KepzesNyelve int NULL ,szak1_Evfolyam smallint NULL ,szak1_UjbelepoISCED smallint NULL ,szak1_UtolsoEves smallint NULL ,szak1_AllamilagTamogatott smallint NULL ,szak1_TamogAtsorolt smallint NULL ,szak2_TagozatAzon int NULL ,szak2_Ev smallint NULL ,szak2_ProgramTipus int NULL ,szak2_SzakKod int NULL ,szak2_TanarSzak smallint NULL ,szak2_KepzesNyelve int NULL ,szak2_Evfolyam smallint NULL ,szak2_UjbelepoISCED smallint NULL ,szak2_UtolsoEves smallint NULL ,szak2_AllamilagTamogatott smallint NULL ,szak2_TamogAtsorolt smallint NULL ,szak_KepzesTipus int NULL ,tud_AgKod int NULL ,tud_Finanszirozas int NULL ,tud_Ev smallint NULL ,tud_Evfolyam smallint NULL ,tud_UjbelepoISCED smallint NULL ,tud_UtolsoEves smallint NULL ,nyelv_Idegen1 int NULL ,nyelv_Idegen2 int NULL ,tamog_TanulmOsztondij smallint NULL ,tamog_KoztarsOsztondij smallint NULL ,tamog_RendSzocialis smallint NULL ,tamog_TankonyvJegyzet smallint NULL ,tamog_LakhatasiTenyleges smallint NULL ,tamog_BursaHungarica smallint NULL ,tamog_Egyeb smallint NULL ,tamog_Doktorandusz smallint NULL ,fiz_KoltsegTerites smallint NULL ,fiz_Egyeb smallint NULL , Constraint Hallgatok_Temp_PK Primary Key (HallgID, Int_Id))");
						DB.ObjektumKeszites("HallgatoVegzettsegek_Temp", "CREATE TABLE HallgatoVegzettsegek_Temp ( HallgID int NOT NULL ,Int_Id int NOT NULL ,KepzHelyAzon int NULL ,Neme int NULL ,SzulEv int NULL ,ElsoDiploma smallint NULL ,Kulfoldi1 int NULL ,Kulfoldi2 int NULL ,vegz1_TagozatAzon int NULL ,vegz1_ProgramTipus int NULL ,vegz1_VegzKod int NULL ,vegz1_Honositott smallint NULL ,vegz1_TanarSzak smallint NULL ,vegz1_ZVizsgMegjelent smallint NULL ,vegz1_OklSzerzett smallint NULL ,vegz1_AllamilagTamogatott smallint NULL ,vegz2_TagozatAzon int NULL ,vegz2_ProgramTipus int NULL ,vegz2_VegzKod int NULL ,vegz2_Honositott smallint NULL ,vegz2_TanarSzak smallint NULL ,vegz2_ZVizsgMegjelent smallint NULL ,vegz2_OklSzerzett smallint NULL ,vegz2_AllamilagTamogatott smallint NULL,Constraint HallgatoVegzettsegek_Temp_PK Primary Key (HallgID, Int_Id))");


						// verziók átírása
						SQL_uj = "UPDATE parameterek SET ver_wtb='" + Verzio + "'";
						// The version stamp follows every other change, so it is only written when
						// all earlier statements succeeded. With no WHERE clause, every row of
						// parameterek, and next of mentve, gets the new value.
						DB.FuttatStrSql(SQL_uj);
						SQL_uj = "UPDATE mentve SET ver_wtb='" + Verzio + "'";
						DB.FuttatStrSql(SQL_uj);


						// befejezés
						folyamat.Close();
						// Reached only when no statement threw; the progress form is closed before
						// the modal messages, both here and in the catch.
						MsgBox msg1 = new MsgBox(false, "FIR-STAT 2008 " + actVerSzam[2] + ". frissítő ",
							"Az adatbázis frissítése befejeződött.");
						msg1.ShowDialog();
						// Shown after the success message when the student file was absent at the
						// start, because the two upsert loops then skipped DBHallg entirely.
						if (!van_hallgatoi) {
							MsgBox msg2 = new MsgBox(false, "FIR-STAT 2008 " + actVerSzam[2] + ". frissítő ",
								"A hallgatói adatbázis frissítése nem történt meg, mert az fs08_hallgatoi.mdb állomány nem található.");
							msg2.ShowDialog();
						}
					}
					catch (Exception e) {
						// Failure path: the form is closed and only the exception message is
						// shown; the version stamp is not written, because it comes after every
						// other statement.
						folyamat.Close();
						MsgBox msg3 = new MsgBox(false, "Hiba!", e.Message);
						msg3.ShowDialog();
					}
				}
				else {
					// Cancelling shows this message before any list is built or database touched.
					MsgBox msg2 = new MsgBox(false, "FIR-STAT 2008 " + actVerSzam[2] + ". frissítő ",
						"Az adatbázis frissítés meg lett szakítva.");
					msg2.ShowDialog();
					// Only ends the constructor; Main then has nothing left to do and the program
					// exits.
					return;
				}
			}
			else {
				// Missing marker file: nothing is opened or written; after this message the
				// constructor ends, and so does the program.
				MsgBox msg = new MsgBox(false, "Hiba!", "Nem található az aktuális könyvtárban zalvivik.wtb nevű állomány!" + "\n" + "A program leáll.");
				msg.ShowDialog();
			}
		}


		/// <summary>
		/// WinForms dialogs need a single-threaded apartment. Main only creates Bovito, whose
		/// constructor performs the whole update; Application.Run is never called, so the modal
		/// ShowDialog calls provide the only message loops.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Bovito app = new Bovito();
		}
	}
}
