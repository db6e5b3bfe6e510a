/*
 * Checks strings for Base64 form and turns schema-validated XML nodes into display labels.
 * getDocumentation asks getAnnotations for the annotation items of the node's schema element or
 * attribute and of its type, which combine gathers into one collection. It then uses the first
 * documentation text, unless XmlInfo.DescriptionExceptions lists it, and otherwise falls back to
 * the node's local name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace eSprawozdania.Excel.Helpers
{
	static class XmlHelper
	{
		/// <summary>
		/// Rejects null or empty input, a length that is not a multiple of four, and any space, tab
		/// or line break before trying to decode. For example, "QQ==" passes these checks and
		/// decodes, while "QQ=" fails the length test.
		/// </summary>
		public static bool IsBase64(string base64String)
		{
			if (base64String == null || base64String.Length == 0 || base64String.Length % 4 != 0
				|| base64String.Contains(" ") || base64String.Contains("\t") || base64String.Contains("\r") || base64String.Contains("\n"))
				return false;

			try
			{
				Convert.FromBase64String(base64String);
				return true;
			}
			catch (Exception)
			{
			}
			return false;

		}

		/// <summary>
		/// Trims first, so a null argument throws, and an empty or all-whitespace string returns
		/// true. No decode is attempted; the method checks only the length and the character
		/// pattern.
		/// </summary>
		public static bool IsBase64String(string s)
		{
			s = s.Trim();
			return (s.Length % 4 == 0) && Regex.IsMatch(s, @"^[a-zA-Z0-9\+/]*={0,3}$", RegexOptions.None);
		}

		/// <summary>
		/// Needs a reader whose SchemaInfo is filled in, such as a validating reader. Exceptions
		/// thrown while reading annotations are swallowed, and any descriptions gathered before the
		/// exception are kept.
		/// </summary>
		internal static string getDocumentation(XmlReader reader)
		{
			if (reader == null) return null;
			string result = reader.LocalName;

			if (result == "NazwaFirmy") return "Nazwa Firmy";
			List<string> descriptions = new List<string>();

			// Read description
			try
			{
				var xmlSchemaObjectCollection = getAnnotations(reader);
				if(xmlSchemaObjectCollection == null)
				{
					return result;
				}
				foreach (XmlSchemaObject obj in xmlSchemaObjectCollection)
				{
					if (obj is XmlSchemaDocumentation)
						foreach (XmlNode node in ((XmlSchemaDocumentation)obj).Markup)
						{
							descriptions.Add(node.InnerText);
						}
				}
			}
			catch (Exception)
			{

			}
			if (descriptions != null && descriptions.FirstOrDefault() != null)
			{
				String firstDescription = descriptions.FirstOrDefault();
				// When the first description is listed, the local name stays as the label, except
				// that DataOd and DataDo get a space added.
				if (!XmlInfo.DescriptionExceptions.Contains(firstDescription))
					result = firstDescription;
				else
				{
					if (result == "DataOd")
						result = "Data Od";
					else if (result == "DataDo")
						result = "Data Do";

				}
			}
			return result;
		}


		/// <summary>
		/// Adds the element's or attribute's own annotation before that of its type, so
		/// getDocumentation prefers the node's own documentation. Other node types return null, and
		/// a missing SchemaInfo ends in the catch, which returns whatever was collected so far.
		/// </summary>
		private static XmlSchemaObjectCollection getAnnotations(XmlReader reader)
		{
			XmlSchemaObjectCollection collection = null;
			try
			{
				switch (reader.NodeType)
				{
					case XmlNodeType.Attribute:
						if (reader.SchemaInfo.SchemaAttribute != null)
						{
							combine(ref collection, reader.SchemaInfo.SchemaAttribute.Annotation);
							if (reader.SchemaInfo.SchemaAttribute.AttributeSchemaType != null)
								combine(ref collection, reader.SchemaInfo.SchemaAttribute.AttributeSchemaType.Annotation);
						}
						break;
					case XmlNodeType.Element:
						if (reader.SchemaInfo.SchemaElement != null)
						{
							combine(ref collection, reader.SchemaInfo.SchemaElement.Annotation);
							if (reader.SchemaInfo.SchemaElement.ElementSchemaType != null)
								combine(ref collection, reader.SchemaInfo.SchemaElement.ElementSchemaType.Annotation);
						}
						break;
					case XmlNodeType.EndElement:
						if (reader.SchemaInfo.SchemaElement != null)
						{
							combine(ref collection, reader.SchemaInfo.SchemaElement.Annotation);
							if (reader.SchemaInfo.SchemaElement.ElementSchemaType != null)
								combine(ref collection, reader.SchemaInfo.SchemaElement.ElementSchemaType.Annotation);
						}
						break;
					default:
						return null;
				}
			}
			catch(Exception)
			{
				// no need - we are returning results
			}
			return collection;
		}


		private static void combine(ref XmlSchemaObjectCollection collection, XmlSchemaAnnotation annotations)
		{
			if (annotations == null) return;
			// Created only when needed, so a null result tells the caller that no annotation was
			// found.
			if (collection == null) collection = new XmlSchemaObjectCollection();
			foreach (XmlSchemaObject annotation in annotations.Items)
			{
				collection.Add(annotation);
			}
		}
	}
}
