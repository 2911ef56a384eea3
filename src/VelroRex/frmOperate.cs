/*
 * A search window whose two buttons send operation-record queries on session 0 and whose grid is
 * rebuilt from each OnGetOperateRecordOK reply. Incoming packets arrive through OnRecv, which
 * copies them into a managed array and hands them with their session id to the shared protocol
 * parser. Unlike the mail window, OnConnect sends no login, so the queries rely on session 0
 * already being usable. The form keeps no state of its own beyond the grid's current data source.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FengShenProtocolClient;
using ManageTool;
using SearchRequest = FengShenProtocolClient.SearchRequest;

namespace VelroRex
{
    /// <summary>
    /// GM operation records: those of one GM (and one operation type, if given), or those made
    /// within a time range, as the other windows log them with OnAddGMOperate.
    /// </summary>
    public partial class frmOperate : Form, ILinkDele, FengShenProtocolClient.SearchCallback.IReceiveCallback
    {
        public frmOperate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends the type first and the GM name second, both trimmed; an empty box is sent as an
        /// empty string, and neither value is checked.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnGetGMOperate(tbType.Text.Trim(), tbGMName.Text.Trim()));
        }

        /// <summary>
        /// Searches whole days: the start is the start day's midnight and the end is the midnight
        /// after the end day. With the same day in both pickers the request spans exactly 24 hours
        /// and the check passes; it fails only when the end day comes before the start day.
        /// </summary>
        private void btnSearchByTime_Click(object sender, EventArgs e)
        {
            DateTime start = DTPStart.Value.Date;
            DateTime end = DTPEnd.Value.Date.AddDays(1);
            if (DateTime.Compare(end, start) > 0)
            {
                // Both bounds go as text in year-month-day hour:minute:second form, the same
                // layout the mail window uses for its times.
                SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnGetGMOperateByTime(
                    start.ToString("yyyy-MM-dd HH:mm:ss"), end.ToString("yyyy-MM-dd HH:mm:ss")));
            }
            else
            {
                MessageBox.Show("the end time must be later than the start time!");
            }
        }

        /// <summary>
        /// Builds a new table on every reply and makes it the grid's data source, so earlier
        /// results are replaced rather than added to; an empty list leaves only the column headers.
        /// </summary>
        public void OnGetOperateRecordOK(OperateInfoList the_OperateRecordList, short sessionID)
        {
            DataTable table = new DataTable("OperateTable");
            table.Columns.Add("GM", typeof(string));
            table.Columns.Add("level", typeof(int));
            table.Columns.Add("type", typeof(string));
            table.Columns.Add("target", typeof(string));
            table.Columns.Add("parameter", typeof(string));
            table.Columns.Add("time", typeof(string));
            foreach (OperateInfos operate in the_OperateRecordList)
            {
                // Values are given in column order, so a new column needs a matching argument in
                // the same position; the level is the int stored on each entry.
                table.Rows.Add(operate.m_strGMName, operate.m_iLevel, operate.OperaterType,
                    operate.OperaterTarget, operate.OperaterParam, operate.OperaterTime);
            }
            DGVOperate.DataSource = table;
        }

        #region ILinkDele
        /// <summary>
        /// Closing the link changes nothing on the form.
        /// </summary>
        public void OnClose(short sid)
        {
        }

        /// <summary>
        /// Same copy as the mail window: pin the referenced byte, copy len bytes into a new array,
        /// drop the packet silently if the copy throws, then parse it with its session id.
        /// </summary>
        public unsafe void OnRecv(short sid, ref byte data, int len)
        {
            byte[] buffer = new byte[len];
            try
            {
                fixed (byte* pData = &data)
                {
                    System.Runtime.InteropServices.Marshal.Copy((IntPtr)pData, buffer, 0, len);
                }
            }
            catch
            {
                return;
            }
            ProtocolParse.Instance.Parse(sid, buffer);
        }

        /// <summary>
        /// Left empty, so this window sends no login and starts no request when the link comes up.
        /// </summary>
        public void OnConnect(short sid, ref byte Act)
        {
        }

        /// <summary>
        /// Only reports the failure; no retry is made.
        /// </summary>
        public void OnConnectFailed(ref byte Act)
        {
            MessageBox.Show("connect GM server fail!");
        }
        #endregion

        #region FengShenProtocolClient.SearchCallback.IReceiveCallback
        /// <summary>
        /// Every search reply other than OnGetOperateRecordOK is ignored here; the empty members
        /// exist because the form must implement the whole callback interface.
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

        public void OnGetPlayerAllInfoRecord(FengShenProtocolClient.PlayerAllInfo the_PlayerAllInfo, short sessionID)
        {
        }

        public void OnGetPlayerAllInfoRecordFail(short sessionID)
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
