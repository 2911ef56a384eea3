/*
 * Converts game data records to and from a binary stream. Each struct and list type has a static
 * Write that pushes its fields into an InStream and a static Read that pulls them back from an
 * OutStream in exactly the same order. Fields carry no tags or per-field lengths, so a type's
 * Write and Read must stay in step, or every later value in the stream is misread. Struct readers
 * start from a fresh default value and fill it one field at a time. List types derive from
 * ArrayList: Write sends an int count and then each element through the element type's own Write,
 * and Read takes the count and calls the element's Read that many times.
 */
using System;
using VirtualWorld;

namespace DalriTra
{
	// 小场比赛进度
	public struct PtSmallRound
	{
		public int SRoundID; // 小轮比赛编号     可选值: 18 / 20(第20届 后 的奇数轮数是 友谊赛 不算积分)
		public string LeftGuildName; // 左边帮会名称
		public bool LeftMain; // 左边是否轮空
		public bool LeftWin; // 左边是否胜利
		public string RightGuildName; // 右边帮会名称
		public bool RightMain; // 右边是否轮空
		public bool RightWin; // 右边是否胜利
		public bool IsFighting; // 比赛是否进行中 (在这个场次之后的"小轮比赛编号"都是正在进行的值，之前的轮数即完成了，可轮空时也设为false，如果已经设了胜利者，此项可以无视)
		
		/// <summary>
		/// Sends one int, the left guild name and its two flags, the right guild name and its two
		/// flags, and IsFighting last. Read below expects these eight values in the same order, so
		/// a new field must go at the same position in both methods.
		/// </summary>
		public static void Write(InStream ins, PtSmallRound v)
		{
			ins.WriteInt(v.SRoundID);
			ins.WriteString(v.LeftGuildName);
			ins.WriteBool(v.LeftMain);
			ins.WriteBool(v.LeftWin);
			ins.WriteString(v.RightGuildName);
			ins.WriteBool(v.RightMain);
			ins.WriteBool(v.RightWin);
			ins.WriteBool(v.IsFighting);
		}
		
		/// <summary>
		/// Starts from a default value because the out parameter must be assigned before its fields
		/// can be set one by one. Each read consumes the next value in exactly the order Write
		/// produced.
		/// </summary>
		public static void Read(OutStream os, out PtSmallRound v)
		{
			v = new PtSmallRound();
			v.SRoundID = os.ReadInt();
			v.LeftGuildName = os.ReadString();
			v.LeftMain = os.ReadBool();
			v.LeftWin = os.ReadBool();
			v.RightGuildName = os.ReadString();
			v.RightMain = os.ReadBool();
			v.RightWin = os.ReadBool();
			v.IsFighting = os.ReadBool();
		}
	}
	
	// 市场某商品信息
	public struct PtMerchandise
	{
		public int BourseID; // 商业系统编号     D: 间接导致 原 iBourseID
		public int Type; // 商品类别    0.装备 1.持有 2.战甲 3.骏马 4.宝物 5.锻造 6.强化宝石
		public int GoodsID; // 商品ID       B: 根据类型确定特定编号 (如果是锻造材料和强化宝石，是LibGoods表的编号)	
		public string Name; // 商品名称       A: 如果和ID有配对关系，不必传输此字段（反之可以增加解释性）
		public int Money; // 价格           B: 如果卖家取消不算钱，需要在商单结算时计算出准确的总价，然后在"买入"时扣除
		public int Num; // 数量           C: 类型=1时有多个数量，其余（除了材料类）=1
		public int LeaveTime; // 剩余天数
		public string SellMan; // 卖方名
		public bool guildBuy; // 是否帮会采购
		public int level; // 等级
		public bool tranceWork; // 已转化
		public int profession; // 兵种
		public int GenGu; // 将骨
		public int Part; // 部位
		public int Quality; // 品质
		
		/// <summary>
		/// Fields go out in declaration order, which mixes int, string and bool writes. guildBuy
		/// and tranceWork sit between int fields, so moving either bool shifts where every later
		/// int is read from.
		/// </summary>
		public static void Write(InStream ins, PtMerchandise v)
		{
			ins.WriteInt(v.BourseID);
			ins.WriteInt(v.Type);
			ins.WriteInt(v.GoodsID);
			ins.WriteString(v.Name);
			ins.WriteInt(v.Money);
			ins.WriteInt(v.Num);
			ins.WriteInt(v.LeaveTime);
			ins.WriteString(v.SellMan);
			ins.WriteBool(v.guildBuy);
			ins.WriteInt(v.level);
			ins.WriteBool(v.tranceWork);
			ins.WriteInt(v.profession);
			ins.WriteInt(v.GenGu);
			ins.WriteInt(v.Part);
			ins.WriteInt(v.Quality);
		}
		
