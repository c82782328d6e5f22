using System;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  internal static class NativeObjectExtensionMethods
  {
    /// <summary>
    /// Compares whether two arrays contain the same values in the same order.
    /// </summary>
    /// <param name="values">the reference array</param>
    /// <param name="valuesToCompare">the array to compare against the reference array</param>
    /// <returns><see langword="true"/> when all entries in both arrays are the same; <see langword="false"/> otherwise</returns>
    internal static bool IsEqual(this uint[] values, uint[] valuesToCompare)
    {
      if (values == null || values.Length == 0)
      {
        if (valuesToCompare == null || valuesToCompare.Length == 0)
        {
          return true;
        }

        return false;
      }

      if (valuesToCompare == null || valuesToCompare.Length == 0)
      {
        return false;
      }

      if (values.Length != valuesToCompare.Length)
      {
        return false;
      }

      for (int i = 0; i < values.Length; i++)
      {
        if (values[i] != valuesToCompare[i])
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Converts <paramref name="values"/> to a textual representation.
    /// </summary>
    /// <param name="values">the reference array to convert into text</param>
    /// <returns>The textual representation of <paramref name="values"/></returns>
    internal static string ToText(this uint[] values)
    {
      // A null or empty array is shown as a placeholder instead of an empty string.
      if (values == null || values.Length == 0)
      {
        return "<n.a.>";
      }

      var result = string.Empty;
      foreach (var value in values)
      {
        // Values are separated by spaces, and the trailing space is trimmed, so {1, 2} becomes "1
        // 2".
        result += value + " ";
      }

      return result.Trim();
    }
  }
}
