using QuaneniaSoftware.Properties;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;

#pragma warning disable 1570, 1574, 1584, 1591
namespace QuaneniaSoftware.Internal
{
  /// <summary>
  /// Provides methods for manipulating enums.
  /// </summary>
  internal static class EnumHelper
  {
    #region Private Methods

    #region GetDescription

    /// <summary>
    /// Gets the description.
    /// </summary>
    /// <param name="currentEnum">The current enum.</param>
    /// <returns>The description - otherwise <c>null</c></returns>
    private static string GetDescription(Enum currentEnum) {
      if (currentEnum == null)
        return null;

      Type enumType = currentEnum.GetType();

      // A flags value's ToString gives names such as "Read, Write", and Trim drops the space after
      // each comma. A value with no named member gives digits, which fall back to the digits
      // themselves.
      string[] enumMembers = currentEnum.ToString().Split(',');
      if ((enumMembers.Length == 1))
        // Enumeration has no flags enabled; retrieve the attribute for the field
        return GetDescription(enumType, enumMembers[0].Trim());
      else if ((enumMembers.Length > 1)) {
        // Enumeration has multiple flags enabled; combine descriptions
        StringBuilder sb = new StringBuilder();
        for (int i = 0; (i < enumMembers.Length); i++) {
          if ((i > 0))
            sb.Append(" | ");

          sb.Append(GetDescription(enumType, enumMembers[i].Trim()));
        }

        return sb.ToString();
      }

      return null;
    }

    /// <summary>
    /// Gets the description.
    /// </summary>
    /// <param name="enumType">The enum type.</param>
    /// <param name="enumField">The enum field.</param>
    /// <returns>The description, the field name if there is none, or <c>null</c> on failure.</returns>
    private static string GetDescription(Type enumType, string enumField) {
      if ((enumType != null) && (enumField != null)) {
        // Retrieve field based on the name
        FieldInfo enumTypeField = enumType.GetField(enumField);
        if (enumTypeField != null) {
          DescriptionAttribute[] attributes = (((enumTypeField.GetCustomAttributes(typeof(DescriptionAttribute), false)) as DescriptionAttribute[]));
          if ((attributes != null) && (attributes.Length > 0))
            return attributes[0].Description;
        }

        // A missing field or attribute falls back to the field name.
        return enumField;
      }

      // Failure
      return null;
    }
    #endregion

    #region GetEnumFromValue

    /// <summary>
    ///     Gets the enum value corresponding to the specified description using full string matches.
    /// </summary>
    /// <param name="enumType">An enum <see cref="Type"/>.</param>
    /// <param name="description">The name or description of the enum.</param>
    /// <returns>The enum value.</returns>
    private static Enum GetEnumFromSingleValue(Type enumType, string description) {
      // The description is tested before the name for each field, and the first field in order
      // wins. Matching is culture-aware and case-insensitive.
      foreach (FieldInfo fieldInfo in enumType.GetFields()) {
        DescriptionAttribute[] attributes =
            (((fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false)) as DescriptionAttribute[]));

        if ((attributes != null) && (attributes.Length > 0)) {
          if (string.Compare(attributes[0].Description, description, StringComparison.CurrentCultureIgnoreCase) == 0)
            return (fieldInfo.GetValue(fieldInfo.Name) as Enum);
        }

        if (string.Compare(fieldInfo.Name, description, StringComparison.CurrentCultureIgnoreCase) == 0)
          return (fieldInfo.GetValue(fieldInfo.Name) as Enum);
      }

      return null;
    }

    /// <summary>
    ///     Gets the enum value corresponding to the specified description.
    /// </summary>
    /// <param name="enumType">An enum <see cref="Type"/>.</param>
    /// <param name="description">The name or description of the enum.</param>
    /// <returns>The enum value.</returns>
    private static Enum GetEnumFromValue(Type enumType, string description) {
      // Enumeration has multiple items; perform smart parsing
      if ((enumType != null) && !string.IsNullOrEmpty(description)) {
        // Text is always split on commas, so a description that contains a comma is matched piece
        // by piece.
        string[] enumMembers = description.ToString().Split(',');

        if ((enumMembers.Length == 1))
          return GetEnumFromSingleValue(enumType, enumMembers[0].Trim());
        else if ((enumMembers.Length > 1)) {
          // Enumeration has multiple flags enabled; convert them a picewise enum calculation
          Int32 totalValue = 0;

          foreach (string enumMember in enumMembers) {
            Enum eEnum = GetEnumFromSingleValue(enumType, enumMember.Trim());
            if (eEnum == null)
              return null;
            totalValue |= ((IConvertible)eEnum).ToInt32(null);
          }

          return Enum.ToObject(enumType, totalValue) as Enum;
        }
      }

      return null;
    }

    #endregion GetEnumFromValue

    #endregion Private Methods

    #region Public Methods

    #region ParseEnum

    /// <summary>
    /// Converts a name or description to an enum value.
    /// </summary>
    /// <param name="enumType">Type of the enum.</param>
    /// <param name="enumIdentifier">The enum identifier.</param>
    /// <param name="matchDescriptions">if set to <c>true</c> names and descriptions are matched before parsing.</param>
    /// <returns>The enum result.</returns>
    public static Enum ParseEnum(Type enumType, string enumIdentifier, bool matchDescriptions) {
      if (enumIdentifier == null)
        return null;

      enumIdentifier = enumIdentifier.Trim();
      if (string.IsNullOrEmpty(enumIdentifier))
        return null;

      if (matchDescriptions) {
        Enum result = GetEnumFromValue(enumType, enumIdentifier);
        if (result != null)
          return result;
      }

      // Enum.Parse accepts numeric strings and would return values with no named member. Text
      // starting with a digit or sign is therefore rejected after the description match fails.
      if (Char.IsDigit(enumIdentifier[0]) || (enumIdentifier[0] == '-') || (enumIdentifier[0] == '+'))
        throw new ArgumentException(Resources.EnumMayOnlyContainDigits);

      // The match ignores case and throws ArgumentException for unknown names.
      return Enum.Parse(enumType, enumIdentifier, true) as Enum;
    }

    #endregion //ParseEnum

    #region ToDescriptionString

    /// <summary>
    /// Gets the display string.
    /// </summary>
    /// <param name="enumValue">The enum value.</param>
    /// <param name="attemptLocalization">if set to <c>true</c> the description is used if possible.</param>
    /// <returns>If successful, the description otherwise the enums ToString result.</returns>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
    public static string ToDescriptionString(Enum enumValue, bool attemptLocalization) {
      if (enumValue == null)
        return null;

      // Multiple flag descriptions come back joined with " | ".
      if (attemptLocalization)
        return GetDescription(enumValue);

      return enumValue.ToString();
    }

    #endregion //ToDescriptionString

    #region IsFlagsEnum

    /// <summary>
    /// Determines whether the specified object type is flags enum.
    /// </summary>
    /// <param name="type">The object type.</param>
    /// <returns><c>true</c> if the specified object type is flags enum; otherwise, <c>false</c>.</returns>
    public static bool IsFlagsEnum(Type type) {
      if (type != null)
        return type.IsDefined(typeof(FlagsAttribute), true);

      return false;
    }

    #endregion //IsFlagsEnum

    #endregion
  }
}
