/*
 * Maps dot-prefixed file extensions to bitmaps, and supplies a fallback image for any extension
 * that is not listed. Each bitmap comes from casting an icon number to the library's Icon type and
 * calling GetBitmap. The constructor builds the fallback and every map entry at once, so each new
 * instance repeats all of those GetBitmap calls; reusing one instance avoids that cost. After
 * construction the shown code never changes the map or the fallback. GetIcon only reads them and
 * returns either the stored bitmap for an exact key match or the fallback.
 */
#region -------------------------------------------- NameSpaces -------------------------------------------- 
using System.Collections.Generic;
using SybeFen.Classes.Helpers;
using System.Linq;
#endregion

namespace SybeFen.Classes
{
    //-------------------------------------------------------------------------------------------

    internal class bsIcons
    {
        #region Data Members
            /// <summary>
            /// This instance's map from a dot-prefixed extension to its bitmap. Keys must be unique,
            /// because Dictionary.Add throws ArgumentException when a key is already present.
            /// </summary>
            Dictionary<string, System.Drawing.Bitmap> ma_strExtensions = new Dictionary<string, System.Drawing.Bitmap>();
            /// <summary>
            /// Fallback that GetIcon returns for any extension not found in the map.
            /// </summary>
            System.Drawing.Bitmap m_bmpDefault = null;
		#endregion

