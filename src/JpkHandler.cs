/*
 * Defines two data holders: KwotaABC keeps three amounts with descriptions plus a separate Kwota,
 * and PodstawaPrawna keeps four reference parts and joins the ones that are set into a multi-line
 * label.
 */
using System.Windows;
using System.Xml.Serialization;
using JPK.Helpers;
using System.Xml.Schema;
using System.Resources;

namespace eSprawozdania.Excel
{
    internal class KwotaABC
    {
        internal string KwotaA { get; set; }
        internal string KwotaADescription { get; set; }
        internal string KwotaB { get; set; }
        internal string KwotaBDescription { get; set; }
        internal string KwotaC { get; set; }
        internal string KwotaCDescription { get; set; }
        internal string Kwota { get; set; }
    }

    internal class PodstawaPrawna
    {
        internal string Artykul { get; set; }
        internal string Ustep { get; set; }
        internal string Punkt { get; set; }
        internal string Litera { get; set; }

        /// <summary>
        /// Returns null when all four parts are null. Missing parts are skipped, and C#
        /// concatenates null as empty, so with only Ustep "2" and Punkt "3" set the result is
        /// "\nUst: 2\nPkt: 3", which starts with a newline.
        /// </summary>
        public string getString()
        {
            string opis = null;
            if (this.Artykul != null)
                opis = "Art: " + this.Artykul;
            if (this.Ustep != null)
                opis = opis + "\nUst: " + this.Ustep;
            if (this.Punkt != null)
                opis = opis + "\nPkt: " + this.Punkt;
            if (this.Litera != null)
                opis = opis + "\nLit: " + this.Litera;
            return opis;
        }
    }
}
