using System;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Text;

namespace VelroRex.Func
{
    /// <summary>
    /// Small string, conversion and message helpers shared by the database layer and the windows.
    /// </summary>
    public class HTBaseFunc
    {
        public static void MsgError(string message)
        {
            ServerUtility.HTBaseFunc.MsgError(message);
        }

        /// <summary>Text of a value; null and DBNull give "".</summary>
        public static string NullToStr(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        /// <summary>The whole number in text, or 0 where the text is not one.</summary>
        public static int StringToInt32(string value)
        {
            int result;
            return int.TryParse(value, out result) ? result : 0;
        }

        /// <summary>The text from position start on (0-based), "" past its end.</summary>
        public static string MidStr(string value, int start)
        {
            return start >= value.Length ? "" : value.Substring(start);
        }

        public static string ReplaceStrAll(string value, string oldValue, string newValue)
        {
            return value.Replace(oldValue, newValue);
        }

        /// <summary>
        /// A "name=value;" list: SetParmStr sets one name's value, GetParmStr reads it back ("" when
        /// absent). Names compare without case and without a leading '@' or '?'.
        /// </summary>
        public static string SetParmStr(string parms, string name, string value)
        {
            return NullToStr(parms) + ParmKey(name) + "=" + value + ";";
        }

        public static string GetParmStr(string parms, string name)
        {
            string result = "";
            foreach (string pair in NullToStr(parms).Split(';'))
            {
                int split = pair.IndexOf('=');
                if (split > 0 && pair.Substring(0, split) == ParmKey(name))
                    result = pair.Substring(split + 1);
            }
            return result;
        }

        private static string ParmKey(string name)
        {
            return NullToStr(name).TrimStart('@', '?').ToUpperInvariant();
        }

        /// <summary>The SqlDbType named by text such as "int" or "varchar".</summary>
        public static SqlDbType ConvertSqlDbType(string typeName)
        {
            return (SqlDbType)Enum.Parse(typeof(SqlDbType), typeName, true);
        }

        /// <summary>The OleDbType named by text such as "integer" or "varchar".</summary>
        public static OleDbType ConvertOleDbType(string typeName)
        {
            return (OleDbType)Enum.Parse(typeof(OleDbType), typeName, true);
        }

        /// <summary>A value written as an SQL literal: numbers as they are, anything else quoted.</summary>
        public static string GetSqledValue(Type type, object value)
        {
            if (type.IsPrimitive || type == typeof(decimal))
                return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            if (value is DateTime)
                value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
            return "'" + NullToStr(value).Replace("'", "''") + "'";
        }

        /// <summary>MD5 of the text's UTF-8 bytes as upper-case hex pairs joined by '-'.</summary>
        public static string MD5Encrypt(string text)
        {
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text)));
        }
    }
}
