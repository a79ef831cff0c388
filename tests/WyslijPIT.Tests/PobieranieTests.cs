/*
 * Tests that Form1's download buttons and update routine put the right copy of each file into its
 * folder_Binaria and hand it to the opener. Each test builds a fresh Form1, deletes the target
 * files first so only this run can create them, and calls the private handler through Wywolaj. It
 * then checks the marker text inside each file, which names the server the copy came from, and
 * waits for the opened path to appear in the log via WLogu.
 */
using System;
using System.Collections;
using System.IO;
using Xunit;
using static WyslijPIT.Tests.Pomoc;

namespace WyslijPIT.Tests
{
    // Needs the stand-in servers (stubs/serwery.sh start) and stubs/bin first on PATH.
    public class PobieranieTests
    {
        [Theory]
        [InlineData("button20_Click", "Bledy wysylki.pdf", "FTP")]
        [InlineData("button21_Click", "Blad PIT_4R.pdf", "WWW")]
        [InlineData("button22_Click", "Blad PIT_11.pdf", "FTP")]
        [InlineData("button25_Click", "Instrukcja_Programu_WyslijPIT.pdf", "WWW")]
        public void Przycisk_pobieraWlasciwaKopieDoBinariaIOtwieraJa(string przycisk, string plik, string serwer)
        {
            Form1 form = new Form1();
            string wBinaria = Path.Combine(Pole<string>(form, "folder_Binaria"), plik);
            // Without this delete, a copy left by an earlier run could make the content check
            // pass.
            if (File.Exists(wBinaria)) File.Delete(wBinaria);

            Wywolaj(form, przycisk, null, EventArgs.Empty);

            // For example, button21_Click must leave a file whose text contains "Blad PIT_4R.pdf -
            // kopia z serwera WWW".
            Assert.Contains(plik + " - kopia z serwera " + serwer, File.ReadAllText(wBinaria));
            // The log is checked for the full path in folder_Binaria, so the file must be opened
            // from there and not from a temporary location.
            Assert.True(WLogu(wBinaria));
        }

        [Fact]
        public void Button23_otwieraStroneProducenta()
        {
            Wywolaj(new Form1(), "button23_Click", null, EventArgs.Empty);

            Assert.True(WLogu("http://www.producent-pit.example"));
        }

        [Fact]
        public void Aktualizacja_pobieraPlikiZWWWlubFTP()
        {
            Form1 form = new Form1();
            string binaria = Pole<string>(form, "folder_Binaria");
            foreach (string plik in new[] { "Zmiany_1.0.1.txt", "Poprawki_1.0.1.txt" })
                if (File.Exists(Path.Combine(binaria, plik))) File.Delete(Path.Combine(binaria, plik));

            // The first list item is the version and the rest are file names, with an empty entry
            // among them. The 101 is passed as it stands.
            Wywolaj(form, "pobierzPlikiDoAktualizacji_iWgraj", 101, new ArrayList { "1.0.1", "Zmiany_1.0.1.txt", "", "Poprawki_1.0.1.txt" });

            Assert.True(Pole<bool>(form, "aktualizacjaOK"));
            // One call must fetch Zmiany from the WWW side and Poprawki from the FTP side.
            Assert.Contains("serwera WWW", File.ReadAllText(Path.Combine(binaria, "Zmiany_1.0.1.txt")));
            Assert.Contains("tylko z serwera FTP", File.ReadAllText(Path.Combine(binaria, "Poprawki_1.0.1.txt")));
        }

        [Fact]
        public void Aktualizacja_plikuNigdzieNieMa_lubListaPusta()
        {
            Form1 form = new Form1();

            // A name that cannot be fetched must clear aktualizacjaOK and leave no file behind.
            Wywolaj(form, "pobierzPlikiDoAktualizacji_iWgraj", 101, new ArrayList { "1.0.1", "Zmiany_1.0.1.txt", "Brak_1.0.1.txt" });
            Assert.False(Pole<bool>(form, "aktualizacjaOK"));
            Assert.False(File.Exists(Path.Combine(Pole<string>(form, "folder_Binaria"), "Brak_1.0.1.txt")));

            // The same form is reused, and a list holding only the version must still give false.
            Wywolaj(form, "pobierzPlikiDoAktualizacji_iWgraj", 101, new ArrayList { "1.0.1" });
            Assert.False(Pole<bool>(form, "aktualizacjaOK"));
        }
    }
}
