/*
 * Describes every report type the program handles and how an incoming type key becomes one.
 * GetEnumType turns a type string, and for some types a schema-version string, into a JpkType.
 * That value is the key into the static Values table, whose JpkProperties entry gives the template
 * name, default file name, XSD name and code strings for the type. SchemaPath keeps names of
 * further XSD files apart from that table. All three are plain mutable statics shared by every
 * caller, and each JpkType GetEnumType can return has an entry in Values, so its result can always
 * be used as an index.
 */
using System.Collections.Generic;
using System.Windows;
using System;
using System.Security.Cryptography;
using Microsoft.Win32;
using eSprawozdania.Excel.Helpers;

namespace JPK.Helpers
{
    /// <summary>
    /// Property bag for one report type. All setters are internal and nothing validates the values,
    /// so a consistent entry depends entirely on the initializer in JpkProp.Values; SystemCode is
    /// the only computed member.
    /// </summary>
    public class JpkProperties
    {
        /// <summary>
        /// Repeats the dictionary key under which the instance is stored; in every entry of
        /// JpkProp.Values, Type equals its key, so code holding only the properties object can
        /// still recover the JpkType.
        /// </summary>
        internal JpkType Type { get; set; }
        /// <summary>
        /// Dotted name of the .xlsx template for the type, for example
        /// "eSprawozdania.Templates.ASIWZlotych.xlsx" for ASI. JednostkaInna_1_0 and
        /// JednostkaInna_1_2 hold the same template name and differ only in schema version and XSD.
        /// </summary>
        internal string ExcelTempPath { get; set; }
        /// <summary>
        /// Base name offered for the saved file, without extension. It is not unique: BankWZlotych
        /// and BankWZlotychDemo both hold "BankWZlotych", and both JednostkaInna versions hold
        /// "JednostkaInna".
        /// </summary>
        internal string DefaultFileName { get; set; }
        /// <summary>
        /// Dotted name of the .xsd for the type. It is not unique either: ZakladUbezpieczen and
        /// ZakladUbezpieczenWZlotych both name ZakladUbezpieczenWZlotych_v1-0.xsd. Some of these
        /// names equal fields of SchemaPath, such as JednostkaInnaWZlotych_1_2.
        /// </summary>
        internal string XmlSchema { get; set; }
        /// <summary>
        /// Built on each read from Code and Variant, so it follows later changes to either. For
        /// JednostkaInna, Code "JednostkaInna" and Variant "1" give "JednostkaInna (1)"; a null
        /// Code concatenates as empty and gives " (1)".
        /// </summary>
        internal string SystemCode { get { return Code + " (" + Variant + ")"; } }
        /// <summary>
        /// Code string for the type. It can differ from the key GetEnumType accepts: the key
        /// "BankWTys" leads to an entry whose Code is "BankWTysiacach", and "MSKOK" leads to Code
        /// "MalaSKOK".
        /// </summary>
        internal string Code { get; set; }
        /// <summary>
        /// Every entry in JpkProp.Values sets this to "1", so every SystemCode built from the table
        /// ends in " (1)".
        /// </summary>
        internal string Variant { get; set; }
        /// <summary>
        /// Only the two JednostkaInna entries hold distinct values here, "1-0" and "1-2", matching
        /// the strings GetEnumType tests. Every other entry holds "1", a different string from the
        /// "1-0E" that GetEnumType requires for the bank keys; the two are never compared.
        /// </summary>
        internal string SchemaVersion { get; set; }
        /// <summary>
        /// Usually equals Code but not always: JednostkaMikroWTys has ShortName
        /// "JednostkaMikroWTysiacach" and Code "JednostkaMikroWTys", and
        /// ZakladUbezpieczenWTysiacach has ShortName "ZakladUbezpieczenWTysiacach" and Code
        /// "ZakladUbezpieczenWTys".
        /// </summary>
        internal string ShortName { get; set; }
    }

