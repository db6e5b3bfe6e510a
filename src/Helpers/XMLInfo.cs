/*
 * Supplies, for each report key, the section element names expected in a report, and reads the
 * basic header data from a report's XML. GetBasicInfo moves a forward-only reader to the root
 * element, then lets GetInfo consume the Naglowek block and the first introduction element. For a
 * Bank root, IsDemo then continues on the same reader to choose between "Bank" and "BankDemo". All
 * three share one reader position, so they must run in that order. XmlHelper.getDocumentation
 * reads DescriptionExceptions.
 */
using System;
using System.Collections.Generic;
using System.Xml;


namespace eSprawozdania.Excel.Helpers
{
	public static class XmlInfo
	{
		/// <summary>
		/// Matches the key with an exact, case-sensitive Equals. An unknown key returns the empty
		/// list created first, and a null key throws a NullReferenceException at the first test. Of
		/// the keys HeaderHelper.GetProperties accepts, "ZakladUbezpieczenWZlotych" has no branch
		/// here and yields an empty list. The names largely match the Codes of the corresponding
		/// header builder, but the order can differ; for Bank, for example, PrzeplywyBezp comes
		/// before PrzeplywyPosr.
		/// </summary>
		public static List<String> DefinedElements(string key)
		{
			List<String> definedElements = new List<string>();
			// MSKOK keys get a shorter list than SKOK keys, without ZestawienieZmian and both
			// cash-flow sections, although both key groups share one header builder.
			if (key.Equals("JednostkaInna") || key.Equals("JednostkaInnaWTys"))
				definedElements = new List<string>{
					"Naglowek",
					"WprowadzenieDoSprawozdaniaFinansowego",
					"Aktywa",
					"Pasywa",
					"RZiSKalk",
					"RZiSPor",
					"ZestZmianWKapitale",
					"PrzeplywyPosr",
					"PrzeplywyBezp",
					"DodatkoweInformacjeIObjasnienia",
					"InformacjaDodatkowaDotyczacaPodatkuDochodowego"
				};
			else if (key.Equals("JednostkaMala") || key.Equals("JednostkaMalaWTys"))
				definedElements = new List<string>{
					"Naglowek",
					"WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala",
					"WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna",
					"Aktywa",
					"Pasywa",
					"RZiSPor",
					"RZiSKalk",
					"ZestZmianWKapitaleJednostkaInna",
					"PrzeplywyBezp",
					"PrzeplywyPosr",
					"DodatkoweInformacjeIObjasnienia",
					"InformacjaDodatkowaDotyczacaPodatkuDochodowego"
				};
			else if (key.Equals("SkonsolidowanaJednostkaInnaWTys") || key.Equals("SkonsolidowanaJednostkaInna"))
				definedElements = new List<string>{
					"Naglowek",
					"WprowadzenieDoSprawozdaniaFinansowego",
					"Aktywa",
					"Pasywa",
					"RZiSKalk",
					"RZiSPor",
					"PrzeplywyBezp",
					"PrzeplywyPosr",
					"ZestZmianWKapitale",
					"DodatkoweInformacjeIObjasnieniaJednostkaInna",
					"DodatkoweInformacjeIObjasnienia",
					"InformacjaDodatkowaDotyczacaPodatkuDochodowego"
				};
			else if (key.Equals("JednostkaMikroWTys") || key.Equals("JednostkaMikro"))
				definedElements = new List<string>{
					"Naglowek",
					"InformacjeOgolneJednostkaMikro",
					"WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala",
					"WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna",
					"Aktywa",
					"Pasywa",
					"RZiSJednostkaMikro",
					"RZiSPor",
					"RZiSKalk",
					"ZestZmianWKapitaleJednostkaInna",
					"PrzeplywyBezp",
					"PrzeplywyPosr",
					"InformacjeUzupelniajaceDoBilansu",
					"DodatkoweInformacjeIObjasnienia",
					"InformacjaDodatkowaDotyczacaPodatkuDochodowego"
				};
			else if (key.Equals("JednostkaOpWTys") || key.Equals("JednostkaOp"))
				definedElements = new List<string>{
					"Naglowek",
					"WprowadzenieDoSprawozdaniaFinansowegoJednostkaOp",
					"WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna",
					"Aktywa",
					"Pasywa",
					"RZiSJednostkaOp",
					"RZiSKalk",
					"RZiSPor",
					"ZestZmianWKapitaleJednostkaInna",
					"PrzeplywyPosr",
					"PrzeplywyBezp",
					"InformacjaDodatkowa",
					"DodatkoweInformacjeIObjasnienia",
					"InformacjaDodatkowaDotyczacaPodatkuDochodowego"
				};
			else if (key.Equals("Bank") || key.Equals("BankWTys") || key.Equals("BankDemo"))
				definedElements = new List<string> {
					"Naglowek",
					"WprowadzenieDoSprawozdaniaFinansowego",
					"Aktywa",
					"Pasywa",
					"WspWyp",
					"Pozabilansowe",
					"RZiS",
					"ZestZmianWKapitale",
					"PrzeplywyBezp",
					"PrzeplywyPosr",
					"DodatkoweInformacjeIObjasnienia",
					"InformacjaDodatkowaDotyczacaPodatkuDochodowego"
				};

			else if (key.Equals("ZakladUbezpieczen") || key.Equals("ZakladUbezpieczenWTys"))
				definedElements = new List<string>{
					"Naglowek",
					"Wstep",
					"Aktywa",
					"Pasywa",
					"PozabilansoweZakladUbezpieczen",
					"TRUMajatek",
					"TRUZycie",
					"RZiSZakladUbezpieczen",
					"ZestZmianWKapitaleZakladUbezpieczen",
					"PrzeplywyZakladUbezpieczen",
					"DodatkoweInformacjeIObjasnienia",
					"InformacjaDodatkowaDotyczacaPodatkuDochodowego"
				};
			else if (key.Equals("SkonsolidowanyZakladUbezpieczenWTys") || key.Equals("SkonsolidowanyZakladUbezpieczen"))
				definedElements = new List<string>{
					"Naglowek",
					"Aktywa",
					"Pasywa",
					"PozycjePozabilansowe",
					"TRUMajatek",
					"TRUZycie",
					"RZiS",
					"ZestZmianWKapitale",
					"PrzeplywyZakladUbezpieczen",
					"InformacjaDodatkowaDoSkonsolidowanegoSprawozdania",
					"DodatkoweInformacjeIObjasnieniaZakladUbezpieczen",
					"InformacjaDodatkowaDotyczacaPodatkuDochodowego"
				};
			else if (key.Equals("ASI") || key.Equals("ASIWTys"))
				definedElements = new List<string>{
					"Naglowek",
					"WprowadzenieDoSprawozdaniaFinansowego",
					"Aktywa",
					"Pasywa",
					"RZiSKalk",
					"RZiSPor",
					"ZestZmianWKapitale",
					"PrzeplywyBezp",
					"PrzeplywyPosr",
					"DodatkoweInformacjeIObjasnienia",
					"InformacjaDodatkowaDotyczacaPodatkuDochodowego"
				};
			else if (key.Equals("DomMaklerski") || key.Equals("DomMaklerskiWTys"))
				definedElements = new List<string>{
					"Naglowek",
					"WprowadzenieDoSprawozdaniaFinansowego",
					"Aktywa",
					"Pasywa",
					"PozycjePozabilansowe",
					"RZiS",
					"ZestZmianWKapitale",
					"RachPrzeplywow",
					"DodatkoweInformacjeIObjasnienia",
					"InformacjaDodatkowaDotyczacaPodatkuDochodowego"
				};
			else if (key.Equals("SKOK") || key.Equals("SKOKWTys"))
				definedElements = new List<string> {
					"Naglowek",
					"WprowadzenieDoSprawozdaniaFinansowego",
					"Aktywa",
					"Pasywa",
					"WspolczynnikWyplacalnosci",
					"ZobowiazaniaPozabilansowe",
					"RZiS",
					"ZestawienieZmian",
					"PrzeplywyBezp",
					"PrzeplywyPosr",
					"DodatkoweInformacjeIObjasnienia",
					"InformacjaDodatkowaDotyczacaPodatkuDochodowego"
				};
			else if (key.Equals("MSKOK") || key.Equals("MSKOKWTys"))
				definedElements = new List<string> {
					"Naglowek",
					"WprowadzenieDoSprawozdaniaFinansowego",
					"Aktywa",
					"Pasywa",
					"WspolczynnikWyplacalnosci",
					"ZobowiazaniaPozabilansowe",
					"RZiS",
					"DodatkoweInformacjeIObjasnienia",
					"InformacjaDodatkowaDotyczacaPodatkuDochodowego"
				};
			else if (key.Equals("SkonsolidowanyDomMaklerski") || key.Equals("SkonsolidowanyDomMaklerskiWTys"))
				definedElements = new List<string> {
					"Naglowek",
					"WprowadzenieDoSprawozdaniaFinansowego",
					"Aktywa",
					"Pasywa",
					"PozycjePozabilansowe",
					"RZiS",
					"RachPrzeplywow",
					"ZestZmianWKapitale",
					"DodatkoweInformacjeIObjasnieniaDomMaklerski",
					"DodatkoweInformacjeIObjasnienia",
					"InformacjaDodatkowaDotyczacaPodatkuDochodowego"
				};
			return definedElements;
		}

