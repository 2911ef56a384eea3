/*
 * Serializes a cumulate effect group as one int ID followed by three strings. Read consumes them
 * in that same order into a new struct.
 */
namespace DalriTra
{
	public struct PtCumulateEffectInfo
	{
		/// <summary>
		/// 聚气组ID
		/// </summary>
		public int GroupID;

		/// <summary>
		/// 聚气组名称
		/// </summary>
		public string GroupName;

		/// <summary>
		/// 到期时间
		/// </summary>
		public string ExpireTime;

		/// <summary>
		/// 描述
		/// </summary>
		public string Describe;

		public static void Write(
			VirtualWorld.InStream ins,
			PtCumulateEffectInfo v)
		{

			ins.WriteInt(v.GroupID);
			ins.WriteString(v.GroupName);
			// ExpireTime is written as an opaque string. No time conversion happens in this
			// struct.
			ins.WriteString(v.ExpireTime);
			ins.WriteString(v.Describe);
		}

		public static void Read(
			VirtualWorld.OutStream os,
			out PtCumulateEffectInfo v)
		{
			v = new PtCumulateEffectInfo();

			v.GroupID = os.ReadInt();
			v.GroupName = os.ReadString();
			// The three strings are read positionally, so swapping two of these lines would mix up
			// name, expiry and description without any error.
			v.ExpireTime = os.ReadString();
			v.Describe = os.ReadString();
		}
	}
}
