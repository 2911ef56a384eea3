/*
 * Writes a guild ID and an order ID to a stream as two ints and reads them back in the same order.
 * Read has to take them in the order Write emits them.
 */
namespace DalriTra
{
	public struct GuildOrder
	{
		public int GuildID;
		public int OrderID;

		public static void Write(
			VirtualWorld.InStream ins,
			GuildOrder v)
		{

			ins.WriteInt(v.GuildID);
			ins.WriteInt(v.OrderID);
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out GuildOrder v)
		{
			v = new GuildOrder();

			v.GuildID = os.ReadInt();
			v.OrderID = os.ReadInt();
		}
	}
}
