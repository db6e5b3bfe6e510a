/*
 * Builds the section list for the "DomMaklerski" and "DomMaklerskiWTys" keys. GetDomMaklerski
 * takes no key, so both keys get the same ten entries and the same unsuffixed tax labels. The ten
 * Codes match, in the same order, the names XmlInfo.DefinedElements returns for these keys. The
 * list has one cash-flow entry (RachPrzeplywow), one RZiS entry and a PozycjePozabilansowe
 * section, where the Jednostka builders have two of each statement variant.
 */
using System.Collections.Generic;
using System;

namespace eSprawozdania.Excel.Helpers.Headers
{
    /// <summary>
    /// A non-static class reached through its static builder. HeaderHelper.GetProperties calls it
    /// for the two DomMaklerski keys and sends the consolidated DomMaklerski keys to a different
    /// builder.
    /// </summary>
    class DomMaklerski
    {
        /// <summary>
        /// Returns a new list on every call. Standard entries carry four labels: a leading label
        /// ("Aktywa" or "Pasywa" for the balance sheet sides, blank elsewhere) followed by three
        /// amount labels. The DodatkoweInformacje entry carries three labels, and the tax entry
        /// carries four with two blank leading labels.
        /// </summary>
        public static List<HeaderHelper> GetDomMaklerski()
        {
            // For the same Code, several Header texts differ from those in the Bank and ASI lists,
            // for example in the RZiS and DodatkoweInformacjeIObjasnienia entries. Their Title and
            // column labels stay the same.
            return new List<HeaderHelper>()
            {
               new HeaderHelper() 
                {
                    // Naglowek and WprowadzenieDoSprawozdaniaFinansowego are Wprowadzenie entries
                    // with no Headers, so that property is null for both.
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
                    Code = "PozycjePozabilansowe", 
                    Type = "Standard",
                    Header = "Pozycje pozabilansowe",
                    Title = "Pozycje pozabilansowe",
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
                    Header = "Rachunek zysków i strat domu maklerskiego",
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
                    Code = "RachPrzeplywow",
                    Type = "Standard",
                    Header = "Rachunek przepływów pieniężnych domu maklerskiego",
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
                    Header = "Dodatkowe informacje i objaśnienia sprawozdania finansowego domu maklerskiego",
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