    /// <summary>
    /// Static lookup for report types: GetEnumType resolves an incoming key to a JpkType, and
    /// Values maps that JpkType to its properties. Values is built by the static field initializer
    /// when the class is first used. It is an assignable field holding a mutable dictionary, so any
    /// code in the assembly can add, replace or edit entries for all callers.
    /// </summary>
    internal static class JpkProp
    {
        /// <summary>
        /// Maps a type key and schema version to a JpkType, comparing both strings exactly and
        /// case-sensitively. Only the three bank keys and "JednostkaInna" look at schemaVersion;
        /// every other listed key ignores it. Any key not listed, including null or a different
        /// casing such as "bank", ends at JednostkaInna_1_0, and so does a bank key with a version
        /// other than "1-0E". The method therefore never throws and never reports an unknown key;
        /// callers that need to reject bad input must check the key themselves.
        /// </summary>
        internal static JpkType GetEnumType(string type, string schemaVersion)
        {
            // A C# switch on a string matches case labels by ordinal equality; a null type matches
            // no label and goes straight to the final return.
            switch (type)
            {
                // ("Bank", "1-0E") yields BankWZlotych, whose template is BankWZlotych.xlsx and
                // whose schema is BankWZlotych_v1-0.xsd. Any other version, e.g. ("Bank", "1-0"),
                // breaks out of the switch and lands on the JednostkaInna_1_0 fallback rather than
                // an error.
                case "Bank":
                    // Exact equality, so "1-0e" or "1-0E " with a trailing space do not match.
                    if (schemaVersion == "1-0E")
                        return JpkType.BankWZlotych;
                    // Break rather than return sends the unmatched-version case to the single
                    // fallback below the switch.
                    break;
                // ("BankWTys", "1-0E") resolves to BankWTys. Its Values entry has Code and
                // ShortName "BankWTysiacach", so the key and the stored Code are different
                // strings.
                case "BankWTys":
                    if (schemaVersion == "1-0E")
                        return JpkType.BankWTys;
                    // As with "Bank", a different version falls through to JednostkaInna_1_0.
                    break;
                // ("BankDemo", "1-0E") resolves to BankWZlotychDemo. That entry uses the
                // BankWZlotychDemo.xlsx template and the BankWZlotych_v1-0_Demo.xsd schema, but
                // keeps DefaultFileName "BankWZlotych".
                case "BankDemo":
                    if (schemaVersion == "1-0E")
                        return JpkType.BankWZlotychDemo;
                    // A demo key with another version also ends at the JednostkaInna_1_0 fallback.
                    break;
                // The only key with two recognised versions: "1-0" gives JednostkaInna_1_0 and
                // "1-2" gives JednostkaInna_1_2. Both entries share the template
                // JednostkaInna.xlsx and differ in SchemaVersion and XmlSchema.
                case "JednostkaInna":
                    if (schemaVersion == "1-0")
                        return JpkType.JednostkaInna_1_0;
                    else if (schemaVersion == "1-2")
                        return JpkType.JednostkaInna_1_2;
                    // Any other version breaks out and reaches the fallback, which is
                    // JednostkaInna_1_0 again, so ("JednostkaInna", "1-1") and ("JednostkaInna",
                    // null) both use the 1-0 entry.
                    break;
                // From here on, each key maps to one JpkType regardless of schemaVersion.
                // "JednostkaInnaWTys" yields JednostkaInnaWTysiacach, whose Code
                // "JednostkaInnaWTysiacach" is longer than the key.
                case "JednostkaInnaWTys":
                    return JpkType.JednostkaInnaWTysiacach;
                // Yields JednostkaMala, which uses JednostkaMala.xlsx and
                // JednostkaMalaWZlotych_v1-0.xsd; that XSD name equals
                // SchemaPath.JednostkaMalaWZlotych_1_0.
                case "JednostkaMala":
                    return JpkType.JednostkaMala;
                // Yields JednostkaMalaWTysiacach. Its DefaultFileName "JednostkaMalaWTys" equals
                // this key, while its Code and ShortName use the long form.
                case "JednostkaMalaWTys":
                    return JpkType.JednostkaMalaWTysiacach;
                // Yields ZakladUbezpieczen. Its entry and the ZakladUbezpieczenWZlotych entry name
                // the same XSD but different templates.
                case "ZakladUbezpieczen":
                    return JpkType.ZakladUbezpieczen;
                // Yields ZakladUbezpieczenWTysiacach. Its Code "ZakladUbezpieczenWTys" matches
                // this key, while its ShortName and template use "ZakladUbezpieczenWTysiacach".
                case "ZakladUbezpieczenWTys":
                    return JpkType.ZakladUbezpieczenWTysiacach;
                // A separate key for ZakladUbezpieczenWZlotych. Together with "ZakladUbezpieczen"
                // above, two keys reach types that carry one XSD name.
                case "ZakladUbezpieczenWZlotych":
                    return JpkType.ZakladUbezpieczenWZlotych;
                // Yields JednostkaMikro, with template JednostkaMikro.xlsx and schema
                // JednostkaMikroWZlotych_v1-0.xsd.
                case "JednostkaMikro":
                    return JpkType.JednostkaMikro;
                // Yields JednostkaMikroWTys. The key, the enum name and Code all read
                // "JednostkaMikroWTys", while ShortName is "JednostkaMikroWTysiacach".
                case "JednostkaMikroWTys":
                    return JpkType.JednostkaMikroWTys;
                // Yields JednostkaOpWTys. The key matches Code, but the template is named
                // JednostkaOpWTysiacach.xlsx.
                case "JednostkaOpWTys":
                    return JpkType.JednostkaOpWTys;
                // The key has no suffix, but the enum value is JednostkaOpWZlotych; its Code and
                // ShortName are both "JednostkaOp", matching the key.
                case "JednostkaOp":
                    return JpkType.JednostkaOpWZlotych;
                // Yields SkonsolidowanaJednostkaInnaWTys, whose Code equals the key and whose XSD
                // is SkonsolidowanaJednostkaInnaWTysiacach_v1-0.xsd.
                case "SkonsolidowanaJednostkaInnaWTys":
                    return JpkType.SkonsolidowanaJednostkaInnaWTys;
                // Yields SkonsolidowanaJednostkaInna. The key and Code match, and the template
                // name carries a WZlotych suffix that the key lacks.
                case "SkonsolidowanaJednostkaInna":
                    return JpkType.SkonsolidowanaJednostkaInna;
                // Yields SkonsolidowanyZakladUbezpieczen; the key, Code, ShortName and
                // DefaultFileName are the same string.
                case "SkonsolidowanyZakladUbezpieczen":
                    return JpkType.SkonsolidowanyZakladUbezpieczen;
                // Yields SkonsolidowanyZakladUbezpieczenWTys. The key, Code, ShortName and
                // DefaultFileName are again one string, while the XSD name spells out WTysiacach.
                case "SkonsolidowanyZakladUbezpieczenWTys":
                    return JpkType.SkonsolidowanyZakladUbezpieczenWTys;
                // Yields ASI, with Code "ASI", template ASIWZlotych.xlsx and DefaultFileName
                // "ASIWZlotych".
                case "ASI":
                    return JpkType.ASI;
                // Yields ASIWTys, whose Code is "ASIWTysiacach", so a comparison against Code must
                // not use this key.
                case "ASIWTys":
                    return JpkType.ASIWTys;
                // Yields DomMaklerski, with Code "DomMaklerski" and DefaultFileName
                // "DomMaklerskiWZlotych".
                case "DomMaklerski":
                    return JpkType.DomMaklerski;
                // Yields DomMaklerskiWTys; its Code, ShortName and DefaultFileName all read
                // "DomMaklerskiWTysiacach".
                case "DomMaklerskiWTys":
                    return JpkType.DomMaklerskiWTys;
                // Yields SKOK, with template SKOKWZlotych.xlsx and schema SKOKWZlotych_v1-0.xsd.
                case "SKOK":
                    return JpkType.SKOK;
                // Yields SKOKWTys, which is stored with Code "SKOKWTysiacach".
                case "SKOKWTys":
                    return JpkType.SKOKWTys;
                // Yields MSKOK, but every string in its entry uses "MalaSKOK", e.g. Code
                // "MalaSKOK" and template MalaSKOKWZlotych.xlsx, so the key text appears nowhere
                // in the entry.
                case "MSKOK":
                    return JpkType.MSKOK;
                // Yields MSKOKWTys, stored under "MalaSKOKWTysiacach" for Code, ShortName and
                // DefaultFileName; this is the last key the switch recognises.
                case "MSKOKWTys":
                    return JpkType.MSKOKWTys;
            }
            // Single fallback for unknown keys, null keys and recognised keys with an unmatched
            // version. Because the result is always a key present in Values, Values[GetEnumType(t,
            // v)] does not throw KeyNotFoundException. A typo in the key, however, quietly selects
            // the JednostkaInna 1-0 template and schema.
            return JpkType.JednostkaInna_1_0;
        }