		/// <summary>
		/// Mirrors Write field for field: three ints, Name, three ints, SellMan, a bool, level, a
		/// bool, then four ints. Any change to this sequence must be made in Write too.
		/// </summary>
		public static void Read(OutStream os, out PtMerchandise v)
		{
			v = new PtMerchandise();
			v.BourseID = os.ReadInt();
			v.Type = os.ReadInt();
			v.GoodsID = os.ReadInt();
			v.Name = os.ReadString();
			v.Money = os.ReadInt();
			v.Num = os.ReadInt();
			v.LeaveTime = os.ReadInt();
			v.SellMan = os.ReadString();
			v.guildBuy = os.ReadBool();
			v.level = os.ReadInt();
			v.tranceWork = os.ReadBool();
			v.profession = os.ReadInt();
			v.GenGu = os.ReadInt();
			v.Part = os.ReadInt();
			v.Quality = os.ReadInt();
		}
	}
	
	// 统天塔敌人(武将)信息
	public struct PtPVPEnemyGeneralInfo
	{
		public int UserID;					// 玩家ID
		public string EmperorName;			// 城主昵称
		public string Name;					// 武将本名
		public string ShowName;				// 武将显示名

		/// <summary>
		/// GeneralType and ProfessionType are bytes and go through WriteByte/ReadByte, so only
		/// values 0 to 255 can be held. Widening either one changes the wire size and must match on
		/// both sides.
		/// </summary>
		public byte GeneralType;			// 武将类型ID
		public byte ProfessionType;			// 武将兵种
		public int GenGu;					// 将骨
		public int Level;					// 级别亮度

		public int TransformWorkTimes;		// 武将已转化
		public string FavorName;			// 偏好

		public int PVPCredit;				// 将魂
		public int PVPFightTimes;			// 清剿次数
		public int PVPWinTimes;				// 险胜次数
		public int PVPCreditOrder;			// 将魂排名
		
		/// <summary>
		/// Writes the owner and name strings first, then the two byte fields, then the int and
		/// string stats, in declaration order. Read below depends on that exact sequence.
		/// </summary>
		public static void Write(InStream ins, PtPVPEnemyGeneralInfo v)
		{
			ins.WriteInt(v.UserID);
			ins.WriteString(v.EmperorName);
			ins.WriteString(v.Name);
			ins.WriteString(v.ShowName);
			ins.WriteByte(v.GeneralType);
			ins.WriteByte(v.ProfessionType);
			ins.WriteInt(v.GenGu);
			ins.WriteInt(v.Level);
			ins.WriteInt(v.TransformWorkTimes);
			ins.WriteString(v.FavorName);
			ins.WriteInt(v.PVPCredit);
			ins.WriteInt(v.PVPFightTimes);
			ins.WriteInt(v.PVPWinTimes);
			ins.WriteInt(v.PVPCreditOrder);
		}
		
		/// <summary>
		/// Reads the same fourteen values Write sends, in the same order. The two byte fields are
		/// read one byte each, not as ints.
		/// </summary>
		public static void Read(OutStream os, out PtPVPEnemyGeneralInfo v)
		{
			v = new PtPVPEnemyGeneralInfo();
			v.UserID = os.ReadInt();
			v.EmperorName = os.ReadString();
			v.Name = os.ReadString();
			v.ShowName = os.ReadString();
			v.GeneralType = os.ReadByte();
			v.ProfessionType = os.ReadByte();
			v.GenGu = os.ReadInt();
			v.Level = os.ReadInt();
			v.TransformWorkTimes = os.ReadInt();
			v.FavorName = os.ReadString();
			v.PVPCredit = os.ReadInt();
			v.PVPFightTimes = os.ReadInt();
			v.PVPWinTimes = os.ReadInt();
			v.PVPCreditOrder = os.ReadInt();
		}
	}
	
	// 统天塔系统商品信息
	public struct PtPVPGoodsInTower
	{
		public int GoodsID;					// 商品ID
		public string GoodsName;			// 商品名称
		public int Price;					// 价格
		
