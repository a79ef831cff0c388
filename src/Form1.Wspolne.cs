/*
 * Fills a copy of a PIT-11 or PIT-4R PDF template with values from a declaration XML file,
 * optionally adds a receipt note taken from a UPO file, opens the result, and also downloads
 * update files. The click handler collects the two paths and passes them to wypelnijPDF. That
 * method loads the XML lines into valuesXML, picks the form, copies the template to
 * zmodyfikowanyPdf, calls the fill method for that form and then opens the file. Text helpers
 * space digits, group amounts and fix decimals, and others read office names and UPO data. Two of
 * them leave their result in a field (zmienionyTekst, dane_z_UPO_XML), so it must be read right
 * after the call.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace WyslijPIT
{
    public partial class Form1 : Form
    {
        // wiersze pliku XML deklaracji
        ArrayList valuesXML = new ArrayList();
        string[] pozycjeSzczeg;
        PdfSharp.Pdf.PdfDocument doc;
        /// <summary>
        /// Path of the PDF being filled; wypelnijPDF sets it to the XML path with a .pdf extension.
        /// </summary>
        string zmodyfikowanyPdf = "";
        PdfSharp.Drawing.XFont xfont1;
        // [0] numer referencyjny, [1] adnotacja o UPO
        string[] dane_z_UPO_XML;
        string zmienionyTekst = "";
        string folder_Binaria = "";
        string folder_starePliki = "";
        string folder_LOGi = "";
        /// <summary>
        /// Set by pobierzPlikiDoAktualizacji_iWgraj; true only when every named file was
        /// downloaded.
        /// </summary>
        bool aktualizacjaOK = false;

        public Form1()
        {
            // bez czcionek systemowych (Linux) PDFsharp bierze swoja wbudowana czcionke
            if (PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver == null)
                PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();

            InitializeComponent();

            folder_Binaria = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Binaria");
            folder_starePliki = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "starePliki");
            folder_LOGi = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LOGi");
            // CreateDirectory does nothing when the folder already exists, so building the form
            // again is harmless.
            Directory.CreateDirectory(folder_Binaria);
            Directory.CreateDirectory(folder_starePliki);
            Directory.CreateDirectory(folder_LOGi);
        }

        //=================================================== WYPELNIENIE PDF DANYMI Z PLIKU XML
        void button26_Click(object sender, EventArgs e)
        {
            OpenFileDialog okno = new OpenFileDialog();
            okno.Filter = "Pliki XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            okno.Title = "Wybierz plik XML deklaracji PIT-11 lub PIT-4R";
            if (okno.ShowDialog() != DialogResult.OK)
                return;
            string plikXML = okno.FileName;

            // The same dialog is reused for the second choice; clearing FileName stops the XML
            // path being offered again as the UPO file.
            okno.Title = "Wybierz plik UPO do tej deklaracji (Anuluj - bez UPO)";
            okno.FileName = "";
            string plikUPO = "";
            // Cancelling here is allowed and passes an empty UPO path, which means the PDF gets no
            // receipt note.
            if (okno.ShowDialog() == DialogResult.OK)
                plikUPO = okno.FileName;

            wypelnijPDF(plikXML, plikUPO);
        }

        void wypelnijPDF(string plikXML, string plikUPO)
        {
            // Rebuilt on every call so lines from a previously filled file do not remain; lines
            // are trimmed and blank ones dropped.
            valuesXML = new ArrayList();
            string formularz = "";
            foreach (string wiersz in File.ReadAllLines(plikXML).Select(w => w.Trim()).Where(w => w != ""))
            {
                valuesXML.Add(wiersz);
                // The form code is found only when the whole KodFormularza element sits on one
                // line; if both codes appear, the later line wins.
                if (wiersz.StartsWith("<KodFormularza") && wiersz.EndsWith(">PIT-11</KodFormularza>")) formularz = "PIT-11";
                if (wiersz.StartsWith("<KodFormularza") && wiersz.EndsWith(">PIT-4R</KodFormularza>")) formularz = "PIT-4R";
            }
            if (formularz == "")
            {
                MessageBox.Show("Formularz w tym pliku XML nie jest obsługiwany (tylko PIT-11 i PIT-4R).");
                return;
            }

            zmodyfikowanyPdf = Path.ChangeExtension(plikXML, ".pdf");
            // The template is overwritten onto the output path each time, so refilling the same
            // XML replaces the earlier PDF.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Wzory", formularz + ".pdf"), zmodyfikowanyPdf, true);

            string kolorLiter = "Black";
            if (checkBox1.Checked) kolorLiter = "Red";

            if (formularz == "PIT-11")
                wypelnijFormularzPIT11danymiXML(kolorLiter, plikUPO, checkBox2.Checked);
            else
                wypelnijFormularzPIT4RdanymiXML(kolorLiter, plikUPO, checkBox2.Checked);

            wywolaj_plik(Path.GetFileName(zmodyfikowanyPdf), Path.GetDirectoryName(zmodyfikowanyPdf), "");
        }

        // wynik (znaki rozdzielone spacjami) zostaje w zmienionyTekst
        void wstawSpacje(string tekst, int ile)
        {
            // Puts ile spaces between characters, e.g. "2025" with 4 gives "2    0    2    5"; an
            // empty string gives "".
            zmienionyTekst = string.Join(new string(' ', ile), tekst.ToCharArray());
        }

        /// <summary>
        /// Groups the integer part in threes from the right, keeping any sign and the part from the
        /// first "." onward. For "1234567.89" with 1, calosci is "1234567"; inserts at 4 and then 1
        /// give "1 234 567.89". Inserting from the right leaves the lower indices valid. An empty
        /// string returns "".
        /// </summary>
        string wstawSpacjeCoTrzyCyfry(string liczba, int ile)
        {
            string calosci = liczba;
            if (liczba.IndexOf(".") >= 0)
                calosci = liczba.Substring(0, liczba.IndexOf("."));
            string reszta = liczba.Substring(calosci.Length);
            string znak = "";
            if (calosci.StartsWith("-"))
            {
                znak = "-";
                calosci = calosci.Substring(1);
            }
            // For "-12340" with 2 the sign is removed first, so k runs 2 and stops at -1, giving
            // "-12  340".
            for (int k = calosci.Length - 3; k > 0; k -= 3)
                calosci = calosci.Insert(k, new string(' ', ile));
            return znak + calosci + reszta;
        }

        string dwaMiejscaPoPrzecinku(string kwota)
        {
            decimal wartosc;
            // Only an invariant-culture number with an optional sign and a "." is accepted, so
            // "1500.5" becomes "1500.50". Commas, spaces and text such as "brak" are returned
            // unchanged.
            if (!decimal.TryParse(kwota, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out wartosc))
                return kwota;
            return wartosc.ToString("0.00", CultureInfo.InvariantCulture);
        }

        bool isNumericString(string s)
        {
            // Only ASCII digits count; empty strings, signs and decimal points give false.
            return s.Length > 0 && s.All(c => c >= '0' && c <= '9');
        }

        // nazwa urzedu skarbowego z pliku KodyUrzedowSkarbowych.txt (kod;NAZWA)
        string zdekodujNazweUS(string kodUrzedu)
        {
            // The file is read again on each call. The ";" appended to the code stops a short code
            // from matching a longer one that begins the same way.
            foreach (string wiersz in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KodyUrzedowSkarbowych.txt")))
            {
                if (wiersz.StartsWith(kodUrzedu + ";"))
                    return wiersz.Substring(kodUrzedu.Length + 1);
            }
            // When no line matches, the code itself is returned, e.g. "9999".
            return kodUrzedu;
        }

        void pobierz_dane_z_UPO_XML(string plikUPO)
        {
            XmlDocument upo = new XmlDocument();
            upo.Load(plikUPO);
            string numer = "";
            string data = "";
            // Matching on LocalName finds the elements whatever namespace the UPO uses; if a name
            // occurs more than once, the last occurrence wins.
            foreach (XmlNode wezel in upo.GetElementsByTagName("*"))
            {
                if (wezel.LocalName == "NumerReferencyjny") numer = wezel.InnerText.Trim();
                if (wezel.LocalName == "DataWplyniecia") data = wezel.InnerText.Trim();
            }
            dane_z_UPO_XML = new string[2];
            dane_z_UPO_XML[0] = numer;
            dane_z_UPO_XML[1] = "";
            // Without a reference number the note stays empty even when a date is present.
            if (numer != "")
                dane_z_UPO_XML[1] = "UPO nr " + numer + " z dnia " + data;
        }

        // pobiera adres + nazwaPliku do folder\nazwaPliku; zwraca sciezke pliku albo "" gdy sie nie udalo
        string DownloadFileWEB(string adres, string nazwaPliku, string user, string password, string folder)
        {
            string plik = Path.Combine(folder, nazwaPliku);
            try
            {
                using (WebClient klient = new WebClient())
                {
                    if (user != "")
                        klient.Credentials = new NetworkCredential(user, password);
                    klient.DownloadFile(adres + nazwaPliku, plik);
                }
                return plik;
            }
            catch
            {
                if (File.Exists(plik))
                    File.Delete(plik);
                return "";
            }
        }

        // WebClient obsluguje tez ftp://
        string DownloadFileFTP(string adres, string sciezka, string user, string password, string folder)
        {
            // Splits at the last "/": "/PIT_4_11/a.dll" gives the folder "/PIT_4_11/" and the name
            // "a.dll". A path without "/" is taken whole as the file name.
            int ukosnik = sciezka.LastIndexOf("/") + 1;
            return DownloadFileWEB(adres + sciezka.Substring(0, ukosnik), sciezka.Substring(ukosnik), user, password, folder);
        }

        // otwiera plik programem domyslnym (program .exe uruchamia)
        void wywolaj_plik(string nazwaPliku, string folder, string argumenty)
        {
            string plik = Path.Combine(folder, nazwaPliku);
            ProcessStartInfo uruchom = new ProcessStartInfo(plik, argumenty);
            uruchom.UseShellExecute = true;
            // Mono na Linuksie nie otwiera dokumentow przez powloke
            if (Environment.OSVersion.Platform == PlatformID.Unix && !plik.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
            {
                uruchom = new ProcessStartInfo("xdg-open", "\"" + plik + "\"");
                uruchom.UseShellExecute = false;
            }
            Process.Start(uruchom);
        }

        //=================================================== POBRANIE PLIKOW NOWEJ WERSJI DO PODKATALOGU "Binaria"
        void pobierzPlikiDoAktualizacji_iWgraj(int wersjaNr, ArrayList wierszeWersjaNr)
        {
            int plikiNazwane = 0;
            int plikiPobrane = 0;
            // Starts at index 1, so the first row of wierszeWersjaNr is never treated as a file
            // name; blank rows are skipped and not counted.
            for (int k = 1; k < wierszeWersjaNr.Count; k++)
            {
                string nazwaPliku = wierszeWersjaNr[k].ToString().Trim();
                if (nazwaPliku == "")
                    continue;
                plikiNazwane++;

                string pobrano = DownloadFileWEB("http://www.pliki-pit.example/Zmiana/", nazwaPliku, "<WEB_USER>", "<WEB_PASSWORD>", folder_Binaria);
                // Each file is tried over HTTP first and falls back to FTP only when the HTTP
                // download returned "".
                if (pobrano == "")
                    pobrano = DownloadFileFTP("ftp://ftp.producent-pit.example", "/PIT_4_11/" + nazwaPliku, "<FTP_USER>", "<FTP_PASSWORD>", folder_Binaria);
                if (pobrano != "")
                    plikiPobrane++;
            }
            // A list with no names gives false, as does one failed file.
            aktualizacjaOK = plikiNazwane > 0 && plikiPobrane == plikiNazwane;
        }
    }
}
