/*
 * Holds shared static settings: a version string, one distributor configuration and one client
 * configuration built from it, which other code reads, such as the crash window for its title.
 */
using eSprawozdania.Excel.Helpers;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;

namespace eSprawozdania.Excel
{
    static class AppConfig
    {
        internal static readonly string version = String.Format("{0}.{1}", Assembly.GetExecutingAssembly().GetName().Version.Major, Assembly.GetExecutingAssembly().GetName().Version.Minor);

        // Nazwa dystrybutora oprogramowania
        internal static DistributorConfig calvoVel = new DistributorConfig("Przykladowy Dystrybutor", false, "www.distributor.example/sklep", "http://distributor.example/sklep");
        internal static ClientConfig Client = new ClientConfig(calvoVel, "Demo - e-Sprawozdania Excel", new List<string> { "1111111111"},  new DateTime(9999, 12, 31), false, true, false);

    }
}
