/*
 * Wraps DbAccess calls for GM accounts and keeps a static table that maps each GM name to its last
 * ping time. Login adds an entry only when the database returns a positive result, PingDAS
 * refreshes it, and logout clears it after the database call.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using VelroRex.Data;
using log4net;

namespace VelroRex.Func
{
    class GMService
    {
         private static GMService _instance = new GMService( );
         public static GMService Instance
         {
             get
             {
                 return GMService._instance;
             }
         }
         //gm类型为GM
         private const int HIGH_GM_TYPE = 2;
         //gm类
         private const int GENERAL_GM_TYPE = 1;
         public int addGMAccount(string gm,string pwd,int type)
         {
             DbAccess dbAccess = DbAccess.Instance;
             int result = dbAccess.AddGMAccount(gm, pwd, type);

             return result;
         }



         /// <summary>
         /// 记录所有已Gm登陆用户，以便Ping数据给DAS服务
         /// </summary>
         private static Hashtable GMcheck = new Hashtable();

         /// <summary>
         /// gm登陆
         /// </summary>
         /// <param name="gmid"></param>
         /// <returns></returns>
         public int GMLogin(string gmid, string gmpwd)
         {
             DbAccess dbAccess = DbAccess.Instance;
             int login = dbAccess.GMLogin(gmid, gmpwd);
             // A result of zero or below leaves the table unchanged and is returned to the caller
             // as is.
             if (login > 0)
             {
                 PingDAS(gmid);
             }

             return login;
         }

         /// <summary>
         /// 记录gm在线状态
         /// </summary>
         /// <param name="gmname"></param>
         public void PingDAS(string gmname)
         {
             lock (this)
             {
                 // Assigning through the indexer adds or overwrites, so repeated pings keep one
                 // entry per name holding the latest time.
                 GMcheck[gmname] = DateTime.Now;
             }
         }
         /// <summary>
         /// gm退出
         /// </summary>
         /// <param name="gmid"></param>
         public void GMLogout(string gmid)
         {
             DbAccess dbAccess = DbAccess.Instance;
             //设置gm属性
             dbAccess.GMlogout(gmid);
             // Locking the singleton serializes this removal with updates made by PingDAS.
             lock (this)
             {
                 if (GMcheck.Contains(gmid))
                 {
                     GMcheck.Remove(gmid);
                 }
             }
         }

    }
}
