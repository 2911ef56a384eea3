// Part of the stand-in server (see Program.cs): the mall, a player's generals and emperor, quests.
using System;
using System.Data;
using DalriTra;
using FengShenProtocolClient;
using VirtualWorld;
using METHOD = FengShenProtocolClient.METHOD;
using GmMETHOD = GmProtocolClient.METHOD;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>Mall class ("" for every class), on sale (1) or not (0).</summary>
        private void OnGetGoodsInMallByType(Session session, OutStream request)
        {
            string mallClass = request.ReadString();
            int available = request.ReadInt();
            if (mallClass != "" && Find("Mall", "Class", mallClass) == null)
            {
                session.Reply(METHOD.CallbackID_OnGetGoodsInMallFail, r =>
                {
                    r.WriteString("No mall class " + mallClass);
                    r.WriteInt(available);
                });
                return;
            }
            MallItemInfoList goods = new MallItemInfoList();
            foreach (DataRow row in Store.Tables["Mall"].Rows)
                if ((mallClass == "" || Text(row, "Class") == mallClass) && Int(row, "Available") == available)
                    goods.Add(new MallItemInfos
                    {
                        m_iGoodsID = Int(row, "ID"), m_strGoodsName = Text(row, "Name"), m_iPrice = Int(row, "Price"),
                        m_iDiscountPrice = Int(row, "DiscountPrice"), m_strMallClass = Text(row, "Class"), m_IsAvailable = available,
                        m_strAvailableTime = Text(row, "AvailableTime"), m_iAvailableNum = Int(row, "AvailableNum"),
                        m_iUserBuyLimitNumPerDay = Int(row, "UserLimit"), m_iAllBuyLimitNumPerDay = Int(row, "AllLimit"),
                        m_IsHotSell = Int(row, "HotSell")
                    });
            session.Reply(METHOD.CallbackID_OnGetGoodsInMallOK, r =>
            {
                MallItemInfoList.Write(r, goods);
                r.WriteInt(available);
            });
        }

        /// <summary>A MallItemInfos with the item's new values.</summary>
        private void OnChangeGoodsInfo(Session session, OutStream request)
        {
            MallItemInfos item;
            MallItemInfos.Read(request, out item);
            DataRow row = Find("Mall", "ID", item.m_iGoodsID.ToString());
            if (row == null || item.m_iPrice <= 0)
            {
                session.Reply(METHOD.CallbackID_OnChangeGoodsInfoFail, r => r.WriteString("No mall goods " + item.m_iGoodsID + " or a price below 1"));
                return;
            }
            row["Price"] = item.m_iPrice.ToString();
            row["DiscountPrice"] = item.m_iDiscountPrice.ToString();
            row["Class"] = item.m_strMallClass;
            row["AvailableTime"] = item.m_strAvailableTime;
            row["AvailableNum"] = item.m_iAvailableNum.ToString();
            row["UserLimit"] = item.m_iUserBuyLimitNumPerDay.ToString();
            row["AllLimit"] = item.m_iAllBuyLimitNumPerDay.ToString();
            row["HotSell"] = item.m_IsHotSell.ToString();
            session.Reply(METHOD.CallbackID_OnChangeGoodsInfoOK, r => { });
        }

        /// <summary>Goods ID, on sale (1) or not (0).</summary>
        private void OnGoodsAvailableAction(Session session, OutStream request)
        {
            string id = request.ReadInt().ToString();
            int state = request.ReadInt();
            DataRow row = Find("Mall", "ID", id);
            if (row == null)
            {
                session.Reply(METHOD.CallbackID_OnGoodsAvailableActionFail, r => r.WriteString("No mall goods " + id));
                return;
            }
            row["Available"] = state.ToString();
            session.Reply(METHOD.CallbackID_OnGoodsAvailableActionOK, r => { });
        }

        /// <summary>The game server takes the mall's goods as they now are; nothing to fail on here.</summary>
        private void OnReloadGoods(Session session, OutStream request)
        {
            session.Reply(GmMETHOD.CallbackID_OnReloadGoodsOK, r => { });
        }

        /// <summary>Emperor name: that player's generals.</summary>
        private void OnGmQueryGeneral(Session session, OutStream request)
        {
            string emperor = request.ReadString();
            DataRow player = Find("Player", "Emperor", emperor);
            if (player == null)
            {
                NameFail(session, GmMETHOD.CallbackID_OnGmQueryGeneralFail, "No emperor " + emperor, emperor);
                return;
            }
            PtGeneralList generals = new PtGeneralList();
            foreach (DataRow row in Of("General", player))
                generals.Add(new PtGeneralInfo
                {
                    Name = Text(row, "Name"), ShowName = Text(row, "ShowName"), Level = Int(row, "Level"), Force = Int(row, "Force"),
                    Brains = Int(row, "Brains"), Interior = Int(row, "Interior"), LeadSoldierNum = Int(row, "SoldierNum"),
                    State = (EnumGeneralStatus)Enum.Parse(typeof(EnumGeneralStatus), Text(row, "State")), EquipList = new PtGeneralEquipList()
                });
            session.Reply(GmMETHOD.CallbackID_OnGmQueryGeneralOK, r =>
            {
                r.WriteString(emperor);
                PtGeneralList.Write(r, generals);
            });
        }

        /// <summary>Emperor name of a player who is online: the emperor and its cities.</summary>
        private void OnGmQueryEmperor(Session session, OutStream request)
        {
            string emperor = request.ReadString();
            DataRow player = Find("Player", "Emperor", emperor);
            if (player == null || Int(player, "Online") != 1)
            {
                NameFail(session, GmMETHOD.CallbackID_OnGmQueryEmperorFail, "No emperor " + emperor + " online", emperor);
                return;
            }
            PtEmperorInfoV2 info = new PtEmperorInfoV2
            {
                UserID = Int(player, "UserID"), EmperorName = emperor, FlagName = Text(player, "Flag"), Repute = Int(player, "Prestige"),
                OfficialPos = Text(player, "Office"), League = Text(player, "League"), FavoriteList = new PtFavoriteList()
            };
            PtCityListV2 cities = new PtCityListV2();
            foreach (DataRow row in Of("City", player))
                cities.Add(new PtCityInfoV2
                {
                    UserID = info.UserID, CityID = Int(row, "ID"), CityName = Text(row, "Name"), PosX = Int(row, "X"), PosY = Int(row, "Y"),
                    IsMainCity = Int(row, "Main") == 1, Gold = Int(row, "Gold"), Morale = (byte)Int(row, "Morale"),
                    TaxRate = (byte)Int(row, "TaxRate"), CityResourceBuildList = new PtCityResourceBuildList(), CityGeneralList = new PtGeneralListV2()
                });
            session.Reply(GmMETHOD.CallbackID_OnGmQueryEmperorOK, r =>
            {
                PtEmperorInfoV2.Write(r, info);
                PtCityListV2.Write(r, cities);
            });
        }

        /// <summary>GM name: the quests are refreshed for a GM account that exists.</summary>
        private void OnGmUpdateQuest(Session session, OutStream request)
        {
            string gm = request.ReadString();
            if (Find("GM", "Name", gm) == null)
            {
                session.Reply(GmMETHOD.CallbackID_OnGmUpdateQuestFail, r =>
                {
                    r.WriteInt(1);
                    r.WriteString("No GM account " + gm);
                });
                return;
            }
            session.Reply(GmMETHOD.CallbackID_OnGmUpdateQuestOK, r => { });
        }
    }
}
