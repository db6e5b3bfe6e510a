/*
 * Holds the report header values that XmlInfo.GetInfo reads from a report's XML, plus Type, which
 * XmlInfo.GetBasicInfo sets from the root element name.
 */
using System;

namespace eSprawozdania.Excel.Helpers
{
	internal class BasicInfo
	{
		public String OkresOd { get; set; }
		public String OkresDo { get; set; }
		public String NazwaFirmy { get; set; }
		public String KodSprawozdania { get; set; }
		public String WariantSprawozdania { get; set; }
		public String DataSporzadzenia { get; set; }
		public String Type { get; set; }
		public String KodSystemowy { get; set; }
		public String WersjaSchemy { get; set; }
	}
}
