/*
 * Serializes one expense record as ints around a single name string. Write and Read share the same
 * field order, and that order is the wire format.
 */
namespace DalriTra
{
	public struct PtExpenseInfo
	{
		public int type;	// 消费类型：0物品，1功能，2修炼
		public int goodsID;		// 物品ID
		public string name;	// 名称
		public int num;	// 数量
		public int times;	// 数量
		public int gold;	// 元宝
		public int money;	// 铜钱
		public static void Write(
			VirtualWorld.InStream ins,
			PtExpenseInfo v)
		{

			// type is sent as a full int, so the stream does not limit it to the three values
			// listed beside the field.
			ins.WriteInt(v.type);
			ins.WriteInt(v.goodsID);
			ins.WriteString(v.name);
			ins.WriteInt(v.num);
			ins.WriteInt(v.times);
			ins.WriteInt(v.gold);
			ins.WriteInt(v.money);
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtExpenseInfo v)
		{
			// Read depends on the exact order of Write. Because five ints follow the name back to
			// back, any reordering silently shifts their values.
			v = new PtExpenseInfo();

			v.type = os.ReadInt();
			v.goodsID = os.ReadInt();
			v.name = os.ReadString();
			v.num = os.ReadInt();
			v.times = os.ReadInt();
			v.gold = os.ReadInt();
			v.money = os.ReadInt();
		}
	}
}
