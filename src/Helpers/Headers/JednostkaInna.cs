/*
 * Builds the section list for the six keys HeaderHelper routes here: JednostkaInna, JednostkaMala,
 * JednostkaMikro and their WTys variants. The list always has the same 15 entries in the same
 * order. The key changes only four Codes and the two tax column labels, through selectors that
 * test it with case-sensitive Contains for "Mikro", "Mala" and "WTys". For comparison,
 * XmlInfo.DefinedElements names 11, 12 and 15 sections for the Inna, Mala and Mikro keys
 * respectively.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace eSprawozdania.Excel.Helpers.Headers
{
    /// <summary>
    /// A static class holding GetJednostkaInna and the private selectors it calls while building
    /// the list.
    /// </summary>
    public static class JednostkaInna
    {
        /// <summary>
        /// Worked example with key "JednostkaMalaWTys": the key has no "Mikro", so the RZiS Codes
        /// stay RZiSPor and RZiSKalk and the first Dodatkowe Code is
        /// DodatkoweInformacjeIObjasnienia. "Mala" gives ZestZmianWKapitaleJednostkaInna, and
        /// "WTys" adds the "(Wartość kwot w tysiącach)" suffix to both tax labels. A null key
        /// throws a NullReferenceException when GetRZiSPor, the first selector evaluated, calls
        /// Contains.
        /// </summary>
        public static List<HeaderHelper> GetJednostkaInna(string key)
        {
            // Key "JednostkaMikro" gives RZiSJednostkaMikro in both RZiS slots, so that Code
            // appears twice. It also gives ZestZmianWKapitaleJednostkaInna,
            // InformacjeUzupelniajaceDoBilansu in the first Dodatkowe slot, and the plain "Rok
            // bieżący"/"Rok poprzedni" labels. For any key without "Mikro", the first Dodatkowe
            // slot resolves to DodatkoweInformacjeIObjasnienia, the same Code as the entry after
            // it, so a lookup by Code can find two matches.
            return new List<HeaderHelper>()
            {
                new HeaderHelper() 
                {
                    // All five Wprowadzenie entries (Naglowek, the three Wprowadzenie variants and
                    // InformacjeOgolneJednostkaMikro) are included for every key, and none of them
                    // sets Headers.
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
                    Code = "WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna", 
                    Type = "Wprowadzenie",
                    Header = "Wprowadzenie",
                    Title = "Wprowadzenie"
                },
                new HeaderHelper() 
                {
                    Code = "WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala", 
                    Type = "Wprowadzenie",
                    Header = "Wprowadzenie",
                    Title = "Wprowadzenie"
                },
                new HeaderHelper() 
                {
                    Code = "InformacjeOgolneJednostkaMikro", 
                    Type = "Wprowadzenie",
                    Header = "Informacje ogólne",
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
                    Code = GetRZiSPor(key),
                    Type = "Standard", 
                    Header = "Rachunek zysków i strat (wariant porównawczy)",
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
                    Code = GetRZiSKalk(key),
                    Type = "Standard",
                    Header = "Rachunek zysków i strat (wariant kalkulacyjny)",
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
                    Code = GetZestZmianWKapitale(key),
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
                    Code = GetDodatkoweInformacjeIObjasnienia(key),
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
                    Header = "Informacja Dodatkowa Dotycząca Podatku Dochodowego",
                    Title = "Inform. Dodat. Dotycząca Podatku Dochodowego",
                    Headers = new List<string>() 
                    { 
                        "",
                        "",
                        JednostkaInnaHelper.GetInformacjaDodatkowaKwotaNaDzienKonczacyBiezacy(key),
                        JednostkaInnaHelper.GetInformacjaDodatkowaKwotaNaDzienKonczacyPoprzedni(key)
                    }
                }
            };
        }

        /// <summary>
        /// Returns "PrzeplywyPosr" unless the key contains "Mikro", in which case it returns
        /// "RachPrzeplywowJednostkaInna".
        /// </summary>
        private static string GetPrzeplywy(string key)
        {
            if (!key.Contains("Mikro"))
                return "PrzeplywyPosr";
            return "RachPrzeplywowJednostkaInna";
        }

        /// <summary>
        /// Keys containing "Mikro" or "Mala" get ZestZmianWKapitaleJednostkaInna. Of the six routed
        /// keys, only "JednostkaInna" and "JednostkaInnaWTys" keep ZestZmianWKapitale, which
        /// matches the names XmlInfo.DefinedElements lists for each key.
        /// </summary>
        private static string GetZestZmianWKapitale(string key)
        {
            if (!key.Contains("Mikro") && !key.Contains("Mala") )
                return "ZestZmianWKapitale";
            return "ZestZmianWKapitaleJednostkaInna";
        }

        /// <summary>
        /// Mikro keys get RZiSJednostkaMikro here and from GetRZiSPor alike, so for them both RZiS
        /// entries carry the same Code.
        /// </summary>
        private static string GetRZiSKalk(string key)
        {
            if (!key.Contains("Mikro"))
                return "RZiSKalk";
            return "RZiSJednostkaMikro";
        }

        private static string GetRZiSPor(string key)
        {
            if (!key.Contains("Mikro"))
                return "RZiSPor";
            return "RZiSJednostkaMikro";
        }

        /// <summary>
        /// For Mikro keys, the first DodatkoweInformacje entry becomes
        /// InformacjeUzupelniajaceDoBilansu. XmlInfo.DefinedElements lists that name only for the
        /// two Mikro keys.
        /// </summary>
        private static string GetDodatkoweInformacjeIObjasnienia(string key)
        {
            if (!key.Contains("Mikro"))
                return "DodatkoweInformacjeIObjasnienia";
            return "InformacjeUzupelniajaceDoBilansu";
        }
    }

    /// <summary>
    /// Chooses the two amount-column labels of the InfoDatatkowePodatek entry from the key.
    /// </summary>
    public static class JednostkaInnaHelper
    {
        /// <summary>
        /// Example: "JednostkaInna" gives "Rok bieżący", while "JednostkaInnaWTys" gives "Rok
        /// bieżący (Wartość kwot w tysiącach)". The test is case-sensitive, and a null key throws.
        /// </summary>
        public static string GetInformacjaDodatkowaKwotaNaDzienKonczacyBiezacy(string key)
        {
            if(!key.Contains("WTys"))
                return "Rok bieżący";
            return "Rok bieżący (Wartość kwot w tysiącach)";
        }

        /// <summary>
        /// Applies the same "WTys" test as the current-year label, so the two tax columns always
        /// carry the suffix together or not at all.
        /// </summary>
        public static string GetInformacjaDodatkowaKwotaNaDzienKonczacyPoprzedni(string key)
        {
            if (!key.Contains("WTys"))
                return "Rok poprzedni";
            return "Rok poprzedni (Wartość kwot w tysiącach)";
        }

    }
}
