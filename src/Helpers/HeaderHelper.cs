/*
 * Describes one report section as a HeaderHelper and routes a report key to the builder that
 * returns that report's section list. GetProperties maps several keys, such as a plain key and its
 * "WTys" variant, to one shared builder. Only some builders receive the key, and they use it to
 * vary Codes or labels.
 */
using eSprawozdania.Excel.Helpers.Headers;
using System.Collections.Generic;

namespace eSprawozdania.Excel.Helpers
{
	public class HeaderHelper
	{
		public string Code { get; set; }
		public string Type { get; set; }
		public string Header { get; set; }
		public string Title { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// Column labels for the section. No Wprowadzenie entry in these builders sets them, so
		/// readers must allow for null.
		/// </summary>
		public List<string> Headers { get; set; }

		/// <summary>
		/// Keys are compared with ==, which is exact and case-sensitive. A null or unknown key
		/// matches no branch, so the method returns the empty list it created first.
		/// </summary>
		public static List<HeaderHelper> GetProperties(string key)
		{
			List<HeaderHelper> result = new List<HeaderHelper>();
			if (key == "JednostkaInna" || key == "JednostkaMala" || key == "JednostkaInnaWTys" || key == "JednostkaMalaWTys"
				|| key == "JednostkaMikro" || key == "JednostkaMikroWTys")
				result = JednostkaInna.GetJednostkaInna(key);
			else if (key == "JednostkaOp" || key == "JednostkaOpWTys")
				result = JednostkaOp.GetJednostkaOp();
			else if (key == "SkonsolidowanaJednostkaInna" || key == "SkonsolidowanaJednostkaInnaWTys")
				result = SkonsolidowanaJednostkaInna.GetSkonsolidowanaJednostkaInna(key);
			else if (key == "ZakladUbezpieczen" || key == "ZakladUbezpieczenWTys" || key == "ZakladUbezpieczenWZlotych")
				result = ZakladUbezpieczen.GetZakladUbezpieczen(key);
			else if (key == "SkonsolidowanyZakladUbezpieczen" || key == "SkonsolidowanyZakladUbezpieczenWTys")
				result = SkonsolidowanyZakladUbezpieczen.GetSkonsolidowanyZakladUbezpieczen();
			else if (key == "Bank" || key == "BankWTys" || key == "BankDemo")
				result = Bank.GetBank();
			else if (key == "ASI" || key == "ASIWTys")
				result = ASI.GetASI();
			else if (key == "DomMaklerski" || key == "DomMaklerskiWTys")
				result = DomMaklerski.GetDomMaklerski();
			else if (key == "SkonsolidowanyDomMaklerski" || key == "SkonsolidowanyDomMaklerskiWTys")
				result = SkonsolidowanyDomMaklerski.GetSkonsolidowanyDomMaklerski(key);
			else if (key == "SKOK" || key == "SKOKWTys" || key == "MSKOK" || key == "MSKOKWTys")
				result = SKOK.GetSKOK();
			return result;
		}
	}

}
