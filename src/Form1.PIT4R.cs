/*
 * Turns a return already loaded line by line into valuesXML into printed text on the PDF template
 * at zmodyfikowanyPdf, sharing its data through form fields rather than parameters: doc, xfont1,
 * pozycjeSzczeg, dane_z_UPO_XML and zmienionyTekst. The order is fixed. A scan finds the section
 * bounds, a first open-draw-save pass writes the receipt number and the header and taxpayer
 * fields, a parser copies the detail elements into pozycjeSzczeg, and a second pass reopens the
 * saved file to draw those amounts. Helper calls fill shared fields that the next lines read, so
 * each helper must run before the line that reads what it leaves behind. The caller must have
 * filled valuesXML and set zmodyfikowanyPdf before the call.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace WyslijPIT
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Draws the return's data onto the PDF at zmodyfikowanyPdf and saves it back over the same
        /// file. Text is red when kolorLiter is "Red" and black otherwise. The XML is read as lines
        /// from valuesXML, so each element looked for must start its own line. The header and
        /// taxpayer fields go on the first page in one open-and-save cycle. The detail amounts go
        /// on pages one to three in a second cycle, so the PDF needs at least three pages. If any
        /// of the last twelve detail slots is absent, a message box warns the user after saving.
        /// </summary>
        private void wypelnijFormularzPIT4RdanymiXML(string kolorLiter, string UPOxml_zesciezka, bool statusNIP)
        {
            // Odczyt danych z pliku XML
            string wiersz = "";
            // One text variable serves every field. Each block assigns it just before drawing, and
            // the comma replacement rewrites it in place, so after a block it holds exactly what
            // that block last drew.
            string tekstParametryPola = "";
            // Starts false and is only ever set to true, in the null checks for slots 171 to 182.
            // Nothing else in the method reads or changes it before the final test.
            bool daneKompletne = false;
            // Takes the zero-based index of the page each field belongs to. It is 0 in the first
            // cycle and on the first page of the second cycle, 1 on the second page and 2 on the
            // third, matching the doc.Pages index fetched just before.
            int parametr_NumerStrony = 0;
            // Holds a horizontal position in points. In the first cycle it is a positive distance
            // from the page's left edge, used with TopLeft. In the second cycle it is an offset
            // added to the page width, used with BottomRight.
            int parametr_RozpocznijRysowanieWPunktachX = 0;
            // The vertical counterpart of the X value, with the same two meanings: a distance down
            // from the top of the page in the first cycle, and an offset added to the page height
            // in the second.
            int parametr_RozpocznijRysowanieWPunktachY = 0;
            // Any kolorLiter other than "Red" leaves czyCzarny at 1, so the text is drawn in
            // black.
            int czyCzarny = 1;
            if (kolorLiter == "Red") czyCzarny = 0;
            // The comparisons use string equality, which is ordinal and case-sensitive, so "red"
            // or " Red" also falls through to black.
            if (kolorLiter == "Black") czyCzarny = 1;

            // The value 0 also means "not found". The loops below start one past the opening line
            // and stop before the closing line, so the marker lines themselves are never read as
            // fields.
            int indeksStronyXMLPoczatekNaglowek = 0;
            int indeksStronyXMLKoniecNaglowek = 0;
            int indeksStronyXMLPoczatekPodmiot1 = 0;
            int indeksStronyXMLKoniecPodmiot1 = 0;
            int indeksStronyXMLPoczatekPozycjeSzczegolowe = 0;
            int indeksStronyXMLKoniecPozycjeSzczegolowe = 0;

            // Finds the line indexes of the opening and closing tags of the three sections. A tag
            // matches only at the very start of a line, so an indented line is not recognised.
            // There is no break, so if a tag occurs more than once the last occurrence wins. If
            // neither tag of a section is found, both indexes stay 0 and that section's loop below
            // runs zero times.
            for (int i = 0; i < valuesXML.Count; i++)
            {
                // Every entry from 0 to Count − 1 is scanned whatever the nesting, so a tag with
                // one of these names inside another section would still move that section's index.
                wiersz = valuesXML[i].ToString();

                // Each Length check is one less than the tag's length, so Substring never runs
                // past the end of a short line. "<Naglowek>" has 10 characters, so the line needs
                // more than 9.
                if (wiersz.Length > 9)
                    if (wiersz.Substring(0, 10) == "<Naglowek>")
                    {
                        // Only the line index is kept, not the text. The header loop later starts
                        // on the line after this index, so anything after the tag on this same
                        // line is never read.
                        indeksStronyXMLPoczatekNaglowek = i;
                    }

                if (wiersz.Length > 10)
                    if (wiersz.Substring(0, 11) == "</Naglowek>")
                    {
                        // When the closing index is at or before the opening index, the header
                        // loop runs zero times and no header field is drawn. A whole section
                        // written on one line is one such case, because only the opening tag is
                        // recorded.
                        indeksStronyXMLKoniecNaglowek = i;
                    }

                // There is no closing '>' here, so the opening tag still matches when it carries
                // attributes.
                if (wiersz.Length > 8)
                    if (wiersz.Substring(0, 9) == "<Podmiot1")
                    {
                        // The taxpayer loop reads from the next line onward, so any attributes on
                        // this opening line are never examined.
                        indeksStronyXMLPoczatekPodmiot1 = i;
                    }

                // The closing tag has 11 characters, hence the guard of more than 10.
                if (wiersz.Length > 10)
                    if (wiersz.Substring(0, 11) == "</Podmiot1>")
                    {
                        // This is the exclusive end of the taxpayer loop. With both taxpayer
                        // indexes left at 0, the loop reads nothing, and neither the type box, the
                        // NIP nor the name is drawn.
                        indeksStronyXMLKoniecPodmiot1 = i;
                    }

                // "<PozycjeSzczegolowe>" has 20 characters and its closing tag has 21, which is
                // where the two guards come from.
                if (wiersz.Length > 19)
                    if (wiersz.Substring(0, 20) == "<PozycjeSzczegolowe>")
                    {
                        // The parser later starts its counter o on the line after this index.
                        indeksStronyXMLPoczatekPozycjeSzczegolowe = i;
                    }

                // The closing tag has 21 characters, so the guard is more than 20.
                if (wiersz.Length > 20)
                    if (wiersz.Substring(0, 21) == "</PozycjeSzczegolowe>")
                    {
                        // If no closing tag is found, this stays 0. The parser's while condition
                        // then fails at once, and no slot of pozycjeSzczeg is written.
                        indeksStronyXMLKoniecPozycjeSzczegolowe = i;
                    }
            }

            // Modify mode lets the file be read and then saved back. zmodyfikowanyPdf is both the
            // source and the target in both cycles.
            doc = PdfSharp.Pdf.IO.PdfReader.Open(zmodyfikowanyPdf, PdfDocumentOpenMode.Modify);
            // The receipt number, header and taxpayer fields all go on the first page.
            PdfPage page = doc.Pages[0];
            //// Get an XGraphics object for drawing
            XGraphics gfxPDF = XGraphics.FromPdfPage(page);
            // czcionka
            xfont1 = new PdfSharp.Drawing.XFont("Arial", 10, PdfSharp.Drawing.XFontStyleEx.Bold);



            // wpisywanie wzrok i data potwierdzenia zlozenia deklaracji
            if (System.IO.File.Exists(UPOxml_zesciezka))
            {
                // pobierz_dane_z_UPO_XML fills dane_z_UPO_XML, and element 1 is printed as the
                // receipt confirmation number. This runs only when the receipt file exists;
                // otherwise the field is left blank.
                pobierz_dane_z_UPO_XML(UPOxml_zesciezka);

                // Index 1 is read right after the call, so the call must leave dane_z_UPO_XML
                // holding at least two entries. No other entry is used here.
                string tekstWzrok = dane_z_UPO_XML[1];

                // An empty value draws nothing.
                if (tekstWzrok != "")
                {
                    // This field uses 7.5 pt bold, smaller than the 10 pt bold used for every
                    // other field.
                    PdfSharp.Drawing.XFont czcionkaWzrok = new PdfSharp.Drawing.XFont("Arial", 7.5, PdfSharp.Drawing.XFontStyleEx.Bold);

                    // The receipt text is drawn exactly as read, with no regrouping and no comma
                    // replacement, unlike the detail amounts drawn later.
                    tekstParametryPola = tekstWzrok;
                    parametr_NumerStrony = 0;
                    string parametr_IleTekstuWybrac = parametr_NumerStrony.ToString();
                    // With TopLeft alignment, X and Y give the text's top-left corner in points
                    // from the page's top-left, and the page-sized rectangle only gives the text
                    // room. This field shares Y = 53 with the NIP, which is drawn further left at
                    // X = 80.
                    parametr_RozpocznijRysowanieWPunktachX = 292;
                    // With this smaller font, the text sits on the same top line as the NIP.
                    // Changing either field's Y value alone would move one of the two off that
                    // shared line.
                    parametr_RozpocznijRysowanieWPunktachY = 53;


                    // czyCzarny is only 0 or 1, so exactly one of the two calls runs.
                    if (czyCzarny == 0)
                        gfxPDF.DrawString(tekstParametryPola, czcionkaWzrok, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                    if (czyCzarny == 1)
                        gfxPDF.DrawString(tekstParametryPola, czcionkaWzrok, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                }
            }



            // Podstrona przodu przedplaty
            for (int i = indeksStronyXMLPoczatekNaglowek + 1; i < indeksStronyXMLKoniecNaglowek; i++)
            {
                // Every line between the header tags is tested against all three prefixes in turn.
                // A line that matches none of them is passed over without effect.
                wiersz = valuesXML[i].ToString();

                // The tag is matched without '>' so that it may carry attributes.
                if (wiersz.Length > 11)
                    if (wiersz.Substring(0, 12) == "<CelZlozenia")
                    {
                        // Reads the single character at index 23. The opening tag, attributes
                        // included, must therefore end with '>' at index 22, and the value must be
                        // one character long. Any change in the attribute text shifts that index.
                        string cel_zlozenia = wiersz.Substring(23, 1);

                        // A literal lowercase x is drawn as the box mark. The element's value
                        // chooses only where the mark goes.
                        tekstParametryPola = @"x";
                        parametr_NumerStrony = 0;
                        string parametr_IleTekstuWybrac = parametr_NumerStrony.ToString();

                        // The value "1" marks the box at X = 213, and "2" marks the box 113 pt to
                        // its right at X = 326, both on Y = 316.
                        if (cel_zlozenia == "1")
                        {
                            // These are the coordinates of the first box, measured from the page's
                            // top-left corner with TopLeft alignment.
                            parametr_RozpocznijRysowanieWPunktachX = 213;
                            parametr_RozpocznijRysowanieWPunktachY = 316;
                        }

                        if (cel_zlozenia == "2")
                        {
                            // The second box sits on the same row, 113 pt to the right of the
                            // first.
                            parametr_RozpocznijRysowanieWPunktachX = 326;
                            parametr_RozpocznijRysowanieWPunktachY = 316;
                        }

                        // The mark uses xfont1, the 10 pt bold font created after the first page
                        // was fetched, not the 7.5 pt receipt font.
                        if (czyCzarny == 0)
                            gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                        if (czyCzarny == 1)
                            gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                    }

                // Rok
                if (wiersz.Length > 4)
                    if (wiersz.Substring(0, 5) == "<Rok>")
                    {
                        // The year is the four characters right after "<Rok>", at indexes 5 to 8,
                        // so the value is expected to have exactly four characters.
                        string rok = wiersz.Substring(5, 4);
                        // wstawSpacje leaves its result in the field zmienionyTekst rather than
                        // returning it. The call must come before the next line reads that field.
                        wstawSpacje(rok, 4);
                        tekstParametryPola = zmienionyTekst;
                        parametr_NumerStrony = 0;
                        // The year is drawn 264 pt from the left and 137 pt from the top. That is
                        // well above the office text at Y = 295 and the purpose boxes at Y = 316.
                        parametr_RozpocznijRysowanieWPunktachX = 264;
                        parametr_RozpocznijRysowanieWPunktachY = 137;

                        if (czyCzarny == 0)
                            gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                        if (czyCzarny == 1)
                            gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                    }

                // KodUrzedu
                if (wiersz.Length > 22)
                    if (wiersz.Substring(0, 11) == "<KodUrzedu>")
                    {
                        // The value runs from index 11, just past "<KodUrzedu>", up to the last
                        // '<' on the line. For <KodUrzedu>ABCD</KodUrzedu>, the last '<' is at 15,
                        // so Substring(11, 4) gives "ABCD". The guard of more than 22 equals the
                        // 23 characters of the two tags with an empty value, so an empty element
                        // still passes and yields "".
                        string kodUS = wiersz.Substring(11, wiersz.LastIndexOf("<") - 11);
                        // zdekodujNazweUS turns the code into the text that is printed; the raw
                        // code itself is not drawn.
                        tekstParametryPola = zdekodujNazweUS(kodUS);
                        // The tax office text also goes on the first page. Every header field
                        // shares page index 0.
                        parametr_NumerStrony = 0;
                        // X = 56 is the same left margin used by the one-line full name and by the
                        // second line of a split name.
                        parametr_RozpocznijRysowanieWPunktachX = 56;
                        // Y = 295 puts the office text 21 pt above the purpose boxes at Y = 316.
                        parametr_RozpocznijRysowanieWPunktachY = 295;

                        if (czyCzarny == 0)
                            gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                        if (czyCzarny == 1)
                            gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                    }
            }



            // Podstrona podatnik
            for (int i = indeksStronyXMLPoczatekPodmiot1 + 1; i < indeksStronyXMLKoniecPodmiot1; i++)
            {
                // The loop walks the lines strictly between the two taxpayer tags. Like the header
                // loop, it matches each field only at the start of a line.
                wiersz = valuesXML[i].ToString();

                // The two taxpayer-type boxes share Y = 402. <OsobaNiefizyczna> marks X = 133 and
                // <OsobaFizyczna> marks X = 385. The two prefixes differ from their seventh
                // character on, so one line can match at most one of them.
                if (wiersz.Length > 17)
                    if (wiersz.Substring(0, 18) == "<OsobaNiefizyczna>")
                    {
                        // This is the same literal x mark as the purpose boxes, here used for the
                        // taxpayer-type box.
                        tekstParametryPola = "x";
                        parametr_NumerStrony = 0;
                        // The first type box is 133 pt from the left and 402 pt from the top.
                        parametr_RozpocznijRysowanieWPunktachX = 133;
                        parametr_RozpocznijRysowanieWPunktachY = 402;

                        if (czyCzarny == 0)
                            gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                        if (czyCzarny == 1)
                            gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                    }

                if (wiersz.Length > 14)
                    if (wiersz.Substring(0, 15) == "<OsobaFizyczna>")
                    {
                        // The second type box mark. Each prefix is tested separately, so if both
                        // elements appear in the section, both boxes get an x.
                        tekstParametryPola = "x";
                        parametr_NumerStrony = 0;
                        // This box is 252 pt to the right of the other type box, on the same row.
                        parametr_RozpocznijRysowanieWPunktachX = 385;
                        parametr_RozpocznijRysowanieWPunktachY = 402;

                        if (czyCzarny == 0)
                            gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                        if (czyCzarny == 1)
                            gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                    }

                // The two NIP tags add up to 11 characters, so a Length over 20 means only a value
                // of at least 10 characters is drawn. A shorter value is skipped without notice.
                if (wiersz.Length > 20)
                    if (wiersz.Substring(0, 5) == "<NIP>")
                    {
                        // The value lies between "<NIP>" and the last '<'. For
                        // <NIP>ABCDEFGHIJ</NIP>, the last '<' is at 15, so Substring(5, 10) gives
                        // the ten characters.
                        string nip = wiersz.Substring(5, wiersz.LastIndexOf("<") - 5);
                        // wstawSpacje groups the value, and the result is read back from
                        // zmienionyTekst on the next line.
                        wstawSpacje(nip, 4);
                        // The grouped NIP is copied out of zmienionyTekst at once, because the
                        // next wstawSpacje call writes to the same field.
                        tekstParametryPola = zmienionyTekst;
                        parametr_NumerStrony = 0;
                        parametr_RozpocznijRysowanieWPunktachX = 80;
                        // The NIP is printed on the header row at Y = 53, to the left of the
                        // receipt number at X = 292.
                        parametr_RozpocznijRysowanieWPunktachY = 53;

                        if (czyCzarny == 0)
                            gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                        if (czyCzarny == 1)
                            gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                    }

                // A Length over 24 is met by the 25 characters of "<PelnaNazwa>" and
                // "</PelnaNazwa>" with an empty value. Even an empty name is therefore drawn, as
                // the label alone.
                if (wiersz.Length > 24)
                    if (wiersz.Substring(0, 12) == "<PelnaNazwa>")
                    {
                        // The 16-character label "Nazwa pełna     " (two words plus five spaces)
                        // is added before the length test, so the 87-character limit includes it.
                        // A name of up to 71 characters stays on one line.
                        string nazwa_pelna = "Nazwa pełna     " + wiersz.Substring(12, wiersz.LastIndexOf("<") - 12);

                        // Text over 87 characters, label included, is split at a space into two
                        // lines.
                        if (nazwa_pelna.Length > 87) // do przeniesienia do dwch wierszy
                        {
                            // Starts at −1 so that it differs from a's initial 0, which makes the
                            // while condition true on entry. The first pass then copies −1 into a.
                            int indeks = -1;
                            // Begins empty so that its length, 0, passes the first length test.
                            string tekst = "";
                            // Holds the part of the text not yet walked. Each pass cuts it just
                            // past the space it found.
                            string reszta = nazwa_pelna;
                            // Trails indeks by one pass and, when the loop ends, holds the index
                            // where the text is split.
                            int a = 0;

                            // Walks the spaces from left to right. Each pass sets indeks to the
                            // absolute index of the next space, with a holding the previous one
                            // (the first pass starts from -1), and sets tekst to everything before
                            // that space. The loop stops at the first space at or beyond index 52,
                            // leaving a at the last space before it. When no space follows, IndexOf
                            // gives -1, indeks stays equal to a, and the loop stops there too.
                            while (tekst.Length < 52 && indeks != a)
                            {
                                // The space found in the previous pass becomes the reference point
                                // for this one.
                                a = indeks;
                                // Worked start: the label's first space is at index 5, so on the
                                // first pass IndexOf returns 5 and indeks = 5 + (−1) + 1 = 5. The
                                // label holds spaces at 5 and at 11 to 15, so the early passes
                                // always find one. When no space is left, IndexOf gives −1 and
                                // indeks = −1 + a + 1 = a, which ends the loop.
                                indeks = reszta.IndexOf(" ") + a + 1;
                                // tekst has length indeks, so the length test in the loop
                                // condition effectively compares the space's index with 52.
                                tekst = nazwa_pelna.Substring(0, indeks);
                                // reszta drops everything up to and including the space just
                                // found. The next IndexOf then returns an offset relative to that
                                // space, and adding a + 1 above turns it back into an absolute
                                // index.
                                reszta = reszta.Substring(reszta.IndexOf(" ") + 1, reszta.Length - 1 - reszta.IndexOf(" "));
                            }

                            // Worked example: if the spaces fall at 40, 50 and 58, the loop stops
                            // at 58 and a is 50. The first line is characters 0 to 49, the second
                            // starts at 51, and the space at 50 is dropped. The first line is
                            // always shorter than 52 characters.
                            tekst = nazwa_pelna.Substring(0, a);
                            // Worked case where the name has no space: the loop stops with a = 15,
                            // the last of the label's trailing spaces. The first line is then the
                            // label's first fifteen characters, and the whole name, from index 16
                            // on, becomes the second line.
                            reszta = nazwa_pelna.Substring(a + 1, nazwa_pelna.Length - 1 - a);

                            // The first part keeps the label, so it starts with the label text and
                            // runs up to the last space before index 52.
                            tekstParametryPola = tekst;
                            parametr_NumerStrony = 0;
                            parametr_RozpocznijRysowanieWPunktachX = 262;
                            // The first part, which begins with the label, goes at X = 262, Y =
                            // 421. The rest goes at X = 56, Y = 434, 13 pt lower.
                            parametr_RozpocznijRysowanieWPunktachY = 421;

                            if (czyCzarny == 0)
                                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                            if (czyCzarny == 1)
                                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);


                            // reszta here is the value computed after the loop from a, not the
                            // loop's last remainder, because the line after the loop reassigned
                            // it.
                            tekstParametryPola = reszta;
                            parametr_NumerStrony = 0;
                            parametr_RozpocznijRysowanieWPunktachX = 56;
                            parametr_RozpocznijRysowanieWPunktachY = 434;

                            if (czyCzarny == 0)
                                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                            if (czyCzarny == 1)
                                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                        }
                        else
                        {
                            // This branch draws the label and name together at Y = 433. A split
                            // name puts its continuation at Y = 434, so the lower line of the two
                            // layouts differs by 1 pt.
                            tekstParametryPola = nazwa_pelna;
                            parametr_NumerStrony = 0;
                            parametr_RozpocznijRysowanieWPunktachX = 56;
                            // The one-line name, label included, starts at X = 56, Y = 433.
                            parametr_RozpocznijRysowanieWPunktachY = 433;

                            if (czyCzarny == 0)
                                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                            if (czyCzarny == 1)
                                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.TopLeft);
                        }
                    }
            }

            // Saving and closing here writes the first page's fields into the file. The second
            // cycle reopens that saved file, so these two calls must stay ahead of the reopen.
            doc.Save(zmodyfikowanyPdf);
            // After Close, the old gfxPDF belongs to a closed document. It is replaced by a new
            // graphics object for the reopened file before any more drawing takes place.
            doc.Close();



            // tablica pozycji szczegolowych
            pozycjeSzczeg = new string[183];
            // Parses the detail section into pozycjeSzczeg, indexed by the number in each
            // element's tag. A line holds one whole element whose tag number has two or three
            // digits; a line of any other shape (a comment, or an empty element such as <P_20/>,
            // whose slot a later element's gap fill sets to "") is skipped at the end of the
            // pass. Int32.Parse throws a FormatException if the number characters are not
            // digits. Tag numbers must lie between 0 and 182, the bounds of the 183-slot array.
            int o = indeksStronyXMLPoczatekPozycjeSzczegolowe + 1;
            // pozycja_maleP is the tag number the parser expects next. It starts at 10, so slots
            // below 10 are never blank-filled. When a tag number jumps ahead of it, the skipped
            // slots are set to an empty string so that the drawing code reads "" there rather than
            // null.
            int pozycja_maleP = 10;
            // pozycja_XML is reassigned from pozycja_maleP in each branch before it is compared,
            // so this starting value is never itself compared.
            int pozycja_XML = 10;

            // The parser stops before the line of the closing tag. Elements after it, and the
            // closing line itself, are not read.
            while (o < indeksStronyXMLKoniecPozycjeSzczegolowe)
            {
                // Each line is classified by the position of its first '>'. An indented line,
                // whose first '>' comes later, matches neither branch and is skipped.
                wiersz = valuesXML[o].ToString();

                // dodawanie pustych linii do tablicy
                int pozycja_XMLInt = 0;

                // A '>' at index 5 means a two-digit tag number at indexes 3 and 4. For a line
                // shaped like <P_10>12.50</P_10>, Substring(3, 2) gives "10". The value runs from
                // index 6 up to the last '<' on the line, which gives "12.50".
                if (wiersz.IndexOf(">") == 5)
                {
                    // Only the position of '>' is checked, not the three characters before the
                    // number. Any tag with a two-digit number at indexes 3 and 4 is accepted,
                    // whatever its prefix.
                    pozycja_XMLInt = Int32.Parse(wiersz.Substring(3, 2));
                    // The slot is written before the gap fill. That loop stops below
                    // pozycja_XMLInt, so it never clears the value just stored. A repeated tag
                    // number overwrites its slot, so the last occurrence wins.
                    pozycjeSzczeg[pozycja_XMLInt] = wiersz.Substring(6, wiersz.LastIndexOf("<") - 6);
                    // pozycja_XML is a copy of the counter taken before the gap loop advances it,
                    // so the loop's lower bound stays fixed while pozycja_maleP moves.
                    pozycja_XML = pozycja_maleP;

                    // Worked example: the counter expects 12 and the line carries 15. Slots 12, 13
                    // and 14 become "", the counter climbs to 15, and the increment after the
                    // branch leaves it at 16, ready for the next element. A number at or below the
                    // counter fills nothing but still advances the counter by one. After a
                    // repeated or out-of-order number the counter therefore runs ahead, and a gap
                    // right after it can stay null.
                    if (pozycja_XMLInt > pozycja_XML) // wykryto wolne pole
                    {
                        // Runs from the expected number up to one below the parsed number. With
                        // expected 12 and parsed 12, it runs zero times.
                        for (int j = pozycja_XML; j < pozycja_XMLInt; j++)
                        {
                            // Every slot already written lies below the counter, because the
                            // counter only rises and always ends a pass above the slot it stored.
                            // Filling from the counter upward therefore never blanks a stored
                            // value.
                            pozycjeSzczeg[j] = "";
                            // The counter moves in step with each blank slot, so after the loop it
                            // equals the parsed number.
                            pozycja_maleP++;
                        }
                    }

                    // Both increments stay inside the branch, so o moves on after a line has been
                    // stored.
                    o++;
                    // Moves the expected number past the element just stored.
                    pozycja_maleP++;
                }

                // A '>' at index 6 with no "/>" at 5 means a three-digit tag number at indexes 3
                // to 5. For <P_100>…, Substring(3, 3) is "100" and the value starts at index 7.
                // Both branches test the same line, and its '>' can sit at only one index, so at
                // most one branch runs per pass.
                if (wiersz.IndexOf(">") == 6 && wiersz.IndexOf("/>") != 5)
                {
                    // Worked case: for <P_158>1</P_158>, the '>' is at 6 and there is no "/>". The
                    // number is "158", and the value runs from index 7 up to the last '<' at 8,
                    // giving "1". That is the text slot 158 is later compared with.
                    pozycja_XMLInt = Int32.Parse(wiersz.Substring(3, 3));
                    // The value is stored as written, with spaces and dots. The drawing code does
                    // its own stripping later.
                    pozycjeSzczeg[pozycja_XMLInt] = wiersz.Substring(7, wiersz.LastIndexOf("<") - 7);
                    // This is the same snapshot of the counter as in the two-digit branch. The
                    // step from two to three digits is handled the same way: P_99 followed by
                    // P_101 blanks slot 100.
                    pozycja_XML = pozycja_maleP;

                    if (pozycja_XMLInt > pozycja_XML) // wykryto wolne pole
                    {
                        // Fills from the snapshot up to one below the parsed number, exactly as in
                        // the two-digit branch.
                        for (int j = pozycja_XML; j < pozycja_XMLInt; j++)
                        {
                            pozycjeSzczeg[j] = "";
                            pozycja_maleP++;
                        }
                    }

                    // Advances to the next line only after the element has been stored, as in the
                    // two-digit branch.
                    o++;
                    pozycja_maleP++;
                }

                // This condition is exactly the complement of the two branch conditions, so o
                // advances once and only once on every pass. That guarantees the loop reaches the
                // closing line. For <P_20/>, the '>' is at 6 and "/>" is at 5, so only this line
                // moves o.
                if ((wiersz.IndexOf(">") != 5 && wiersz.IndexOf(">") != 6) || wiersz.IndexOf("/>") == 5)
                    o++;
            }

            // Reopens the file saved above, so the second cycle draws on top of the first page's
            // fields.
            doc = PdfSharp.Pdf.IO.PdfReader.Open(zmodyfikowanyPdf, PdfDocumentOpenMode.Modify);
            // doc now refers to a new document read from the saved file, so the page and the
            // graphics object must both be fetched again from it.
            page = doc.Pages[0];
            //// Get an XGraphics object for drawing
            gfxPDF = XGraphics.FromPdfPage(page);
            // czcionka
            xfont1 = new PdfSharp.Drawing.XFont("Arial", 10, PdfSharp.Drawing.XFontStyleEx.Bold);

            // Holds the slot text with its spaces removed before wstawSpacjeCoTrzyCyfry regroups
            // it.
            string liczbaDoPrzetworzenia = "";

            // podstrona1

            //przychody ze zró³e³ 1-5
            /* 43 */
            tekstParametryPola = pozycjeSzczeg[10];
            // Pages one and two read their slots with no null check. Every slot drawn there, 10 to
            // 158, must have been written by the parser, either with a value or with "" from gap
            // filling; Replace on a null slot would throw. parametr_NumerStrony only records the
            // page. The text goes to whichever page gfxPDF was last created for, so moving a field
            // to another page means drawing it after the matching XGraphics.FromPdfPage call.
            parametr_NumerStrony = 0;
            // With XStringFormats.BottomRight, the text is aligned to the rectangle's bottom-right
            // corner at (page width + X, page height + Y). Negative offsets therefore measure in
            // from the right and bottom edges. Here the text's right edge sits 374 pt left of the
            // page's right edge and its bottom sits 332 pt above the page bottom. On a 595 × 842
            // pt page that is x = 221, y = 510.
            parametr_RozpocznijRysowanieWPunktachX = -374;
            parametr_RozpocznijRysowanieWPunktachY = -332;

            // The red and black branches differ only in the brush. The comma replacement sits
            // inside each branch, so a change to the text handling has to be made in both.
            // czyCzarny is only ever 0 or 1, so exactly one branch runs.
            if (czyCzarny == 0)
            {
                // The test strips dots and spaces first, so a grouped decimal such as "1 234.56"
                // is tested as "123456". Only text that passes has its decimal point turned into a
                // comma; other text is drawn unchanged.
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    // Replace changes every dot in the text. Worked case: "12.50" is tested as
                    // "1250", and if isNumericString accepts it, the text becomes "12,50".
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                // Because all detail amounts use BottomRight, they line up on their right edges
                // down each column.
                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                // The test string is built from the current text and then discarded. Only
                // tekstParametryPola itself is changed, by the replacement on the next line.
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                // Label 43, slot 10, in the first column. Its value is drawn from the slot as
                // stored, with no space stripping before the test.
                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 44 */
            tekstParametryPola = pozycjeSzczeg[11];
            parametr_NumerStrony = 0;
            // Columns are 68 to 69 pt apart. Their right edges sit 374, 305, 237, 168, 99 and 30
            // pt in from the page's right edge, and every row on all three pages uses the same six
            // offsets.
            parametr_RozpocznijRysowanieWPunktachX = -305;
            // Label 44, slot 11. On a page 595 pt wide, the right edge sits at x = 595 − 305 =
            // 290.
            parametr_RozpocznijRysowanieWPunktachY = -332;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 45 */
            tekstParametryPola = pozycjeSzczeg[12];
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -237;
            // Label 45, slot 12. The right edge is 237 pt in from the page's right edge, so x =
            // 358 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -332;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 46 */
            tekstParametryPola = pozycjeSzczeg[13];
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -168;
            // Label 46, slot 13. The right edge is 168 pt in from the page's right edge, so x =
            // 427 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -332;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 47 */
            tekstParametryPola = pozycjeSzczeg[14];
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -99;
            // Label 47, slot 14. The right edge is 99 pt in, at x = 496 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -332;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 48 */
            tekstParametryPola = pozycjeSzczeg[15];
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -30;
            // Label 48, slot 15, in the last column. The right edge is 30 pt in, at x = 565 on a
            // 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -332;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            // wiersz 16
            /* 49 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[16].Replace(" ", "");
            // From this row on, most amounts have their spaces removed and pass through
            // wstawSpacjeCoTrzyCyfry with argument 1 before drawing. On this page, the rows at Y =
            // -332, -272 and -140 print the slot text as it stands.
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            // Spaces are removed before the helper call, so a slot stored as "1 234.50" reaches
            // wstawSpacjeCoTrzyCyfry as "1234.50". A blank-filled slot reaches it as "".
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -374;
            // Slots 16 to 21, labels 49 to 54 (slot + 33). This row is 23 pt below the first row.
            parametr_RozpocznijRysowanieWPunktachY = -309;

            // From this row on, the dot-and-space test runs on the helper's returned text, not on
            // the slot, so any dot left in that result is what becomes a comma.
            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 50 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[17].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -305;
            // Label 50, slot 17. On an 842 pt tall page, this row's bottom is at y = 842 − 309 =
            // 533, and the right edge is at x = 290.
            parametr_RozpocznijRysowanieWPunktachY = -309;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 51 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[18].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -237;
            // Label 51, slot 18, third column. The right edge is at x = 358 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -309;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 52 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[19].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -168;
            // Label 52, slot 19. The right edge is at x = 427 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -309;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 53 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[20].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -99;
            // Label 53, slot 20. The right edge is at x = 496 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -309;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 54 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[21].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -30;
            // Label 54, slot 21, last column of this row. The right edge is at x = 565 on a 595 pt
            // wide page.
            parametr_RozpocznijRysowanieWPunktachY = -309;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }


            // wiersz 17
            /* 55 */
            tekstParametryPola = pozycjeSzczeg[22];
            // This row reads the slot directly, so spaces stored in the XML value stay in the
            // drawn text and are ignored only by the numeric test.
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -374;
            // Slots 22 to 27, labels 55 to 60 (slot + 33), 37 pt below the previous row. These are
            // printed without regrouping.
            parametr_RozpocznijRysowanieWPunktachY = -272;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 56 */
            tekstParametryPola = pozycjeSzczeg[23];
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -305;
            // Label 56, slot 23. On an 842 pt tall page, this row's bottom is at y = 570, and the
            // right edge is at x = 290.
            parametr_RozpocznijRysowanieWPunktachY = -272;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 57 */
            tekstParametryPola = pozycjeSzczeg[24];
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -237;
            // Label 57, slot 24. The right edge is at x = 358 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -272;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 58 */
            tekstParametryPola = pozycjeSzczeg[25];
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -168;
            // Label 58, slot 25. The right edge is at x = 427 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -272;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 59 */
            tekstParametryPola = pozycjeSzczeg[26];
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -99;
            // Label 59, slot 26. The right edge is at x = 496 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -272;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 60 */
            tekstParametryPola = pozycjeSzczeg[27];
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -30;
            // Label 60, slot 27. The right edge is at x = 565 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -272;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }


            // wiersz 18
            /* 61 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[28].Replace(" ", "");
            // The regrouping step returns to this row: the spaces are removed first, then the slot
            // passes through the helper with argument 1.
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -374;
            // Slots 28 to 33, labels 61 to 66 (slot + 33), 23 pt below the previous row.
            parametr_RozpocznijRysowanieWPunktachY = -249;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 62 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[29].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -305;
            // Label 62, slot 29. On an 842 pt tall page, this row's bottom is at y = 593, and the
            // right edge is at x = 290.
            parametr_RozpocznijRysowanieWPunktachY = -249;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 63 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[30].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -237;
            // Label 63, slot 30. The right edge is at x = 358 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -249;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 64 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[31].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -168;
            // Label 64, slot 31. The right edge is at x = 427 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -249;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 65 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[32].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -99;
            // Label 65, slot 32. The right edge is at x = 496 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -249;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 66 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[33].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -30;
            // Label 66, slot 33, the last regrouped cell before the jump to slot 46. The right
            // edge is at x = 565 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -249;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            // wiersz 28
            /* 77 */
            tekstParametryPola = pozycjeSzczeg[46];
            // The page index stays 0: this row is still on the first page, drawn through the same
            // gfxPDF.
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -374;
            // Slots 46 to 51, labels 77 to 82. Here label = slot + 31, not slot + 33. This row is
            // 109 pt below the previous one and is printed without regrouping.
            parametr_RozpocznijRysowanieWPunktachY = -140;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 78 */
            tekstParametryPola = pozycjeSzczeg[47];
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -305;
            // Label 78, slot 47. On an 842 pt tall page, this row's bottom is at y = 702, and the
            // right edge is at x = 290.
            parametr_RozpocznijRysowanieWPunktachY = -140;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 79 */
            tekstParametryPola = pozycjeSzczeg[48];
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -237;
            // Label 79, slot 48. The right edge is at x = 358 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -140;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 80 */
            tekstParametryPola = pozycjeSzczeg[49];
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -168;
            // Label 80, slot 49. The right edge is at x = 427 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -140;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 81 */
            tekstParametryPola = pozycjeSzczeg[50];
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -99;
            // Label 81, slot 50. The right edge is at x = 496 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -140;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 82 */
            tekstParametryPola = pozycjeSzczeg[51];
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -30;
            // Label 82, slot 51. The right edge is at x = 565 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -140;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }


            // wiersz 29
            /* 83 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[52].Replace(" ", "");
            // This row regroups again. Its slots 52 to 57 are the last ones drawn on the first
            // page.
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -374;
            // Slots 52 to 57, labels 83 to 88 (slot + 31), 35 pt below the previous row.
            parametr_RozpocznijRysowanieWPunktachY = -105;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 84 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[53].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -305;
            // Label 84, slot 53. On an 842 pt tall page, this row's bottom is at y = 737, the
            // lowest on the first page, and the right edge is at x = 290.
            parametr_RozpocznijRysowanieWPunktachY = -105;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 85 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[54].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -237;
            // Label 85, slot 54. The right edge is at x = 358 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -105;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 86 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[55].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -168;
            // Label 86, slot 55. The right edge is at x = 427 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -105;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 87 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[56].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -99;
            // Label 87, slot 56. The right edge is at x = 496 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -105;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 88 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[57].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 0;
            parametr_RozpocznijRysowanieWPunktachX = -30;
            // Label 88, slot 57. This is the last draw on the first page, with the right edge at x
            // = 565 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -105;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }


            // podstrona2

            page = doc.Pages[1];
            //// Get an XGraphics object for drawing
            gfxPDF = XGraphics.FromPdfPage(page);

            // wiersz 17
            /* 33 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[70].Replace(" ", "");
            // The second page's first row reads slot 70 onward, skipping slots 58 to 69.
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            // From here on, gfxPDF draws on the second page. Every amount on pages two and three
            // goes through the strip-and-regroup step.
            parametr_NumerStrony = 1;
            // The X offsets repeat the first page's six columns, so amounts on both pages line up
            // at the same right edges if the pages share a width.
            parametr_RozpocznijRysowanieWPunktachX = -374;
            // Slots 70 to 75, labels 33 to 38 (label = slot − 37). These use the same six column
            // offsets as the first page.
            parametr_RozpocznijRysowanieWPunktachY = -695;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 34 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[71].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -305;
            // Label 34, slot 71. On an 842 pt tall page, this row's bottom is at y = 842 − 695 =
            // 147, near the top of the page, and the right edge is at x = 290.
            parametr_RozpocznijRysowanieWPunktachY = -695;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 35 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[72].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -237;
            // Label 35, slot 72. The right edge is at x = 358 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -695;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 36 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[73].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -168;
            // Label 36, slot 73. The right edge is at x = 427 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -695;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 37 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[74].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -99;
            // Label 37, slot 74. The right edge is at x = 496 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -695;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 38 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[75].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -30;
            // Label 38, slot 75. The right edge is at x = 565 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -695;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            // wiersz 18
            /* 39 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[76].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            // Label 39, slot 76, first column of the second row on this page.
            parametr_RozpocznijRysowanieWPunktachX = -374;
            // Slots 76 to 81, labels 39 to 44 (slot − 37), 36 pt below the previous row.
            parametr_RozpocznijRysowanieWPunktachY = -659;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 40 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[77].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -305;
            // Label 40, slot 77. On an 842 pt tall page, this row's bottom is at y = 183, and the
            // right edge is at x = 290.
            parametr_RozpocznijRysowanieWPunktachY = -659;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 41 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[78].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -237;
            // Label 41, slot 78. The right edge is at x = 358 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -659;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 42 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[79].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -168;
            // Label 42, slot 79. The right edge is at x = 427 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -659;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 43 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[80].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -99;
            // Label 43, slot 80. The right edge is at x = 496 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -659;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 44 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[81].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -30;
            // Label 44, slot 81. The right edge is at x = 565 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -659;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }


            // wiersz 30
            /* 67 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[122].Replace(" ", "");
            // The next row drawn on this page jumps to slot 122, so slots 82 to 121 are not read
            // by this method.
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -374;
            // Slots 122 to 127, labels 67 to 72 (label = slot − 55).
            parametr_RozpocznijRysowanieWPunktachY = -334;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 68 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[123].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -305;
            // Label 68, slot 123. On an 842 pt tall page, this row's bottom is at y = 508, and the
            // right edge is at x = 290.
            parametr_RozpocznijRysowanieWPunktachY = -334;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 69 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[124].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -237;
            // Label 69, slot 124. The right edge is at x = 358 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -334;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 70 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[125].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -168;
            // Label 70, slot 125. The right edge is at x = 427 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -334;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 71 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[126].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -99;
            // Label 71, slot 126. The right edge is at x = 496 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -334;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 72 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[127].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -30;
            // Label 72, slot 127. The right edge is at x = 565 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -334;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }


            // wiersz 31
            /* 73 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[128].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            // Label 73, slot 128, first column of this row.
            parametr_RozpocznijRysowanieWPunktachX = -374;
            // Slots 128 to 133, labels 73 to 78 (slot − 55), 36 pt below the previous row.
            parametr_RozpocznijRysowanieWPunktachY = -298;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 74 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[129].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -305;
            // Label 74, slot 129. On an 842 pt tall page, this row's bottom is at y = 544, and the
            // right edge is at x = 290.
            parametr_RozpocznijRysowanieWPunktachY = -298;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 75 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[130].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -237;
            // Label 75, slot 130. The right edge is at x = 358 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -298;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 76 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[131].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -168;
            // Label 76, slot 131. The right edge is at x = 427 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -298;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 77 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[132].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -99;
            // Label 77, slot 132. The right edge is at x = 496 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -298;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 78 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[133].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -30;
            // Label 78, slot 133. The right edge is at x = 565 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -298;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }


            // wiersz 41
            /* 105 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[146].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            // The next drawn slot is 146, so slots 134 to 145 lie between these rows and are
            // passed over here.
            parametr_RozpocznijRysowanieWPunktachX = -374;
            // Slots 146 to 151, labels 105 to 110 (label = slot − 41).
            parametr_RozpocznijRysowanieWPunktachY = -186;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 106 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[147].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -305;
            // Label 106, slot 147. On an 842 pt tall page, this row's bottom is at y = 656, and
            // the right edge is at x = 290.
            parametr_RozpocznijRysowanieWPunktachY = -186;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 107 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[148].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -237;
            // Label 107, slot 148. The right edge is at x = 358 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -186;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 108 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[149].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -168;
            // Label 108, slot 149. The right edge is at x = 427 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -186;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 109 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[150].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -99;
            // Label 109, slot 150. The right edge is at x = 496 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -186;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 110 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[151].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -30;
            // Label 110, slot 151. The right edge is at x = 565 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -186;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }


            // wiersz 42
            /* 111 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[152].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            // Label 111, slot 152, first column of the last amount row on the second page.
            parametr_RozpocznijRysowanieWPunktachX = -374;
            // Slots 152 to 157, labels 111 to 116 (slot − 41), 39 pt below the previous row.
            parametr_RozpocznijRysowanieWPunktachY = -147;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 112 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[153].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -305;
            // Label 112, slot 153. On an 842 pt tall page, this row's bottom is at y = 695, and
            // the right edge is at x = 290.
            parametr_RozpocznijRysowanieWPunktachY = -147;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 113 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[154].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -237;
            // Label 113, slot 154. The right edge is at x = 358 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -147;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 114 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[155].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -168;
            // Label 114, slot 155. The right edge is at x = 427 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -147;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 115 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[156].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -99;
            // Label 115, slot 156. The right edge is at x = 496 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -147;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            /* 116 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[157].Replace(" ", "");
            tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
            parametr_NumerStrony = 1;
            parametr_RozpocznijRysowanieWPunktachX = -30;
            // Label 116, slot 157. The right edge is at x = 565 on a 595 pt wide page.
            parametr_RozpocznijRysowanieWPunktachY = -147;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }


            // wiersz 43
            /* 117 */
            liczbaDoPrzetworzenia = pozycjeSzczeg[158];
            // The drawn text is always x. The slot's value is kept in liczbaDoPrzetworzenia only
            // to choose the box, and it is compared raw, without the space stripping the amounts
            // get.
            tekstParametryPola = "x";
            parametr_NumerStrony = 1;
            // Slot 158 chooses one of two boxes instead of printing its value. "1" puts the mark's
            // right edge 343 pt in from the page's right edge, and "2" puts it 244 pt in. Any
            // other value, "" included, leaves X at 10, which places the right edge 10 pt past the
            // page's right edge, outside the visible page.
            parametr_RozpocznijRysowanieWPunktachX = 10;
            // The comparison is exact, so a stored value such as "01" or " 1" matches neither box.
            // On a 595 pt wide page, "1" puts the mark's right edge at x = 252.
            if (liczbaDoPrzetworzenia == "1")
                parametr_RozpocznijRysowanieWPunktachX = -343;
            // For "2", the right edge is at x = 351 on a 595 pt wide page, 99 pt right of the
            // first box.
            if (liczbaDoPrzetworzenia == "2")
                parametr_RozpocznijRysowanieWPunktachX = -244;
            // Y = −66 puts the mark's bottom 66 pt above the page's bottom edge, at y = 776 on an
            // 842 pt tall page. That is lower than any amount row on the second page.
            parametr_RozpocznijRysowanieWPunktachY = -66;

            if (czyCzarny == 0)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }

            if (czyCzarny == 1)
            {
                if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                {
                    tekstParametryPola = tekstParametryPola.Replace(".", ",");
                }

                gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
            }



            // podstrona3

            page = doc.Pages[2];
            //// Get an XGraphics object for drawing
            gfxPDF = XGraphics.FromPdfPage(page);

            // Slots 171 to 182 are the only ones checked for null. A slot is null only if the
            // parser never wrote it. That happens when the detail section ends before that number,
            // because gap filling covers only numbers below the last one read. A slot blank-filled
            // with "" counts as present and is drawn as empty text.
            if (pozycjeSzczeg[171] == null)
            {
                // The flag is set to true when a slot is absent and is never reset. One absent
                // slot out of the twelve is enough to raise the message after the file is saved.
                daneKompletne = true;
            }
            else
            {
                // wiersz 94
                /* 145 */
                liczbaDoPrzetworzenia = pozycjeSzczeg[171].Replace(" ", "");
                // This is the first draw on the third page. Slot 171 is stripped and regrouped
                // like every amount on pages one and two, but only after the null test has passed.
                tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
                // Third page. Slots 171 to 176, labels 145 to 150 (label = slot − 26).
                parametr_NumerStrony = 2;
                parametr_RozpocznijRysowanieWPunktachX = -374;
                // On an 842 pt tall page, this row's bottom is at y = 842 − 644 = 198, with the
                // first column's right edge at x = 221.
                parametr_RozpocznijRysowanieWPunktachY = -644;

                if (czyCzarny == 0)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }

                if (czyCzarny == 1)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }
            }

            // Each slot is checked on its own, so present slots are still drawn when others are
            // absent.
            if (pozycjeSzczeg[172] == null)
            {
                // A missing slot 172 sets the same flag. Setting it again when it is already true
                // has no further effect.
                daneKompletne = true;
            }
            else
            {
                /* 146 */
                liczbaDoPrzetworzenia = pozycjeSzczeg[172].Replace(" ", "");
                tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
                parametr_NumerStrony = 2;
                parametr_RozpocznijRysowanieWPunktachX = -305;
                // Label 146, slot 172. The right edge is at x = 290 on a 595 pt wide page.
                parametr_RozpocznijRysowanieWPunktachY = -644;

                if (czyCzarny == 0)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }

                if (czyCzarny == 1)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }
            }

            if (pozycjeSzczeg[173] == null)
            {
                // A missing slot 173 also raises the flag, and its cell is left unprinted.
                daneKompletne = true;
            }
            else
            {
                /* 147 */
                liczbaDoPrzetworzenia = pozycjeSzczeg[173].Replace(" ", "");
                tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
                parametr_NumerStrony = 2;
                parametr_RozpocznijRysowanieWPunktachX = -237;
                // Label 147, slot 173. The right edge is at x = 358 on a 595 pt wide page.
                parametr_RozpocznijRysowanieWPunktachY = -644;

                if (czyCzarny == 0)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }

                if (czyCzarny == 1)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }
            }

            if (pozycjeSzczeg[174] == null)
            {
                // Missing slot 174 raises the flag.
                daneKompletne = true;
            }
            else
            {
                /* 148 */
                liczbaDoPrzetworzenia = pozycjeSzczeg[174].Replace(" ", "");
                tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
                parametr_NumerStrony = 2;
                parametr_RozpocznijRysowanieWPunktachX = -168;
                // Label 148, slot 174. The right edge is at x = 427 on a 595 pt wide page.
                parametr_RozpocznijRysowanieWPunktachY = -644;

                if (czyCzarny == 0)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }

                if (czyCzarny == 1)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }
            }

            if (pozycjeSzczeg[175] == null)
            {
                // Missing slot 175 raises the flag.
                daneKompletne = true;
            }
            else
            {
                /* 149 */
                liczbaDoPrzetworzenia = pozycjeSzczeg[175].Replace(" ", "");
                tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
                parametr_NumerStrony = 2;
                parametr_RozpocznijRysowanieWPunktachX = -99;
                // Label 149, slot 175. The right edge is at x = 496 on a 595 pt wide page.
                parametr_RozpocznijRysowanieWPunktachY = -644;

                if (czyCzarny == 0)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }

                if (czyCzarny == 1)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }
            }

            if (pozycjeSzczeg[176] == null)
            {
                // Missing slot 176 raises the flag.
                daneKompletne = true;
            }
            else
            {
                /* 150 */
                liczbaDoPrzetworzenia = pozycjeSzczeg[176].Replace(" ", "");
                tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
                parametr_NumerStrony = 2;
                parametr_RozpocznijRysowanieWPunktachX = -30;
                // Label 150, slot 176. The right edge is at x = 565 on a 595 pt wide page.
                parametr_RozpocznijRysowanieWPunktachY = -644;

                if (czyCzarny == 0)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }

                if (czyCzarny == 1)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }
            }

            if (pozycjeSzczeg[177] == null)
            {
                // Missing slot 177 raises the flag. Worked case: if the last detail element is
                // P_176, the counter never passes 177, and slots 177 to 182 all take this path.
                daneKompletne = true;
            }
            else
            {
                /* 151 */
                liczbaDoPrzetworzenia = pozycjeSzczeg[177].Replace(" ", "");
                tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
                parametr_NumerStrony = 2;
                // Label 151, slot 177, first column of the second row on this page.
                parametr_RozpocznijRysowanieWPunktachX = -374;
                // Slots 177 to 182, labels 151 to 156 (slot − 26), 42 pt below the previous row.
                parametr_RozpocznijRysowanieWPunktachY = -602;

                if (czyCzarny == 0)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }

                if (czyCzarny == 1)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }
            }

            if (pozycjeSzczeg[178] == null)
            {
                // Missing slot 178 raises the flag.
                daneKompletne = true;
            }
            else
            {
                /* 152 */
                liczbaDoPrzetworzenia = pozycjeSzczeg[178].Replace(" ", "");
                tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
                parametr_NumerStrony = 2;
                parametr_RozpocznijRysowanieWPunktachX = -305;
                // Label 152, slot 178. On an 842 pt tall page, this row's bottom is at y = 240,
                // and the right edge is at x = 290.
                parametr_RozpocznijRysowanieWPunktachY = -602;

                if (czyCzarny == 0)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }

                if (czyCzarny == 1)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }
            }

            if (pozycjeSzczeg[179] == null)
            {
                // Missing slot 179 raises the flag.
                daneKompletne = true;
            }
            else
            {
                /* 153 */
                liczbaDoPrzetworzenia = pozycjeSzczeg[179].Replace(" ", "");
                tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
                parametr_NumerStrony = 2;
                parametr_RozpocznijRysowanieWPunktachX = -237;
                // Label 153, slot 179. The right edge is at x = 358 on a 595 pt wide page.
                parametr_RozpocznijRysowanieWPunktachY = -602;

                if (czyCzarny == 0)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }

                if (czyCzarny == 1)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }
            }

            if (pozycjeSzczeg[180] == null)
            {
                // Missing slot 180 raises the flag.
                daneKompletne = true;
            }
            else
            {
                /* 154 */
                liczbaDoPrzetworzenia = pozycjeSzczeg[180].Replace(" ", "");
                tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
                parametr_NumerStrony = 2;
                parametr_RozpocznijRysowanieWPunktachX = -168;
                // Label 154, slot 180. The right edge is at x = 427 on a 595 pt wide page.
                parametr_RozpocznijRysowanieWPunktachY = -602;

                if (czyCzarny == 0)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }

                if (czyCzarny == 1)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }
            }

            if (pozycjeSzczeg[181] == null)
            {
                // Missing slot 181 raises the flag.
                daneKompletne = true;
            }
            else
            {
                /* 155 */
                liczbaDoPrzetworzenia = pozycjeSzczeg[181].Replace(" ", "");
                tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
                parametr_NumerStrony = 2;
                parametr_RozpocznijRysowanieWPunktachX = -99;
                // Label 155, slot 181. The right edge is at x = 496 on a 595 pt wide page.
                parametr_RozpocznijRysowanieWPunktachY = -602;

                if (czyCzarny == 0)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }

                if (czyCzarny == 1)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }
            }

            if (pozycjeSzczeg[182] == null)
            {
                // Missing slot 182 raises the flag. This is the highest slot the 183-element array
                // holds.
                daneKompletne = true;
            }
            else
            {
                /* 156 */
                liczbaDoPrzetworzenia = pozycjeSzczeg[182].Replace(" ", "");
                tekstParametryPola = wstawSpacjeCoTrzyCyfry(liczbaDoPrzetworzenia, 1);
                parametr_NumerStrony = 2;
                parametr_RozpocznijRysowanieWPunktachX = -30;
                // Label 156, slot 182. This is the last draw of the method, with the right edge at
                // x = 565 on a 595 pt wide page.
                parametr_RozpocznijRysowanieWPunktachY = -602;

                if (czyCzarny == 0)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Red, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }

                if (czyCzarny == 1)
                {
                    if (isNumericString(tekstParametryPola.Replace(".", "").Replace(" ", "")))
                    {
                        tekstParametryPola = tekstParametryPola.Replace(".", ",");
                    }

                    gfxPDF.DrawString(tekstParametryPola, xfont1, PdfSharp.Drawing.XBrushes.Black, new XRect(parametr_RozpocznijRysowanieWPunktachX, parametr_RozpocznijRysowanieWPunktachY, page.Width, page.Height), XStringFormats.BottomRight);
                }
            }

            // The file is saved before the message box, so the drawn PDF is on disk even when the
            // data is incomplete, and the user sees the warning after it is written.
            doc.Save(zmodyfikowanyPdf);
            // After this call, doc still refers to the closed document until the field is next
            // assigned.
            doc.Close();
            // Dispose runs on the same object that was just closed. No further drawing or saving
            // follows in this method.
            doc.Dispose();

            // The flag is true when any of slots 171 to 182 is null.
            if (daneKompletne)
            {
                // MessageBox.Show is modal, so the method returns to its caller only after the
                // user dismisses the warning.
                MessageBox.Show("Dane w pliku XML nie są kompletne.");
            }
        }
    }
}
