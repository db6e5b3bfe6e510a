/*
 * Builds the section list for "SkonsolidowanaJednostkaInna" and "SkonsolidowanaJednostkaInnaWTys".
 * GetSkonsolidowanaJednostkaInna returns the same 12 entries whichever of the two keys it
 * receives, including unsuffixed tax labels. The Codes are the same 12 names
 * XmlInfo.DefinedElements returns for these keys, but that list swaps three neighbouring pairs:
 * the RZiS pair, the cash-flow pair and the two DodatkoweInformacje entries. Those two entries,
 * DodatkoweInformacjeIObjasnienia and DodatkoweInformacjeIObjasnieniaJednostkaInna, have identical
 * Header, Title and labels.
 */
using System;
using System.Collections.Generic;

namespace eSprawozdania.Excel.Helpers.Headers
{
    /// <summary>
    /// A static class holding the one builder, which HeaderHelper.GetProperties calls with the key
    /// it was given.
    /// </summary>
    public static class SkonsolidowanaJednostkaInna
    {
        /// <summary>
        /// Returns a new list on every call. Unlike the JednostkaInna builder, it has no
        /// InformacjeOgolneJednostkaMikro entry and no Mala or Inna introduction variants, and it
        /// places both cash-flow entries before the equity entry.
        /// </summary>
        public static List<HeaderHelper> GetSkonsolidowanaJednostkaInna(string key)
        {
            // Standard entries carry four labels: the Title for the balance sheet sides or a blank
            // first label otherwise, followed by three amount labels. The two DodatkoweInformacje
            // entries carry three labels, and the tax entry carries four with the first two blank.
            return new List<HeaderHelper>()
            {
                new HeaderHelper() 
                {
                    // Naglowek and WprowadzenieDoSprawozdaniaFinansowego are the Wprowadzenie
                    // entries; neither sets Headers, so it stays null.
                    // WprowadzenieDoSprawozdaniaFinansowego is also one of the elements
                    // XmlInfo.GetInfo scans for NazwaFirmy.
                    Code = "Naglowek",
                    Type = "Wprowadzenie",
                    Header = "Wprowadzenie",
                    Title = "Wprowadzenie"
                },
                new HeaderHelper() 
                {
                    Code = "WprowadzenieDoSprawozdaniaFinansowego", 
                    Type = "Wprowadzenie",
                    Header = "Wprowadzenie",
                    Title = "Wprowadzenie"
                },
                new HeaderHelper() 
                {
                    Code = "Aktywa", 
                    Type = "Standard",
                    Header = "Bilans",
                    Title = "Aktywa",
                    Headers = new List<string>() 
                    { 
                        "Aktywa",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy"
                    }
                },
                new HeaderHelper() 
                {
                    Code = "Pasywa", 
                    Type = "Standard",
                    Header = "Bilans",
                    Title = "Pasywa",
                    Headers = new List<string>() 
                    { 
                        "Pasywa",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy"
                    }
                },
                new HeaderHelper() 
                {
                    Code = "RZiSPor",
                    Type = "Standard", 
                    Header = "Rachunek zysków i strat (wersja porównawcza)",
                    Title = "RZiS",
                    Headers = new List<string>() 
                    { 
                        "",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy"
                    }
                },
                new HeaderHelper() 
                {
                    Code = "RZiSKalk",
                    Type = "Standard",
                    Header = "Rachunek zysków i strat (wersja kalkulacyjna)",
                    Title = "RZiS",
                    Headers = new List<string>() 
                    { 
                        "",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy"
                    }
                },
                new HeaderHelper() 
                {
                    Code = "PrzeplywyPosr",
                    Type = "Standard",
                    Header = "Rachunek przepływów pieniężnych (metoda pośrednia)",
                    Title = "Rachunek przepływów pieniężnych",
                    Headers = new List<string>() 
                    { 
                        "",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy"
                    }
                },
                new HeaderHelper() 
                {
                    Code = "PrzeplywyBezp",
                    Type = "Standard",
                    Header = "Rachunek przepływów pieniężnych (metoda bezpośrednia)",
                    Title = "Rachunek przepływów pieniężnych",
                    Headers = new List<string>() 
                    { 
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
                    Header = "Zestawienie zmian w kapitale (funduszu) własnym jednostki innej",
                    Title = "Zestawienie zmian w kapitale",
                    Headers = new List<string>() 
                    { 
                        "",
                        "Kwota na dzień kończący bieżący rok obrotowy",
                        "Kwota na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy"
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
                new HeaderHelper() 
                {
                    Code = "DodatkoweInformacjeIObjasnieniaJednostkaInna",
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
                new HeaderHelper() 
                {
                    Code = "InformacjaDodatkowaDotyczacaPodatkuDochodowego",
                    Type = "InfoDatatkowePodatek",
                    Header = "Informacja Dodatkowa Dotycząca Podatku Dochodowego",
                    Title = "Inform. Dodat. Dotycząca Podatku Dochodowego",
                    Headers = new List<string>() 
                    { 
                        "",
                        "",
                        "Rok bieżący",
                        "Rok poprzedni"
                    }
                }
            };
        }
    }
}