		/// <summary>
		/// Short record: id, name, price. Read reverses it in the same order.
		/// </summary>
		public static void Write(InStream ins, PtPVPGoodsInTower v)
		{
			ins.WriteInt(v.GoodsID);
			ins.WriteString(v.GoodsName);
			ins.WriteInt(v.Price);
		}
		
		public static void Read(OutStream os, out PtPVPGoodsInTower v)
		{
			v = new PtPVPGoodsInTower();
			v.GoodsID = os.ReadInt();
			v.GoodsName = os.ReadString();
			v.Price = os.ReadInt();
		}
	}

	// 统天塔摘要战况信息
	public struct PtPVPSimpleFightResultInfo
	{
		public int RecordID;					// 记录序号 客户端依次往下显示

		// 进攻方信息
		public int AttackerUserID;				// 进攻方ID
		public string AttGeneralShowName;		// 进攻武将昵称
		public string AttEmperorName;			// 进攻方君王称号

		/// <summary>
		/// Held as an int and sent with WriteInt rather than as a bool, so readers compare its
		/// value instead of testing it as true/false. Any int written comes back unchanged.
		/// </summary>
		public int AttIsWinner;					// 进攻方是否成功
		public int AttGeneralCredit;			// 进攻武将将魂变化值 胜利为正 失败为负      失败的时候撤旗要加 VAROBJ_TOWERFLAG 打败统天塔将领次数统计 所以transInt需要18位
		public int AttEmperorCredit;			// 进攻城主将魂变化值 胜利为正 失败为负

		// 防守方信息
		public string DefGeneralShowName;		// 防守武将昵称
		public string DefEmperorName;			// 防守方君王称号

		public int DefGeneralCredit;			// 防守武将将魂变化值
		public int DefEmperorCredit;			// 防守城主将魂变化值

		public string FightTime;				// 战斗时间
		
		/// <summary>
		/// Attacker fields go out first (id, two names, win value, two credit changes), then
		/// defender names and credits, then FightTime last. DefGeneralCredit and DefEmperorCredit
		/// are plain ints, so negative changes go through as they are.
		/// </summary>
		public static void Write(InStream ins, PtPVPSimpleFightResultInfo v)
		{
			ins.WriteInt(v.RecordID);
			ins.WriteInt(v.AttackerUserID);
			ins.WriteString(v.AttGeneralShowName);
			ins.WriteString(v.AttEmperorName);
			ins.WriteInt(v.AttIsWinner);
			ins.WriteInt(v.AttGeneralCredit);
			ins.WriteInt(v.AttEmperorCredit);
			ins.WriteString(v.DefGeneralShowName);
			ins.WriteString(v.DefEmperorName);
			ins.WriteInt(v.DefGeneralCredit);
			ins.WriteInt(v.DefEmperorCredit);
			ins.WriteString(v.FightTime);
		}
		
		/// <summary>
		/// Restores the twelve values in Write's order. The attacker id is the only id field; the
		/// defender side has no id on the wire.
		/// </summary>
		public static void Read(OutStream os, out PtPVPSimpleFightResultInfo v)
		{
			v = new PtPVPSimpleFightResultInfo();
			v.RecordID = os.ReadInt();
			v.AttackerUserID = os.ReadInt();
			v.AttGeneralShowName = os.ReadString();
			v.AttEmperorName = os.ReadString();
			v.AttIsWinner = os.ReadInt();
			v.AttGeneralCredit = os.ReadInt();
			v.AttEmperorCredit = os.ReadInt();
			v.DefGeneralShowName = os.ReadString();
			v.DefEmperorName = os.ReadString();
			v.DefGeneralCredit = os.ReadInt();
			v.DefEmperorCredit = os.ReadInt();
			v.FightTime = os.ReadString();
		}
	}

	#region IntList列表类 -- [PtIntList]