		#region Constructors
		/// <summary>
		/// Fills this instance's map with Add calls. To support a new
		/// extension, add one more Add call with a key not used elsewhere in this list. Keys are
		/// matched exactly, so write them in lower case with the leading dot. Several extensions
		/// share one icon number, for example .doc, .docx, .dot and .dotx. The .db entry uses the
		/// same number as the fallback, so it looks like an unknown type.
		/// </summary>
		public bsIcons() 
        {
            //Defaults
            m_bmpDefault = ((Z.IconLibrary.FarmFresh16.Icon)940).GetBitmap();
            // ".folder" and ".file" are not extensions that a file name carries by itself, so a
            // caller gets these two icons only by passing these literal key strings to GetIcon.
            ma_strExtensions.Add(".folder", ((Z.IconLibrary.FarmFresh16.Icon)1721).GetBitmap());
            // Uses the same icon number as m_bmpDefault, so looking up ".file" and looking up an
            // unknown extension show the same image. Whether the two results are one object
            // depends on GetBitmap, so comparing the returned reference with the fallback cannot
            // reliably tell a hit from a miss.
            ma_strExtensions.Add(".file", ((Z.IconLibrary.FarmFresh16.Icon)940).GetBitmap());

            //3gp
            ma_strExtensions.Add(".3gp", ((Z.IconLibrary.FarmFresh16.Icon)1319).GetBitmap());

            //7z
            ma_strExtensions.Add(".7z", ((Z.IconLibrary.FarmFresh16.Icon)1320).GetBitmap());

            //ace
            ma_strExtensions.Add(".ace", ((Z.IconLibrary.FarmFresh16.Icon)1321).GetBitmap());

            //ai
            ma_strExtensions.Add(".ai", ((Z.IconLibrary.FarmFresh16.Icon)1322).GetBitmap());

            //aif
            ma_strExtensions.Add(".aif", ((Z.IconLibrary.FarmFresh16.Icon)1323).GetBitmap());

            //aiff
            ma_strExtensions.Add(".aiff", ((Z.IconLibrary.FarmFresh16.Icon)1324).GetBitmap());

            //amr
            ma_strExtensions.Add(".amr", ((Z.IconLibrary.FarmFresh16.Icon)1325).GetBitmap());

            //ascx
            ma_strExtensions.Add(".ascx", ((Z.IconLibrary.FarmFresh16.Icon)2951).GetBitmap());

            //asf
            ma_strExtensions.Add(".asf", ((Z.IconLibrary.FarmFresh16.Icon)1326).GetBitmap());

            //asp
            ma_strExtensions.Add(".asp", ((Z.IconLibrary.FarmFresh16.Icon)2951).GetBitmap());

            //aspx
            ma_strExtensions.Add(".aspx", ((Z.IconLibrary.FarmFresh16.Icon)2951).GetBitmap());

            //asx
            ma_strExtensions.Add(".asx", ((Z.IconLibrary.FarmFresh16.Icon)1327).GetBitmap());

            //avi
            ma_strExtensions.Add(".avi", ((Z.IconLibrary.FarmFresh16.Icon)2355).GetBitmap());

            //bat
            ma_strExtensions.Add(".bat", ((Z.IconLibrary.FarmFresh16.Icon)1328).GetBitmap());

            //bin
            ma_strExtensions.Add(".bin", ((Z.IconLibrary.FarmFresh16.Icon)1329).GetBitmap());

            //bmp
            ma_strExtensions.Add(".bmp", ((Z.IconLibrary.FarmFresh16.Icon)1330).GetBitmap());

            //bup
            ma_strExtensions.Add(".bup", ((Z.IconLibrary.FarmFresh16.Icon)1331).GetBitmap());

            //cab
            ma_strExtensions.Add(".cab", ((Z.IconLibrary.FarmFresh16.Icon)1332).GetBitmap());

            //cbr
            ma_strExtensions.Add(".cbr", ((Z.IconLibrary.FarmFresh16.Icon)1333).GetBitmap());

            //cda
            ma_strExtensions.Add(".cda", ((Z.IconLibrary.FarmFresh16.Icon)1334).GetBitmap());

            //cdl
            ma_strExtensions.Add(".cdl", ((Z.IconLibrary.FarmFresh16.Icon)1335).GetBitmap());

            //cdr
            ma_strExtensions.Add(".cdr", ((Z.IconLibrary.FarmFresh16.Icon)1336).GetBitmap());

            //chm
            ma_strExtensions.Add(".chm", ((Z.IconLibrary.FarmFresh16.Icon)1337).GetBitmap());

            //cr2
            ma_strExtensions.Add(".cr2", ((Z.IconLibrary.FarmFresh16.Icon)2626).GetBitmap());

            //csv
            ma_strExtensions.Add(".csv", ((Z.IconLibrary.FarmFresh16.Icon)1414).GetBitmap());

            //css
            ma_strExtensions.Add(".css", ((Z.IconLibrary.FarmFresh16.Icon)2922).GetBitmap());

            //dat
            ma_strExtensions.Add(".dat", ((Z.IconLibrary.FarmFresh16.Icon)1338).GetBitmap());

            //db
            ma_strExtensions.Add(".db", ((Z.IconLibrary.FarmFresh16.Icon)940).GetBitmap());

            //divx
            ma_strExtensions.Add(".divx", ((Z.IconLibrary.FarmFresh16.Icon)1339).GetBitmap());

            //dll
            ma_strExtensions.Add(".dll", ((Z.IconLibrary.FarmFresh16.Icon)1340).GetBitmap());

            //dmg
            ma_strExtensions.Add(".dmg", ((Z.IconLibrary.FarmFresh16.Icon)1341).GetBitmap());

            //doc
            ma_strExtensions.Add(".doc", ((Z.IconLibrary.FarmFresh16.Icon)1342).GetBitmap());

            //docx
            ma_strExtensions.Add(".docx", ((Z.IconLibrary.FarmFresh16.Icon)1342).GetBitmap());

            //dot
            ma_strExtensions.Add(".dot", ((Z.IconLibrary.FarmFresh16.Icon)1342).GetBitmap());

            //dotx
            ma_strExtensions.Add(".dotx", ((Z.IconLibrary.FarmFresh16.Icon)1342).GetBitmap());

            //dss
            ma_strExtensions.Add(".dss", ((Z.IconLibrary.FarmFresh16.Icon)1343).GetBitmap());

            //dvf
            ma_strExtensions.Add(".dvf", ((Z.IconLibrary.FarmFresh16.Icon)1344).GetBitmap());

            //dwg
            ma_strExtensions.Add(".dwg", ((Z.IconLibrary.FarmFresh16.Icon)1345).GetBitmap());

            //eml
            ma_strExtensions.Add(".eml", ((Z.IconLibrary.FarmFresh16.Icon)1346).GetBitmap());

            //eps
            ma_strExtensions.Add(".eps", ((Z.IconLibrary.FarmFresh16.Icon)1347).GetBitmap());

            //exe
            ma_strExtensions.Add(".exe", ((Z.IconLibrary.FarmFresh16.Icon)1348).GetBitmap());

            //fla
            ma_strExtensions.Add(".fla", ((Z.IconLibrary.FarmFresh16.Icon)1349).GetBitmap());

            //flv
            ma_strExtensions.Add(".flv", ((Z.IconLibrary.FarmFresh16.Icon)1350).GetBitmap());

            //gif
            ma_strExtensions.Add(".gif", ((Z.IconLibrary.FarmFresh16.Icon)1351).GetBitmap());

            //gz
            ma_strExtensions.Add(".gz", ((Z.IconLibrary.FarmFresh16.Icon)1352).GetBitmap());

            //hqx
            ma_strExtensions.Add(".hqx", ((Z.IconLibrary.FarmFresh16.Icon)1353).GetBitmap());

            //htm
            ma_strExtensions.Add(".htm", ((Z.IconLibrary.FarmFresh16.Icon)1354).GetBitmap());

            //html
            ma_strExtensions.Add(".html", ((Z.IconLibrary.FarmFresh16.Icon)1355).GetBitmap());

            //ico
            ma_strExtensions.Add(".ico", ((Z.IconLibrary.FarmFresh16.Icon)2637).GetBitmap());

            //ifo
            ma_strExtensions.Add(".ifo", ((Z.IconLibrary.FarmFresh16.Icon)1356).GetBitmap());

            //indd
            ma_strExtensions.Add(".indd", ((Z.IconLibrary.FarmFresh16.Icon)1357).GetBitmap());

            //ini
            ma_strExtensions.Add(".ini", ((Z.IconLibrary.FarmFresh16.Icon)2921).GetBitmap());

            //ipa
            ma_strExtensions.Add(".ipa", ((Z.IconLibrary.FarmFresh16.Icon)62).GetBitmap());

            //itc2
            ma_strExtensions.Add(".itc2", ((Z.IconLibrary.FarmFresh16.Icon)62).GetBitmap());

            //itl
            ma_strExtensions.Add(".itl", ((Z.IconLibrary.FarmFresh16.Icon)62).GetBitmap());

            //iso
            ma_strExtensions.Add(".iso", ((Z.IconLibrary.FarmFresh16.Icon)1358).GetBitmap());

            //jar
            ma_strExtensions.Add(".jar", ((Z.IconLibrary.FarmFresh16.Icon)1359).GetBitmap());

            //jpeg
            ma_strExtensions.Add(".jpeg", ((Z.IconLibrary.FarmFresh16.Icon)1360).GetBitmap());

            //jpg
            ma_strExtensions.Add(".jpg", ((Z.IconLibrary.FarmFresh16.Icon)1361).GetBitmap());

            //js
            ma_strExtensions.Add(".js", ((Z.IconLibrary.FarmFresh16.Icon)2927).GetBitmap());

            //lnk
            ma_strExtensions.Add(".lnk", ((Z.IconLibrary.FarmFresh16.Icon)1362).GetBitmap());

            //log
            ma_strExtensions.Add(".log", ((Z.IconLibrary.FarmFresh16.Icon)1363).GetBitmap());

            //m3u
            ma_strExtensions.Add(".m3u", ((Z.IconLibrary.FarmFresh16.Icon)1364).GetBitmap());

            //m4a
            ma_strExtensions.Add(".m4a", ((Z.IconLibrary.FarmFresh16.Icon)1364).GetBitmap());

            //m4b
            ma_strExtensions.Add(".m4b", ((Z.IconLibrary.FarmFresh16.Icon)1365).GetBitmap());

            //m4p
            ma_strExtensions.Add(".m4p", ((Z.IconLibrary.FarmFresh16.Icon)1366).GetBitmap());

            //m4r
            ma_strExtensions.Add(".m4r", ((Z.IconLibrary.FarmFresh16.Icon)1364).GetBitmap());

            //m4v
            ma_strExtensions.Add(".m4v", ((Z.IconLibrary.FarmFresh16.Icon)1367).GetBitmap());

            //mcd
            ma_strExtensions.Add(".mcd", ((Z.IconLibrary.FarmFresh16.Icon)1368).GetBitmap());

            //mdb
            ma_strExtensions.Add(".mdb", ((Z.IconLibrary.FarmFresh16.Icon)1369).GetBitmap());

            //mid
            ma_strExtensions.Add(".mid", ((Z.IconLibrary.FarmFresh16.Icon)1370).GetBitmap());

            //mov
            ma_strExtensions.Add(".mov", ((Z.IconLibrary.FarmFresh16.Icon)1371).GetBitmap());

            //mp2
            ma_strExtensions.Add(".mp2", ((Z.IconLibrary.FarmFresh16.Icon)1372).GetBitmap());

            //mp3
            ma_strExtensions.Add(".mp3", ((Z.IconLibrary.FarmFresh16.Icon)1365).GetBitmap());

            //mp4
            ma_strExtensions.Add(".mp4", ((Z.IconLibrary.FarmFresh16.Icon)1373).GetBitmap());

            //mpeg
            ma_strExtensions.Add(".mpeg", ((Z.IconLibrary.FarmFresh16.Icon)1374).GetBitmap());

            //mpg
            ma_strExtensions.Add(".mpg", ((Z.IconLibrary.FarmFresh16.Icon)1375).GetBitmap());

            //msi
            ma_strExtensions.Add(".msi", ((Z.IconLibrary.FarmFresh16.Icon)1376).GetBitmap());

            //mts
            ma_strExtensions.Add(".mts", ((Z.IconLibrary.FarmFresh16.Icon)1373).GetBitmap());

            //mpp
            ma_strExtensions.Add(".mpp", ((Z.IconLibrary.FarmFresh16.Icon)3299).GetBitmap());

            //mswmm
            ma_strExtensions.Add(".mswmm", ((Z.IconLibrary.FarmFresh16.Icon)1377).GetBitmap());

            //nfo
            ma_strExtensions.Add(".nfo", ((Z.IconLibrary.FarmFresh16.Icon)1407).GetBitmap());

            //ogg
            ma_strExtensions.Add(".ogg", ((Z.IconLibrary.FarmFresh16.Icon)1378).GetBitmap());

            //pdf
            ma_strExtensions.Add(".pdf", ((Z.IconLibrary.FarmFresh16.Icon)1379).GetBitmap());

            //png
            ma_strExtensions.Add(".png", ((Z.IconLibrary.FarmFresh16.Icon)1380).GetBitmap());

            //pps
            ma_strExtensions.Add(".pps", ((Z.IconLibrary.FarmFresh16.Icon)1381).GetBitmap());

            //ppt
            ma_strExtensions.Add(".ppt", ((Z.IconLibrary.FarmFresh16.Icon)2559).GetBitmap());

            //pptx
            ma_strExtensions.Add(".pptx", ((Z.IconLibrary.FarmFresh16.Icon)2559).GetBitmap());

            //ps
            ma_strExtensions.Add(".ps", ((Z.IconLibrary.FarmFresh16.Icon)1382).GetBitmap());

            //psd
            ma_strExtensions.Add(".psd", ((Z.IconLibrary.FarmFresh16.Icon)1383).GetBitmap());

            //pst
            ma_strExtensions.Add(".pst", ((Z.IconLibrary.FarmFresh16.Icon)1384).GetBitmap());

            //ptb
            ma_strExtensions.Add(".ptb", ((Z.IconLibrary.FarmFresh16.Icon)1385).GetBitmap());

            //pub
            ma_strExtensions.Add(".pub", ((Z.IconLibrary.FarmFresh16.Icon)1386).GetBitmap());

            //qbb
            ma_strExtensions.Add(".qbb", ((Z.IconLibrary.FarmFresh16.Icon)1387).GetBitmap());

            //qbw
            ma_strExtensions.Add(".qbw", ((Z.IconLibrary.FarmFresh16.Icon)1388).GetBitmap());

            //qxd
            ma_strExtensions.Add(".qxd", ((Z.IconLibrary.FarmFresh16.Icon)1389).GetBitmap());

            //ram
            ma_strExtensions.Add(".ram", ((Z.IconLibrary.FarmFresh16.Icon)1390).GetBitmap());

            //rar
            ma_strExtensions.Add(".rar", ((Z.IconLibrary.FarmFresh16.Icon)1391).GetBitmap());

            //nrm
            ma_strExtensions.Add(".nrm", ((Z.IconLibrary.FarmFresh16.Icon)1392).GetBitmap());

            //rmvb
            ma_strExtensions.Add(".rmvb", ((Z.IconLibrary.FarmFresh16.Icon)1393).GetBitmap());

            //rtf
            ma_strExtensions.Add(".rtf", ((Z.IconLibrary.FarmFresh16.Icon)1394).GetBitmap());

            //sea
            ma_strExtensions.Add(".sea", ((Z.IconLibrary.FarmFresh16.Icon)1395).GetBitmap());

            //ses
            ma_strExtensions.Add(".ses", ((Z.IconLibrary.FarmFresh16.Icon)1396).GetBitmap());

            //sit
            ma_strExtensions.Add(".sit", ((Z.IconLibrary.FarmFresh16.Icon)1397).GetBitmap());

            //sitx
            ma_strExtensions.Add(".sitx", ((Z.IconLibrary.FarmFresh16.Icon)1398).GetBitmap());

            //nss
            ma_strExtensions.Add(".nss", ((Z.IconLibrary.FarmFresh16.Icon)1399).GetBitmap());

            //swf
            ma_strExtensions.Add(".swf", ((Z.IconLibrary.FarmFresh16.Icon)1400).GetBitmap());

            //tgz
            ma_strExtensions.Add(".tgz", ((Z.IconLibrary.FarmFresh16.Icon)1401).GetBitmap());

            //thm
            ma_strExtensions.Add(".thm", ((Z.IconLibrary.FarmFresh16.Icon)1402).GetBitmap());

            //tif
            ma_strExtensions.Add(".tif", ((Z.IconLibrary.FarmFresh16.Icon)1403).GetBitmap());

            //tmp
            ma_strExtensions.Add(".tmp", ((Z.IconLibrary.FarmFresh16.Icon)1404).GetBitmap());

            //torrent
            ma_strExtensions.Add(".torrent", ((Z.IconLibrary.FarmFresh16.Icon)1405).GetBitmap());

            //ttf
            ma_strExtensions.Add(".ttf", ((Z.IconLibrary.FarmFresh16.Icon)1406).GetBitmap());

            //txt
            ma_strExtensions.Add(".txt", ((Z.IconLibrary.FarmFresh16.Icon)1407).GetBitmap());

            //url
            ma_strExtensions.Add(".url", ((Z.IconLibrary.FarmFresh16.Icon)2550).GetBitmap());

            //vcd
            ma_strExtensions.Add(".vcd", ((Z.IconLibrary.FarmFresh16.Icon)1408).GetBitmap());

            //vob
            ma_strExtensions.Add(".vob", ((Z.IconLibrary.FarmFresh16.Icon)1409).GetBitmap());

            //vss
            ma_strExtensions.Add(".vss", ((Z.IconLibrary.FarmFresh16.Icon)3142).GetBitmap());

            //vsd
            ma_strExtensions.Add(".vsd", ((Z.IconLibrary.FarmFresh16.Icon)3142).GetBitmap());

            //vst
            ma_strExtensions.Add(".vst", ((Z.IconLibrary.FarmFresh16.Icon)3142).GetBitmap());

            //vssx
            ma_strExtensions.Add(".vssx", ((Z.IconLibrary.FarmFresh16.Icon)3142).GetBitmap());

            //vssm
            ma_strExtensions.Add(".vssm", ((Z.IconLibrary.FarmFresh16.Icon)3142).GetBitmap());

            //vssl
            ma_strExtensions.Add(".vssl", ((Z.IconLibrary.FarmFresh16.Icon)3142).GetBitmap());

            //wav
            ma_strExtensions.Add(".wav", ((Z.IconLibrary.FarmFresh16.Icon)1410).GetBitmap());

            //wma
            ma_strExtensions.Add(".wma", ((Z.IconLibrary.FarmFresh16.Icon)1411).GetBitmap());

            //wmv
            ma_strExtensions.Add(".wmv", ((Z.IconLibrary.FarmFresh16.Icon)1412).GetBitmap());

            //wps
            ma_strExtensions.Add(".wps", ((Z.IconLibrary.FarmFresh16.Icon)1413).GetBitmap());

            //xls
            ma_strExtensions.Add(".xls", ((Z.IconLibrary.FarmFresh16.Icon)1414).GetBitmap());

            //xlsx
            ma_strExtensions.Add(".xlsx", ((Z.IconLibrary.FarmFresh16.Icon)1414).GetBitmap());

            //xml
            ma_strExtensions.Add(".xml", ((Z.IconLibrary.FarmFresh16.Icon)2928).GetBitmap());

            //xmlr
            ma_strExtensions.Add(".xmlr", ((Z.IconLibrary.FarmFresh16.Icon)2928).GetBitmap());

            //xmp
            ma_strExtensions.Add(".xmp", ((Z.IconLibrary.FarmFresh16.Icon)2626).GetBitmap());

            //xpi
            ma_strExtensions.Add(".xpi", ((Z.IconLibrary.FarmFresh16.Icon)1415).GetBitmap());

            //xsd
            ma_strExtensions.Add(".xsd", ((Z.IconLibrary.FarmFresh16.Icon)2928).GetBitmap());

            //zip
            ma_strExtensions.Add(".zip", ((Z.IconLibrary.FarmFresh16.Icon)1416).GetBitmap());
        }

