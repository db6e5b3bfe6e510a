/*
 * Builds the section list for "SkonsolidowanyZakladUbezpieczen" and its WTys variant. The builder
 * takes no key, so both keys get the same 12 entries. The Codes match the 12 names
 * XmlInfo.DefinedElements returns for these keys, although that list puts
 * InformacjaDodatkowaDoSkonsolidowanegoSprawozdania near its end, while here it is the second
 * entry. Compared with the ZakladUbezpieczen list, it uses the Codes PozycjePozabilansowe, RZiS
 * and ZestZmianWKapitale, gives TRUMajatek and TRUZycie Type Standard rather than StandardZNazwa,
 * and has one DodatkoweInformacje entry instead of two.
 */
using System.Collections.Generic;

namespace eSprawozdania.Excel.Helpers.Headers
{
    /// <summary>
    /// A static class holding the builder that HeaderHelper.GetProperties calls for the two
    /// consolidated insurer keys.
    /// </summary>
    public static class SkonsolidowanyZakladUbezpieczen
    {
        
        /// <summary>
        /// Returns a new list on every call, so callers can edit it without affecting later
        /// results. The one DodatkoweInformacje entry uses the Code
        /// DodatkoweInformacjeIObjasnieniaZakladUbezpieczen, where the single-entity insurer list
        /// may use DodatkoweInformacjeIObjasnienia.
        /// </summary>
        public static List<HeaderHelper> GetSkonsolidowanyZakladUbezpieczen()
        {

            // Standard entries carry four labels: the balance sheet sides put their Title first,
            // and the others leave the first label blank. The tax entry labels its two amount
            // columns with the same "Kwota na dzień kończący …" texts as the Standard entries, not
            // with "Rok bieżący"/"Rok poprzedni". It does this for both keys, with no WTys suffix.
            return new List<HeaderHelper>()
            {
                /*-------------------------------------------------Wprowadzenie----------------------------------*/
                new HeaderHelper()
                {
                   // Naglowek and InformacjaDodatkowaDoSkonsolidowanegoSprawozdania are the
                   // Wprowadzenie entries, and neither sets Headers. The second one has its own
                   // Header and the Title "Informacja Dodatkowa", and it is one of the elements
                   // XmlInfo.GetInfo scans for NazwaFirmy.
                   Code="Naglowek",
                   Type="Wprowadzenie",
                   Header="Wprowadzenie",
                   Title = "Wprowadzenie",
                },

                new HeaderHelper()
                {
                   Code="InformacjaDodatkowaDoSkonsolidowanegoSprawozdania",
                   Type = "Wprowadzenie",
                   Header = "Informacja dodatkowa do skonsolidowanego sprawozdania",
                   Title = "Informacja Dodatkowa",
                   
                },
                
                 /*-------------------------------------------------Standard----------------------------------*/
                new HeaderHelper(){
                   Code="Aktywa",
                   Type="Standard",
                   Header="Bilans",
                   Title  = "Aktywa",
                   Headers = new List<string>(){
                        "Aktywa",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy",
                    }
                },

                new HeaderHelper(){
                   Code="Pasywa",
                   Type="Standard",
                   Header="Bilans",
                   Title  = "Pasywa",
                   Headers = new List<string>(){
                        "Pasywa",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy",
                    }
                },

                new HeaderHelper(){
                    Code = "PozycjePozabilansowe",
                    Type = "Standard",
                    Header = "Pozycje Pozabilansowe",
                    Title = "Pozycje pozabilansowe",
                    Headers = new List<string>(){
                        "",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy",
                    }
                        
                },

                new HeaderHelper(){
                   Code="TRUMajatek",
                   Type="Standard",
                   Header="Techniczny rachunek ubezpieczeń majątkowych i osobowych",
                   Title = "Tech. rach. ubezp. majątkowych",
                   
                  Headers = new List<string>(){
                        "",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy"
                    }
                },

                new HeaderHelper(){
                   Code="TRUZycie",
                   Type="Standard",
                   Header="Techniczny rachunek ubezpieczeń na życie zakładu ubezpieczeń i zakładu reasekuracji",
                   Title = "Tech. rach. ubezp. na życie",
                   Headers = new List<string>(){
                        "",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy"
                    }
                },

                new HeaderHelper(){
                    Code = "RZiS",
                    Type = "Standard",
                    Header = "Ogólny rachunek zysków i strat zakładu ubezpieczeń i zakładu reasekuracji",
                    Title = "Ogólny rachunek zysków i strat",
                    Headers = new List<string>(){
                        "",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy"
                    }
                },

                new HeaderHelper()
                {
                    Code = "ZestZmianWKapitale",
                    Type = "Standard",
                    Header = "Zestawienie zmian w kapitale własnym zakładu ubezpieczeń i zakładu reasekuracji",
                    Title = "Zestawienie zmian w kapitale",
                    Headers = new List<string>(){
                        "",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy"
                    }
                },

                new HeaderHelper()
                {
                    Code="PrzeplywyZakladUbezpieczen",
                    Type = "Standard",
                    Header = "Rachunek przepływów pieniężnych zakładu ubezpieczeń i zakładu reasekuracji",
                    Title = "Rachunek przepływów",
                    Headers = new List<string>(){
                        "",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy"
                    }
                },
                new HeaderHelper()
                {
                    Code="DodatkoweInformacjeIObjasnieniaZakladUbezpieczen",
                    Type = "DodatkoweInformacje",
                    Header = "Dodatkowe informacje i objaśnienia",
                    Title = "Dodat. inform. i objaśnienia",
                    Headers = new List<string>()
                    {
                        "",
                        "Opis",
                        "Nazwa załącznika",
                    }
                },
              /*---------------------------------InfoDatatkowePodatek------------------------------------------*/
                new HeaderHelper()
                {
                    Code= "InformacjaDodatkowaDotyczacaPodatkuDochodowego",
                    Type = "InfoDatatkowePodatek",
                    Header = "Informacja Dodatkowa Dotycząca Podatku Dochodowego",
                    Title = "Inform. Dodat. Dotycząca Podatku Dochodowego",
                    Headers = new List<string>()
                    {
                        "",
                        "",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                    }
                }
            };

        }
    }
}