        /// <summary>
        /// Holds one JpkProperties per JpkType, 27 entries, covering exactly the values GetEnumType
        /// can return. Each entry's Type equals its key, and every Variant is "1". The entries are
        /// single shared instances, so editing a property through Values[t] changes it for every
        /// later reader. Indexing with a JpkType not listed here throws KeyNotFoundException, so
        /// values that do not come from GetEnumType are safer looked up with TryGetValue.
        /// </summary>
        internal static Dictionary<JpkType, JpkProperties> Values = new Dictionary<JpkType, JpkProperties>()
                                                            {
                                                                {
                                                                    JpkType.BankWZlotych,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.BankWZlotych,
                                                                            ShortName = "BankWZlotych",
                                                                            Code = "BankWZlotych",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.BankWZlotych.xlsx",
                                                                            DefaultFileName = "BankWZlotych",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.BankWZlotych_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.BankWTys,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.BankWTys,
                                                                            ShortName = "BankWTysiacach",
                                                                            Code = "BankWTysiacach",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.BankWTysiacach.xlsx",
                                                                            DefaultFileName = "BankWTysiacach",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.BankWTysiacach_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.BankWZlotychDemo,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.BankWZlotychDemo,
                                                                            ShortName = "BankWZlotychDemo",
                                                                            Code = "BankWZlotychDemo",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.BankWZlotychDemo.xlsx",
                                                                            DefaultFileName = "BankWZlotych",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.BankWZlotych_v1-0_Demo.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.JednostkaInna_1_0,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.JednostkaInna_1_0,
                                                                            ShortName = "JednostkaInna",
                                                                            Code = "JednostkaInna",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1-0",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.JednostkaInna.xlsx",
                                                                            DefaultFileName = "JednostkaInna",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.JednostkaInnaWZlotych_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.JednostkaInna_1_2,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.JednostkaInna_1_2,
                                                                            ShortName = "JednostkaInna",
                                                                            Code = "JednostkaInna",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1-2",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.JednostkaInna.xlsx",
                                                                            DefaultFileName = "JednostkaInna",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.JednostkaInnaWZlotych_v1-2.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.JednostkaInnaWTysiacach,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.JednostkaInnaWTysiacach,
                                                                            ShortName = "JednostkaInnaWTysiacach",
                                                                            Code = "JednostkaInnaWTysiacach",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.JednostkaInnaWTysiacach.xlsx",
                                                                            DefaultFileName =
                                                                                "JednostkaInnaWTysiacach",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.JednostkaInnaWTysiacach_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.JednostkaMala,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.JednostkaMala,
                                                                            ShortName = "JednostkaMala",
                                                                            Code = "JednostkaMala",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.JednostkaMala.xlsx",
                                                                            DefaultFileName = "JednostkaMala",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.JednostkaMalaWZlotych_v1-0.xsd"
                                                                        }
                                                                },
                                                              {
                                                                    JpkType.JednostkaMikro,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.JednostkaMikro,
                                                                            ShortName = "JednostkaMikro",
                                                                            Code = "JednostkaMikro",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.JednostkaMikro.xlsx",
                                                                            DefaultFileName = "JednostkaMala",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.JednostkaMikroWZlotych_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.JednostkaMikroWTys,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.JednostkaMikroWTys,
                                                                            ShortName = "JednostkaMikroWTysiacach",
                                                                            Code = "JednostkaMikroWTys",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.JednostkaMikroWTys.xlsx",
                                                                            DefaultFileName =
                                                                                "JednostkaMala",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.JednostkaMikroWTysiacach_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.JednostkaMalaWTysiacach,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.JednostkaMalaWTysiacach,
                                                                            ShortName = "JednostkaMalaWTysiacach",
                                                                            Code = "JednostkaMalaWTysiacach",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.JednostkaMalaWTysiacach.xlsx",
                                                                            DefaultFileName =
                                                                                "JednostkaMalaWTys",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.JednostkaMalaWTysiacach_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.ZakladUbezpieczen,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.ZakladUbezpieczen,
                                                                            ShortName = "ZakladUbezpieczen",
                                                                            Code = "ZakladUbezpieczen",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.ZakladUbezpieczen.xlsx",
                                                                            DefaultFileName = "ZakladUbezpieczen",
                                                                            XmlSchema = @"eSprawozdania.Excel.Scheme.ZakladUbezpieczenWZlotych_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.ZakladUbezpieczenWZlotych,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.ZakladUbezpieczenWZlotych,
                                                                            ShortName = "ZakladUbezpieczenWZlotych",
                                                                            Code = "ZakladUbezpieczenWZlotych",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.ZakladUbezpieczenWZlotych.xlsx",
                                                                            DefaultFileName = "ZakladUbezpieczenWZlotych",
                                                                            XmlSchema = @"eSprawozdania.Excel.Scheme.ZakladUbezpieczenWZlotych_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.ZakladUbezpieczenWTysiacach,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.ZakladUbezpieczenWTysiacach,
                                                                            ShortName = "ZakladUbezpieczenWTysiacach",
                                                                            Code = "ZakladUbezpieczenWTys",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.ZakladUbezpieczenWTysiacach.xlsx",
                                                                            DefaultFileName =
                                                                                "ZakladUbezpieczenWTysiacach",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.ZakladUbezpieczenWTysiacach_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.JednostkaOpWZlotych,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.JednostkaOpWZlotych,
                                                                            ShortName = "JednostkaOp",
                                                                            Code = "JednostkaOp",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.JednostkaOpWZlotych.xlsx",
                                                                            DefaultFileName = "JednostkaOp",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.JednostkaOpWZlotych_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.JednostkaOpWTys,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.JednostkaOpWTys,
                                                                            ShortName = "JednostkaOpWTys",
                                                                            Code = "JednostkaOpWTys",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.JednostkaOpWTysiacach.xlsx",
                                                                            DefaultFileName = "JednostkaInna",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.JednostkaOpWTysiacach_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.SkonsolidowanaJednostkaInna,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.SkonsolidowanaJednostkaInna,
                                                                            ShortName =
                                                                                "SkonsolidowanaJednostkaInna",
                                                                            Code = "SkonsolidowanaJednostkaInna",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.SkonsolidowanaJednostkaInnaWZlotych.xlsx",
                                                                            DefaultFileName = "JednostkaInna",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.SkonsolidowanaJednostkaInnaWZlotych_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.SkonsolidowanaJednostkaInnaWTys,
                                                                    new JpkProperties
                                                                        {
                                                                            Type =
                                                                                JpkType.
                                                                                SkonsolidowanaJednostkaInnaWTys,
                                                                            ShortName =
                                                                                "SkonsolidowanaJednostkaInnaWTys",
                                                                            Code = "SkonsolidowanaJednostkaInnaWTys",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.SkonsolidowanaJednostkaInnaWTysiacach.xlsx",
                                                                            DefaultFileName = "JednostkaInna",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.SkonsolidowanaJednostkaInnaWTysiacach_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.SkonsolidowanyZakladUbezpieczenWTys,
                                                                    new JpkProperties
                                                                        {
                                                                            Type =
                                                                                JpkType.
                                                                                SkonsolidowanyZakladUbezpieczenWTys,
                                                                            ShortName =
                                                                                "SkonsolidowanyZakladUbezpieczenWTys",
                                                                            Code =
                                                                                "SkonsolidowanyZakladUbezpieczenWTys",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.SkonsolidowayZakladUbezpieczenWTysiacach.xlsx",
                                                                            DefaultFileName =
                                                                                "SkonsolidowanyZakladUbezpieczenWTys",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.SkonsolidowanyZakladUbezpieczenWTysiacach_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.SkonsolidowanyZakladUbezpieczen,
                                                                    new JpkProperties
                                                                        {
                                                                            Type =
                                                                                JpkType.SkonsolidowanyZakladUbezpieczen,
                                                                            ShortName =
                                                                                "SkonsolidowanyZakladUbezpieczen",
                                                                            Code = "SkonsolidowanyZakladUbezpieczen",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.SkonsolidowanyZakladUbezpieczenWZlotych.xlsx",
                                                                            DefaultFileName =
                                                                                "SkonsolidowanyZakladUbezpieczen",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.SkonsolidowanyZakladUbezpieczenWZlotych_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.ASI,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.ASI,
                                                                            ShortName = "ASI",
                                                                            Code = "ASI",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.ASIWZlotych.xlsx",
                                                                            DefaultFileName = "ASIWZlotych",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.ASIWZlotych_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.ASIWTys,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.ASIWTys,
                                                                            ShortName = "ASIWTysiacach",
                                                                            Code = "ASIWTysiacach",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.ASIWTysiacach.xlsx",
                                                                            DefaultFileName = "ASIWTysiacach",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.ASIWTysiacach_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.DomMaklerski,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.DomMaklerski,
                                                                            ShortName = "DomMaklerski",
                                                                            Code = "DomMaklerski",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.DomMaklerskiWZlotych.xlsx",
                                                                            DefaultFileName = "DomMaklerskiWZlotych",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.DomMaklerskiWZlotych_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.DomMaklerskiWTys,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.DomMaklerskiWTys,
                                                                            ShortName = "DomMaklerskiWTysiacach",
                                                                            Code = "DomMaklerskiWTysiacach",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.DomMaklerskiWTysiacach.xlsx",
                                                                            DefaultFileName =
                                                                                "DomMaklerskiWTysiacach",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.DomMaklerskiWTysiacach_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.SKOK,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.SKOK,
                                                                            ShortName = "SKOK",
                                                                            Code = "SKOK",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.SKOKWZlotych.xlsx",
                                                                            DefaultFileName = "SKOKWZlotych",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.SKOKWZlotych_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.SKOKWTys,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.SKOKWTys,
                                                                            ShortName = "SKOKWTysiacach",
                                                                            Code = "SKOKWTysiacach",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.SKOKWTysiacach.xlsx",
                                                                            DefaultFileName = "SKOKWTysiacach",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.SKOKWTysiacach_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.MSKOK,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.MSKOK,
                                                                            ShortName = "MalaSKOK",
                                                                            Code = "MalaSKOK",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.MalaSKOKWZlotych.xlsx",
                                                                            DefaultFileName = "MalaSKOKWZlotych",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.MalaSKOKWZlotych_v1-0.xsd"
                                                                        }
                                                                },
                                                                {
                                                                    JpkType.MSKOKWTys,
                                                                    new JpkProperties
                                                                        {
                                                                            Type = JpkType.MSKOKWTys,
                                                                            ShortName = "MalaSKOKWTysiacach",
                                                                            Code = "MalaSKOKWTysiacach",
                                                                            Variant = "1",
                                                                            SchemaVersion = "1",
                                                                            ExcelTempPath =
                                                                                "eSprawozdania.Templates.MalaSKOKWTysiacach.xlsx",
                                                                            DefaultFileName =
                                                                                "MalaSKOKWTysiacach",
                                                                            XmlSchema =
                                                                                @"eSprawozdania.Excel.Scheme.MalaSKOKWTysiacach_v1-0.xsd"
                                                                        }
                                                                }
                                                            };
    }

