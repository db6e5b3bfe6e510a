/*
 * Builds the section list for "ZakladUbezpieczen", "ZakladUbezpieczenWTys" and
 * "ZakladUbezpieczenWZlotych". The list holds 13 entries in a fixed order; the key changes only
 * the Code of the first of two DodatkoweInformacje entries. XmlInfo.DefinedElements lists the
 * insurer Codes (Wstep, PozabilansoweZakladUbezpieczen, TRUMajatek, TRUZycie,
 * RZiSZakladUbezpieczen, ZestZmianWKapitaleZakladUbezpieczen and PrzeplywyZakladUbezpieczen) for
 * the first two keys. It has no branch for "ZakladUbezpieczenWZlotych" and returns an empty list
 * for that key.
 */
using System.Collections.Generic;

namespace eSprawozdania.Excel.Helpers.Headers
{
    /// <summary>
    /// A static class holding the builder that HeaderHelper.GetProperties calls, passing the key
    /// through.
    /// </summary>
    public static class ZakladUbezpieczen
    {
        /// <summary>
        /// Worked example: for "ZakladUbezpieczen", the selected Code is
        /// DodatkoweInformacjeIObjasnienia, the same as the next entry, so that Code occurs twice.
        /// For "ZakladUbezpieczenWTys" or "ZakladUbezpieczenWZlotych", it is
        /// DodatkoweInformacjeIObjasnieniaZakladUbezpieczen. The test is an exact, case-sensitive
        /// Equals, and a null key throws a NullReferenceException when that entry is built.
        /// </summary>
        public static List<HeaderHelper> GetZakladUbezpieczen(string key)
        {
            // Returns a new list on every call. TRUMajatek and TRUZycie use Type StandardZNazwa,
            // which no other builder here uses; the consolidated insurer list gives the same Codes
            // Type Standard. Standard and StandardZNazwa entries carry four labels. The tax entry
            // carries four labels with two blank leading ones, uses the "Kwota na dzień kończący
            // …" texts instead of "Rok bieżący"/"Rok poprzedni", and adds no WTys suffix for any
            // key.
            return new List<HeaderHelper>()
            {
                /*-------------------------------------------------Wprowadzenie----------------------------------*/
                new HeaderHelper()
                {
                   // Naglowek and Wstep are the Wprowadzenie entries and leave Headers null. Wstep
                   // is also one of the elements XmlInfo.GetInfo reads NazwaFirmy from.
                   Code="Naglowek",
                   Type="Wprowadzenie",
                   Header="Wprowadzenie",
                   Title = "Wprowadzenie",
                },

                new HeaderHelper()
                {                   
                   Code="Wstep",
                   Type = "Wprowadzenie",
                   Header = "Wprowadzenie",
                   Title = "Wprowadzenie",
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
                    Code = "PozabilansoweZakladUbezpieczen",
                    Type = "Standard",
                    Header = "Pozycje pozabilansowe",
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
                   Type="StandardZNazwa",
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
                   Type="StandardZNazwa", 
                   Header="Techniczny rachunek ubezpieczeń na życie zakładu ubezpieczeń i zakładu reasekuracji",
                   Title = "Tech. rach. ubezp. na życie",
                    Headers = new List<string>(){
                        "",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy"
                    }
                },
                new HeaderHelper()
                {
                    Code = "RZiSZakladUbezpieczen",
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
                    Code="ZestZmianWKapitaleZakladUbezpieczen",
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
                    Code=key.Equals("ZakladUbezpieczen") ? "DodatkoweInformacjeIObjasnienia" : "DodatkoweInformacjeIObjasnieniaZakladUbezpieczen",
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
                new HeaderHelper() 
                {
                    Code = "DodatkoweInformacjeIObjasnienia",
                    Type = "DodatkoweInformacje",
                    Header = "Dodatkowe informacje i objaśnienia",
                    Title = "Dodat. inform. i objaśnienia",
                    Headers = new List<string>() 
                    { 
                        "",
                        "Opis",
                        "Nazwa załącznika"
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