		#region Manage stuff

		/// <summary>
		/// Documentation texts that XmlHelper.getDocumentation does not use as labels; a node whose
		/// first documentation is listed here keeps its local name. The list is public and mutable,
		/// so any addition affects all later calls.
		/// </summary>
		public static List<string> DescriptionExceptions = new List<string> { "Typ daty dla elektronicznych sprawozdań finansowych" };

		/// <summary>
		/// Expects a reader at the start of the document; Read followed by MoveToContent lands it
		/// on the root element. rootName must be captured before GetInfo runs, because GetInfo
		/// moves the reader forward through Naglowek and the first introduction element.
		/// </summary>
		internal static BasicInfo GetBasicInfo(System.Xml.XmlReader reader)
		{
			reader.Read();
			reader.MoveToContent();
			String rootName = reader.LocalName;

			BasicInfo info = GetInfo(reader);

			// IsDemo continues from where GetInfo stopped. A later Aktywa node means "Bank", and
			// reaching the end without one means "BankDemo". If GetInfo has already read to the
			// end, IsDemo finds nothing and the type becomes "BankDemo".
			if (rootName == "Bank")
			{
				if (IsDemo(reader))
					info.Type = "BankDemo";
				else info.Type = rootName;
			}
			else
			{
				info.Type = rootName;
			}

			return info;
		}

