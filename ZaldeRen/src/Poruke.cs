/*
 * Collects the program's user-facing message box definitions in one place. Poruka exposes static
 * read-only properties, each returning a DefinicijaPoruke that bundles text, caption, button set
 * and icon; DefinicijaPoruke is the plain value type that carries them. Nothing here displays a
 * box or reads an answer. Callers take a definition, optionally extend or format its text, pass
 * its fields to a message box and, for YesNo definitions, act on the returned DialogResult. Every
 * property takes its caption from the single static MessageTitle, so all boxes share one title.
 */
using System.Windows.Forms;

namespace ZaldeRen
{
    /// <summary>
    /// Catalogue of ready-made message box definitions. Every property builds a new DefinicijaPoruke on each
    /// read, so a caller that edits the returned struct (for example appending to text) never
    /// changes the shared template.
    /// </summary>
    public class Poruka
    {
        /// <summary>
        /// Read on every property get rather than copied into each definition ahead of time, so all
        /// definitions carry the same caption. It is static and not readonly, so an assignment
        /// inside this class would change the caption of every definition built afterwards.
        /// </summary>
        static string MessageTitle = "TREX obavijest";

        /// <summary>
        /// Each property returns a DefinicijaPoruke value carrying text, caption, buttons and icon. Showing it is
        /// left to the caller, which reads the fields and passes them on to a message box.
        /// </summary>
        public static DefinicijaPoruke NeuspjesnaPrijava
        {
            get
            {
                // OK with a Warning icon is the pattern for messages that only report a refused or
                // failed action. Completed actions, such as PodaciUspjesnoPreuzeti below, use OK
                // with an Information icon instead.
                return new DefinicijaPoruke("Neuspješna prijava, korisnički account ne postoji.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke PogreskaSBazom
        {
            get
            {
                // Carries no detail of its own. OpcaGreska is the variant whose text ends in a
                // colon and space, ready for an error description to be appended.
                return new DefinicijaPoruke("Došlo je do pogreške prilikom rada s bazom.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke PodaciUspjesnoPreuzeti
        {
            get
            {
                return new DefinicijaPoruke("Podaci su uspešno preuzeti.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static DefinicijaPoruke PogresnaLozinka
        {
            get
            {
                return new DefinicijaPoruke("Pogrešno unesena stara lozinka.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke NeuspjesnoBrisanje2
        {
            get
            {
                return new DefinicijaPoruke("Već eksportiranu pošiljku nije moguće izbrisati.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        public static DefinicijaPoruke NisuUneseniNuzni
        {
            get
            {
                return new DefinicijaPoruke("Nisu unešeni nužni podaci za spremanje zapisa.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke PodatakPostoji
        {
            get
            {
                return new DefinicijaPoruke("U bazi već postoji taj zapis.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        public static DefinicijaPoruke PodatakNePostoji
        {
            get
            {
                return new DefinicijaPoruke("U bazi ne postoji taj zapis.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        public static DefinicijaPoruke PodaciSpremljeniPotrebanRestart
        {
            get
            {
                return new DefinicijaPoruke("Podaci su spremljeni, potrebno je restarti aplikaciju.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke BarkodZauzet
        {
            get
            {
                return new DefinicijaPoruke("Ovaj barkod je već pridružen drugoj pošiljci.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        public static DefinicijaPoruke PotvrdaZaBrisanje
        {
            get
            {
                // YesNo with a Warning icon: the embedded \n puts the notice and the question on
                // separate lines. With these buttons only DialogResult.Yes or DialogResult.No
                // comes back, and the caller decides what each means.
                return new DefinicijaPoruke("Zapis će biti izbrisan.\nŽelite li nastaviti?", MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke ZapisExportiranNemaBrisanja
        {
            get
            {
                return new DefinicijaPoruke("Zapis je već exportiran ili je isprintana naljepnica i ne smije se brisati.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static DefinicijaPoruke PotvrdaZaPonistavanjeExporta
        {
            get
            {
                // The \n\n pairs leave a blank line between the notice, the warning about
                // regenerating the export file, and the closing question.
                return new DefinicijaPoruke("Selektiranim zapisima će biti skinuta oznaka da su exportirani.\n\nUPOZORENJE: trebate ponovno stvoriti export datoteku za ove stavke.\n\nŽelite li nastaviti?", MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
        }


        public static DefinicijaPoruke KorisnikPostoji
        {
            get
            {
                return new DefinicijaPoruke("U bazi već postoji korisnik s istim imenom!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


                public static DefinicijaPoruke UmetniteNaljepnice
                {
                    get
                    {
                        return new DefinicijaPoruke("Umetnite naljepnice u printer i pritisnite OK ..", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                public static DefinicijaPoruke NemaNaljepnicaZaIspis
                {
                    get
                    {
                        return new DefinicijaPoruke("Svi paketi već imaju ispisane naljepnice.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                public static DefinicijaPoruke NemaPosiljkiZaExport
                {
                    get
                    {
                        return new DefinicijaPoruke("Sve pošiljke su već završene.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }






        public static DefinicijaPoruke PodatakMijenjan
        {
            get
            {
                // Question icon rather than Warning, because this asks for a choice about unsaved
                // changes rather than warning about loss; Yes is the answer that asks for a save.
                return new DefinicijaPoruke("Podatak je mijenjan.\nDa li ga želite spremiti?", MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }

        public static DefinicijaPoruke OpcaGreska
        {
            get
            {
                // Ends with a colon and space so that appending an exception message, as in text +
                // ex.Message, continues on the same line after the colon.
                return new DefinicijaPoruke("Greška u radu: ", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke GreskaPriImportu2
        {
            get
            {
                // Has two slots for detail. The {0} is not replaced here, so a caller fills it
                // with string.Format; for example, 12 gives "U retku: 12". Format first and append
                // the trailing description afterwards, because a description containing { or }
                // would make string.Format throw a FormatException.
                return new DefinicijaPoruke("Greška pri importu podataka.\nU retku: {0}\n\nOpis greške: ", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke GreskaPriImportu_ImportBarkodova
        {
            get
            {
                return new DefinicijaPoruke("Greška pri importu barkodova.\nNisu importirani dupli barkodovi.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke PogresanFormatPodatka
        {
            get
            {
                // Ends with \n so the name of the offending field, when appended, appears on its
                // own line below the sentence.
                return new DefinicijaPoruke("U pogrešnom formatu je unešeno polje:\n", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke PodaciSpremljeni
        {
            get
            {
                return new DefinicijaPoruke("Podaci uspješno spremljeni", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static DefinicijaPoruke PotvrdaZaExport
        {
            get
            {
                return new DefinicijaPoruke("Završavanje klijentovih pošiljki.\nŽelite li nastaviti?", MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }





        public static DefinicijaPoruke PotvrdaBrisanjeFile
        {
            get
            {
                // YesNo with a Question icon; Yes is the answer that agrees to overwrite the
                // existing document.
                return new DefinicijaPoruke("Dokument već postoji.Da li ga želite pregaziti?", MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }

        public static DefinicijaPoruke ZabranjenoViseInstanci
        {
            get
            {
                return new DefinicijaPoruke("Program je već pokrenut na računalu.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        public static DefinicijaPoruke DjelatnikNemaOvlastenja2
        {
            get
            {
                // Ends with a colon and space so that the page name, when appended, follows on the
                // same line.
                return new DefinicijaPoruke("Nemate ovlaštenje za pristup stranici: ", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }






        public static DefinicijaPoruke PodatakNijeUpisan
        {
            get
            {
                // Ends with \n, so the missing field's name goes on the next line; compare
                // PodatakKrivoUpisan2, which ends with a space and keeps the name on the same
                // line.
                return new DefinicijaPoruke("Nije upisan podatak:\n", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke PodatakKrivoUpisan2
        {
            get
            {
                return new DefinicijaPoruke("Pogrešno je upisan podatak ", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }



        public static DefinicijaPoruke MaticniPodaciNisuUpisani
        {
            get
            {
                return new DefinicijaPoruke("Matični podaci nisu unešeni.\nMorate importirati podatke iz PMP datoteke prije pokretanja programa.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke MaticniPodatakPostoji
        {
            get
            {
                return new DefinicijaPoruke("Matični podatak s tim CECODE-om naručitelja već postoji", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke KrivoUnesen
        {
            get
            {
                // Only the text lives here. The rule that the two collect-on-delivery kinds
                // exclude each other is checked by whichever caller shows this message.
                return new DefinicijaPoruke("Otkupnina i Otkupnina na žiro\nne mogu postojati na istoj pošiljci.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        public static DefinicijaPoruke PodaciImportirani
        {
            get
            {
                return new DefinicijaPoruke("Podaci su uspješno importirani.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static DefinicijaPoruke ZaduzeniBarkodoviNaPogresnogKlijenta
        {
            get
            {
                // The list of conflicting barcodes is expected to be appended after the trailing
                // colon and space.
                return new DefinicijaPoruke("Ovi barkodovi su zaduženi na drugog klijenta: ", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }



        public static DefinicijaPoruke PodaciExportirani
        {
            get
            {
                return new DefinicijaPoruke("Podaci su uspješno exportirani.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        public static DefinicijaPoruke PodaciExportirani2
        {
            get
            {
                // {0} receives the generated export file name through string.Format; the \n\n
                // pairs put that name on its own line between blank lines.
                return new DefinicijaPoruke("Export datoteka je generirana i zove se:\n\n{0}\n\nMolim Vas da je pošaljete mailom u Cylanex.\nZahvaljujem.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static DefinicijaPoruke PodatakIzvanRaspona
        {
            get
            {
                return new DefinicijaPoruke("Podatak je izvan dozvoljenog raspona:\n", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        public static DefinicijaPoruke NedovoljnoBarkodova
        {
            get
            {
                // {0} is again a file name to be filled with string.Format before showing. Without
                // formatting, the braces appear literally in the box.
                return new DefinicijaPoruke("Ovaj klijent je ostao bez barkodova.\n\nGenerirao sam datoteku:\n{0}.\n\nMolim vas da datoteku pošaljete na podrska@dostava.example kako bi dobili novu seriju barkodova.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        public static DefinicijaPoruke NijeOdabranZapis
        {
            get
            {
                return new DefinicijaPoruke("Nije odabran redak iz tabele.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke OtkupninaBezFlaga
        {
            get
            {
                return new DefinicijaPoruke("Otkupnina ne smije biti unešena ako nije stavljena kvačica da je pošiljka s otkupninom.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        public static DefinicijaPoruke NadogradnjaBazeNeuspjesna
        {
            get
            {
                return new DefinicijaPoruke("Nadogradnja baze nije uspjela. Molimo pokrenite aplikaciju ponovno. Ako nadogradnja ponovno ne uspije, molimo kontaktirajte proizvođača aplikacije!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke ImportAdresar1
        {
            get
            {
                return new DefinicijaPoruke("Morate odabrati stupac za svako od navedenih polja.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke ImportAdresar2
        {
            get
            {
                return new DefinicijaPoruke("Ne smijete isti stupac odabrati za više od jednog polja.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        public static DefinicijaPoruke ImportAdresar3
        {
            get
            {
                // YesNo with a Question icon; only a Yes answer agrees to the reset of manually
                // chosen places that the text announces.
                return new DefinicijaPoruke("Promjena encodinga će poništiti sva ručno odabrana mjesta.\nŽelite li nastaviti?", MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }

        public static DefinicijaPoruke ImportAdresar4
        {
            get
            {
                return new DefinicijaPoruke("Ne smijem preuzeti podatke ako nisu prepoznata sva mjesta.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke ImportAdresar5
        {
            get
            {
                // Adjacent string literals joined with + are folded by the compiler into one
                // constant, so no concatenation runs on each get. The six names listed match the
                // count of 6 in the first line, and both must change together if the expected
                // layout changes.
                return new DefinicijaPoruke("Očekivani broj polja u datoteci koju importirate je 6.\n" +
"Učitajte ispravnu datoteku.\n" +
"\n" +
"Očekivana polja su:\n" +
"\n" +
"FIRMA PRIMATELJA\n" +
"ADRESA\n" +
"MJESTO\n" +
"POŠTANSKI BROJ\n" +
"KONTAKT\n" +
"TELEFON", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke ImportAdresar6
        {
            get
            {
                // Same shape as ImportAdresar5, with thirteen names matching the stated 13. The
                // list only describes the layout to the user; nothing in this class checks a file
                // against it.
                return new DefinicijaPoruke("Očekivani broj polja u datoteci koju importirate je 13.\n" +
"Učitajte ispravnu datoteku.\n" +
"\n" +
"Očekivana polja su:\n" +
"\n" +
"FIRMA PRIMATELJA\n" +
"ADRESA\n" +
"MJESTO\n" +
"POŠTANSKI BROJ\n" +
"KONTAKT OSOBA\n" +
"TELEFON\n" +
"BROJ PAKETA\n" +
"POLJE KUPCA A\n" +
"POLJE KUPCA B\n" +
"POLJE KUPCA C\n" +
"PLATITELJ\n" +
"POVRAT OTPREMNICA\n" +
"CARGO", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke PostojeNeisprintaneNaljepnice
        {
            get
            {
                // Ends with "Klijenti: " and a line break so client names can be appended one per
                // line. Yes here means leaving the program despite the unprinted labels.
                return new DefinicijaPoruke("Za neke klijente postoje naljepnice koje nisu isprintane.\nŽelite li izići iz programa? \n\nKlijenti: \n", MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }

        public static DefinicijaPoruke PostojeNezavrsenePosiljke
        {
            get
            {
                // Same layout as PostojeNeisprintaneNaljepnice, for unfinished shipments instead
                // of unprinted labels; Yes again means exiting.
                return new DefinicijaPoruke("Za neke klijente postoje nezavršene pošiljke.\nŽelite li izići iz programa? \n\nKlijenti: \n", MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }


        public static DefinicijaPoruke KlijentiBezZaduzenihBarkodova
        {
            get
            {
                // Ends with a line break so the affected clients can be appended below the
                // request.
                return new DefinicijaPoruke("Nedostaju vam barkodovi. Zatražite datoteku sa barkodovima za slijedeće klijente: \n\r", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke PostojeNeispisaneNaljepnice
        {
            get
            {
                // YesNo prompt offering to print. PostojeNeispisaneNaljepnice2 below is the
                // OK-only counterpart that only refuses to finish shipments.
                return new DefinicijaPoruke("Postoje naljepnice koje nisu ispisane.\nŽelite li ispisati naljepnice?", MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }

        public static DefinicijaPoruke PostojeNeispisaneNaljepnice2
        {
            get
            {
                return new DefinicijaPoruke("Imate neispisane naljepnice paketa.\nNe smijem završiti pošiljke.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke ImportOtkazanUsluge
        {
            get
            {
                return new DefinicijaPoruke("Importirane usluge nisu dozvoljene za klijenta. Import otkazan.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static DefinicijaPoruke PostojeNekompatibilneUsluge
        {
            get
            {
                return new DefinicijaPoruke("U import datoteci postoje usluge koje su međusobno nekompatibilne.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }

    /// <summary>
    /// Value type bundling what a message box needs, plus a second text slot. Assignment copies
    /// every field, so a caller editing its own copy's text leaves other copies untouched. Fields
    /// are public and mutable. A default(DefinicijaPoruke) still has null strings, since only the
    /// constructors below set them to empty.
    /// </summary>
    public struct DefinicijaPoruke
    {
        public string text;
        /// <summary>
        /// Stays empty unless the five-argument constructor supplies it. Nothing here joins it to
        /// text, so a caller that wants it shown must use it explicitly.
        /// </summary>
        public string text2;
        public string caption;
        public MessageBoxButtons buttons;
        public MessageBoxIcon icon;

        /// <summary>
        /// Sets text2 to string.Empty rather than leaving it null, so callers can concatenate it or
        /// test its length without a null check.
        /// </summary>
        public DefinicijaPoruke(string t, string c, MessageBoxButtons b, MessageBoxIcon i)
        {
            text = t;
            text2 = string.Empty;
            caption = c;
            buttons = b;
            icon = i;
        }
        /// <summary>
        /// Full form that also fills text2; the remaining fields are assigned exactly as in the
        /// four-argument constructor.
        /// </summary>
        public DefinicijaPoruke(string t, string t2, string c, MessageBoxButtons b, MessageBoxIcon i)
        {
            text = t;
            text2 = t2;
            caption = c;
            buttons = b;
            icon = i;
        }
        /// <summary>
        /// Text-only form: the caption is empty rather than null, the buttons are OK and the icon
        /// is None. The result can go straight to a message box without further setup.
        /// </summary>
        public DefinicijaPoruke(string t)
        {
            text = t;
            text2 = string.Empty;
            caption = string.Empty;
            buttons = MessageBoxButtons.OK;
            icon = MessageBoxIcon.None;
        }
    }

}
