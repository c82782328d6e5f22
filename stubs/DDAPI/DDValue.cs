// Stand-in for the host tool's Data Dictionary: how property values are held, converted and shown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// A property value that is a reference to another DD object, given by its path.
    /// </summary>
    internal sealed class DDRef
    {
        internal DDRef(string path)
        {
            this.Path = path ?? string.Empty;
        }

        internal string Path { get; }
    }

    /// <summary>
    /// Conversions between the stored property values (strings, numbers, booleans, enum values,
    /// arrays, reference paths) and the types the API hands out.
    /// </summary>
    internal static class DDValue
    {
        /// <summary>
        /// Converts a stored value to T; false if it cannot be converted.
        /// </summary>
        internal static bool TryConvert<T>(object value, out T result)
        {
            object converted;
            bool ok = TryConvert(value, typeof(T), out converted);
            result = ok ? (T)converted : default(T);
            return ok;
        }

        private static bool TryConvert(object value, Type target, out object result)
        {
            result = null;
            if (value == null)
            {
                return false;
            }

            if (target.IsInstanceOfType(value))
            {
                result = value;
                return true;
            }

            try
            {
                if (target == typeof(string))
                {
                    result = ToText(value);
                    return true;
                }

                if (value is DDRef)
                {
                    return false;
                }

                if (target.IsEnum)
                {
                    if (value is string text)
                    {
                        result = Enum.Parse(target, text);
                    }
                    else
                    {
                        result = Enum.ToObject(target, Convert.ToInt64(value, CultureInfo.InvariantCulture));
                    }

                    return true;
                }

                if (target.IsArray && target.GetArrayRank() == 1)
                {
                    Type element = target.GetElementType();
                    object[] items = Items(value);
                    if (items == null)
                    {
                        return false;
                    }

                    Array array = Array.CreateInstance(element, items.Length);
                    for (int i = 0; i < items.Length; i++)
                    {
                        object item;
                        if (!TryConvert(items[i], element, out item))
                        {
                            return false;
                        }

                        array.SetValue(item, i);
                    }

                    result = array;
                    return true;
                }

                if (target == typeof(double[,]))
                {
                    result = ToMatrix(value);
                    return result != null;
                }

                if (target == typeof(List<string>))
                {
                    object[] items = Items(value);
                    result = items?.Select(ToText).ToList();
                    return result != null;
                }

                object[] single = value is Array ? Items(value) : null;
                if (single != null)
                {
                    // a vector of one reads as a scalar
                    return single.Length == 1 && TryConvert(single[0], target, out result);
                }

                if (value is string number)
                {
                    result = Convert.ChangeType(number, target, CultureInfo.InvariantCulture);
                    return true;
                }

                if (value is Enum)
                {
                    value = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                }

                if (value is IConvertible)
                {
                    result = Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
                    return true;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// The items of an array value; a scalar number is a vector of one.
        /// </summary>
        private static object[] Items(object value)
        {
            if (value is string || value is double[,] || value is DDRef)
            {
                return null;
            }

            return value is IEnumerable sequence ? sequence.Cast<object>().ToArray() : new[] { value };
        }

        private static double[,] ToMatrix(object value)
        {
            if (value is double[] row)
            {
                var single = new double[1, row.Length];
                for (int i = 0; i < row.Length; i++)
                {
                    single[0, i] = row[i];
                }

                return single;
            }

            if (!(value is string) && value is IConvertible)
            {
                // A scalar value is a 1x1 matrix.
                return new double[,] { { Convert.ToDouble(value, CultureInfo.InvariantCulture) } };
            }

            return null;
        }

        /// <summary>
        /// The text of a value as GetPropertyValue shows it: numbers in invariant culture, arrays
        /// as "[1 2 3]", matrices as "[[1 2] [3 4]]", references as their path, an empty array as "".
        /// </summary>
        internal static string ToText(object value)
        {
            switch (value)
            {
                case null:
                    return string.Empty;
                case string text:
                    return text;
                case bool flag:
                    return flag ? "true" : "false";
                case DDRef reference:
                    return reference.Path;
                case double[,] matrix:
                    if (matrix.Length == 0)
                    {
                        return string.Empty;
                    }

                    var rows = new List<string>();
                    for (int r = 0; r < matrix.GetLength(0); r++)
                    {
                        var cells = new List<string>();
                        for (int c = 0; c < matrix.GetLength(1); c++)
                        {
                            cells.Add(ToText(matrix[r, c]));
                        }

                        rows.Add("[" + string.Join(" ", cells) + "]");
                    }

                    return "[" + string.Join(" ", rows) + "]";
                case Enum item:
                    return item.ToString();
                case IFormattable number:
                    return number.ToString(null, CultureInfo.InvariantCulture);
                case IEnumerable sequence:
                    var parts = sequence.Cast<object>().Select(ToText).ToList();
                    return parts.Count == 0 ? string.Empty : "[" + string.Join(" ", parts) + "]";
                default:
                    return value.ToString();
            }
        }
    }
}
