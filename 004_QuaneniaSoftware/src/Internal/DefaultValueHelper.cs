using System;
using System.Windows.Media;

#pragma warning disable 1570, 1574, 1584, 1591
namespace QuaneniaSoftware.Internal
{
  /// <summary>
  /// Provides methods for getting default values.
  /// </summary>
  internal static class DefaultValueHelper
  {
    /// <summary>
    /// A null reference or an empty Nullable&lt;T&gt; is replaced: DateTime gives today, Brush and
    /// Color give white, and other value types give their zero value. The "is T" check sends other
    /// reference types, including Brush subclasses, to default(T).
    /// </summary>
    public static T GetOrDefault<T>(T valueCoerced) {
      if (valueCoerced != null)
        return valueCoerced;

      object resultBoxed = InternalGetDefaultValueTypeInstance(typeof(T));
      if (resultBoxed is T)
        return (T)resultBoxed;

      return default(T);
    }

    /// <summary>
    /// Gets the instance of a target type that represents the default value for that type.
    /// This method returns a type instance for value types and null for non-value types.
    /// </summary>
    /// <param name="targetType">The target type.</param>
    /// <returns>The instance of a target type that represents the default value.</returns>
    private static object InternalGetDefaultValueTypeInstance(Type targetType) {
      // Nullable<T> is unwrapped, so DateTime? gets today instead of null.
      if (targetType.IsGenericType) {
        if (targetType.GetGenericTypeDefinition() == typeof(Nullable<>)) {
          Type[] genericTypes = targetType.GetGenericArguments();
          if ((genericTypes != null) && (genericTypes.Length > 0))
            targetType = genericTypes[0];
        }
      }

      if (targetType == typeof(DateTime))
        return DateTime.Today;
      if (targetType == typeof(Brush))
        return Brushes.White;
      if (targetType == typeof(Color))
        return Colors.White;

      if (targetType.IsValueType)
        return Activator.CreateInstance(targetType);

      return null;
    }
  }
}