        #endregion

		#region Methods
		/// <summary>
		/// Returns the bitmap stored for strExtension, or m_bmpDefault when no entry matches. The
		/// argument must match a key exactly, lower case and with the leading dot: ".jpg" finds its
		/// entry, while "jpg" or ".JPG" get the fallback. A null or empty argument does not throw;
		/// it simply matches no key. The result is the object held by this instance, not a copy, so
		/// a caller that disposes it or draws onto it changes what every later call returns for
		/// that key.
		/// </summary>
		public System.Drawing.Bitmap GetIcon(string strExtension)
        {
            
            // Walks the key/value pairs one by one with FirstOrDefault instead of using the
            // dictionary's hashed lookup, so each call costs time in proportion to the number of
            // entries. String == is an ordinal, case-sensitive comparison, and a null argument
            // compares unequal to every key. When nothing matches, FirstOrDefault yields
            // default(KeyValuePair<string, Bitmap>), whose Value is null, so reading .Value never
            // throws. For example, ".zip" returns its bitmap, while ".ZIP" yields null here.
            System.Drawing.Bitmap bmpicon = ma_strExtensions.FirstOrDefault(p => p.Key == strExtension).Value;
            // This null check covers two cases it cannot tell apart: no key matched, or a key
            // matched whose stored bitmap is null because GetBitmap returned null for it. Both
            // cases end with the fallback.
            if (bmpicon == null)
            {   
                // The constructor sets m_bmpDefault before it adds any entry, so it is non-null
                // here as long as GetBitmap produced an image for that number. If it did not, the
                // method returns null.
                bmpicon = m_bmpDefault;
            }

            // Neither branch clones the bitmap, so this instance keeps ownership of whatever is
            // returned.
            return bmpicon;
        }
		#endregion
	}
}
