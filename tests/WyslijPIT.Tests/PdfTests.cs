/*
 * Runs Form1's private fill methods through the Pomoc helpers on sample XML and UPO files. Each
 * filled PDF is then read back with PdfPig to check page text, digit spacing, amount formats and
 * letter colours. Further tests check the text helpers and UPO parsing directly.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using Xunit;
using static WyslijPIT.Tests.Pomoc;

namespace WyslijPIT.Tests
{
    public class PdfTests
    {
        static string[] Strony(string pdf, out Letter[] litery)
        {
            using (PdfDocument d = PdfDocument.Open(pdf))
            {
                // Whitespace glyphs are dropped so the colour checks only look at visible letters;
                // the letters are gathered before the page texts while the document is still open.
                litery = d.GetPages().SelectMany(s => s.Letters).Where(l => l.Value.Trim() != "").ToArray();
                return d.GetPages().Select(s => s.Text).ToArray();
            }
        }

        [Fact]
        public void PIT11_zUPO_wypelniaTrzyStronyNaCzarnoIOtwieraPlik()
        {
            string folder = NowyFolder();
            string xml = Dane("PIT-11.xml", folder);
            Form1 form = new Form1();

            Wywolaj(form, "wypelnijPDF", xml, Dane("UPO.xml", folder));

            string pdf = Path.Combine(folder, "PIT-11.pdf");
            Letter[] litery;
            string[] strony = Strony(pdf, out litery);
            // The default checkBox1 state gives black letters, so every glyph must have RGB
            // (0,0,0).
            Assert.Equal(3, strony.Length);
            Assert.Contains("UPO nr 4f1c2a9b7d3e5a60c8e2f0b1d9a7c3e5 z dnia 2026-02-20T10:11:12", strony[0]);
            Assert.Contains("PIERWSZY MAZOWIECKI URZĄD SKARBOWY W WARSZAWIE", strony[0]);
            Assert.Contains("5   2   6   1   0   4   0   8   2   8", strony[0]);
            Assert.Contains("2    0    2    5", strony[0]);
            Assert.Contains("0    0", strony[0]);
            Assert.Contains("0     0     1", strony[0]);
            Assert.Contains("2901.29", strony[1]);
            Assert.Contains("1500.50", strony[1]);
            Assert.Contains("0,00", strony[1]);
            Assert.Contains("10101.01", strony[2]);
            Assert.Contains("12301.23", strony[2]);
            Assert.All(litery, l => Assert.Equal((0.0, 0.0, 0.0), l.Color.ToRGBValues()));
            Assert.True(WLogu(pdf));
        }

        [Fact]
        public void PIT4R_czerwonymi_grupujeKwotyZPrzecinkiemNaTrzechStronach()
        {
            string folder = NowyFolder();
            string xml = Dane("PIT-4R.xml", folder);
            Form1 form = new Form1();
            // Checking checkBox1 switches the colour to "Red", so the glyphs must be pure (1,0,0);
            // an empty UPO path means no receipt note.
            Pole<CheckBox>(form, "checkBox1").Checked = true;

            Wywolaj(form, "wypelnijPDF", xml, "");

            string pdf = Path.Combine(folder, "PIT-4R.pdf");
            Letter[] litery;
            string[] strony = Strony(pdf, out litery);
            Assert.Equal(3, strony.Length);
            Assert.Contains("PIERWSZY MAZOWIECKI URZĄD SKARBOWY W WARSZAWIE", strony[0]);
            Assert.Contains("5    2    6    1    0    4    0    8    2    8", strony[0]);
            Assert.Contains("Nazwa pełna     PRZYKŁADOWA FIRMA SP. Z O.O.", strony[0]);
            Assert.Contains("12 340,50", strony[0]);
            Assert.Contains("1000,10", strony[0]);
            Assert.Contains("7 000,70", strony[1]);
            Assert.Contains("17 101,71", strony[2]);
            Assert.Contains("18 202,82", strony[2]);
            Assert.DoesNotContain("UPO nr", strony[0]);
            Assert.All(litery, l => Assert.Equal((1.0, 0.0, 0.0), l.Color.ToRGBValues()));
            Assert.True(WLogu(pdf));
        }

        [Fact]
        public void PIT11_bezStatusuNIP_tylkoStronaPierwszaBezUPO()
        {
            string folder = NowyFolder();
            string xml = Dane("PIT-11.xml", folder);
            Form1 form = new Form1();
            // With checkBox2 off, the first page still gets the office name, but pages two and
            // three stay empty and there is no UPO note, even though a UPO file is passed.
            Pole<CheckBox>(form, "checkBox2").Checked = false;

            Wywolaj(form, "wypelnijPDF", xml, Dane("UPO.xml", folder));

            Letter[] litery;
            string[] strony = Strony(Path.Combine(folder, "PIT-11.pdf"), out litery);
            Assert.Contains("PIERWSZY MAZOWIECKI URZĄD SKARBOWY W WARSZAWIE", strony[0]);
            Assert.DoesNotContain("UPO nr", strony[0]);
            Assert.Equal("", strony[1]);
            Assert.Equal("", strony[2]);
        }

        // The name loops and the PIT-4R detail parser once never ended on these lines, and the
        // parser threw on an empty two-digit element.
        [Fact]
        public async Task DlugaNazwaZDlugimOstatnimSlowem_KomentarzIPustyElementWPozycjach_nieZatrzymujaWypelniania()
        {
            string folder = NowyFolder();
            string pit4r = Dane("PIT-4R.xml", folder);
            // The edits add a long name, put an XML comment line before P_16 and make P_20 an
            // empty element, which must leave "2 000,20" out of the page.
            File.WriteAllText(pit4r, File.ReadAllText(pit4r)
                .Replace("PRZYKŁADOWA FIRMA SP. Z O.O.", "PRZEDSIĘBIORSTWO WIELOBRANŻOWE PRODUKCYJNO-HANDLOWO-USŁUGOWO-TRANSPORTOWE")
                .Replace("<P_16>", "<!-- kwoty za 2025 -->\n    <P_16>")
                .Replace("<P_20>2000.20</P_20>", "<P_20/>"));
            string pit11 = Dane("PIT-11.xml", folder);
            File.WriteAllText(pit11, File.ReadAllText(pit11)
                .Replace("PRZYKŁADOWA FIRMA SP. Z O.O.", "PRZEDSIĘBIORSTWO WIELOBRANŻOWE SPÓŁKA PRODUKCYJNO-HANDLOWO-USŁUGOWO-TRANSPORTOWE"));

            foreach (string xml in new[] { pit4r, pit11 })
            {
                // Each fill runs on a worker task with a 60-second limit. If it hangs, WhenAny
                // returns the delay and Assert.Same fails instead of the test blocking; awaiting
                // afterwards rethrows any exception from the fill.
                Task wypelnianie = Task.Run(() => Wywolaj(new Form1(), "wypelnijPDF", xml, ""));
                Assert.Same(wypelnianie, await Task.WhenAny(wypelnianie, Task.Delay(60000)));
                await wypelnianie;
            }

            Letter[] litery;
            string strona = Strony(Path.Combine(folder, "PIT-4R.pdf"), out litery)[0];
            Assert.Contains("Nazwa pełna     PRZEDSIĘBIORSTWO WIELOBRANŻOWE", strona);
            Assert.Contains("PRODUKCYJNO-HANDLOWO-USŁUGOWO-TRANSPORTOWE", strona);
            Assert.Contains("1505,15", strona);
            Assert.Contains("12 340,50", strona);
            Assert.Contains("2 101,21", strona);
            Assert.DoesNotContain("2 000,20", strona);
            strona = Strony(Path.Combine(folder, "PIT-11.pdf"), out litery)[0];
            Assert.Contains("PRZEDSIĘBIORSTWO WIELOBRANŻOWE SPÓŁKA", strona);
            Assert.Contains("PRODUKCYJNO-HANDLOWO-USŁUGOWO-TRANSPORTOWE", strona);
        }

        [Fact]
        public void ReguleWypelniania()
        {
            Form1 form = new Form1();

            // wstawSpacje returns nothing, so its result is read from the zmienionyTekst field.
            Wywolaj(form, "wstawSpacje", "2025", 4);
            Assert.Equal("2    0    2    5", Pole<string>(form, "zmienionyTekst"));

            Assert.Equal("1 234 567.89", Wywolaj(form, "wstawSpacjeCoTrzyCyfry", "1234567.89", 1));
            Assert.Equal("950.00", Wywolaj(form, "wstawSpacjeCoTrzyCyfry", "950.00", 1));
            Assert.Equal("-12  340", Wywolaj(form, "wstawSpacjeCoTrzyCyfry", "-12340", 2));
            Assert.Equal("", Wywolaj(form, "wstawSpacjeCoTrzyCyfry", "", 1));

            Assert.Equal("1500.50", Wywolaj(form, "dwaMiejscaPoPrzecinku", "1500.5"));
            Assert.Equal("brak", Wywolaj(form, "dwaMiejscaPoPrzecinku", "brak"));

            Assert.Equal(true, Wywolaj(form, "isNumericString", "123456"));
            Assert.Equal(false, Wywolaj(form, "isNumericString", ""));
            Assert.Equal(false, Wywolaj(form, "isNumericString", "1.2"));

            Assert.Equal("URZĄD SKARBOWY W BOLESŁAWCU", Wywolaj(form, "zdekodujNazweUS", "0202"));
            Assert.Equal("9999", Wywolaj(form, "zdekodujNazweUS", "9999"));
        }

        [Fact]
        public void UPO_bezNumeruReferencyjnegoNieDajeAdnotacji()
        {
            string upo = Path.Combine(NowyFolder(), "UPO.xml");
            // The UPO has a date but no NumerReferencyjny element, so both entries must come back
            // empty.
            File.WriteAllText(upo, "<Potwierdzenie xmlns=\"urn:upo\"><DataWplyniecia>2026-02-20</DataWplyniecia></Potwierdzenie>");
            Form1 form = new Form1();

            Wywolaj(form, "pobierz_dane_z_UPO_XML", upo);

            Assert.Equal(new[] { "", "" }, Pole<string[]>(form, "dane_z_UPO_XML"));
        }
    }
}
