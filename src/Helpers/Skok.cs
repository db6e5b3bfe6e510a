/*
 * Builds the section list that HeaderHelper.GetProperties returns for "SKOK", "SKOKWTys", "MSKOK"
 * and "MSKOKWTys". GetSKOK takes no key, so all four keys get the same 12 entries. For the SKOK
 * keys, the Codes match the 12 names from XmlInfo.DefinedElements, with the cash-flow pair swapped
 * there. For the MSKOK keys, DefinedElements names only nine sections, leaving out
 * ZestawienieZmian, PrzeplywyBezp and PrzeplywyPosr.
 */
using System.Collections.Generic;

namespace eSprawozdania.Excel.Helpers
{
	/// <summary>
	/// Declared in the Helpers namespace rather than in Helpers.Headers, so HeaderHelper, which is
	/// in the same namespace, reaches it without a using directive.
	/// </summary>
	class SKOK
	{
		/// <summary>
		/// Returns a new list on every call. The WspolczynnikWyplacalnosci entry, of Type
		/// Wspolczynniki, carries three labels and no leading label column, like the Bank WspWyp
		/// entry, while the Standard entries carry four.
		/// </summary>
		public static List<HeaderHelper> GetSKOK()
		{
			// The Codes ZobowiazaniaPozabilansowe and ZestawienieZmian appear only in this
			// builder; the other builders name the equity section ZestZmianWKapitale. The two
			// Wprowadzenie entries set no Headers.
			return new List<HeaderHelper>() {
					new HeaderHelper(){ Code = "Naglowek", Type = "Wprowadzenie", Header = "Wprowadzenie", Title = "Wprowadzenie" },
					new HeaderHelper(){ Code = "WprowadzenieDoSprawozdaniaFinansowego", Type = "Wprowadzenie", Header = "Wprowadzenie", Title = "Wprowadzenie" },
					new HeaderHelper(){ Code = "Aktywa", Type = "Standard", Header = "Bilans", Title = "Aktywa", Headers = new List<string>{"Aktywa", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "Pasywa", Type = "Standard", Header = "Bilans", Title = "Pasywa", Headers = new List<string>{"Pasywa", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "WspolczynnikWyplacalnosci", Type = "Wspolczynniki", Header = "Bilans - Współczynnik wypłacalności", Title = "Współczynnik wypłacalności", Headers = new List<string>{"Współczynnik na dzień kończący bieżący rok obrotowy", "Współczynnik na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "ZobowiazaniaPozabilansowe", Type = "Standard", Header = "Zobowiązania pozabilansowe udzielone i otrzymane", Title = "Zobowiazania Pozabilansowe", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "RZiS", Type = "Standard", Header = "Rachunek zysków i strat", Title = "RZiS", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "ZestawienieZmian", Type = "Standard", Header = "Zestawienie zmian w kapitale (funduszu) własnym", Title = "Zestawienie zmian w kapitale", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "PrzeplywyPosr", Type = "Standard", Header = "Rachunek przepływów pieniężnych (metoda pośrednia)", Title = "Rachunek przepływów pieniężnych kasy", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "PrzeplywyBezp", Type = "Standard", Header = "Rachunek przepływów pieniężnych (metoda bezpośrednia)", Title = "Rachunek przepływów pieniężnych", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "DodatkoweInformacjeIObjasnienia", Type = "DodatkoweInformacje", Header = "Dodatkowe informacje i objaśnienia sprawozdania finansowego kasy", Title = "Dodat. inform. i objaśnienia", Headers = new List<string>{"", "Opis", "Nazwa załącznika"}},
					new HeaderHelper(){ Code = "InformacjaDodatkowaDotyczacaPodatkuDochodowego", Type = "InfoDatatkowePodatek", Header = "Rozliczenie różnicy pomiędzy podstawą opodatkowania podatkiem dochodowym a wynikiem finansowym (zyskiem, stratą) brutto", Title = "Inform. Dodat. Dotycząca Podatku Dochodowego", Headers = new List<string>{"", "", "Rok bieżący", "Rok poprzedni"}},
				};
		}
	}
}
