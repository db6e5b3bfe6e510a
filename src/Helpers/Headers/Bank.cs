/*
 * Builds the section list for the "Bank", "BankWTys" and "BankDemo" keys. GetBank takes no key, so
 * all three get the same 12 entries, including the plain "Rok bieżący" and "Rok poprzedni" tax
 * labels for the WTys variant. The Codes are the 12 names XmlInfo.DefinedElements returns for
 * these keys, with the two cash-flow entries in the other order there. Besides the statements that
 * other builders also have, the list holds two sections found only here: WspWyp, of Type
 * Wspolczynniki, and Pozabilansowe.
 */
using System.Collections.Generic;
using System;

namespace eSprawozdania.Excel.Helpers.Headers
{
    /// <summary>
    /// HeaderHelper.GetProperties calls this static class for any of the three Bank keys. The
    /// "BankDemo" value comes from XmlInfo.GetBasicInfo, which gives it to a Bank root that has no
    /// Aktywa node after the point where its header scan stopped.
    /// </summary>
    public static class Bank
    {
        /// <summary>
        /// Builds a new list on every call, so callers can reorder or edit it without affecting
        /// later results. The entries keep the order written here: the two Wprowadzenie entries,
        /// the two balance sheet sides, WspWyp, Pozabilansowe, RZiS, the equity changes, both
        /// cash-flow methods, and finally the DodatkoweInformacje and InfoDatatkowePodatek entries.
        /// </summary>
        public static List<HeaderHelper> GetBank()
        {
            // WspWyp carries three labels and no leading label column, so its label at index 0 is
            // already an amount header. The four-label Standard entries instead start with
            // "Aktywa", "Pasywa" or a blank, followed by three amount labels. DodatkoweInformacje
            // carries three labels (a blank, "Opis" and "Nazwa załącznika"), and the tax entry
            // carries four, the first two blank.
            return new List<HeaderHelper>()
            {
                new HeaderHelper() 
                {
                    // Naglowek and WprowadzenieDoSprawozdaniaFinansowego are both of Type
                    // Wprowadzenie and set no Headers, so their Headers property stays null.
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
                    Code = "WspWyp", 
                    Type = "Wspolczynniki",
                    Header = "Bilans - Współczynnik wypłacalności",
                    Title = "Współczynnik wypłacalności",
                    Headers = new List<string>() 
                    { 
                        "Współczynnik na dzień kończący bieżący rok obrotowy",
                        "Współczynnik na dzień kończący poprzedni rok obrotowy",
                        "Przekształcone dane porównawcze za poprzedni rok obrotowy"
                    }
                },
                new HeaderHelper() 
                {
                    Code = "Pozabilansowe", 
                    Type = "Standard",
                    Header = "Pozabilansowe",
                    Title = "Pozabilansowe",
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
                    Code = "RZiS",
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
                    Code = "ZestZmianWKapitale",
                    Type = "Standard",
                    Header = "Zestawienie zmian w kapitale (funduszu) banku",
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
