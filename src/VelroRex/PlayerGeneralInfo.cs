/*
 * Looks up one player's full game data by account and shows it in six grids. A click on the search
 * button sends the request with the trimmed account, and incoming bytes reach OnRecv, which copies
 * them into a managed array and hands them to ProtocolParse. Of the receive callbacks, only the
 * all-info pair has a body: success rebinds every grid from the reply, and failure shows a
 * message. Each grid's table comes from Table, which turns a list into string columns with one row
 * per item.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using FengShenProtocolClient;
using ManageTool;
using SearchRequest = FengShenProtocolClient.SearchRequest;

namespace VelroRex
{
    /// <summary>
    /// A player's game data by account: the summary values and a grid for each of its lists
    /// (soldiers, city resources, generals, bag goods, equipment).
    /// </summary>
    public partial class PlayerGeneralInfo : Form, ILinkDele, FengShenProtocolClient.SearchCallback.IReceiveCallback
    {
        public PlayerGeneralInfo()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, so an account of spaces shows the prompt and
            // sends nothing; otherwise, for example, "  abc " is sent as "abc".
            if (tbLoginName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("please input the player's account!");
                return;
            }
            // Nothing on the form changes here; the grids are filled only by
            // OnGetPlayerAllInfoRecord.
            SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnGetPlayeraAllInfo(tbLoginName.Text.Trim()));
        }

        /// <summary>A table of the given columns with a row of values for each item of the list.</summary>
        private static DataTable Table(ICollection list, string[] columns, Func<object, object[]> row)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
            {
                // Every column is string typed, so numbers from the row function are stored as
                // text, and sorting a grid column orders them as text, e.g. "10" before "9".
                table.Columns.Add(column, typeof(string));
            }
            // An empty list gives a table with headers and no rows; a null list throws as soon as
            // the foreach starts.
            foreach (object item in list)
            {
                // The row function must return values in column order; an array longer than the
                // columns makes Rows.Add throw, and a shorter one leaves the trailing cells empty.
                table.Rows.Add(row(item));
            }
            return table;
        }

        /// <summary>
        /// Grids are rebound one after another, so an exception partway through, such as a list
        /// item failing its cast, leaves the earlier grids with the new data and the later ones
        /// with what they showed before.
        /// </summary>
        public void OnGetPlayerAllInfoRecord(PlayerAllInfo the_PlayerAllInfo, short sessionID)
        {
            PlayerAllInfo info = the_PlayerAllInfo;
            // The summary is a one-row table: the list is a one-element array holding the reply,
            // and the row function ignores its item and reads the 14 values straight from info,
            // one per header in the same order.
            DGVSummary.DataSource = Table(new object[] { info },
                new string[] { "user ID", "prestige", "office", "league", "league post", "cities", "fields", "territories",
                    "generals", "people", "money", "gift", "soldiers", "enslaved" },
                i => new object[] { info.m_iUserID, info.m_iShengWang, info.m_strOfficePos, info.m_strLMName, info.m_strLMPos,
                    info.m_iCityNum, info.m_iFieldNum, info.m_iLingDiNum, info.m_iSXNum, info.m_iPeople, info.m_iMoney,
                    info.m_iGift, info.m_iSoilderNum, info.m_iEnslaveNum });
            // Each soldier kind becomes one row of name and count, so a list of 3 kinds gives 3
            // rows of 2 cells.
            DGVSoldiers.DataSource = Table(info.m_SoilderInfoList, new string[] { "soldier", "number" },
                i => new object[] { ((SoliderInfo)i).m_strName, ((SoliderInfo)i).m_iNum });
            // Seven headers and seven values per city; a new column needs its value at the same
            // index in the array below.
            DGVCities.DataSource = Table(info.m_CityResInfoList, new string[] { "city", "people", "gold", "rice", "wood", "stone", "copper" },
                i =>
                {
                    CityResourceInfo city = (CityResourceInfo)i;
                    return new object[] { city.m_strCityName, city.m_iPeople, city.m_iGold, city.m_iRice, city.m_iWold, city.m_iStone, city.m_iTong };
                });
            // One row per general, with the seven cells matching the seven headers by position.
            DGVGenerals.DataSource = Table(info.m_GeneralInfoList, new string[] { "general", "city", "level", "force", "brains", "interior", "soldiers" },
                i =>
                {
                    GeneralInfo general = (GeneralInfo)i;
                    return new object[] { general.m_strShowName, general.m_strCityName, general.m_iLevel, general.m_iForce,
                        general.m_iBrains, general.m_iInterior, general.m_iLeadSoldierNum };
                });
            // The bag count is taken from m_strNum, a text field, unlike the numeric counts in the
            // other grids.
            DGVBag.DataSource = Table(info.m_BagGoodsInfoList, new string[] { "goods", "number" },
                i => new object[] { ((BagGoodsInfo)i).m_strName, ((BagGoodsInfo)i).m_strNum });
            DGVEquips.DataSource = Table(info.m_EquipInfoList, new string[] { "equipment", "level", "endure", "max endure" },
                i =>
                {
                    EquipInfo equip = (EquipInfo)i;
                    return new object[] { equip.m_strame, equip.m_iLevel, equip.m_iEndure, equip.m_iCurrMaxEndure };
                });
        }

        public void OnGetPlayerAllInfoRecordFail(short sessionID)
        {
            // On a failed lookup the grids keep whatever the previous successful lookup put in
            // them.
            MessageBox.Show("cannot find the player's game data!");
        }

        #region ILinkDele
        /// <summary>
        /// Nothing happens when the link closes, so the grids and the account box keep their
        /// contents.
        /// </summary>
        public void OnClose(short sid)
        {
        }

        /// <summary>
        /// Copies the received bytes into an array of its own before parsing, so the parser works
        /// on a managed buffer rather than on the memory behind the ref parameter.
        /// </summary>
        public unsafe void OnRecv(short sid, ref byte data, int len)
        {
            byte[] buffer = new byte[len];
            try
            {
                // fixed is needed to turn the ref parameter into a pointer for Marshal.Copy, which
                // reads data as the first of len consecutive bytes.
                fixed (byte* pData = &data)
                {
                    System.Runtime.InteropServices.Marshal.Copy((IntPtr)pData, buffer, 0, len);
                }
            }
            catch
            {
                // If the copy throws, the packet is dropped without being parsed and without any
                // message.
                return;
            }
            ProtocolParse.Instance.Parse(sid, buffer);
        }

        public void OnConnect(short sid, ref byte Act)
        {
        }

        /// <summary>
        /// A failed connection is only reported in a message box; no retry is made here.
        /// </summary>
        public void OnConnectFailed(ref byte Act)
        {
            MessageBox.Show("connect GM server fail!");
        }
        #endregion

        #region FengShenProtocolClient.SearchCallback.IReceiveCallback
        /// <summary>
        /// Every receive callback in this region is empty, so those kinds of replies have no effect
        /// on this form.
        /// </summary>
        public void OnSearchPlayerInfoOK(FengShenProtocolClient.PlayerInfos the_PlayerInfo, short sessionID)
        {
        }

        public void OnSearchPlayerInfoFail(string the_Mession, short sessionID)
        {
        }

        public void OnSearchBulletinListOK(FengShenProtocolClient.BulletinInfoList the_BulletinList, FengShenProtocolClient.BulletinInfoList the_LoopBulletinList, short sessionID)
        {
        }

        public void OnSearchBulletinListFail(string Reason, short sessionID)
        {
        }

        public void OnSearchGoodsListOK(FengShenProtocolClient.GoodsInfoList the_GoodsList, short sessionID)
        {
        }

        public void OnSearchNamedListOK(FengShenProtocolClient.NamedInfoList the_NamedList, short sessionID)
        {
        }

        public void OnUpdatePriceOK(short sessionID)
        {
        }

        public void OnUpdatePriceFail(string Reason, short sessionID)
        {
        }

        public void OnUpdatePlayerGoodsInfoOK(short sessionID)
        {
        }

        public void OnUpdatePlayerGoodsInfoFail(string Reason, short sessionID)
        {
        }

        public void OnAddSystemMailOK(short sessionID)
        {
        }

        public void OnAddSystemMailFail(string Reason, short sessionID)
        {
        }

        public void OnSearchSystemMailOK(FengShenProtocolClient.MailInfoList the_MailInfoList, short sessionID)
        {
        }

        public void OnSearchGMListOK(FengShenProtocolClient.GMInfoList the_GMList, short sessionID)
        {
        }

        public void OnBlockUserOK(short sessionID)
        {
        }

        public void OnBlockUserFail(string Reason, short sessionID)
        {
        }

        public void OnAddOperateRecordOK(short sessionID)
        {
        }

        public void OnAddOperateRecordFail(string Reason, short sessionID)
        {
        }

        public void OnGetOperateRecordOK(FengShenProtocolClient.OperateInfoList the_OperateRecordList, short sessionID)
        {
        }

        public void OnUpdateLevelOK(FengShenProtocolClient.GMInfoList the_GMList, short sessionID)
        {
        }

        public void OnUpdateLevelFail(string Reason, short sessionID)
        {
        }

        public void OnDeleteOK(FengShenProtocolClient.GMInfoList the_GMList, short sessionID)
        {
        }

        public void OnDeleteFail(string Reason, short sessionID)
        {
        }

        public void OnStopBlockUserOK(short sessionID)
        {
        }

        public void OnStopBlockUserFail(string Reason, short sessionID)
        {
        }

        public void OnDeleteMailOK(FengShenProtocolClient.MailInfoList the_MailList, short sessionID)
        {
        }

        public void OnDeleteMailFail(string Reason, short sessionID)
        {
        }

        public void OnDeleteMailByTitelOK(short sessionID)
        {
        }

        public void OnDeleteMailByTitelFail(string Reason, short sessionID)
        {
        }

        public void OnGetRechageRecord(FengShenProtocolClient.RechargeRecordList the_RechargeRecordList, short sessionID)
        {
        }

        public void OnGetPlayerBuyRecord(FengShenProtocolClient.PlayerBuyInfoList the_PlayerBuyRecordList, short sessionID)
        {
        }

        public void OnGetUserInfoListRecordOK(int the_AllUserNum, FengShenProtocolClient.UserInfoList the_UserInfoList, short sessionID)
        {
        }

        public void OnGetUserInfoListRecordFail(short sessionID)
        {
        }

        public void OnGetPlayerUserInfoListOK(int the_Length, FengShenProtocolClient.PlayerUserInfoList the_PlayerUserInfoList, short sessionID)
        {
        }

        public void OnGetPlayerUserInfoListFail(string the_MSG, short sessionID)
        {
        }

        public void GetBuyByBisniesListOK(int the_Length, FengShenProtocolClient.MoneyLogInfoList the_MoneyLogInfoList, short sessionID)
        {
        }

        public void GetBuyByBisniesListFaild(string the_ErrorInfo, short sessionID)
        {
        }

        public void OnGetPlayerDistributeInfoOK(FengShenProtocolClient.PlayerLeagueContributeList the_PlayerDistributeList, short sessionID)
        {
        }

        public void OnGetPlayerDistributeInfoFaild(string the_ErrorInfo, short sessionID)
        {
        }

        public void OnGetLeagueInfoListOK(FengShenProtocolClient.LeagueInfoList the_LegListInfo, short sessionID)
        {
        }

        public void OnGetLeagueInfoListFailed(string the_ErrorInfo, short sessionID)
        {
        }

        public void OnChangePlayerCityNameOK(short sessionID)
        {
        }

        public void OnChangePlayerCityNameFail(string Reason, short sessionID)
        {
        }

        public void OnGetGuildInfoOK(FengShenProtocolClient.GuildInfo guildInfo, FengShenProtocolClient.GuildMemberInfos guildMembers, short sessionID)
        {
        }

        public void OnGetPlayerCumulateEffectInfoOK(FengShenProtocolClient.CumulateEffectInfos cumulateEffectInfos, short sessionID)
        {
        }
        #endregion
    }
}
