using System.Collections.Generic;

namespace eSprawozdania.Excel.Helpers.Headers
{
	/// <summary>
	/// Sheet layout for public sector entities. It is the same for the thousands variant.
	/// </summary>
	class JednostkaOp
	{
		public static List<HeaderHelper> GetJednostkaOp()
		{
			var result = new List<HeaderHelper>() {
					new HeaderHelper(){ Code = "Naglowek", Type = "Wprowadzenie", Header = "Wprowadzenie", Title = "Wprowadzenie" },
					new HeaderHelper(){ Code = "WprowadzenieDoSprawozdaniaFinansowegoJednostkaOp", Type = "JednostkaOp", Header = "Wprowadzenie do sprawozdania finansowego jednostki sektora finansów publicznych" , Title = "Jednostka Op."},
					new HeaderHelper(){ Code = "WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna", Type = "WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna", Header = "Wprowadzenie Do Sprawozdania Finansowego Jednostka Inna", Title = "Dod. Informacje"},
					new HeaderHelper(){ Code = "Aktywa", Type = "Standard", Header = "Bilans", Title = "Aktywa", Headers = new List<string>{"Aktywa", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "Pasywa", Type = "Standard", Header = "Bilans", Title = "Pasywa", Headers = new List<string>{"Pasywa", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "RZiSJednostkaOp", Type = "Standard", Header = "Rachunek zysków i strat / Kalkulacja kosztów wytworzenia (wariant porównawczy)", Title = "RZiS", Headers = new List<string>{"","Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "RZiSKalk", Type = "Standard", Header = "Rachunek zysków i strat (wariant kalkulacyjny)", Title = "RZiS", Headers = new List<string>{"","Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "RZiSPor", Type = "Standard", Header = "Rachunek zysków i strat (wariant porównawczy)", Title = "RZiS", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "ZestZmianWKapitaleJednostkaInna", Type = "Standard", Header = "Zestawienie zmian w kapitale (funduszu) własnym", Title = "Zestawienie zmian w kapitale", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "", "Kwota na dzień kończący poprzedni rok obrotowy", "","Przekształcone dane porównawcze za poprzedni rok obrotowy" ,"" }},
					new HeaderHelper(){ Code = "PrzeplywyPosr", Type = "Standard", Header = "Rachunek przepływów pieniężnych (metoda pośrednia)", Title = "Rachunek przepływów pieniężnych", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "PrzeplywyBezp", Type = "Standard", Header = "Rachunek przepływów pieniężnych (metoda bezpośrednia)", Title = "Rachunek przepływów pieniężnych", Headers = new List<string>{"", "Kwota na dzień kończący bieżący rok obrotowy", "Kwota na dzień kończący poprzedni rok obrotowy", "Przekształcone dane porównawcze za poprzedni rok obrotowy"}},
					new HeaderHelper(){ Code = "InformacjaDodatkowa", Type = "DodatkoweInformacje", Header = "Dodatkowe informacje i objaśnienia", Title = "Dodat. inform. i objaśnienia", Headers = new List<string>{"", "Opis", "Nazwa załącznika"}},
					new HeaderHelper(){ Code = "DodatkoweInformacjeIObjasnienia", Type = "DodatkoweInformacje", Header = "Dodatkowe informacje i objaśnienia", Title = "Dodat. inform. i objaśnienia", Headers = new List<string>{"", "Opis", "Nazwa załącznika"}},
					new HeaderHelper(){ Code = "InformacjaDodatkowaDotyczacaPodatkuDochodowego", Type = "InfoDatatkowePodatek", Header = "Rozliczenie różnicy pomiędzy podstawą opodatkowania podatkiem dochodowym a wynikiem finansowym (zyskiem, stratą) brutto", Title = "Inform. Dodat. Dotycząca Podatku Dochodowego", Headers = new List<string>{"", "", "Rok bieżący", "Rok poprzedni"}},

			};
			return result;
		}
	}


}
