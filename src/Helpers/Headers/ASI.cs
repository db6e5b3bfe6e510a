/*
 * Builds the fixed section list for the "ASI" and "ASIWTys" keys. HeaderHelper.GetProperties
 * routes both keys here without passing the key, so both get identical entries. The 11 Codes are
 * the names XmlInfo.DefinedElements lists for these keys, except that the two cash-flow entries
 * appear there in the opposite order.
 */
using System.Collections.Generic;

namespace eSprawozdania.Excel.Helpers.Headers
{
	class ASI
	{
		/// <summary>
		/// Returns a new list on every call, so a caller can change it without affecting later
		/// calls. Standard entries carry four labels: a leading label column followed by three
		/// amount labels. The DodatkoweInformacje entry carries three labels, and the
		/// InfoDatatkowePodatek entry carries four, of which the first two are blank.
		/// </summary>
		public static List<HeaderHelper> GetASI()
		{
			// The two Wprowadzenie entries set no Headers. The RZiSKalk and RZiSPor entries share
			// the Title "RZiS" and differ only in Code and Header.
			return new List<HeaderHelper>() {
					new HeaderHelper(){ Code = "Naglowek", Type = "Wprowadzenie", Header = "Wprowadzenie", Title = "Wprowadzenie" },
					new HeaderHelper(){ Code = "WprowadzenieDoSprawozdaniaFinansowego", Type = "Wprowadzenie", Header = "Wprowadzenie", Title = "Wprowadzenie" },
					new HeaderHelper(){ Code = "Aktywa", Type = "Standard", Header = "Bilans", Title = "Aktywa", Headers = new List<string>{"Aktywa", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "Pasywa", Type = "Standard", Header = "Bilans", Title = "Pasywa", Headers = new List<string>{"Pasywa", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "RZiSKalk", Type = "Standard", Header = "Rachunek zysków i strat (wersja kalkulacyjna)", Title = "RZiS", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "RZiSPor", Type = "Standard", Header = "Rachunek zysków i strat (wersja porównawcza)", Title = "RZiS", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "ZestZmianWKapitale", Type = "Standard", Header = "Zestawienie zmian w kapitale (funduszu) własnym", Title = "Zestawienie zmian w kapitale", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "PrzeplywyPosr", Type = "Standard", Header = "Rachunek przepływów pieniężnych (metoda pośrednia)", Title = "Rachunek przepływów pieniężnych", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "PrzeplywyBezp", Type = "Standard", Header = "Rachunek przepływów pieniężnych (metoda bezpośrednia)", Title = "Rachunek przepływów pieniężnych", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "DodatkoweInformacjeIObjasnienia", Type = "DodatkoweInformacje", Header = "Dodatkowe informacje i objaśnienia", Title = "Dodat. inform. i objaśnienia", Headers = new List<string>{"", "Opis", "Nazwa załącznika"}},
					new HeaderHelper(){ Code = "InformacjaDodatkowaDotyczacaPodatkuDochodowego", Type = "InfoDatatkowePodatek", Header = "Rozliczenie różnicy pomiędzy podstawą opodatkowania podatkiem dochodowym a wynikiem finansowym (zyskiem, stratą) brutto", Title = "Inform. Dodat. Dotycząca Podatku Dochodowego", Headers = new List<string>{"", "", "Rok bieżący", "Rok poprzedni"}},

				};
		}
	}
}
