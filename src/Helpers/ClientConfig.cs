/*
 * Bundles the settings for one client: a distributor, a name, a list of NIP strings, a licence end
 * date and three flags that default to false when left out.
 */
using System;
using System.Collections.Generic;

namespace eSprawozdania.Excel.Helpers 
{
	internal class ClientConfig
	{
		internal List<string> NipList;
		internal DateTime LicenseEndDate;
		internal bool ShowExcel;
		internal bool IsDemo;
		internal bool HasDebug;
		internal DistributorConfig Distributor;
		internal string Name;

		/// <summary>
		/// Stores the caller's list reference as it is, so later changes the caller makes to
		/// nipList also show through NipList.
		/// </summary>
		public ClientConfig(DistributorConfig distributor, string name, List<string> nipList, DateTime licenseEndDate, bool showExcel = false, bool isDemo = false, bool hasDebug = false)
		{
			NipList = nipList;
			Name = name;
			ShowExcel = showExcel;
			IsDemo = isDemo;
			Distributor = distributor;
			LicenseEndDate = licenseEndDate;
			HasDebug = hasDebug;
		}
	}

}
