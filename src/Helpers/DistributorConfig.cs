/*
 * Holds the display settings for one distributor: a name, a banner flag, and a link label with its
 * URL, all set once through the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace eSprawozdania.Excel.Helpers
{
	internal class DistributorConfig
	{
		internal bool HasBanner;
		internal string Name;
		internal string UrlLabel;
		internal string Url;
		public DistributorConfig(string name, bool hasBanner, string urlLabel, string url)
		{
			this.HasBanner = hasBanner;
			this.Name = name;
			this.UrlLabel = urlLabel;
			this.Url = url;
		}
	}


}
