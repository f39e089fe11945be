/*
 * Maps enum values to display text and back. It uses the member's DescriptionAttribute text when
 * there is one and the member name otherwise. The reverse lookups scan the members by reflection
 * and throw when nothing matches.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Utils
{
	public static class EnumUtils
	{
		public static string stringValueOf(Enum value)
		{
			// The attribute is read from the field named by value.ToString(), so when two members
			// share a number, the result follows whichever name ToString gives.
			DescriptionAttribute[] attributes = (DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
			return attributes.Length > 0
				? attributes[0].Description
				: value.ToString();
		}

		public static string StringValueOf<T>(T value)
		{
			foreach (T t in ((T[])Enum.GetValues(typeof(T))))
			{
				if (t.Equals(value))
				{
					DescriptionAttribute[] attributes = (DescriptionAttribute[])t.GetType().GetField(t.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
					if (attributes.Length > 0)
						return attributes[0].Description;
				}
			}

			// A value that has no description, or is not among the defined members, comes back as
			// its ToString text.
			return value.ToString();
		}

		public static object enumValueOf(string value, Type enumType)
		{
			string[] names = Enum.GetNames(enumType);
			foreach (string name in names)
			{
				// Compares the description, or the name when there is none, case-sensitively; on
				// duplicates, the first name in GetNames order wins.
				if (stringValueOf((Enum)Enum.Parse(enumType, name)).Equals(value))
				{
					return Enum.Parse(enumType, name);
				}
			}

			throw new ArgumentException("The string is not a description or value of the specified enum.");
		}

		public static string Description(this Enum value)
		{
			var attributes = value.GetType().GetField(value.ToString())
				.GetCustomAttributes(typeof(DescriptionAttribute), false);
			if (attributes.Any())
			{
				return (attributes.First() as DescriptionAttribute)!.Description;
			}

			// Fallback: if no Description attribute is found, format the enum name.
			TextInfo info = CultureInfo.CurrentCulture.TextInfo;
			// Without a description, underscores become spaces and the name is title-cased by the
			// current culture, so NOT_FOUND becomes "Not Found".
			return info.ToTitleCase(info.ToLower(value.ToString().Replace("_", " ")));
		}

		public static T GetEnumValueFromDescription<T>(this string description)
		{
			// GetFields also returns the enum's value__ field, which has no description and so
			// never matches; unlike enumValueOf, this lookup cannot find members that lack a
			// description.
			foreach (var member in typeof(T).GetFields())
			{
				DescriptionAttribute[]? attributes = (DescriptionAttribute[])member.GetCustomAttributes(typeof(DescriptionAttribute), false);
				if (attributes != null && attributes.Length > 0 && attributes[0].Description == description)
				{
					return (T)Enum.Parse(typeof(T), member.Name);
				}
			}
			throw new System.Exception("Not found");
		}
	}
}
