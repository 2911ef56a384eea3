/*
 * Keeps one process-wide login state: a session ID that stays -1 until assigned, and the logged-in
 * player's info.
 */
using DalriTra;

namespace ManageTool
{
    /// <summary>
    /// 存储管理登陆状态的类 2010/3/25添加
    /// </summary>
    public class PlayerManager
    {
        static PlayerManager _instance = new PlayerManager();
        public static PlayerManager Instance
        {
            get { return _instance; }
        }

        public short SessionID = -1;

        public PtPlayerInfo LoginedPlayer = new PtPlayerInfo();
    }

}