    /// <summary>
    /// Names of further XSD files kept outside the per-type table, in the same dotted style as
    /// JpkProperties.XmlSchema. The fields are static and not readonly, so any code can reassign
    /// them for every reader.
    /// </summary>
    static class SchemaPath
    {
        /// <summary>
        /// None of the names from here through BankStrukturyDanychSprFin_1_0 appears as an
        /// XmlSchema in JpkProp.Values.
        /// </summary>
        internal static string StrukturyDanych = @"eSprawozdania.Excel.Scheme.StrukturyDanych_v4-0E.xsd";
        /// <summary>
        /// Carries the same v4-0E suffix as StrukturyDanych and KodyUrzedow.
        /// </summary>
        internal static string ElementarneTypyDanych = @"eSprawozdania.Excel.Scheme.ElementarneTypyDanych_v4-0E.xsd";
        internal static string KodyUrzedow = @"eSprawozdania.Excel.Scheme.KodyUrzedowSkarbowych_v4-0E.xsd";
        /// <summary>
        /// The only name here with a v4-1E suffix; its neighbours use v4-0E and v2-0E.
        /// </summary>
        internal static string KodyKrajow = @"eSprawozdania.Excel.Scheme.KodyKrajow_v4-1E.xsd";
        internal static string KodyPKD = @"eSprawozdania.Excel.Scheme.KodyPKD_v2-0E.xsd";
        /// <summary>
        /// The 1-0 member of the StrukturyDanychSprFin names, alongside StrukturyDanychSprFin_1_1
        /// and StrukturyDanychSprFin_1_2 below; each field-name suffix mirrors the file's version
        /// suffix.
        /// </summary>
        internal static string StrukturyDanychSprFin_1_0 = @"eSprawozdania.Excel.Scheme.StrukturyDanychSprFin_v1-0.xsd";
        /// <summary>
        /// A structure XSD for the bank family; no Values entry names it directly, since the bank
        /// entries name BankWZlotych_v1-0.xsd, BankWTysiacach_v1-0.xsd and the demo XSD.
        /// </summary>
        internal static string BankStrukturyDanychSprFin_1_0 = @"eSprawozdania.Excel.Scheme.BankStrukturyDanychSprFin_v1-0.xsd";
        /// <summary>
        /// Paired with JednostkaInnaWZlotych_1_0 on the next line, as JednostkaInnaStruktury_1_2 is
        /// with JednostkaInnaWZlotych_1_2.
        /// </summary>
        internal static string JednostkaInnaStruktury_1_0 = @"eSprawozdania.Excel.Scheme.JednostkaInnaStrukturyDanychSprFin_v1-0.xsd";
        /// <summary>
        /// The same string as Values[JpkType.JednostkaInna_1_0].XmlSchema; the two are separate
        /// literals, so changing one leaves the other as it was.
        /// </summary>
        internal static string JednostkaInnaWZlotych_1_0 = @"eSprawozdania.Excel.Scheme.JednostkaInnaWZlotych_v1-0.xsd";
        /// <summary>
        /// The same string as Values[JpkType.JednostkaInnaWTysiacach].XmlSchema, held as a separate
        /// literal.
        /// </summary>
        internal static string JednostkaInnaWTysiacach_1_0 = @"eSprawozdania.Excel.Scheme.JednostkaInnaWTysiacach_v1-0.xsd";
        /// <summary>
        /// The structure XSD for the JednostkaMala names that follow, which are themselves the
        /// XmlSchema values of two Values entries.
        /// </summary>
        internal static string JednostkaMalaStruktury_1_0 = @"eSprawozdania.Excel.Scheme.JednostkaMalaStrukturyDanychSprFin_v1-0.xsd";
        /// <summary>
        /// The same string as Values[JpkType.JednostkaMala].XmlSchema.
        /// </summary>
        internal static string JednostkaMalaWZlotych_1_0 = @"eSprawozdania.Excel.Scheme.JednostkaMalaWZlotych_v1-0.xsd";
        /// <summary>
        /// The same string as Values[JpkType.JednostkaMalaWTysiacach].XmlSchema.
        /// </summary>
        internal static string JednostkaMalaWTysiacach_1_0 = @"eSprawozdania.Excel.Scheme.JednostkaMalaWTysiacach_v1-0.xsd";
        /// <summary>
        /// The middle of the three StrukturyDanychSprFin versions, 1_0, 1_1 and 1_2.
        /// </summary>
        internal static string StrukturyDanychSprFin_1_1 = @"eSprawozdania.Schema.StrukturyDanychSprFin_v1-1.xsd";
        /// <summary>
        /// The 1-2 counterpart of StrukturyDanychSprFin_1_0, matching the 1-2 version of the two
        /// JednostkaInna names below.
        /// </summary>
        internal static string StrukturyDanychSprFin_1_2 = @"eSprawozdania.Excel.Scheme.StrukturyDanychSprFin_v1-2.xsd";
        /// <summary>
        /// The 1-2 counterpart of JednostkaInnaStruktury_1_0.
        /// </summary>
        internal static string JednostkaInnaStruktury_1_2 = @"eSprawozdania.Excel.Scheme.JednostkaInnaStrukturyDanychSprFin_v1-2.xsd";
        /// <summary>
        /// The same string as Values[JpkType.JednostkaInna_1_2].XmlSchema, which GetEnumType
        /// reaches only for ("JednostkaInna", "1-2").
        /// </summary>
        internal static string JednostkaInnaWZlotych_1_2 = @"eSprawozdania.Excel.Scheme.JednostkaInnaWZlotych_v1-2.xsd";
    }
}