	/// <summary>
	/// An untyped ArrayList whose items must be boxed ints. The foreach in Write unboxes each item
	/// as int, so an item stored as any other type, even a long or a short, makes Write throw
	/// InvalidCastException.
	/// </summary>
	public class PtIntList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtIntList v)
		{
			// Count prefix. For example, a list holding 5 and 7 goes out as three ints: 2, 5, 7.
			ins.WriteInt(v.Count);
			foreach (int child in v)
			{
				ins.WriteInt(child);
			}
		}
		
		/// <summary>
		/// Reads the count, then that many ints. A count of zero, or a negative one, never enters
		/// the loop and yields an empty list.
		/// </summary>
		public static void Read(OutStream os, out PtIntList v)
		{
			v = new PtIntList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				int child = os.ReadInt();
				v.Add(child);
			}
		}
	}
	#endregion
	#region MallGoodsList列表类 -- [PtMallGoodsList]


	/// <summary>
	/// Same count-then-elements layout as the int list, with each element handed to
	/// PtMallGoodsInfo.Write. The foreach cast requires every item to be a boxed PtMallGoodsInfo.
	/// </summary>
	public class PtMallGoodsList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtMallGoodsList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtMallGoodsInfo child in v)
			{
				PtMallGoodsInfo.Write(ins, child);
			}
		}
		
		/// <summary>
		/// The out child is filled by the element's Read and then boxed into the list by Add, so
		/// the list holds its own copy of each struct value.
		/// </summary>
		public static void Read(OutStream os, out PtMallGoodsList v)
		{
			v = new PtMallGoodsList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtMallGoodsInfo child;
				PtMallGoodsInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region BagEquipList列表类 -- [PtBagEquipList]


	/// <summary>
	/// Count-prefixed list of PtBagEquipInfo. Every item must be that type, or the foreach cast in
	/// Write throws.
	/// </summary>
	public class PtBagEquipList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtBagEquipList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtBagEquipInfo child in v)
			{
				PtBagEquipInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtBagEquipList v)
		{
			v = new PtBagEquipList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtBagEquipInfo child;
				PtBagEquipInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region FavoriteList列表类 -- [PtFavoriteList]


	/// <summary>
	/// Count-prefixed list of PtFavoriteInfo, using the same Write/Read pattern as the other list
	/// types.
	/// </summary>
	public class PtFavoriteList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtFavoriteList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtFavoriteInfo child in v)
			{
				PtFavoriteInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtFavoriteList v)
		{
			v = new PtFavoriteList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtFavoriteInfo child;
				PtFavoriteInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region CityEnslaveList列表类 -- [PtCityEnslaveList]


	/// <summary>
	/// Count-prefixed list of PtCityEnslaveInfo. The element layout is whatever that type's Write
	/// emits, with no size marker per element.
	/// </summary>
	public class PtCityEnslaveList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtCityEnslaveList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtCityEnslaveInfo child in v)
			{
				PtCityEnslaveInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtCityEnslaveList v)
		{
			v = new PtCityEnslaveList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtCityEnslaveInfo child;
				PtCityEnslaveInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region CitySoldierList列表类 -- [PtCitySoldierList]


	/// <summary>
	/// Count-prefixed list of PtCitySoldierInfo. Read calls the element Read exactly count times,
	/// so each element must consume exactly what its Write produced.
	/// </summary>
	public class PtCitySoldierList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtCitySoldierList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtCitySoldierInfo child in v)
			{
				PtCitySoldierInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtCitySoldierList v)
		{
			v = new PtCitySoldierList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtCitySoldierInfo child;
				PtCitySoldierInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region CityDefenceList列表类 -- [PtCityDefenceList]


	/// <summary>
	/// Count-prefixed list of PtCityDefenceInfo, with the same layout as the other lists.
	/// </summary>
	public class PtCityDefenceList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtCityDefenceList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtCityDefenceInfo child in v)
			{
				PtCityDefenceInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtCityDefenceList v)
		{
			v = new PtCityDefenceList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtCityDefenceInfo child;
				PtCityDefenceInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region GeneralEquipList列表类 -- [PtGeneralEquipList]


	/// <summary>
	/// Count-prefixed list of PtGeneralEquipInfo. Items must all be that type for Write's foreach
	/// cast to succeed.
	/// </summary>
	public class PtGeneralEquipList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtGeneralEquipList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtGeneralEquipInfo child in v)
			{
				PtGeneralEquipInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtGeneralEquipList v)
		{
			v = new PtGeneralEquipList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtGeneralEquipInfo child;
				PtGeneralEquipInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region CityDefenceTacticsList列表类 -- [PtCityDefenceTacticsList]


	/// <summary>
	/// Count-prefixed list of PtCityDefenceTacticsInfo.
	/// </summary>
	public class PtCityDefenceTacticsList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtCityDefenceTacticsList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtCityDefenceTacticsInfo child in v)
			{
				PtCityDefenceTacticsInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtCityDefenceTacticsList v)
		{
			v = new PtCityDefenceTacticsList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtCityDefenceTacticsInfo child;
				PtCityDefenceTacticsInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region GeneralAllotSoldierList列表类 -- [PtGeneralAllotSoldierList]


	/// <summary>
	/// Count-prefixed list of PtGeneralAllotSoldierInfo.
	/// </summary>
	public class PtGeneralAllotSoldierList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtGeneralAllotSoldierList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtGeneralAllotSoldierInfo child in v)
			{
				PtGeneralAllotSoldierInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtGeneralAllotSoldierList v)
		{
			v = new PtGeneralAllotSoldierList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtGeneralAllotSoldierInfo child;
				PtGeneralAllotSoldierInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region GuildAssitSetList列表类 -- [PtGuildAssitSetList]


	/// <summary>
	/// Count-prefixed list of PtGuildAssitSetInfo.
	/// </summary>
	public class PtGuildAssitSetList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtGuildAssitSetList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtGuildAssitSetInfo child in v)
			{
				PtGuildAssitSetInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtGuildAssitSetList v)
		{
			v = new PtGuildAssitSetList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtGuildAssitSetInfo child;
				PtGuildAssitSetInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region GuildGoodsTakeList列表类 -- [PtGuildGoodsTakeList]


	/// <summary>
	/// Count-prefixed list of PtGuildGoodsTakeInfo.
	/// </summary>
	public class PtGuildGoodsTakeList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtGuildGoodsTakeList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtGuildGoodsTakeInfo child in v)
			{
				PtGuildGoodsTakeInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtGuildGoodsTakeList v)
		{
			v = new PtGuildGoodsTakeList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtGuildGoodsTakeInfo child;
				PtGuildGoodsTakeInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region GuildGeneralBounsList列表类 -- [PtGuildGeneralBounsList]


	/// <summary>
	/// Count-prefixed list of PtGuildGeneralBounsInfo.
	/// </summary>
	public class PtGuildGeneralBounsList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtGuildGeneralBounsList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtGuildGeneralBounsInfo child in v)
			{
				PtGuildGeneralBounsInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtGuildGeneralBounsList v)
		{
			v = new PtGuildGeneralBounsList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtGuildGeneralBounsInfo child;
				PtGuildGeneralBounsInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region GuildMemberOfferList列表类 -- [PtGuildMemberOfferList]


	/// <summary>
	/// Count-prefixed list of PtGuildMemberOfferInfo.
	/// </summary>
	public class PtGuildMemberOfferList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtGuildMemberOfferList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtGuildMemberOfferInfo child in v)
			{
				PtGuildMemberOfferInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtGuildMemberOfferList v)
		{
			v = new PtGuildMemberOfferList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtGuildMemberOfferInfo child;
				PtGuildMemberOfferInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region AlloSolderInfoList列表类 -- [AlloSolderInfoList]


	/// <summary>
	/// Count-prefixed list of AlloSolderInfo. Unlike most lists here, neither the list nor its
	/// element type carries the Pt prefix.
	/// </summary>
	public class AlloSolderInfoList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, AlloSolderInfoList v)
		{
			ins.WriteInt(v.Count);
			foreach (AlloSolderInfo child in v)
			{
				AlloSolderInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out AlloSolderInfoList v)
		{
			v = new AlloSolderInfoList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				AlloSolderInfo child;
				AlloSolderInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region BattleSoldierInfoList列表类 -- [PtBattleSoldierInfoList]


	/// <summary>
	/// The elements are PtBattleMySoldierInfo records, not a type named after the list. Items added
	/// must be that struct, or Write's foreach cast throws.
	/// </summary>
	public class PtBattleSoldierInfoList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtBattleSoldierInfoList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtBattleMySoldierInfo child in v)
			{
				PtBattleMySoldierInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtBattleSoldierInfoList v)
		{
			v = new PtBattleSoldierInfoList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtBattleMySoldierInfo child;
				PtBattleMySoldierInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region EnemyGuildInfoList列表类 -- [EnemyGuildInfoList]


	/// <summary>
	/// Count-prefixed list of EnemyGuildInfo, using the same pattern.
	/// </summary>
	public class EnemyGuildInfoList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, EnemyGuildInfoList v)
		{
			ins.WriteInt(v.Count);
			foreach (EnemyGuildInfo child in v)
			{
				EnemyGuildInfo.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out EnemyGuildInfoList v)
		{
			v = new EnemyGuildInfoList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				EnemyGuildInfo child;
				EnemyGuildInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region SmallRoundList列表类 -- [PtSmallRoundList]


	/// <summary>
	/// Each element is one PtSmallRound, so a list of two rounds goes out as the count 2 followed
	/// by two groups of eight values.
	/// </summary>
	public class PtSmallRoundList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtSmallRoundList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtSmallRound child in v)
			{
				PtSmallRound.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtSmallRoundList v)
		{
			v = new PtSmallRoundList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtSmallRound child;
				PtSmallRound.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region MerchandiseList列表类 -- [PtMerchandiseList]


	/// <summary>
	/// Each element is a full PtMerchandise of fifteen values. For example, three items go out as
	/// the count 3, then 45 values in item order.
	/// </summary>
	public class PtMerchandiseList : System.Collections.ArrayList
	{
		public static void Write(InStream ins, PtMerchandiseList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtMerchandise child in v)
			{
				PtMerchandise.Write(ins, child);
			}
		}
		
		public static void Read(OutStream os, out PtMerchandiseList v)
		{
			v = new PtMerchandiseList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtMerchandise child;
				PtMerchandise.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region PVPEnemyGeneralList列表类 -- [PtPVPEnemyGeneralList]

	// 统天塔敌人武将列表
	public class PtPVPEnemyGeneralList : System.Collections.ArrayList
	{
		/// <summary>
		/// Writes Count, then each enemy general in list order. Readers rebuild the list in that
		/// same order, so any ranking implied by position is kept.
		/// </summary>
		public static void Write(InStream ins, PtPVPEnemyGeneralList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtPVPEnemyGeneralInfo child in v)
			{
				PtPVPEnemyGeneralInfo.Write(ins, child);
			}
		}
		
		/// <summary>
		/// Reads the count, then one PtPVPEnemyGeneralInfo per iteration. A zero or negative count
		/// gives an empty list.
		/// </summary>
		public static void Read(OutStream os, out PtPVPEnemyGeneralList v)
		{
			v = new PtPVPEnemyGeneralList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtPVPEnemyGeneralInfo child;
				PtPVPEnemyGeneralInfo.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region PVPGoodsInTowerList列表类 -- [PtPVPGoodsInTowerList]

	// 统天塔商品列表
	public class PtPVPGoodsInTowerList : System.Collections.ArrayList
	{
		/// <summary>
		/// Writes Count, then id, name and price for each tower item.
		/// </summary>
		public static void Write(InStream ins, PtPVPGoodsInTowerList v)
		{
			ins.WriteInt(v.Count);
			foreach (PtPVPGoodsInTower child in v)
			{
				PtPVPGoodsInTower.Write(ins, child);
			}
		}
		
		/// <summary>
		/// Rebuilds the tower goods list in the order it was written.
		/// </summary>
		public static void Read(OutStream os, out PtPVPGoodsInTowerList v)
		{
			v = new PtPVPGoodsInTowerList();
			int count = os.ReadInt();
			for (int i=0; i<count; i++)
			{
				PtPVPGoodsInTower child;
				PtPVPGoodsInTower.Read(os, out child);
				v.Add(child);
			}
		}
	}
	#endregion
	#region KeyValueInfo结构体 -- [PtKeyValueInfo]

	
	// 键值数据结构
	public struct PtKeyValueInfo
	{
		public string Key;					// 键
		public string Value;				// 值
		
		/// <summary>
		/// The key is written before the value, and Read takes them in the same order; swapping
		/// them would exchange the two strings.
		/// </summary>
		public static void Write(InStream ins, PtKeyValueInfo v)
		{
			ins.WriteString(v.Key);
			ins.WriteString(v.Value);
		}
		
		public static void Read(OutStream os, out PtKeyValueInfo v)
		{
			v = new PtKeyValueInfo();
			v.Key = os.ReadString();
			v.Value = os.ReadString();
		}
	}
	#endregion
	#region BagGoodsInfo结构体 -- [PtBagGoodsInfo]

	// 道具数据
	public struct PtBagGoodsInfo
	{
		public string BagClass;				// 道具类型
		public int GoodsID;					// 道具编号
		public int Num;						// 数量
		
		/// <summary>
		/// BagClass is sent as a string before the two ints. Read takes the string first, then
		/// GoodsID, then Num.
		/// </summary>
		public static void Write(InStream ins, PtBagGoodsInfo v)
		{
			ins.WriteString(v.BagClass);
			ins.WriteInt(v.GoodsID);
			ins.WriteInt(v.Num);
		}
		
		public static void Read(OutStream os, out PtBagGoodsInfo v)
		{
			v = new PtBagGoodsInfo();
			v.BagClass = os.ReadString();
			v.GoodsID = os.ReadInt();
			v.Num = os.ReadInt();
		}
	}
	#endregion
	#region AttendRegisterInfo结构体 -- [PtAttendRegisterInfo]


	public struct PtAttendRegisterInfo
	{
		public bool Gender;					// 性别
		/// <summary>
		/// Age is a single byte on the wire, so only 0 to 255 can be held. Gender goes out as one
		/// bool ahead of it.
		/// </summary>
		public byte Age;					// 年龄
		public string Birthday;				// 生日
		public string Constellation;		// 星座
		public string BloodType;			// 血型
		public string BirthCity;			// 出生城市
		public string BideCity;				// 安家城市
		
		/// <summary>
		/// Writes one bool, one byte, then five strings in declaration order. Read below expects
		/// exactly that layout.
		/// </summary>
		public static void Write(InStream ins, PtAttendRegisterInfo v)
		{
			ins.WriteBool(v.Gender);
			ins.WriteByte(v.Age);
			ins.WriteString(v.Birthday);
			ins.WriteString(v.Constellation);
			ins.WriteString(v.BloodType);
			ins.WriteString(v.BirthCity);
			ins.WriteString(v.BideCity);
		}
		
		public static void Read(OutStream os, out PtAttendRegisterInfo v)
		{
			v = new PtAttendRegisterInfo();
			v.Gender = os.ReadBool();
			v.Age = os.ReadByte();
			v.Birthday = os.ReadString();
			v.Constellation = os.ReadString();
			v.BloodType = os.ReadString();
			v.BirthCity = os.ReadString();
			v.BideCity = os.ReadString();
		}
	}
	#endregion
	#region CitySoldierTrainInfo结构体 -- [PtCitySoldierTrainInfo]


	public struct PtCitySoldierTrainInfo
	{
		public string RecruitID;					// 征兵序号
		public byte BarrackPos;						// 兵营格数
		public int SoldierID;						// 士兵ID
		public int RecruitNum;						// 征兵数量
		public string RecruitTime;					// 征兵时间
		public string TrainStartTime;				// 训练起始时间
		/// <summary>
		/// A nested PtTimeSpend record that is written inline rather than as a separate message.
		/// </summary>
		public PtTimeSpend TrainSpend;				// 训练耗时
		public int TrainSpendLeft;					// 训练耗时剩余时间
		
		public static void Write(InStream ins, PtCitySoldierTrainInfo v)
		{
			ins.WriteString(v.RecruitID);
			ins.WriteByte(v.BarrackPos);
			ins.WriteInt(v.SoldierID);
			ins.WriteInt(v.RecruitNum);
			ins.WriteString(v.RecruitTime);
			ins.WriteString(v.TrainStartTime);
			// The nested record is written between TrainStartTime and TrainSpendLeft with no
			// length prefix, so it takes up whatever PtTimeSpend.Write emits.
			PtTimeSpend.Write(ins, v.TrainSpend);
			ins.WriteInt(v.TrainSpendLeft);
		}
		
		public static void Read(OutStream os, out PtCitySoldierTrainInfo v)
		{
			v = new PtCitySoldierTrainInfo();
			v.RecruitID = os.ReadString();
			v.BarrackPos = os.ReadByte();
			v.SoldierID = os.ReadInt();
			v.RecruitNum = os.ReadInt();
			v.RecruitTime = os.ReadString();
			v.TrainStartTime = os.ReadString();
			// Reads straight into the field of v. This works because v was assigned just above,
			// and PtTimeSpend.Read must consume exactly what PtTimeSpend.Write produced, or
			// TrainSpendLeft is read from the wrong place.
			PtTimeSpend.Read(os, out v.TrainSpend);
			v.TrainSpendLeft = os.ReadInt();
		}
	}
	#endregion
}