		/// <summary>
		/// Scans to the Naglowek start tag and reads its child elements up to the Naglowek end tag.
		/// It then moves on to the first listed introduction element, takes NazwaFirmy from
		/// anywhere inside it, and stops just after that element's end tag. If no listed
		/// introduction element exists, the reader runs to the end of the document.
		/// </summary>
		private static BasicInfo GetInfo(XmlReader reader)
		{
			BasicInfo info = new BasicInfo();
			while (reader.Read())
			{
				if (reader.LocalName.Equals("Naglowek") && reader.NodeType != XmlNodeType.EndElement)
				{
					while (reader.Read())
					{
						if (reader.LocalName.Equals("Naglowek") && reader.NodeType == XmlNodeType.EndElement)
						{
							break;
						}
						if (reader.NodeType == XmlNodeType.Element)
						{
							string value;
							switch (reader.LocalName)
							{
								case "OkresOd":
									// Period bounds and the creation date have their dashes turned
									// into dots, so "YYYY-MM-DD" becomes "YYYY.MM.DD".
									value = reader.ReadString();
									info.OkresOd = value != null ? value.Replace("-", ".") : null;
									break;
								case "OkresDo":
									value = reader.ReadString();
									info.OkresDo = value != null ? value.Replace("-", ".") : null;
									break;
								case "KodSprawozdania":
									// The attributes are read before ReadString, because
									// ReadString moves the reader off the start tag, and
									// GetAttribute then no longer sees this element's attributes.
									info.KodSystemowy = reader.GetAttribute("kodSystemowy");
									info.WersjaSchemy = reader.GetAttribute("wersjaSchemy");
									info.KodSprawozdania = reader.ReadString();
									break;
								case "WariantSprawozdania":
									info.WariantSprawozdania = reader.ReadString();
									break;
								case "DataSporzadzenia":
									value = reader.ReadString();
									info.DataSporzadzenia = value != null ? value.Replace("-", ".") : null;
									break;
								default:
									break;

							}
						}
					}
				}
				if (reader.LocalName.Equals("WprowadzenieDoSprawozdaniaFinansowego") ||
					reader.LocalName.Equals("WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna") ||
					reader.LocalName.Equals("WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala") ||
					reader.LocalName.Equals("InformacjeOgolneJednostkaMikro") ||
					reader.LocalName.Equals("WprowadzenieDoSprawozdaniaFinansowegoJednostkaOp") ||
					reader.LocalName.Equals("Wstep") ||
					reader.LocalName.Equals("InformacjaDodatkowaDoSkonsolidowanegoSprawozdania")
				)
				{
					// Skips an end tag with one of these names, so only a start tag opens the
					// scan.
					if (reader.NodeType != XmlNodeType.EndElement)
					{
						string myElementName = reader.LocalName;
						while (reader.Read())
						{
							if (reader.LocalName.Equals(myElementName) && reader.NodeType == XmlNodeType.EndElement)
							{
								break;
							}
							if (reader.NodeType == XmlNodeType.Element)
							{
								switch (reader.LocalName)
								{
									case "NazwaFirmy":
										info.NazwaFirmy = reader.ReadString();
										break;
								}
							}
						}
						// Leaves the outer loop after the first introduction element, so the rest
						// of the document stays unread for IsDemo.
						break;  // exit the while

					}
				}
			}
			return info;
		}

		/// <summary>
		/// Reads forward from the current position and returns false at the first node named
		/// Aktywa, whether start or end tag. It returns true only if the document ends without one.
		/// </summary>
		private static bool IsDemo(XmlReader reader)
		{
			while (reader.Read())
			{
				if (reader.LocalName.Equals("Aktywa"))
					return false;
			}
			return true;
		}


		#endregion

	}
}
