// Part of the stand-in server (see Program.cs): players, their blocks, bags and game data.
using System;
using System.Data;
using FengShenProtocolClient;
using VirtualWorld;
using METHOD = FengShenProtocolClient.METHOD;
using GmMETHOD = GmProtocolClient.METHOD;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>The ModeChoose values of OnUpdatePlayerGoodsInfo: one player by user ID, or a prestige range.</summary>
        private const int MODE_ONE_PLAYER = 0, MODE_PRESTIGE_RANGE = 1;

        /// <summary>The rows of a table that belong to the player with this user ID.</summary>
        private DataRow[] Of(string table, DataRow player)
        {
            return Store.Tables[table].Select("UserID = '" + Text(player, "UserID") + "'");
        }

        private BagGoodsInfoList Bag(DataRow player)
        {
            BagGoodsInfoList bag = new BagGoodsInfoList();
            foreach (DataRow row in Of("Bag", player))
                bag.Add(new BagGoodsInfo { m_strName = Text(row, "Goods"), m_strNum = Int(row, "Num") });
            return bag;
        }

        /// <summary>Login name, user ID, nickname (the emperor's name): the first one given finds the player.</summary>
        private void OnSearchPlayerInfo(Session session, OutStream request)
        {
            string name = request.ReadString(), id = request.ReadString(), nickname = request.ReadString();
            DataRow player = name != "" ? Find("Player", "Account", name)
                : id != "" ? Find("Player", "UserID", id) : Find("Player", "Emperor", nickname);
            if (player == null)
            {
                session.Reply(METHOD.CallbackID_OnSearchPlayerInfoFail, r => r.WriteString("No player " + name + id + nickname));
                return;
            }
            PlayerInfos info = new PlayerInfos
            {
                m_ID = Int(player, "UserID"), m_strLoginName = Text(player, "Account"), m_strNickName = Text(player, "Emperor"),
                m_iLevel = Int(player, "Level"), m_iOnLine = Int(player, "Online"), m_iPrestige = Int(player, "Prestige"),
                m_iMoney = Int(player, "Money"), m_strLeague = Text(player, "League"), m_CurIP = Text(player, "IP"),
                m_BagGoodsList = Bag(player),
                m_Blocks = new Blocks
                {
                    m_iUserID = Int(player, "UserID"), m_iState = Int(player, "Blocked"), m_iType = Int(player, "BlockType"),
                    m_strReason = Text(player, "BlockReason"), m_strStartTime = Text(player, "BlockStart"),
                    m_strEndTime = Text(player, "BlockEnd"), m_iMin = Int(player, "BlockMin")
                }
            };
            session.Reply(METHOD.CallbackID_OnSearchPlayerInfoOK, r => PlayerInfos.Write(r, info));
        }

        /// <summary>User ID, forever (1) or not, minutes, reason, GM name.</summary>
        private void OnBlockUser(Session session, OutStream request)
        {
            string id = request.ReadInt().ToString();
            int forever = request.ReadInt(), minutes = request.ReadInt();
            string reason = request.ReadString();
            DataRow player = Find("Player", "UserID", id);
            if (player == null)
            {
                session.Reply(METHOD.CallbackID_OnBlockUserFail, r => r.WriteString("No player " + id));
                return;
            }
            DateTime now = DateTime.Now;
            player["Blocked"] = "1";
            player["BlockType"] = forever.ToString();
            player["BlockReason"] = reason;
            player["BlockStart"] = now.ToString("yyyy-MM-dd HH:mm:ss");
            player["BlockEnd"] = forever == 1 ? "" : now.AddMinutes(minutes).ToString("yyyy-MM-dd HH:mm:ss");
            player["BlockMin"] = minutes.ToString();
            session.Reply(METHOD.CallbackID_OnBlockUserOK, r => { });
        }

        /// <summary>User ID of a blocked player.</summary>
        private void OnStopBlockUser(Session session, OutStream request)
        {
            string id = request.ReadInt().ToString();
            DataRow player = Find("Player", "UserID", id);
            if (player == null || Int(player, "Blocked") != 1)
            {
                session.Reply(METHOD.CallbackID_OnStopBlockUserFail, r => r.WriteString("No blocked player " + id));
                return;
            }
            player["Blocked"] = "0";
            session.Reply(METHOD.CallbackID_OnStopBlockUserOK, r => { });
        }

        /// <summary>Emperor name of a player who is online.</summary>
        private void OnKickOff(Session session, OutStream request)
        {
            string emperor = request.ReadString();
            DataRow player = Find("Player", "Emperor", emperor);
            if (player == null || Int(player, "Online") != 1)
            {
                NameFail(session, GmMETHOD.CallbackID_OnKickOffFail, emperor + " is not online", emperor);
                return;
            }
            player["Online"] = "0";
            session.Reply(GmMETHOD.CallbackID_OnKickOffOK, r => r.WriteString(emperor));
        }

        /// <summary>User ID, goods ID, number, mode, lowest and highest prestige: adds the goods to the chosen bags.</summary>
        private void OnUpdatePlayerGoodsInfo(Session session, OutStream request)
        {
            string id = request.ReadInt().ToString(), goodsID = request.ReadInt().ToString();
            int number = request.ReadInt(), mode = request.ReadInt();
            long lower = request.ReadLong(), upper = request.ReadLong();
            DataRow goods = Find("Goods", "ID", goodsID);
            DataRow[] players = mode == MODE_ONE_PLAYER ? Store.Tables["Player"].Select("UserID = '" + id + "'")
                : Array.FindAll(Store.Tables["Player"].Select(), p => Int(p, "Prestige") >= lower && Int(p, "Prestige") <= upper);
            if (goods == null || players.Length == 0 || number <= 0)
            {
                session.Reply(METHOD.CallbackID_OnUpdatePlayerGoodsInfoFail, r => r.WriteString("No goods " + goodsID + ", no number or no player chosen"));
                return;
            }
            foreach (DataRow player in players)
            {
                DataRow bag = Array.Find(Of("Bag", player), b => Text(b, "Goods") == Text(goods, "Name"));
                if (bag == null)
                    Store.Tables["Bag"].Rows.Add(Text(player, "UserID"), Text(goods, "Name"), number.ToString());
                else
                    bag["Num"] = (Int(bag, "Num") + number).ToString();
            }
            session.Reply(METHOD.CallbackID_OnUpdatePlayerGoodsInfoOK, r => { });
        }

        /// <summary>Account: the player's summary and lists.</summary>
        private void OnGetPlayeraAllInfo(Session session, OutStream request)
        {
            DataRow player = Find("Player", "Account", request.ReadString());
            if (player == null)
            {
                session.Reply(METHOD.CallbackID_OnGetPlayerAllInfoRecordFail, r => { });
                return;
            }
            PlayerAllInfo info = new PlayerAllInfo
            {
                m_iUserID = Int(player, "UserID"), m_iShengWang = Int(player, "Prestige"), m_strOfficePos = Text(player, "Office"),
                m_strLMName = Text(player, "League"), m_strLMPos = Text(player, "LeaguePost"), m_iFieldNum = Int(player, "Fields"),
                m_iLingDiNum = Int(player, "Territories"), m_iMoney = Int(player, "Money"), m_iGift = Int(player, "Gift"),
                m_iEnslaveNum = Int(player, "Enslaved"), m_SoilderInfoList = new SoliderInfoList(),
                m_CityResInfoList = new CityResourceInfoList(), m_GeneralInfoList = new GeneralInfoList(),
                m_BagGoodsInfoList = Bag(player), m_EquipInfoList = new EquipInfoList()
            };
            foreach (DataRow row in Of("Soldier", player))
            {
                info.m_SoilderInfoList.Add(new SoliderInfo { m_strName = Text(row, "Name"), m_iNum = Int(row, "Num") });
                info.m_iSoilderNum += Int(row, "Num");
            }
            foreach (DataRow row in Of("City", player))
            {
                info.m_CityResInfoList.Add(new CityResourceInfo
                {
                    m_iCityID = Int(row, "ID"), m_strCityName = Text(row, "Name"), m_iPeople = Int(row, "People"), m_iGold = Int(row, "Gold"),
                    m_iRice = Int(row, "Rice"), m_iWold = Int(row, "Wood"), m_iStone = Int(row, "Stone"), m_iTong = Int(row, "Copper")
                });
                info.m_iCityNum++;
                info.m_iPeople += Int(row, "People");
            }
            foreach (DataRow row in Of("General", player))
            {
                info.m_GeneralInfoList.Add(new GeneralInfo
                {
                    m_strName = Text(row, "Name"), m_strShowName = Text(row, "ShowName"), m_strCityName = Text(row, "City"),
                    m_iLevel = Int(row, "Level"), m_iForce = Int(row, "Force"), m_iBrains = Int(row, "Brains"),
                    m_iInterior = Int(row, "Interior"), m_strLeadSoldierName = Text(row, "Soldier"), m_iLeadSoldierNum = Int(row, "SoldierNum")
                });
                info.m_iSXNum++;
            }
            foreach (DataRow row in Of("Equip", player))
                info.m_EquipInfoList.Add(new EquipInfo
                {
                    m_strame = Text(row, "Name"), m_iLevel = Int(row, "Level"), m_iEndure = Int(row, "Endure"), m_iCurrMaxEndure = Int(row, "MaxEndure")
                });
            session.Reply(METHOD.CallbackID_OnGetPlayerAllInfoRecord, r => PlayerAllInfo.Write(r, info));
        }
    }
}
