/*
 * Extension helpers that find child elements of an XElement by a set of candidate names in one
 * namespace, and read typed attribute values. Two private matchers scan only the parent's direct
 * children. The nested lookups first find a container child and run a matcher inside it. The
 * "OrNested" variants fall back to matching directly under the parent. Each single-name overload
 * wraps its string in a one-element array. All attribute readers go through GetAttributeValue, so
 * a missing attribute gives the default or null, while a malformed one throws from its conversion.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Media;
using System.Linq;

namespace QuaneniaSoftware.Internal
{
	/// <summary>
	/// Provides extension methods for reading child elements and attribute values from XML elements.
	/// </summary>
	internal static class XmlExtensions
	{
        /// <summary>
        /// Children form the outer loop, so the result is the earliest child in document order that
        /// matches any name. For example, with names {"B", "A"} and children A then B, A is
        /// returned. Null means no direct child matched.
        /// </summary>
        private static XElement GetChildElementForLanguageVersion(this XElement parent, string[] childNames, string nameSpace)
        {
            IEnumerable<XElement> children = parent.Elements();
            if (children != null)
                foreach (XElement thisChild in children)
                        foreach (string thisName in childNames)
                            if (thisChild.Name == XName.Get(thisName, nameSpace))
                                return thisChild;
            return null;
		}
        /// <summary>
        /// Collects every direct child that matches any name, in document order; a name listed
        /// twice adds its matching child twice. Returns null rather than an empty array when
        /// nothing matches, which lets the ?? fallback in GetChildrenOrNestedByNames take over.
        /// </summary>
        private static XElement[] GetChildElementsForLanguageVersion(this XElement parent, string[] childNames, string nameSpace)
        {
            IEnumerable<XElement> children = parent.Elements();
            if (children != null)
            {
                List<XElement> results = new List<XElement>();
                foreach (XElement thisChild in children)
                    foreach (string thisName in childNames)
                        if (thisChild.Name == XName.Get(thisName, nameSpace))
                            results.Add(thisChild);
                if (results.Count > 0)
                    return results.ToArray();
            }
            return null;
        }

		public static XElement GetNestedChild(this XElement parent, string name, string languageVersion, string nameSpace)
		{
			return parent.GetNestedChildByNames(name, new string[] { languageVersion }, nameSpace);
		}
		
		/// <summary>
		/// Looks for a container named after the parent's local name, then a fixed separator from the
		/// string table, then name, or named name alone (as the serializer writes nested containers). It
		/// returns the first child of that container whose name is one of languageVersions. A null
		/// languageVersions gives null.
		/// </summary>
		public static XElement GetNestedChildByNames(this XElement parent, string name, string[] languageVersions, string nameSpace)
		{
			if (languageVersions != null)
			{
				// Element returns the first child with that exact name, so the prefixed container
				// wins over a bare one wherever both occur.
				XElement thisChild = parent.Element(XName.Get(parent.Name.LocalName + StringTable.Q2n(13068) + name, nameSpace)) ?? parent.Element(XName.Get(name, nameSpace));
				if (thisChild != null)
				    return thisChild.GetChildElementForLanguageVersion(languageVersions, nameSpace);
			}
			return null;
		}

        public static XElement[] GetNestedChildren(this XElement parent, string name, string languageVersion, string nameSpace)
        {
            return parent.GetNestedChildrenByNames(name, new string[] { languageVersion }, nameSpace);
        }

        public static XElement[] GetNestedChildrenByNames(this XElement parent, string name, string[] languageVersions, string nameSpace)
        {
            if (languageVersions != null)
            {
                // Unlike GetNestedChildByNames, the container here is whichever of the prefixed or
                // bare name comes first in document order, because the matcher scans children
                // rather than names.
                XElement thisChild = parent.GetChildElementForLanguageVersion(new string[] { parent.Name.LocalName + StringTable.Q2n(13068) + name, name }, nameSpace);
                if (thisChild != null)
                    return thisChild.GetChildElementsForLanguageVersion(languageVersions, nameSpace);
            }
            return null;
        }

        public static XElement FindChildOrNested(this XElement parent, string name, string languageVersion, string nameSpace)
		{
			return parent.FindChildOrNestedByNames(name, new string[] { languageVersion }, nameSpace);
		}
		
		public static XElement FindChildOrNestedByNames(this XElement parent, string name, string[] languageVersions, string nameSpace)
		{
			// The nested lookup runs first. Only when it yields null, because there is no
			// container or no match inside it, is a direct child of parent matched against the
			// same names.
			return parent.GetNestedChildByNames(name, languageVersions, nameSpace) ?? parent.GetChildElementForLanguageVersion(languageVersions, nameSpace);
		}
        public static XElement[] GetChildrenOrNested(this XElement parent, string name, string languageVersion, string nameSpace)
        {
            return parent.GetChildrenOrNestedByNames(name, new string[] { languageVersion }, nameSpace);
        }

        public static XElement[] GetChildrenOrNestedByNames(this XElement parent, string name, string[] languageVersions, string nameSpace)
        {
            return parent.GetNestedChildrenByNames(name, languageVersions, nameSpace) ?? parent.GetChildElementsForLanguageVersion(languageVersions, nameSpace);
        }

        /// <summary>
        /// Convert.ToBoolean accepts only the true and false strings, ignoring case. Any other
        /// text, including an empty attribute, throws FormatException instead of returning
        /// defaultValue.
        /// </summary>
        public static bool GetBooleanAttribute(this XElement parent, string name, bool defaultValue)
		{
			string value = parent.GetAttributeValue(name);
			if (value != null)
				return System.Convert.ToBoolean(value);
			return defaultValue;
		}
			
		public static Color? GetColorAttribute(this XElement parent, string name)
		{
			string value = parent.GetAttributeValue(name);
			if (value != null)
				return UIColor.FromWebColor(value).ToColor();
			return null;
		}
		public static T GetEnumAttribute<T>(this XElement parent, string name, T defaultValue)
		{
			string value = parent.GetAttributeValue(name);
			if (value != null)
			{
				Type underlyingType = typeof(T);
				// When T is not an enum but a generic type with exactly one enum argument, such as
				// Nullable<SomeEnum>, the value is parsed as that enum and then unboxed to T.
				// Enum.Parse throws ArgumentException for an unknown name.
				if ((!underlyingType.IsSubclassOf(typeof(Enum))) && (underlyingType.IsGenericType))
				{
					Type[] genericTypes = underlyingType.GetGenericArguments();
					if ((genericTypes != null) && (genericTypes.Length == 1) && (genericTypes[0].IsEnum))
						underlyingType = genericTypes[0];
					}
                return (T)Enum.Parse(underlyingType, value);
			}
			return defaultValue;
		}

		public static bool? GetNullableBooleanAttribute(this XElement parent, string name)
		{
			string value = parent.GetAttributeValue(name);
			if (value != null)
				return System.Convert.ToBoolean(value);
			return null;
		}
		
		public static Color? GetNullableColorAttribute(this XElement parent, string name)
		{
			string value = parent.GetAttributeValue(name);
			if (value != null)
				return UIColor.FromWebColor(value).ToColor();
			return null;
		}
		
		/// <summary>
		/// Non-numeric text throws FormatException, and a value outside the int range, such as
		/// 3000000000, throws OverflowException.
		/// </summary>
		public static int? GetNullableIntAttribute(this XElement parent, string name)
		{
			string value = parent.GetAttributeValue(name);
			if (value != null)
				return System.Convert.ToInt32(value);
			return null;
		}
		
		public static string GetAttributeValue(this XElement parent, string name)
		{
			// The string converts to an XName with no namespace, so a namespaced attribute is not
			// found. An attribute with empty text gives an empty string, not null.
			XAttribute attribute = parent.Attribute(name);
			if (attribute != null)
				return attribute.Value;
			return null;
		}
	}
}
