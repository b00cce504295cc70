using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Convert
{
    /// <summary>
    /// Copies values between the message classes of a message library and the IF classes of a
    /// sequence library along a table of property paths ({message path, sequence path}, each path
    /// starting with its root class name). Nested objects are rebuilt in the type the target
    /// property declares, matching properties by name.
    /// </summary>
    public class CopyValue
    {
        /// <param name="bTo">true: sequence IF -> message (second column to first); false: the reverse.</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (table == null || input == null || output == null)
            {
                return;
            }
            for (int i = 0; i < table.GetLength(0); i++)
            {
                string[] from = (bTo ? table[i, 1] : table[i, 0]).Split('.');
                string[] to = (bTo ? table[i, 0] : table[i, 1]).Split('.');
                object value = input;
                for (int j = 1; j < from.Length && value != null; j++)
                {
                    PropertyInfo p = value.GetType().GetProperty(from[j]);
                    value = p == null ? null : p.GetValue(value, null);
                }
                if (value == null)
                {
                    continue;
                }
                object target = output;
                for (int j = 1; j < to.Length - 1 && target != null; j++)
                {
                    PropertyInfo p = target.GetType().GetProperty(to[j]);
                    if (p == null)
                    {
                        target = null;
                        break;
                    }
                    object next = p.GetValue(target, null);
                    if (next == null && p.CanWrite)
                    {
                        next = Activator.CreateInstance(p.PropertyType);
                        p.SetValue(target, next, null);
                    }
                    target = next;
                }
                PropertyInfo last = target == null ? null : target.GetType().GetProperty(to[to.Length - 1]);
                if (last != null && last.CanWrite)
                {
                    last.SetValue(target, ConvertTo(value, last.PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Replaces objB with a copy of objA in objB's type (objA's type when objB is null), properties
        /// matched by name; false when there is nothing to copy.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA == null)
            {
                return false;
            }
            objB = ConvertTo(objA, objB != null ? objB.GetType() : objA.GetType());
            return objB != null;
        }

        public object ConvertTo(object value, Type type)
        {
            if (value == null)
            {
                return null;
            }
            Type source = value.GetType();
            if (type.IsAssignableFrom(source) && (source.IsValueType || source == typeof(string) || !source.FullName.StartsWith("DRADEVIO.")))
            {
                return value;
            }
            if (type.IsEnum)
            {
                return source.IsEnum ? Enum.ToObject(type, System.Convert.ToInt64(value)) : Enum.Parse(type, value.ToString());
            }
            if (type == typeof(string))
            {
                return value.ToString();
            }
            if (type.IsArray)
            {
                IList list = value as IList;
                if (list == null)
                {
                    return null;
                }
                Array array = Array.CreateInstance(type.GetElementType(), list.Count);
                for (int i = 0; i < list.Count; i++)
                {
                    array.SetValue(ConvertTo(list[i], type.GetElementType()), i);
                }
                return array;
            }
            if (type.IsValueType)
            {
                return System.Convert.ChangeType(value, type);
            }
            object result = Activator.CreateInstance(type);
            foreach (PropertyInfo to in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo from = source.GetProperty(to.Name, BindingFlags.Public | BindingFlags.Instance);
                if (!to.CanWrite || from == null || !from.CanRead || from.GetIndexParameters().Length > 0 || to.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                to.SetValue(result, ConvertTo(from.GetValue(value, null), to.PropertyType), null);
            }
            return result;
        }
    }
}
