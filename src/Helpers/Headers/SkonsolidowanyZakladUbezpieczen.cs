using System.Collections.Generic;

namespace eSprawozdania.Excel.Helpers.Headers
{
	/// <summary>
	/// Sheet layout for consolidated insurer files. There is no introduction section besides
	/// Naglowek.
	/// </summary>
	class SkonsolidowanyZakladUbezpieczen
	{
		public static List<HeaderHelper> GetSkonsolidowanyZakladUbezpieczen()
		{
			var result = new List<HeaderHelper>() {
					new HeaderHelper(){ Code = "Naglowek", Type = "Wprowadzenie", Header = "Wprowadzenie", Title = "Wprowadzenie" },
					new HeaderHelper(){ Code = "Aktywa", Type = "Standard", Header = "Bilans", Title = "Aktywa", Headers = new List<string>{"", "Wskazana początkowa data okresu, za który badane jest sprawozdanie finansowe", "", "Wskazana końcowa data okresu, za który badane jest sprawozdanie finansowe", "" }},
					new HeaderHelper(){ Code = "Pasywa", Type = "Standard", Header = "Bilans", Title = "Pasywa", Headers = new List<string>{"", "Wskazana początkowa data okresu, za który badane jest sprawozdanie finansowe", "", "Wskazana końcowa data okresu, za który badane jest sprawozdanie finansowe", "" }},
					new HeaderHelper(){ Code = "PozycjePozabilansowe", Type = "Standard", Header = "Bilans - Pozycje pozabilansowe", Title = "Pozabilansowe", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "TRUMajatek", Type = "Standard", Header = "Nota  Techniczny rachunek ubezpieczeń majątkowych", Title = "TRU Majatek", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "TRUZycie", Type = "Standard", Header = "Nota  Techniczny rachunek ubezpieczeń na życie", Title = "TRU Życie", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "RZiS", Type = "Standard", Header = "Rachunek zysków i strat", Title = "RZiS", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "ZestZmianWKapitale", Type = "Standard", Header = "Zestawienie zmian w kapitale (funduszu) własnym", Title = "Zestawienie zmian w kapitale", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "", "Kwota na dzień kończący poprzedni rok obrotowy", "","Przekształcone dane porównawcze za poprzedni rok obrotowy" ,"" }},
					new HeaderHelper(){ Code = "PrzeplywyZakladUbezpieczen", Type = "Standard", Header = "Rachunek przepływów pieniężnych Zakładu Ubezpieczeń", Title = "Rachunek przepływów pieniężnych", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "DodatkoweInformacjeIObjasnienia", Type = "DodatkoweInformacje", Header = "Dodatkowe informacje i objaśnienia sprawozdania finansowego Zakładu Ubezpieczeń", Title = "Dodat. inform. i objaśnienia", Headers = new List<string>{"", "Opis", "Nazwa załącznika"}},
					new HeaderHelper(){ Code = "InformacjaDodatkowaDoSkonsolidowanegoSprawozdania", Type = "DodatkoweInformacje", Header = "Informacja Dodatkowa Do Skonsolidowanego Sprawozdania", Title = "Informacja Dodat Do Skonsol Spraw", Headers = new List<string>{"", "Opis", "Nazwa załącznika"}},
					new HeaderHelper(){ Code = "DodatkoweInformacjeIObjasnieniaZakladUbezpieczen", Type = "DodatkoweInformacje", Header = "Dodatkowe informacje i objaśnienia do skonsolidowanego sprawozdania Zakładu Ubezpieczeń", Title = "Dodat inform i objasnienia ZU", Headers = new List<string>{"", "Opis", "Nazwa załącznika"}},
					new HeaderHelper(){ Code = "InformacjaDodatkowaDotyczacaPodatkuDochodowego", Type = "InfoDatatkowePodatek", Header = "Rozliczenie różnicy pomiędzy podstawą opodatkowania podatkiem dochodowym a wynikiem finansowym (zyskiem, stratą) brutto", Title = "Inform. Dodat. Dotycząca Podatku Dochodowego", Headers = new List<string>{"", "", "Rok bieżący", "Rok poprzedni"}},

				};
			return result;
		}
	}
}
