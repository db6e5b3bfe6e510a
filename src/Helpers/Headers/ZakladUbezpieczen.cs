using System.Collections.Generic;

namespace eSprawozdania.Excel.Helpers.Headers
{
	/// <summary>
	/// Sheet layout for insurers. The key is not used, so ZakladUbezpieczenWZlotych also gets this
	/// layout, even though XmlInfo.DefinedElements has no list for it.
	/// </summary>
	class ZakladUbezpieczen
	{
		public static List<HeaderHelper> GetZakladUbezpieczen(string key)
		{
			var result = new List<HeaderHelper>() {
					new HeaderHelper(){ Code = "Naglowek", Type = "Wprowadzenie", Header = "Wprowadzenie", Title = "Wprowadzenie" },
					new HeaderHelper(){ Code = "Wstep", Type = "Wprowadzenie", Header = "Wstęp", Title = "Wstęp" },
					new HeaderHelper(){ Code = "Aktywa", Type = "Standard", Header = "Bilans", Title = "Aktywa", Headers = new List<string>{"Aktywa", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "Pasywa", Type = "Standard", Header = "Bilans", Title = "Pasywa", Headers = new List<string>{"Pasywa", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "PozabilansoweZakladUbezpieczen", Type = "Standard", Header = "Bilans - Pozycje pozabilansowe", Title = "Pozabilansowe", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "TRUMajatek", Type = "Standard", Header = "Rachunek zysków i strat część techniczna", Title = "TRU Majatek", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok", "Kwota na dzień kończący poprzedni rok"}},
					new HeaderHelper(){ Code = "TRUZycie", Type = "Standard", Header = "Rachunek zysków i strat część techniczna życie", Title = "TRU Zycie", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok", "Kwota na dzień kończący poprzedni rok"}},
					new HeaderHelper(){ Code = "RZiSZakladUbezpieczen", Type = "Standard", Header = "Rachunek zysków i strat część ogólna", Title = "RZiS", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy","Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "ZestZmianWKapitaleZakladUbezpieczen", Type = "Standard", Header = "Zestawienie zmian w kapitale (funduszu) własnym", Title = "Zestawienie zmian w kapitale", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "", "Kwota na dzień kończący poprzedni rok obrotowy", "","Przekształcone dane porównawcze za poprzedni rok obrotowy" ,"" }},
					new HeaderHelper(){ Code = "PrzeplywyZakladUbezpieczen", Type = "Standard", Header = "Rachunek przepływów pieniężnych", Title = "Rachunek przepływów pieniężnych", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "DodatkoweInformacjeIObjasnienia", Type = "DodatkoweInformacje", Header = "Dodatkowe informacje i objaśnienia", Title = "Dodat. inform. i objaśnienia", Headers = new List<string>{"", "Opis", "Nazwa załącznika"}},
					new HeaderHelper(){ Code = "InformacjaDodatkowaDotyczacaPodatkuDochodowego", Type = "InfoDatatkowePodatek", Header = "Rozliczenie różnicy pomiędzy podstawą opodatkowania podatkiem dochodowym a wynikiem finansowym (zyskiem, stratą) brutto", Title = "Inform. Dodat. Dotycząca Podatku Dochodowego", Headers = new List<string>{"", "", "Rok bieżący", "Rok poprzedni"}},

				};
			return result;
		}
	}


}
