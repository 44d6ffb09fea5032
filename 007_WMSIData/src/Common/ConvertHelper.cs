/*
 * Maps each DataTable row to a new T by copying column values into matching writable properties.
 * It converts types where needed and leaves property defaults wherever a value is missing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace WMS.Common
{
    /// <summary>
    /// DataTable 转实体列表：列名对应同名公共属性（不区分大小写）
    /// </summary>
    public class ConvertHelper<T> where T : new()
    {
        public static List<T> ConvertToList(DataTable dt)
        {
            List<T> list = new List<T>();
            // Properties are read once and reused for every row.
            PropertyInfo[] props = typeof(T).GetProperties();
            foreach (DataRow row in dt.Rows)
            {
                T model = new T();
                foreach (PropertyInfo prop in props)
                {
                    int index = dt.Columns.IndexOf(prop.Name);
                    if (index < 0 || !prop.CanWrite || prop.GetIndexParameters().Length > 0)
                    {
                        continue;
                    }
                    object value = row[index];
                    Type type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                    // DBNull, or an empty string headed for a non-string property, leaves the
                    // property at its default instead of failing conversion.
                    if (value == DBNull.Value || (value is string && ((string)value).Length == 0 && type != typeof(string)))
                    {
                        continue;
                    }
                    if (!type.IsInstanceOfType(value))
                    {
                        // A decimal read for an int? property is unwrapped to int and converted. A
                        // value that cannot convert, such as abc into int, makes ChangeType throw,
                        // which stops the whole list.
                        value = type == typeof(string) ? value.ToString() : Convert.ChangeType(value, type);
                    }
                    prop.SetValue(model, value, null);
                }
                list.Add(model);
            }
            return list;
        }
    }
}
