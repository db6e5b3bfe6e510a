using System.Collections.Generic;

namespace eSprawozdania.Excel.Helpers.Headers
{
	/// <summary>
	/// Builds the full layout for other, small and micro entities, then removes the sections that
	/// do not apply to the key. Micro is checked before Mala. List.Remove on a null Find result
	/// returns false, so a removal with nothing to match does nothing.
	/// </summary>
	class JednostkaInna
	{
		public static List<HeaderHelper> GetJednostkaInna(string key)
		{
			var result = new List<HeaderHelper>() {
					new HeaderHelper(){ Code = "Naglowek", Type = "Wprowadzenie", Header = "Wprowadzenie", Title = "Wprowadzenie" },
					new HeaderHelper(){ Code = "JednostkaMikro", Type = "JednostkaMikro", Header = "Informacje ogólne jednostka mikro", Title = "Mikro" },
					new HeaderHelper(){ Code = "JednostkaMala", Type = "JednostkaMala", Header = "Wprowadzenie do sprawozdania finansowego jednostka mała", Title = "Mała" },
					new HeaderHelper(){ Code = "WprowadzenieDoSprawozdaniaFinansowego", Type = "Wprowadzenie", Header = "Wprowadzenie", Title = "Wprowadzenie" },
					new HeaderHelper(){ Code = "WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna", Type = "JednostkaCWczesna", Header = "Wprowadzenie do sprawozdania finansowego jednostka inna niż mikro i mała", Title = "Wprowadzenie" },
					new HeaderHelper(){ Code = "Aktywa", Type = "Standard", Header = "Bilans", Title = "Aktywa", Headers = new List<string>{"Aktywa", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "Pasywa", Type = "Standard", Header = "Bilans", Title = "Pasywa", Headers = new List<string>{"Pasywa", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "RZiSJednostkaMikro", Type = "Standard", Header = "Rachunek zysków i strat (wersja porównawcza dla jednostki mikro)", Title = "RZiS", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "RZiSKalk", Type = "Standard", Header = "Rachunek zysków i strat (wersja kalkulacyjna)", Title = "RZiS", Headers = new List<string>{"","Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "RZiSPor", Type = "Standard", Header = "Rachunek zysków i strat (wersja porównawcza)", Title = "RZiS", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "ZestZmianWKapitale", Type = "Standard", Header = "Zestawienie zmian w kapitale (funduszu) własnym", Title = "Zestawienie zmian w kapitale", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "ZestZmianWKapitaleJednostkaInna", Type = "Standard", Header = "Zestawienie zmian w kapitale (funduszu) własnym", Title = "Zestawienie zmian w kapitale", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "", "Kwota na dzień kończący poprzedni rok obrotowy", "","Przekształcone dane porównawcze za poprzedni rok obrotowy" ,"" }},
					new HeaderHelper(){ Code = "PrzeplywyPosr", Type = "Standard", Header = "Rachunek przepływów pieniężnych (metoda pośrednia)", Title = "Rachunek przepływów pieniężnych", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "PrzeplywyBezp", Type = "Standard", Header = "Rachunek przepływów pieniężnych (metoda bezpośrednia)", Title = "Rachunek przepływów pieniężnych", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "InformacjeUzupelniajaceDoBilansu", Type = "Standard", Header = "Informacje uzupełniające do sprawozdania finansowego jednostki mikro", Title = "Informacje uzup. Do Sprawozdania", Headers = new List<string>{"", "", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "DodatkoweInformacjeIObjasnienia", Type = "DodatkoweInformacje", Header = "Dodatkowe informacje i objaśnienia", Title = "Dodat. inform. i objaśnienia", Headers = new List<string>{"", "Opis", "Nazwa załącznika"}},
					new HeaderHelper(){ Code = "InformacjaDodatkowaDotyczacaPodatkuDochodowego", Type = "InfoDatatkowePodatek", Header = "Rozliczenie różnicy pomiędzy podstawą opodatkowania podatkiem dochodowym a wynikiem finansowym (zyskiem, stratą) brutto", Title = "Inform. Dodat. Dotycząca Podatku Dochodowego", Headers = new List<string>{"", "", "Rok bieżący", "Rok poprzedni"}},

				};
			// Other entities keep WprowadzenieDoSprawozdaniaFinansowego, ZestZmianWKapitale and
			// both the JednostkaInna introduction and capital sections. They lose the profit and
			// loss and cash flow sections.
			if (!key.Contains("Mikro"))
			{
				result.Remove(result.Find(s => s.Code == "JednostkaMikro"));
				result.Remove(result.Find(s => s.Code == "RZiSJednostkaMikro"));
				result.Remove(result.Find(s => s.Code == "InformacjeUzupelniajaceDoBilansu"));
				// Small entities keep RZiSPor, both cash flow sections and
				// ZestZmianWKapitaleJednostkaInna. They drop RZiSKalk.
				if (!key.Contains("Mala"))
				{
					result.Remove(result.Find(s => s.Code == "JednostkaMala"));
					// No entry has this Code, so the Find returns null and the Remove does
					// nothing.
					result.Remove(result.Find(s => s.Code == "WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala"));
					result.Remove(result.Find(s => s.Code == "RZiSPor"));
					result.Remove(result.Find(s => s.Code == "RZiSKalk"));
					result.Remove(result.Find(s => s.Code == "PrzeplywyBezp"));
					result.Remove(result.Find(s => s.Code == "PrzeplywyPosr"));
				}
				else
				{
					result.Remove(result.Find(s => s.Code == "WprowadzenieDoSprawozdaniaFinansowego"));
					result.Remove(result.Find(s => s.Code == "WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna"));
					result.Remove(result.Find(s => s.Code == "ZestZmianWKapitale"));
					result.Remove(result.Find(s => s.Code == "RZiSKalk"));
				}
			}
			else
			{
				result.Remove(result.Find(s => s.Code == "JednostkaMala"));
				result.Remove(result.Find(s => s.Code == "WprowadzenieDoSprawozdaniaFinansowego"));
				result.Remove(result.Find(s => s.Code == "WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna"));
				result.Remove(result.Find(s => s.Code == "RZiSPor"));
				result.Remove(result.Find(s => s.Code == "RZiSKalk"));
				result.Remove(result.Find(s => s.Code == "ZestZmianWKapitale"));
				result.Remove(result.Find(s => s.Code == "ZestZmianWKapitaleJednostkaInna"));
				result.Remove(result.Find(s => s.Code == "PrzeplywyPosr"));
				result.Remove(result.Find(s => s.Code == "PrzeplywyBezp"));
			}
			return result;
		}
	}


}
