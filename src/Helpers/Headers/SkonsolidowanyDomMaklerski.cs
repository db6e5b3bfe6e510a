/*
 * Returns a fixed, ordered list of ten HeaderHelper entries, each describing one section of a
 * consolidated brokerage-house report by a Code, a Type, a long Header and a short Title. Eight of
 * the entries also carry a Headers list of column captions; the first two set no Headers and so
 * keep whatever default HeaderHelper gives. Nothing is stored between calls: the static method
 * builds the whole list from literals each time. Any behaviour beyond these values depends on how
 * callers read Code, Type and the caption lists.
 */
using System.Collections.Generic;
using System;

namespace eSprawozdania.Excel.Helpers.Headers
{
    /// <summary>
    /// Holds no fields or state, only the static builder, so it needs no instance before use and
    /// calls can run in any order.
    /// </summary>
    class SkonsolidowanyDomMaklerski
    {
        /// <summary>
        /// Builds the brokerage list. The key is never read.
        /// </summary>
        public static List<HeaderHelper> GetSkonsolidowanyDomMaklerski(string key)
        {
            // A new list and new HeaderHelper objects are created on every call, so a caller that
            // edits, sorts or removes entries does not change what the next call returns. Entries
            // come back in the order written: the two "Wprowadzenie" entries, then the five
            // "Standard" ones, then "DodatkoweInformacje" and "InfoDatatkowePodatek".
            return new List<HeaderHelper>()
            {
                new HeaderHelper() 
                {
                    // Code differs for every entry, while Type repeats to group entries; for
                    // example all five "Standard" entries share the same three amount captions
                    // after their first column. Only "Aktywa" and "Pasywa" name that first caption
                    // after the title; "PozycjePozabilansowe", "RZiS", "RachPrzeplywow" and
                    // "ZestZmianWKapitale" leave it as an empty string. The "DodatkoweInformacje"
                    // entry has three captions, not four. The tax entry starts with two empty
                    // captions followed by current-year and previous-year columns. Headers and
                    // Title differ where a shorter Title is given, as in "Dodat. inform. i
                    // objaśnienia" against the full Header text.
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
                    Header = "Pozycje Pozabilansowe",
                    Title = "Pozycje Pozabilansowe",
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
                    Header = "Rachunek zysków i strat",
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
                    Code = "RachPrzeplywow",
                    Type = "Standard",
                    Header = "Rachunek przepływów pieniężnych",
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
