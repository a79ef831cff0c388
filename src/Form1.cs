/*
 * Fills a PDF form with data from an XML document held line by line in valuesXML. It draws text
 * and x marks at fixed coordinates on up to three pages of the file named by zmodyfikowanyPdf. It
 * first finds four sections by matching tags at the start of lines, and copies the numbered
 * entries of one section into the shared array pozycjeSzczeg. It draws page one, then saves and
 * reopens the file. Only when statusNIP is true does it draw pages two and three, saving again
 * after each, with every draw going through the shared locals e, odstep and py in the colour
 * chosen by kolorLiter.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WyslijPIT
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// kolorLiter is matched against the exact strings "Red" and "Black"; any other text leaves
        /// the default of black. statusNIP must be true for the UPO annotation and for pages two
        /// and three; when it is false only page one changes. The method reads the fields valuesXML
        /// and zmodyfikowanyPdf, replaces pozycjeSzczeg, doc and xfont1, and reports a short
        /// birth-date value or postal-code value through a message box rather than an exception.
        /// Parsing errors in the detailed-positions section throw before the PDF is opened.
        /// </summary>
        private void wypelnijFormularzPIT11danymiXML(string kolorLiter, string UPOxml_zesciezka, bool statusNIP)
        {
            // wiersz holds the current XML line. wartoscPoz105 and wartoscPoz96 stay "" unless
            // positions 105 and 96 hold text, and they decide the "0,00" fallbacks at the end of
            // each page.
            string wiersz = "";
            string wartoscPoz105 = "";
            string wartoscPoz96 = "";
            // dane z UPO pobranego z edeklaracji
            string adnotacje = "";
            // adnotacje receives entry 1 of dane_z_UPO_XML once pobierz_dane_z_UPO_XML has run,
            // and rokDokument receives the four characters after <Rok>. Both start empty. When no
            // UPO file is used, adnotacje stays "" and the annotation block draws nothing.
            string rokDokument = "";

            // Shared drawing state. Every block below sets e to the text, odstep to the left edge
            // of the drawing rectangle and py to its top, then passes all three to DrawString. On
            // pages two and three odstep is negative, because there the rectangle is shifted left
            // of the page and the text is right-aligned inside it.
            string e = "";
            int odstep = 0;
            int fi2 = 0;
            int py = 0;
            // The colour name is turned into an integer once, so each draw picks its brush by
            // comparing kolorLiter2 with 0 or 1. Example: "Red" gives 0, and every value below is
            // drawn with XBrushes.Red. "red" in lower case matches neither test, because string ==
            // in C# is case-sensitive, so the default 1 stays and the text is drawn in black.
            int kolorLiter2 = 1;
            if (kolorLiter == "Red") kolorLiter2 = 0;
            if (kolorLiter == "Black") kolorLiter2 = 1;
            int początekNaglowek = 0;
            int końceNaglowek = 0;
            int początekPozycjeSzczegółowe = 0;
            int końcePozycjeSzczegółowe = 0;
            int początekPozycjeDane1 = 0;
            int końcePozycjeDane1 = 0;
            int początekPozycjeDane2 = 0;
            int końcePozycjeDane2 = 0;

            #region wyszukiwanie przedzialu naglowka
            // Each scan walks the whole of valuesXML and keeps the last matching line, since a
            // later match overwrites the index. Tags are compared from character 0, so an indented
            // line is not recognised. The code therefore needs one element per line with no
            // leading whitespace.
            for (int k = 0; k < valuesXML.Count; k++)
            {
                // Each entry is turned into text with ToString before any prefix test, and the
                // same conversion is used by every loop below.
                wiersz = valuesXML[k].ToString();
                // The length test must come before Substring, which throws
                // ArgumentOutOfRangeException when the requested part runs past the end of the
                // string. <Naglowek> has 10 characters, so shorter lines are skipped rather than
                // cut.
                if (wiersz.Length > 9)
                {
                    if (wiersz.Substring(0, 10) == "<Naglowek>")
                    {
                        początekNaglowek = k;
                    }
                }
                // </Naglowek> has 11 characters, hence Length > 10. The header loop below includes
                // this closing line in its range, but the line matches none of the tags that loop
                // looks for, so it draws nothing.
                if (wiersz.Length > 10)
                {
                    if (wiersz.Substring(0, 11) == "</Naglowek>")
                    {
                        końceNaglowek = k;
                    }
                }
            }
            #endregion
            #region wyszukiwanie przedzialu pozycje szczegolowe
            // Same scan for the detailed-positions section. <PozycjeSzczegolowe> is 20 characters
            // and its closing form 21, which is why the guards test Length > 19 and Length > 20.
            for (int k = 0; k < valuesXML.Count; k++)
            {
                wiersz = valuesXML[k].ToString();
                if (wiersz.Length > 19)
                {
                    if (wiersz.Substring(0, 20) == "<PozycjeSzczegolowe>")
                    {
                        początekPozycjeSzczegółowe = k;
                    }
                }
                if (wiersz.Length > 20)
                {
                    if (wiersz.Substring(0, 21) == "</PozycjeSzczegolowe>")
                    {
                        końcePozycjeSzczegółowe = k;
                    }
                }
            }
            #endregion
            #region wyszukiwanie przedzialu pozycje Dane
            // The opening tag is compared without its closing bracket, so <Podmiot1 followed by
            // attributes still matches, while the closing tag is compared in full. The next scan
            // for Podmiot2 works the same way.
            for (int k = 0; k < valuesXML.Count; k++)
            {
                wiersz = valuesXML[k].ToString();
                if (wiersz.Length > 8)
                {
                    if (wiersz.Substring(0, 9) == "<Podmiot1")
                    {
                        początekPozycjeDane1 = k;
                    }
                }
                if (wiersz.Length > 10)
                {
                    if (wiersz.Substring(0, 11) == "</Podmiot1>")
                    {
                        końcePozycjeDane1 = k;
                    }
                }
            }
            #endregion
            #region wyszukiwanie przedzialu pozycje DanePodatnik
            // Second party section, found the same way. Its lines are read further down for NIP or
            // PESEL, ImiePierwsze, Nazwisko, DataUrodzenia and the address elements.
            for (int k = 0; k < valuesXML.Count; k++)
            {
                wiersz = valuesXML[k].ToString();
                if (wiersz.Length > 8)
                {
                    if (wiersz.Substring(0, 9) == "<Podmiot2")
                    {
                        początekPozycjeDane2 = k;
                    }
                }
                if (wiersz.Length > 10)
                {
                    if (wiersz.Substring(0, 11) == "</Podmiot2>")
                    {
                        końcePozycjeDane2 = k;
                    }
                }
            }
            #endregion

            #region odczyt pozycji szczegolowych
            // A new array is allocated on every call, so values from an earlier call do not carry
            // over. Indices 0 to 123 are valid. A position number above 123 in the XML makes an
            // assignment below throw IndexOutOfRangeException.
            pozycjeSzczeg = new string[124];
            int numerPozycji = 0;
            // Both bounds are exclusive, so the section's own opening and closing lines are
            // skipped and only the element lines between them are parsed.
            for (int k = początekPozycjeSzczegółowe + 1; k < końcePozycjeSzczegółowe; k++)
            {
                // Each element line is expected to start at character 0 with '<', then two
                // characters that are not checked, then the position number. The number's digit
                // count is deduced from where the first '>' falls.
                wiersz = valuesXML[k].ToString();
                // Lines that begin with a closing tag are skipped. A line that holds an element
                // with its value starts with the opening tag, so it is parsed.
                if (wiersz.IndexOf("</") != 0)
                {
                    // '>' at index 4 means a one-digit number at index 3, and the value runs from
                    // index 5 up to the last '<' on the line. Example: "<P_7>2</P_7>" has its last
                    // '<' at 6, so number 7 gets Substring(5, 1), that is "2".
                    if (wiersz.IndexOf(">") == 4)
                    {
                        // int.Parse throws FormatException when the character at index 3 is not a
                        // digit. The method then stops before the PDF is opened, so the file is
                        // left untouched.
                        numerPozycji = int.Parse(wiersz.Substring(3, 1));
                        pozycjeSzczeg[numerPozycji] = wiersz.Substring(5, wiersz.LastIndexOf("<") - 5);
                    }
                    // '>' at index 5 means a two-digit number. Example: "<P_29>1500.00</P_29>"
                    // gives number 29, and its last '<' is at 13, so the value is Substring(6, 7),
                    // "1500.00".
                    if (wiersz.IndexOf(">") == 5)
                    {
                        numerPozycji = int.Parse(wiersz.Substring(3, 2));
                        // The inner test skips a line whose only '>' is the one at index 5, that
                        // is an opening tag alone on its line. For such a line LastIndexOf("<")
                        // would be 0, and the Substring length would be negative and throw.
                        if (wiersz.LastIndexOf(">") != 5)
                        {
                            pozycjeSzczeg[numerPozycji] = wiersz.Substring(6, wiersz.LastIndexOf("<") - 6);
                        }
                    }
                    // A self-closing tag with a two-digit number, such as "<P_12/>", has '/' at 5
                    // and '>' at 6. It stores "", the same value the fill loop gives to absent
                    // positions, so both cases draw nothing.
                    if (wiersz.IndexOf(">") == 6 && wiersz.IndexOf("/>") == 5)
                    {
                        numerPozycji = int.Parse(wiersz.Substring(3, 2));
                        pozycjeSzczeg[numerPozycji] = "";
                    }
                    // '>' at 6 without '/>' at 5 means a three-digit number in characters 3 to 5,
                    // with the value starting at index 7. Example: "<P_105>350.00</P_105>" gives
                    // number 105 and, with the last '<' at 13, the value "350.00".
                    if (wiersz.IndexOf(">") == 6 && wiersz.IndexOf("/>") != 5)
                    {
                        numerPozycji = int.Parse(wiersz.Substring(3, 3));
                        pozycjeSzczeg[numerPozycji] = wiersz.Substring(7, wiersz.LastIndexOf("<") - 7);
                    }
                    // Self-closing tag with a three-digit number, such as "<P_118/>"; the slot
                    // becomes "". No branch handles a first '>' at index 7 or later without '/>'
                    // at 6, so such lines set nothing.
                    if (wiersz.IndexOf(">") == 7 && wiersz.IndexOf("/>") == 6)
                    {
                        numerPozycji = int.Parse(wiersz.Substring(3, 3));
                        pozycjeSzczeg[numerPozycji] = "";
                    }
                }
            }
            // Positions 12 to 123 that did not appear in the XML become "", so every later != ""
            // test compares a string. Slots 0 to 11 are not filled, so position 11 can still be
            // null when it is absent.
            for (int k = 12; k < 124; k++)
            {
                if (pozycjeSzczeg[k] == null)
                {
                    pozycjeSzczeg[k] = "";
                }
            }
            #endregion

            #region wyszukiwanie danych do wstawienia w formularz
            // The PDF is opened for modification into the field doc and later saved back to the
            // same path, so the file is edited in place. An XGraphics made from a page adds its
            // drawing on top of that page's existing content.
            doc = PdfSharp.Pdf.IO.PdfReader.Open(zmodyfikowanyPdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Modify);
            // strona stays page index 0 until it is reassigned for the later pages. Its Width and
            // Height size every drawing rectangle on this page.
            PdfSharp.Pdf.PdfPage strona = doc.Pages[0];
            PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(strona);
            // Page one uses Arial 10 bold. xfont1 is replaced with Arial 9 bold before pages two
            // and three.
            xfont1 = new PdfSharp.Drawing.XFont("Arial", 10, PdfSharp.Drawing.XFontStyleEx.Bold);
            #region wstawienie danych na 1 stronę i ewentualnego UPO

            // The annotation needs both an existing file and statusNIP. pobierz_dane_z_UPO_XML is
            // called before dane_z_UPO_XML is read, and only entry 1 of that array is used here.
            if ((File.Exists(UPOxml_zesciezka)) && statusNIP)
            {
                pobierz_dane_z_UPO_XML(UPOxml_zesciezka);
                adnotacje = dane_z_UPO_XML[1];
                // An empty entry draws nothing. The annotation has its own 8-point bold font,
                // smaller than the rest of page one.
                if (adnotacje != "")
                {
                    PdfSharp.Drawing.XFont xfontUPO = new PdfSharp.Drawing.XFont("Arial", 8, PdfSharp.Drawing.XFontStyleEx.Bold);
                    e = adnotacje;
                    fi2 = 0;
                    // fi2 is 0 at this point, so odstep is 334 and the annotation's top-left
                    // corner is at (334, 63).
                    odstep = (334 + fi2);
                    py = 63;
                    // kolorLiter2 is only ever 0 or 1, so exactly one call of each Red/Black pair
                    // runs. The rectangle is the size of the whole page, so with TopLeft the text
                    // starts at (odstep, py) and is not held inside a field box.
                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfontUPO, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfontUPO, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                    }
                }
            }

            #region celZlozenia
            // One inclusive pass over the header handles three tags: the purpose code, <Rok> and
            // <KodUrzedu>. The region markers inside the loop do not end it. Each line is tested
            // against all three, and because the prefixes differ, at most one of them draws.
            for (int k = początekNaglowek; k < końceNaglowek + 1; k++)
            {
                wiersz = valuesXML[k].ToString();
                if (wiersz.Length > 11)
                {
                    // Only the character at index 23 is read as the code. That is the first
                    // content character only when the opening tag with its attributes is exactly
                    // 23 characters long. A two-digit code would be cut to its first digit.
                    if (wiersz.Substring(0, 12) == "<CelZlozenia")
                    {
                        string celZlozeniaText = wiersz.Substring(23, 1);
                        e = "x";
                        fi2 = 0;

                        // "1" puts the x at (224, 331) and "2" at (326, 331), on the same row.
                        if (celZlozeniaText == "1")
                        {
                            odstep = 224;
                            py = 331;
                        }

                        if (celZlozeniaText == "2")
                        {
                            odstep = 326;
                            py = 331;
                        }

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                #endregion

                #region rokDokument
                if (wiersz.Length > 4)
                {
                    // <Rok> is five characters, and the next four characters are taken as the
                    // value. For a line like "<Rok>2020</Rok>" that is "2020", which is then
                    // passed to wstawSpacje with 4.
                    if (wiersz.Substring(0, 5) == "<Rok>")
                    {
                        rokDokument = wiersz.Substring(5, 4);
                        // The drawn text is the field zmienionyTekst, read right after this call.
                        // The call has to stay before the read. The same call-then-read pair is
                        // used for NIP, PESEL, DataUrodzenia and KodPocztowy.
                        wstawSpacje(rokDokument, 4);
                        e = zmienionyTekst;
                        fi2 = 0;
                        odstep = 280;
                        py = 137;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                #endregion
                #region wstawienie na 1 stronę miejsca złożenia formularza
                if (wiersz.Length > 22)
                {
                    if (wiersz.Substring(0, 11) == "<KodUrzedu>")
                    {
                        // The office code runs from index 11 to the last '<' on the line. Example:
                        // "<KodUrzedu>1234</KodUrzedu>" has its last '<' at 15, so the code is
                        // Substring(11, 4), "1234". zdekodujNazweUS turns it into the text that is
                        // drawn.
                        string kodUS = wiersz.Substring(11, wiersz.LastIndexOf("<") - 11);
                        e = zdekodujNazweUS(kodUS);
                        fi2 = 0;
                        odstep = 74;
                        py = 309;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                #endregion
            }
            #endregion
            #region wyszukiwanie na 2 stronie danych
            // Walks the first party section from the line after its opening tag up to and
            // including its closing tag. Each test below looks for a different tag prefix, so at
            // most one branch fires per line.
            for (int k = początekPozycjeDane1 + 1; k < końcePozycjeDane1 + 1; k++)
            {
                wiersz = valuesXML[k].ToString();
                #region osoby
                if (wiersz.Length > 17)
                {
                    // The mere presence of an <OsobaNiefizyczna> line puts an x at (150, 382).
                    // <OsobaFizyczna> puts it at (385, 382) instead; its content is not read.
                    if (wiersz.Substring(0, 18) == "<OsobaNiefizyczna>")
                    {
                        e = "x";
                        fi2 = 0;
                        odstep = 150;
                        py = 382;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                if (wiersz.Length > 14)
                {
                    if (wiersz.Substring(0, 15) == "<OsobaFizyczna>")
                    {
                        e = "x";
                        fi2 = 0;
                        odstep = 385;
                        py = 382;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                #endregion
                #region wstawienie danych identyfikacyjnych

                if (wiersz.Length > 20)
                {
                    // Length > 20 needs at least 21 characters; "<NIP>" with a 10-digit value and
                    // "</NIP>" is exactly 21. After the number at (180, 62), two fixed strings
                    // follow: eight underscores at (159, 47) and the label NIP at (70, 62).
                    if (wiersz.Substring(0, 5) == "<NIP>")
                    {
                        // The value ends at the last '<' on the line, which is where the closing
                        // tag begins. Every element read further down is cut the same way.
                        string nipPIT = wiersz.Substring(5, wiersz.LastIndexOf("<") - 5);
                        wstawSpacje(nipPIT, 3);
                        e = zmienionyTekst;
                        fi2 = 0;
                        odstep = 180;
                        py = 62;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }

                        e = "________"; //zamiennik
                        fi2 = 0;
                        odstep = 159;
                        py = 47;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }

                        // The label sits at x 70 on the same row, y 62, as the number drawn at x
                        // 180.
                        e = "NIP";
                        fi2 = 0;
                        odstep = 70;
                        py = 62;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                if (wiersz.Length > 25)
                {
                    // PESEL takes the same route with a 7-character tag. Length > 25 needs 26
                    // characters, which "<PESEL>" with an 11-digit value and "</PESEL>" fills
                    // exactly. The number is drawn at the same (180, 62) as a NIP.
                    if (wiersz.Substring(0, 7) == "<PESEL>")
                    {
                        string peselPIT = wiersz.Substring(7, wiersz.LastIndexOf("<") - 7);
                        wstawSpacje(peselPIT, 3);
                        e = zmienionyTekst;
                        fi2 = 0;
                        odstep = 180;
                        py = 62;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }

                        // Three underscores at (135, 47) and the label PESEL at (70, 62) replace
                        // the eight underscores and the NIP label of the NIP branch.
                        e = "___"; //zamiennik
                        fi2 = 0;
                        odstep = 135;
                        py = 47;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }

                        e = "PESEL";
                        fi2 = 0;
                        odstep = 70;
                        py = 62;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }

                }
                if (wiersz.Length > 24)
                {
                    // <PelnaNazwa> is 12 characters and its closing tag 13. So Length > 24 lets
                    // even an empty element of 25 characters through, which gives an empty name
                    // drawn as nothing.
                    if (wiersz.Substring(0, 12) == "<PelnaNazwa>")
                    {
                        string nazwiskoLubNazwaPodatnika = wiersz.Substring(12, wiersz.LastIndexOf("<") - 12);
                        // Names longer than 73 characters with a space before column 66 are split
                        // at a space over two lines. Others are drawn whole on one line at (74, 405).
                        if (nazwiskoLubNazwaPodatnika.Length > 73 && nazwiskoLubNazwaPodatnika.IndexOf(" ") >= 0 && nazwiskoLubNazwaPodatnika.IndexOf(" ") < 66)
                        {
                            // index1 starts at -1 and poprzednieIndex1 at 0, so the while
                            // condition holds on entry. On the first pass poprzednieIndex1 becomes
                            // -1 and the +1 cancels it, which makes index1 the position of the
                            // first space in the full name.
                            int index1 = -1;
                            string wartosc1 = "";
                            string wartosc2 = nazwiskoLubNazwaPodatnika;

                            int poprzednieIndex1 = 0;
                            // Each pass moves index1 to the next space in the full name.
                            // wartosc2 holds the text after the current space, so its first
                            // space plus the previous index plus one is the next space's position
                            // in the full name. The loop stops once the text before that space
                            // reaches 66 characters, or when no space follows: IndexOf gives -1
                            // and index1 stays equal to poprzednieIndex1.
                            while (wartosc1.Length < 66 && index1 != poprzednieIndex1)
                            {
                                poprzednieIndex1 = index1;
                                index1 = wartosc2.IndexOf(" ") + poprzednieIndex1 + 1;
                                // wartosc1 is everything before the current space and wartosc2
                                // everything after it. The loop tests wartosc1's length and
                                // searches wartosc2 for the next space.
                                wartosc1 = nazwiskoLubNazwaPodatnika.Substring(0, index1);
                                wartosc2 = nazwiskoLubNazwaPodatnika.Substring(index1 + 1, nazwiskoLubNazwaPodatnika.Length - index1 - 1);
                            }

                            // Steps back by one space, so the first line is the longest prefix
                            // ending at a space that stays under 66 characters. Example: a name of
                            // 80 characters with spaces at 30, 60 and 70. The loop stops at 70,
                            // the first line is characters 0 to 59, and the second line is the 19
                            // characters after the space at 60. When the loop stopped for want of a
                            // further space, poprzednieIndex1 already is the last space.
                            wartosc1 = nazwiskoLubNazwaPodatnika.Substring(0, poprzednieIndex1);
                            wartosc2 = nazwiskoLubNazwaPodatnika.Substring(poprzednieIndex1 + 1, nazwiskoLubNazwaPodatnika.Length - poprzednieIndex1 - 1);

                            // The first part starts further right, at (124, 396), than the second
                            // at (74, 408), 12 points lower. The unsplit name at (74, 405) sits
                            // between these two rows.
                            e = wartosc1;
                            fi2 = 0;
                            odstep = 124;
                            py = 396;

                            if (kolorLiter2 == 0)
                            {
                                gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                            }
                            if (kolorLiter2 == 1)
                            {
                                gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                            }

                            e = wartosc2;
                            fi2 = 0;
                            odstep = 74;
                            py = 408;

                            if (kolorLiter2 == 0)
                            {
                                gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                            }
                            if (kolorLiter2 == 1)
                            {
                                gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                            }
                        }
                        else
                        {
                            // The name is drawn whole on one line. DrawString does not wrap text,
                            // and the rectangle here is the size of the page.
                            e = nazwiskoLubNazwaPodatnika;
                            fi2 = 0;
                            odstep = 74;
                            py = 405;

                            if (kolorLiter2 == 0)
                            {
                                gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                            }
                            if (kolorLiter2 == 1)
                            {
                                gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                            }
                        }
                    }
                }
                #endregion
            }
            // Walks the second party section inclusively, like the first. Its NIP or PESEL goes to
            // (210, 505), and no label text is drawn for it, unlike the first party.
            for (int k = początekPozycjeDane2 + 1; k < końcePozycjeDane2 + 1; k++)
            {
                wiersz = valuesXML[k].ToString();
                #region wstawienie danych identyfikacyjnych

                if (wiersz.Length > 20)
                {
                    if (wiersz.Substring(0, 5) == "<NIP>")
                    {
                        string nipPIT = wiersz.Substring(5, wiersz.LastIndexOf("<") - 5);
                        wstawSpacje(nipPIT, 3);
                        e = zmienionyTekst;
                        fi2 = 0;
                        odstep = 210;
                        py = 505;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }

                        // Eight underscores at (182, 489) for a NIP, three at (162, 489) for a
                        // PESEL; both sit 16 points above the number.
                        e = "________"; //zamiennik
                        fi2 = 0;
                        odstep = 182;
                        py = 489;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                if (wiersz.Length > 25)
                {
                    if (wiersz.Substring(0, 7) == "<PESEL>")
                    {
                        // Same cut as the first party's PESEL: from index 7 to the last '<',
                        // spaced by wstawSpacje with 3.
                        string peselPIT = wiersz.Substring(7, wiersz.LastIndexOf("<") - 7);
                        wstawSpacje(peselPIT, 3);
                        e = zmienionyTekst;
                        fi2 = 0;
                        odstep = 210;
                        py = 505;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }

                        e = "___"; //zamiennik
                        fi2 = 0;
                        odstep = 162;
                        py = 489;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                #endregion

                #region dane osobowe podatnika
                if (wiersz.Length > 28)
                {
                    // ImiePierwsze, Nazwisko and DataUrodzenia share row y 594, at x 255, 74 and
                    // 420. Each guard is one less than the length of an empty element. So
                    // "<ImiePierwsze></ImiePierwsze>", 29 characters, passes and draws an empty
                    // string.
                    if (wiersz.Substring(0, 14) == "<ImiePierwsze>")
                    {
                        string imiePodatnika = wiersz.Substring(14, wiersz.LastIndexOf("<") - 14);
                        e = imiePodatnika;
                        fi2 = 0;
                        odstep = 255;
                        py = 594;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                if (wiersz.Length > 20)
                {
                    if (wiersz.Substring(0, 10) == "<Nazwisko>")
                    {
                        // <Nazwisko> is 10 characters and its closing tag 11, matching the guard
                        // of 20. The value is drawn at the left edge of the row, x 74.
                        string nazwiskoPodatnika = wiersz.Substring(10, wiersz.LastIndexOf("<") - 10);
                        e = nazwiskoPodatnika;
                        fi2 = 0;
                        odstep = 74;
                        py = 594;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                if (wiersz.Length > 30)
                {
                    if (wiersz.Substring(0, 15) == "<DataUrodzenia>")
                    {
                        // An empty or short value still passes the guard, since
                        // "<DataUrodzenia></DataUrodzenia>" is 31 characters, and ends in the
                        // message box branch below.
                        string dataUrodzenia = wiersz.Substring(15, wiersz.LastIndexOf("<") - 15);
                        string dataUrodzenia2 = "";
                        if (dataUrodzenia.Length > 9)
                        {
                            // The value is rebuilt from its last two characters, the two before
                            // the final separator and its first four. Example: "1980-05-17" gives
                            // "17" + "-" + "05" + "-" + "1980", that is "17-05-1980", which
                            // wstawSpacje then spaces with 3. Any value of ten or more characters
                            // is cut this way.
                            dataUrodzenia2 = dataUrodzenia.Substring(dataUrodzenia.Length - 2, 2) + "-" + dataUrodzenia.Substring(dataUrodzenia.Length - 5, 2) + "-" + dataUrodzenia.Substring(0, 4);
                            wstawSpacje(dataUrodzenia2, 3);
                            e = zmienionyTekst;
                            fi2 = 0;
                            odstep = 420;
                            py = 594;

                            if (kolorLiter2 == 0)
                            {
                                gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                            }
                            if (kolorLiter2 == 1)
                            {
                                gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                            }
                        }
                        else
                        {
                            // A value under ten characters shows a message and draws nothing. The
                            // loop then goes on with the next line, so the rest of the form is
                            // still filled.
                            MessageBox.Show("Brak daty urodzenia lub jest ona niepoprawna.");
                        }

                    }
                }
                #endregion

                #region adres
                if (wiersz.Length > 18)
                {
                    // The value is read from index 22, past "<KodKraju" and its attributes. That
                    // is right only when the opening tag is 22 characters long. Whatever is read,
                    // the text drawn at (74, 617) is set just below.
                    if (wiersz.Substring(0, 9) == "<KodKraju")
                    {
                        string KodKraju = wiersz.Substring(22, wiersz.LastIndexOf("<") - 22);
                        if (KodKraju == "PL") { KodKraju = "POLSKA"; } else { KodKraju = "POLSKA"; };
                        e = KodKraju;
                        fi2 = 0;
                        odstep = 74;
                        py = 617;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                if (wiersz.Length > 26)
                {
                    if (wiersz.Substring(0, 13) == "<Wojewodztwo>")
                    {
                        // <Wojewodztwo> is 13 characters and its closing tag 14, so the guard of
                        // 26 admits an empty element. The value goes to (179, 617), on the row of
                        // the country.
                        string Wojewodztwo = wiersz.Substring(13, wiersz.LastIndexOf("<") - 13);
                        e = Wojewodztwo;
                        fi2 = 0;
                        odstep = 179;
                        py = 617;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                if (wiersz.Length > 16)
                {
                    if (wiersz.Substring(0, 8) == "<Powiat>")
                    {
                        // <Powiat> goes to (393, 617), the third field of the same row. Its guard
                        // of 16 again equals an empty element's 17 characters minus one.
                        string Powiat = wiersz.Substring(8, wiersz.LastIndexOf("<") - 8);
                        e = Powiat;
                        fi2 = 0;
                        odstep = 393;
                        py = 617;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                if (wiersz.Length > 14)
                {
                    if (wiersz.Substring(0, 7) == "<Gmina>")
                    {
                        // <Gmina> opens the next row at (74, 640), which it shares with Ulica,
                        // NrDomu and NrLokalu.
                        string Gmina = wiersz.Substring(7, wiersz.LastIndexOf("<") - 7);
                        e = Gmina;
                        fi2 = 0;
                        odstep = 74;
                        py = 640;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                if (wiersz.Length > 25)
                {
                    // Ulica, NrDomu, NrLokalu, Miejscowosc and KodPocztowy are matched with their
                    // exact attribute text, poz="P_23" to poz="P_27". An element written with
                    // other attributes or other spacing is not recognised and is not drawn.
                    if (wiersz.Substring(0, 18) == "<Ulica poz=\"P_23\">")
                    {
                        // The 18-character opening tag is skipped and the value runs to the last
                        // '<'. The value is drawn at (201, 640).
                        string Ulica = wiersz.Substring(18, wiersz.LastIndexOf("<") - 18);
                        e = Ulica;
                        fi2 = 0;
                        odstep = 201;
                        py = 640;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                if (wiersz.Length > 27)
                {
                    if (wiersz.Substring(0, 19) == "<NrDomu poz=\"P_24\">")
                    {
                        // NrDomu goes to (453, 640) and NrLokalu to (508, 640), the two rightmost
                        // fields of the row.
                        string NrDomu = wiersz.Substring(19, wiersz.LastIndexOf("<") - 19);
                        e = NrDomu;
                        fi2 = 0;
                        odstep = 453;
                        py = 640;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                if (wiersz.Length > 31)
                {
                    if (wiersz.Substring(0, 21) == "<NrLokalu poz=\"P_25\">")
                    {
                        string NrLokalu = wiersz.Substring(21, wiersz.LastIndexOf("<") - 21);
                        e = NrLokalu;
                        fi2 = 0;
                        odstep = 508;
                        py = 640;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                if (wiersz.Length > 37)
                {
                    if (wiersz.Substring(0, 24) == "<Miejscowosc poz=\"P_26\">")
                    {
                        // Miejscowosc is the only value at x 74 on row y 663; KodPocztowy fills
                        // the same row further right.
                        string Miejscowosc = wiersz.Substring(24, wiersz.LastIndexOf("<") - 24);
                        e = Miejscowosc;
                        fi2 = 0;
                        odstep = 74;
                        py = 663;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }

                if (wiersz.Length > 37)
                {
                    if (wiersz.Substring(0, 24) == "<KodPocztowy poz=\"P_27\">")
                    {
                        // The value is split into two fields. Example: "12-345" has length 6, so
                        // "12" is spaced with 4 and drawn at x 398, and Substring(3, 3), "345", is
                        // spaced with 5 and drawn at x 453. A value of length 2 to 5 draws only
                        // the first part and raises the message; a shorter value draws nothing and
                        // raises it too.
                        string KodPocztowy = wiersz.Substring(24, wiersz.LastIndexOf("<") - 24);
                        string kodPocztowy = "";
                        bool KodPocztowyInfo = false;
                        if (KodPocztowy.Length > 1)
                        {
                            kodPocztowy = KodPocztowy.Substring(0, 2);
                            wstawSpacje(kodPocztowy, 4);
                            e = zmienionyTekst;
                            fi2 = 0;
                            odstep = 398;
                            py = 663;

                            if (kolorLiter2 == 0)
                            {
                                gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                            }
                            if (kolorLiter2 == 1)
                            {
                                gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                            }
                        }
                        else { KodPocztowyInfo = true; }

                        if (KodPocztowy.Length > 5)
                        {
                            // Characters 3 to 5 are taken by position, so the character at index 2
                            // is skipped whatever it is.
                            kodPocztowy = KodPocztowy.Substring(3, 3);
                            wstawSpacje(kodPocztowy, 5);
                            e = zmienionyTekst;
                            fi2 = 0;
                            odstep = 453;
                            py = 663;

                            if (kolorLiter2 == 0)
                            {
                                gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                            }
                            if (kolorLiter2 == 1)
                            {
                                gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                            }
                        }
                        else { KodPocztowyInfo = true; }
                        // A single message covers a failure of either part, so it appears only
                        // once even when both checks fail.
                        if (KodPocztowyInfo) { MessageBox.Show("Brak kodu pocztowego lub jest on niepoprawny."); }
                    }
                }
                #endregion
            }
            // Position 11 is not filled by the loop above, so it is null when absent. Comparing
            // null with "1" or "2" is simply false in C#, and no mark is drawn. "1" marks (118,
            // 480) and "2" marks (354, 480).
            string czyNiebędziePlatnikiemSkładekWprzyszłymRokuPoz11 = pozycjeSzczeg[11];
            if (czyNiebędziePlatnikiemSkładekWprzyszłymRokuPoz11 == "1")
            {
                e = "x";
                fi2 = 0;
                odstep = 118;
                py = 480;

                if (kolorLiter2 == 0)
                {
                    gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                }
                if (kolorLiter2 == 1)
                {
                    gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                }
            }
            if (czyNiebędziePlatnikiemSkładekWprzyszłymRokuPoz11 == "2")
            {
                e = "x";
                fi2 = 0;
                odstep = 354;
                py = 480;

                if (kolorLiter2 == 0)
                {
                    gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                }
                if (kolorLiter2 == 1)
                {
                    gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                }
            }
            // Position 28 picks one of four marks laid out as a grid. "1" and "3" are at x 78, "2"
            // and "4" at x 344; "1" and "2" are on the upper row, y 720 to 721, and "3" and "4" at
            // y 735. Any other value, including "", draws no mark.
            string promocjaZeSkladekPoz28 = pozycjeSzczeg[28];
            if (promocjaZeSkladekPoz28 == "1")
            {
                e = "x";
                fi2 = 0;
                odstep = 78;
                py = 721;

                if (kolorLiter2 == 0)
                {
                    gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                }
                if (kolorLiter2 == 1)
                {
                    gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                }
            }
            if (promocjaZeSkladekPoz28 == "2")
            {
                e = "x";
                fi2 = 0;
                odstep = 344;
                py = 720;

                if (kolorLiter2 == 0)
                {
                    gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                }
                if (kolorLiter2 == 1)
                {
                    gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                }
            }
            if (promocjaZeSkladekPoz28 == "3")
            {
                e = "x";
                fi2 = 0;
                odstep = 78;
                py = 735;

                if (kolorLiter2 == 0)
                {
                    gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                }
                if (kolorLiter2 == 1)
                {
                    gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                }
            }
            if (promocjaZeSkladekPoz28 == "4")
            {
                e = "x";
                fi2 = 0;
                odstep = 344;
                py = 735;

                if (kolorLiter2 == 0)
                {
                    gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                }
                if (kolorLiter2 == 1)
                {
                    gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                }
            }
            // Saving, closing and reopening writes page one's drawing into the file before any
            // other page is touched. doc then refers to a new document read from disk, and the
            // page-one strona and gfx are not used again. When statusNIP is false, this reopened
            // document is closed at the end without a further save.
            doc.Save(zmodyfikowanyPdf);
            doc.Close();
            doc = PdfSharp.Pdf.IO.PdfReader.Open(zmodyfikowanyPdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Modify);
            #endregion
            #region wstawienie danych na 2 stronę
            // Pages two and three hold the detailed positions. Their numeric values are
            // right-aligned: with TopRight and a rectangle as wide as the page starting at odstep,
            // the text ends odstep points left of the page's right edge.
            if (statusNIP)
            {
                // strona and gfx now refer to page index 1 of the reopened document, since the
                // earlier gfx belonged to the document that was just closed.
                strona = doc.Pages[1];
                gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(strona);
                // Example: on a page 595 points wide, odstep -306 puts the right end of the text
                // at 289, and -46 puts it at 549. The offsets -306, -240, -172, -105 and -46 form
                // the five columns of this page.
                xfont1 = new PdfSharp.Drawing.XFont("Arial", 9, PdfSharp.Drawing.XFontStyleEx.Bold);

                // Each position is drawn only when it is not "", so empty and absent positions
                // leave the form blank. The first row, y 125, holds positions 29 to 33 across all
                // five columns.
                if (pozycjeSzczeg[29] != "")
                {
                    e = pozycjeSzczeg[29];
                    fi2 = 1;
                    odstep = -306;
                    py = 125;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[30] != "")
                {
                    e = pozycjeSzczeg[30];
                    // Position 30 is the only value on this page passed through
                    // dwaMiejscaPoPrzecinku before drawing. Every other value is drawn exactly as
                    // it stood in the XML.
                    e = dwaMiejscaPoPrzecinku(e);
                    fi2 = 1;
                    odstep = -240;
                    py = 125;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[31] != "")
                {
                    e = pozycjeSzczeg[31];
                    fi2 = 1;
                    odstep = -172;
                    py = 125;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[32] != "")
                {
                    e = pozycjeSzczeg[32];
                    fi2 = 1;
                    odstep = -105;
                    py = 125;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[33] != "")
                {
                    e = pozycjeSzczeg[33];
                    fi2 = 1;
                    odstep = -46;
                    py = 125;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Row y 162 uses only the two left columns, for positions 34 and 35.
                if (pozycjeSzczeg[34] != "")
                {
                    e = pozycjeSzczeg[34];
                    fi2 = 1;
                    odstep = -306;
                    py = 162;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[35] != "")
                {
                    e = pozycjeSzczeg[35];
                    fi2 = 1;
                    odstep = -240;
                    py = 162;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Row y 188 holds positions 36 to 40 across all five columns, the same layout as
                // the first row.
                if (pozycjeSzczeg[36] != "")
                {
                    e = pozycjeSzczeg[36];
                    fi2 = 1;
                    odstep = -306;
                    py = 188;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[37] != "")
                {
                    e = pozycjeSzczeg[37];
                    fi2 = 1;
                    odstep = -240;
                    py = 188;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[38] != "")
                {
                    e = pozycjeSzczeg[38];
                    fi2 = 1;
                    odstep = -172;
                    py = 188;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[39] != "")
                {
                    e = pozycjeSzczeg[39];
                    fi2 = 1;
                    odstep = -105;
                    py = 188;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[40] != "")
                {
                    e = pozycjeSzczeg[40];
                    fi2 = 1;
                    odstep = -46;
                    py = 188;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Row y 214 again uses only the -306 and -240 columns, for positions 41 and 42.
                if (pozycjeSzczeg[41] != "")
                {
                    e = pozycjeSzczeg[41];
                    fi2 = 1;
                    odstep = -306;
                    py = 214;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[42] != "")
                {
                    e = pozycjeSzczeg[42];
                    fi2 = 1;
                    odstep = -240;
                    py = 214;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Row y 238 is another full row: positions 43 to 47 from -306 to -46.
                if (pozycjeSzczeg[43] != "")
                {
                    e = pozycjeSzczeg[43];
                    fi2 = 1;
                    odstep = -306;
                    py = 238;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[44] != "")
                {
                    e = pozycjeSzczeg[44];
                    fi2 = 1;
                    odstep = -240;
                    py = 238;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[45] != "")
                {
                    e = pozycjeSzczeg[45];
                    fi2 = 1;
                    odstep = -172;
                    py = 238;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[46] != "")
                {
                    e = pozycjeSzczeg[46];
                    fi2 = 1;
                    odstep = -105;
                    py = 238;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[47] != "")
                {
                    e = pozycjeSzczeg[47];
                    fi2 = 1;
                    odstep = -46;
                    py = 238;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Row y 262 has positions 48 and 49 in the two left columns.
                if (pozycjeSzczeg[48] != "")
                {
                    e = pozycjeSzczeg[48];
                    fi2 = 1;
                    odstep = -306;
                    py = 262;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[49] != "")
                {
                    e = pozycjeSzczeg[49];
                    fi2 = 1;
                    odstep = -240;
                    py = 262;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Row y 287 leaves the -240 column empty: position 50 at -306, then 51 to 53 at
                // -172, -105 and -46.
                if (pozycjeSzczeg[50] != "")
                {
                    e = pozycjeSzczeg[50];
                    fi2 = 1;
                    odstep = -306;
                    py = 287;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[51] != "")
                {
                    e = pozycjeSzczeg[51];
                    fi2 = 1;
                    odstep = -172;
                    py = 287;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[52] != "")
                {
                    e = pozycjeSzczeg[52];
                    fi2 = 1;
                    odstep = -105;
                    py = 287;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[53] != "")
                {
                    e = pozycjeSzczeg[53];
                    fi2 = 1;
                    odstep = -46;
                    py = 287;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Row y 313 has four values: 54 to 56 in the first three columns and 57 in the
                // last, leaving -105 empty.
                if (pozycjeSzczeg[54] != "")
                {
                    e = pozycjeSzczeg[54];
                    fi2 = 1;
                    odstep = -306;
                    py = 313;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[55] != "")
                {
                    e = pozycjeSzczeg[55];
                    fi2 = 1;
                    odstep = -240;
                    py = 313;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[56] != "")
                {
                    e = pozycjeSzczeg[56];
                    fi2 = 1;
                    odstep = -172;
                    py = 313;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[57] != "")
                {
                    e = pozycjeSzczeg[57];
                    fi2 = 1;
                    odstep = -46;
                    py = 313;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Rows y 356, 380 and 403 each leave out the -105 column and take four positions:
                // 58 to 61, 62 to 65 and 66 to 69, at -306, -240, -172 and -46.
                if (pozycjeSzczeg[58] != "")
                {
                    e = pozycjeSzczeg[58];
                    fi2 = 1;
                    odstep = -306;
                    py = 356;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[59] != "")
                {
                    e = pozycjeSzczeg[59];
                    fi2 = 1;
                    odstep = -240;
                    py = 356;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[60] != "")
                {
                    e = pozycjeSzczeg[60];
                    fi2 = 1;
                    odstep = -172;
                    py = 356;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[61] != "")
                {
                    e = pozycjeSzczeg[61];
                    fi2 = 1;
                    odstep = -46;
                    py = 356;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Second of the four-value rows, y 380, positions 62 to 65.
                if (pozycjeSzczeg[62] != "")
                {
                    e = pozycjeSzczeg[62];
                    fi2 = 1;
                    odstep = -306;
                    py = 380;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[63] != "")
                {
                    e = pozycjeSzczeg[63];
                    fi2 = 1;
                    odstep = -240;
                    py = 380;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[64] != "")
                {
                    e = pozycjeSzczeg[64];
                    fi2 = 1;
                    odstep = -172;
                    py = 380;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[65] != "")
                {
                    e = pozycjeSzczeg[65];
                    fi2 = 1;
                    odstep = -46;
                    py = 380;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Third of the four-value rows, y 403, positions 66 to 69.
                if (pozycjeSzczeg[66] != "")
                {
                    e = pozycjeSzczeg[66];
                    fi2 = 1;
                    odstep = -306;
                    py = 403;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[67] != "")
                {
                    e = pozycjeSzczeg[67];
                    fi2 = 1;
                    odstep = -240;
                    py = 403;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[68] != "")
                {
                    e = pozycjeSzczeg[68];
                    fi2 = 1;
                    odstep = -172;
                    py = 403;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[69] != "")
                {
                    e = pozycjeSzczeg[69];
                    fi2 = 1;
                    odstep = -46;
                    py = 403;
                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Row y 426 has three values: 70 at -306, 71 at -172 and 72 at -46.
                if (pozycjeSzczeg[70] != "")
                {
                    e = pozycjeSzczeg[70];
                    fi2 = 1;
                    odstep = -306;
                    py = 426;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[71] != "")
                {
                    e = pozycjeSzczeg[71];
                    fi2 = 1;
                    odstep = -172;
                    py = 426;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[72] != "")
                {
                    e = pozycjeSzczeg[72];
                    fi2 = 1;
                    odstep = -46;
                    py = 426;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Row y 448 has only positions 73 and 74, in the two left columns.
                if (pozycjeSzczeg[73] != "")
                {
                    e = pozycjeSzczeg[73];
                    fi2 = 1;
                    odstep = -306;
                    py = 448;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[74] != "")
                {
                    e = pozycjeSzczeg[74];
                    fi2 = 1;
                    odstep = -240;
                    py = 448;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Rows y 471, 498, 526, 556 and 583 each take three positions, at -306, -172 and
                // -46: 75 to 77, 78 to 80, 81 to 83, 84 to 86 and 87 to 89.
                if (pozycjeSzczeg[75] != "")
                {
                    e = pozycjeSzczeg[75];
                    fi2 = 1;
                    odstep = -306;
                    py = 471;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[76] != "")
                {
                    e = pozycjeSzczeg[76];
                    fi2 = 1;
                    odstep = -172;
                    py = 471;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[77] != "")
                {
                    e = pozycjeSzczeg[77];
                    fi2 = 1;
                    odstep = -46;
                    py = 471;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Three-value row at y 498, positions 78 to 80.
                if (pozycjeSzczeg[78] != "")
                {
                    e = pozycjeSzczeg[78];
                    fi2 = 1;
                    odstep = -306;
                    py = 498;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[79] != "")
                {
                    e = pozycjeSzczeg[79];
                    fi2 = 1;
                    odstep = -172;
                    py = 498;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[80] != "")
                {
                    e = pozycjeSzczeg[80];
                    fi2 = 1;
                    odstep = -46;
                    py = 498;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Three-value row at y 526, positions 81 to 83.
                if (pozycjeSzczeg[81] != "")
                {
                    e = pozycjeSzczeg[81];
                    fi2 = 1;
                    odstep = -306;
                    py = 526;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[82] != "")
                {
                    e = pozycjeSzczeg[82];
                    fi2 = 1;
                    odstep = -172;
                    py = 526;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[83] != "")
                {
                    e = pozycjeSzczeg[83];
                    fi2 = 1;
                    odstep = -46;
                    py = 526;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Three-value row at y 556, positions 84 to 86.
                if (pozycjeSzczeg[84] != "")
                {
                    e = pozycjeSzczeg[84];
                    fi2 = 1;
                    odstep = -306;
                    py = 556;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[85] != "")
                {
                    e = pozycjeSzczeg[85];
                    fi2 = 1;
                    odstep = -172;
                    py = 556;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[86] != "")
                {
                    e = pozycjeSzczeg[86];
                    fi2 = 1;
                    odstep = -46;
                    py = 556;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Last three-value row, y 583, positions 87 to 89.
                if (pozycjeSzczeg[87] != "")
                {
                    e = pozycjeSzczeg[87];
                    fi2 = 1;
                    odstep = -306;
                    py = 583;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[88] != "")
                {
                    e = pozycjeSzczeg[88];
                    fi2 = 1;
                    odstep = -172;
                    py = 583;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[89] != "")
                {
                    e = pozycjeSzczeg[89];
                    fi2 = 1;
                    odstep = -46;
                    py = 583;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Row y 609 is the last full row: positions 90 to 94 across all five columns.
                if (pozycjeSzczeg[90] != "")
                {
                    e = pozycjeSzczeg[90];
                    fi2 = 1;
                    odstep = -306;
                    py = 609;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[91] != "")
                {
                    e = pozycjeSzczeg[91];
                    fi2 = 1;
                    odstep = -240;
                    py = 609;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[92] != "")
                {
                    e = pozycjeSzczeg[92];
                    fi2 = 1;
                    odstep = -172;
                    py = 609;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[93] != "")
                {
                    e = pozycjeSzczeg[93];
                    fi2 = 1;
                    odstep = -105;
                    py = 609;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[94] != "")
                {
                    e = pozycjeSzczeg[94];
                    fi2 = 1;
                    odstep = -46;
                    py = 609;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // From here on, single values sit in the -46 column, one per row: 95 at y 635, 96
                // at 660, 97 at 683 and 98 at 741.
                if (pozycjeSzczeg[95] != "")
                {
                    e = pozycjeSzczeg[95];
                    fi2 = 1;
                    odstep = -46;
                    py = 635;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Position 96 is drawn without an emptiness check, since an empty string simply
                // draws nothing. wartoscPoz96 records whether it held text, so that "0,00" can
                // take its place further down. The fill loop guarantees the slot is not null here,
                // so .Length does not throw.
                e = pozycjeSzczeg[96];
                if (e.Length > 0) wartoscPoz96 = e;
                fi2 = 1;
                odstep = -46;
                py = 660;

                if (kolorLiter2 == 0)
                {
                    gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                }
                if (kolorLiter2 == 1)
                {
                    gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                }

                if (pozycjeSzczeg[97] != "")
                {
                    e = pozycjeSzczeg[97];
                    fi2 = 1;
                    odstep = -46;
                    py = 683;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Position 98 is placed 58 points below position 97. Nothing is drawn in the rows
                // between them.
                if (pozycjeSzczeg[98] != "")
                {
                    e = pozycjeSzczeg[98];
                    fi2 = 1;
                    odstep = -46;
                    py = 741;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Row y 763 pairs position 99 at -199, an offset used nowhere else on this page,
                // with position 100 at -46.
                if (pozycjeSzczeg[99] != "")
                {
                    e = pozycjeSzczeg[99];
                    fi2 = 1;
                    odstep = -199;
                    py = 763;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[100] != "")
                {
                    e = pozycjeSzczeg[100];
                    fi2 = 1;
                    odstep = -46;
                    py = 763;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }
                // wartoscPoz96 is assigned only from position 96. So "0,00" is drawn at -46, y 660,
                // exactly when that position was empty or absent from the XML.
                if (wartoscPoz96 == "")
                {
                    e = "0,00";
                    fi2 = 1;
                    odstep = -46;
                    py = 660;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Page two is saved and the file reopened as after page one, so page three is
                // drawn on a document that already holds both earlier pages' additions.
                doc.Save(zmodyfikowanyPdf);
                doc.Close();
                doc = PdfSharp.Pdf.IO.PdfReader.Open(zmodyfikowanyPdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Modify);

                // Page index 2 is the third page. The font is set again to Arial 9 bold, and the
                // right-aligned values here use two columns, -197 and -39.
                strona = doc.Pages[2];
                gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(strona);
                xfont1 = new PdfSharp.Drawing.XFont("Arial", 9, PdfSharp.Drawing.XFontStyleEx.Bold);
                // Rows y 61 and y 85 each take two values: 101 and 102, then 103 and 104. From
                // position 105 on, only the -39 column is used for right-aligned values.
                if (pozycjeSzczeg[101] != "")
                {
                    e = pozycjeSzczeg[101];
                    fi2 = 2;
                    odstep = -197;
                    py = 61;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[102] != "")
                {
                    e = pozycjeSzczeg[102];
                    fi2 = 2;
                    odstep = -39;
                    py = 61;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[103] != "")
                {
                    e = pozycjeSzczeg[103];
                    fi2 = 2;
                    odstep = -197;
                    py = 85;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[104] != "")
                {
                    e = pozycjeSzczeg[104];
                    fi2 = 2;
                    odstep = -39;
                    py = 85;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // wartoscPoz105 records whether position 105 had text. The "0,00" fallback near the
                // end of the method depends on it.
                if (pozycjeSzczeg[105] != "")
                {
                    e = pozycjeSzczeg[105];
                    if (e.Length > 0) wartoscPoz105 = e;
                    fi2 = 2;
                    odstep = -39;
                    py = 107;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Positions 106 to 117 follow one per row in the -39 column, from y 171 to y 435,
                // in steps of 23 to 27 points.
                if (pozycjeSzczeg[106] != "")
                {
                    e = pozycjeSzczeg[106];
                    fi2 = 2;
                    odstep = -39;
                    py = 171;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[107] != "")
                {
                    e = pozycjeSzczeg[107];
                    fi2 = 2;
                    odstep = -39;
                    py = 195;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[108] != "")
                {
                    e = pozycjeSzczeg[108];
                    fi2 = 2;
                    odstep = -39;
                    py = 218;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[109] != "")
                {
                    e = pozycjeSzczeg[109];
                    fi2 = 2;
                    odstep = -39;
                    py = 241;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[110] != "")
                {
                    e = pozycjeSzczeg[110];
                    fi2 = 2;
                    odstep = -39;
                    py = 264;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[111] != "")
                {
                    e = pozycjeSzczeg[111];
                    fi2 = 2;
                    odstep = -39;
                    py = 288;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[112] != "")
                {
                    e = pozycjeSzczeg[112];
                    fi2 = 2;
                    odstep = -39;
                    py = 312;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[113] != "")
                {
                    e = pozycjeSzczeg[113];
                    fi2 = 2;
                    odstep = -39;
                    py = 336;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[114] != "")
                {
                    e = pozycjeSzczeg[114];
                    fi2 = 2;
                    odstep = -39;
                    py = 360;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[115] != "")
                {
                    e = pozycjeSzczeg[115];
                    fi2 = 2;
                    odstep = -39;
                    py = 387;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[116] != "")
                {
                    e = pozycjeSzczeg[116];
                    fi2 = 2;
                    odstep = -39;
                    py = 411;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                if (pozycjeSzczeg[117] != "")
                {
                    e = pozycjeSzczeg[117];
                    fi2 = 2;
                    odstep = -39;
                    py = 435;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }

                // Positions 118 to 120 are independent marks on row y 461, at x 147, 273 and 395.
                // Each draws an x only for the exact value "1". They use TopLeft, so x is measured
                // from the page's left edge.
                if (pozycjeSzczeg[118] != "")
                {
                    string zFinansowychSrodkowPublicznychPobraleś1 = pozycjeSzczeg[118];
                    if (zFinansowychSrodkowPublicznychPobraleś1 == "1")
                    {
                        e = "x";
                        fi2 = 2;
                        odstep = 147;
                        py = 461;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }
                if (pozycjeSzczeg[119] != "")
                {
                    string zFinansowychSrodkowPublicznychPobraleś2 = pozycjeSzczeg[119];
                    if (zFinansowychSrodkowPublicznychPobraleś2 == "1")
                    {
                        e = "x";
                        fi2 = 2;
                        odstep = 273;
                        py = 461;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }

                if (pozycjeSzczeg[120] != "")
                {
                    string zFinansowychSrodkowPublicznychPobraleś3 = pozycjeSzczeg[120];
                    if (zFinansowychSrodkowPublicznychPobraleś3 == "1")
                    {
                        e = "x";
                        fi2 = 2;
                        odstep = 395;
                        py = 461;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }

                // Position 121 is a two-way choice on row y 486: "1" marks x 267, "2" marks x 344,
                // and any other value draws nothing.
                if (pozycjeSzczeg[121] != "")
                {
                    string tozsamoscStudenta = pozycjeSzczeg[121];
                    if (tozsamoscStudenta == "1")
                    {
                        e = "x";
                        fi2 = 2;
                        odstep = 267;
                        py = 486;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                    if (tozsamoscStudenta == "2")
                    {
                        e = "x";
                        fi2 = 2;
                        odstep = 344;
                        py = 486;

                        if (kolorLiter2 == 0)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                        if (kolorLiter2 == 1)
                        {
                            gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopLeft);
                        }
                    }
                }

                // Positions 122 and 123 return to right-aligned drawing in the -39 column, at y
                // 506 and y 532.
                if (pozycjeSzczeg[122] != "")
                {
                    e = pozycjeSzczeg[122];
                    fi2 = 2;
                    odstep = -39;
                    py = 506;
                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }
                if (pozycjeSzczeg[123] != "")
                {
                    e = pozycjeSzczeg[123];
                    // Only the exact value "0" is rewritten, to "0.00" with a dot. Other values,
                    // such as "0.0", are drawn as they stand.
                    if (e == "0") e = "0.00";
                    fi2 = 2;
                    odstep = -39;
                    py = 532;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }
                // wartoscPoz105 is assigned only from position 105. So "0,00" is drawn at that
                // position's place, -39, y 107, exactly when it was empty or absent.
                if (wartoscPoz105 == "")
                {
                    e = "0,00";
                    fi2 = 2;
                    odstep = -39;
                    py = 107;

                    if (kolorLiter2 == 0)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Red, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    if (kolorLiter2 == 1)
                    {
                        gfx.DrawString(e, xfont1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(odstep, py, strona.Width, strona.Height), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                }
                // This is the last write to the file. It happens only inside the statusNIP branch,
                // after page three has been drawn.
                doc.Save(zmodyfikowanyPdf);
            }
            #endregion
            #endregion
            // doc is closed and disposed on both paths. When statusNIP is false it is the copy
            // reopened after page one, dropped without saving; when it is true, it was saved just
            // above.
            doc.Close();
            doc.Dispose();
        }
    }
}
