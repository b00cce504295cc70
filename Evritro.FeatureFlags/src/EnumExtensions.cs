/*
 * Maps an enum value to its DescriptionAttribute text, or to the value's own name when that member
 * has no description.
 */
namespace Evritro.FeatureFlags {
  using System;
  using System.ComponentModel;
  using System.Linq;

  internal static class EnumExtensions {

    public static string GetDescription(this Enum value) {
      // The false argument skips inherited attributes.
      var attributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);

      return (attributes.FirstOrDefault() as DescriptionAttribute)?.Description ?? value.ToString();
    }
  }
}
