using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace LORREVEX.commonservice
{
    /// <summary>
    /// Shared helpers for the services and forms of the assessment program.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// True when the salted hash of the password equals the stored hash. The hash is SHA-256 of
        /// the password followed by the salt (UTF-8), in Base64, as the web API stores it.
        /// </summary>
        public static bool verifyHashSalt(string password, string hash, string salt)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                return Convert.ToBase64String(sha256.ComputeHash(Encoding.UTF8.GetBytes(password + salt))) == hash;
            }
        }

        /// <summary>
        /// One object per row, each column's value set on the property of the same name, ignoring
        /// case. Columns with no such property and empty values are skipped. A date set on a text
        /// property is written culture-free (1988-06-14T00:00:00), so a date column reads it back.
        /// </summary>
        public static List<T> DataTableToListof<T>(DataTable table) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                foreach (DataColumn column in table.Columns)
                {
                    PropertyInfo property = typeof(T).GetProperty(column.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (property != null && row[column] != DBNull.Value)
                    {
                        Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                        property.SetValue(item, row[column] is DateTime date && type == typeof(string) ? date.ToString("s") : Convert.ChangeType(row[column], type));
                    }
                }
                list.Add(item);
            }
            return list;
        }
    }
}
