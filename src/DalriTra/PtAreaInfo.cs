/*
 * Sends an area name and five counts across the stream. Write emits the string and then the five
 * ints, and Read builds a fresh struct by reading them back in the identical sequence.
 */
namespace DalriTra
{
	public struct PtAreaInfo
	{

		public string Area;

		public int MaleEmperorCount;

		public int FemaleEmperorCount;

		public int FlatCount;

		public int CityCount;

		public int FamousCityCount;

		public static void Write(
			VirtualWorld.InStream ins,
			PtAreaInfo v)
		{

			ins.WriteString(v.Area);
			ins.WriteInt(v.MaleEmperorCount);
			ins.WriteInt(v.FemaleEmperorCount);
			ins.WriteInt(v.FlatCount);
			ins.WriteInt(v.CityCount);
			ins.WriteInt(v.FamousCityCount);
		}

		/// <summary>
		/// All five counts share the int wire type, so reading two of them out of order would swap
		/// their values without any error.
		/// </summary>
		public static void Read(
			VirtualWorld.OutStream os,
			out PtAreaInfo v)
		{
			v = new PtAreaInfo();

			v.Area = os.ReadString();
			v.MaleEmperorCount = os.ReadInt();
			v.FemaleEmperorCount = os.ReadInt();
			v.FlatCount = os.ReadInt();
			v.CityCount = os.ReadInt();
			v.FamousCityCount = os.ReadInt();
		}
	}

}
