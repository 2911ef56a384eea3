/*
 * Hashes trimmed text with MD5 through HTBaseFunc and returns the result lowercased.
 */
using System;
using ServerUtility;
namespace VelroRex.Func
{
    public class GMFunc
    {
        #region  MD5加密

        /// <summary>   
        /// 对字符串进行MD5加密
        /// </summary>
        /// <param name="old"></param>
        /// <returns></returns>
        public static string ConvertMD5(string old)
        {
            string password = HTBaseFunc.MD5Encrypt(old.Trim());
            // The pieces between '-' characters are joined back together, so no dashes remain in
            // the result.
            string[] encrypt = password.Split('-');
            password = string.Empty;
            for (int i = 0; i < encrypt.Length; i++)
            {
                password += encrypt[i];
            }
            return password.ToLower();
        }

        #endregion
    }
}
