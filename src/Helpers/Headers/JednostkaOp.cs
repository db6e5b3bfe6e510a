/*
 * Builds the section list for "JednostkaOp" and "JednostkaOpWTys". GetJednostkaOp takes no key, so
 * both get the same 15 entries and the unsuffixed "Rok bieżący"/"Rok poprzedni" tax labels; the
 * JednostkaInna builder, by contrast, suffixes them for WTys keys. The list holds three RZiS
 * variants (RZiSJednostkaOp, RZiSKalk and RZiSPor) and three DodatkoweInformacje entries. Fourteen
 * of the Codes are the names XmlInfo.DefinedElements returns for these keys, in the same order.
 * InformacjaDodatkowaJednostkaOp is the one Code that list does not name.
 */
using System.Collections.Generic;
using System;


namespace eSprawozdania.Excel.Helpers.Headers
{
    /// <summary>
    /// A non-static class reached through its static builder, which HeaderHelper.GetProperties
    /// calls for the two JednostkaOp keys.
    /// </summary>
    class JednostkaOp
    {
        /// <summary>
        /// Returns a new list on every call. The three RZiS entries share the Title "RZiS", and the
        /// three DodatkoweInformacje entries share the Title "Dodat. inform. i objaśnienia", so
        /// Title alone does not tell them apart. InformacjaDodatkowaJednostkaOp and
        /// DodatkoweInformacjeIObjasnienia also share the same Header text, which leaves Code as
        /// the only field that separates them.
        /// </summary>
        public static List<HeaderHelper> GetJednostkaOp()
        {
            // Standard entries carry four labels: a leading label ("Aktywa" or "Pasywa" for the
            // balance sheet sides, blank elsewhere) followed by the three "Kwota…" and
            // "Przekształcone…" amount labels. The DodatkoweInformacje entries carry three labels,
            // and the tax entry carries four with its first two blank. The tax entry's Header is
            // the long "Rozliczenie różnicy…" text, where the JednostkaInna builder uses
            // "Informacja Dodatkowa Dotycząca Podatku Dochodowego".
            return new List<HeaderHelper>()
            {
                new HeaderHelper() 
                {
                    // The three Wprowadzenie entries are Naglowek and the Op and Inna introduction
                    // variants; they set no Headers, so it stays null. Both introduction Codes are
                    // among the elements XmlInfo.GetInfo scans for NazwaFirmy. The equity entry
                    // uses ZestZmianWKapitaleJednostkaInna, the same Code the JednostkaInna
                    // builder picks for Mala and Mikro keys.
                    Code = "Naglowek",
                    Type = "Wprowadzenie",
                    Header = "Wprowadzenie",
                    Title = "Wprowadzenie"
                },
                new HeaderHelper() 
                {
                    Code = "WprowadzenieDoSprawozdaniaFinansowegoJednostkaOp", 
                    Type = "Wprowadzenie",
                    Header = "Wprowadzenie",
                    Title = "Wprowadzenie"
                },
                new HeaderHelper() 
                {
                    Code = "WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna", 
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
                    Code = "RZiSJednostkaOp",
                    Type = "Standard", 
                    Header = "Rachunek zysków i strat organizacji pozarządowej",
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
                    Code = "ZestZmianWKapitaleJednostkaInna",
                    Type = "Standard",
                    Header = "Zestawienie zmian w kapitale (funduszu) własnym",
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
                    Code = "InformacjaDodatkowa",
                    Type = "DodatkoweInformacje",
                    Header = "Informacja dodatkowa",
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
                    Code = "InformacjaDodatkowaJednostkaOp",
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
                    Code = "InformacjaDodatkowaDotyczacaPodatkuDochodowego",
                    Type = "InfoDatatkowePodatek",
                    Header = "Rozliczenie różnicy pomiędzy podstawą opodatkowania podatkiem dochodowym a wynikiem finansowym (zyskiem, stratą) brutto",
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
