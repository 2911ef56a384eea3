/*
 * Carries one battle item's ID, amount and name. Write emits them as int, int, string, and Read
 * takes them back in the same order.
 */
namespace DalriTra
{
	public struct PtBattleGood
	{

		/// <summary>
		/// 道具ID
		/// </summary>
		public int Id;

		/// <summary>
		/// 道具数量
		/// </summary>
		public int Amount;

		/// <summary>
		/// 道具名
		/// </summary>
		public string Name;

		public static void Write(
			VirtualWorld.InStream ins,
			PtBattleGood v)
		{

			ins.WriteInt(v.Id);
			ins.WriteInt(v.Amount);
			ins.WriteString(v.Name);
		}

		/// <summary>
		/// Read must keep the order Id, Amount, Name, because the two ints sit next to each other
		/// and would swap silently if reordered.
		/// </summary>
		public static void Read(
			VirtualWorld.OutStream os,
			out PtBattleGood v)
		{
			v = new PtBattleGood();

			v.Id = os.ReadInt();
			v.Amount = os.ReadInt();
			v.Name = os.ReadString();
		}
	}

}
