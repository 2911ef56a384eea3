/*
 * Carries a full snapshot of one city: owner and position, laird details, official and rampart
 * construction, morale and tax, gold figures, resources, buildings, generals, and state. Write
 * emits each field in declaration order, using byte, bool, int, or string widths and nested Write
 * calls. Read consumes the same sequence in the same order. Because nothing marks field
 * boundaries, a field's position and width in both methods are what keep every later field
 * aligned.
 */
namespace DalriTra {
	public struct PtCityInfoV2 {

		public int UserID;
		public int CityID;
		public string CityName;
		public int PosX;
		public int PosY;
		/// <summary>
		/// CityType is a byte on the wire, so it holds 0 to 255. Read uses ReadByte to match.
		/// </summary>
		public byte CityType;
		public bool IsMainCity;
		public string Geography;
		public int LairdUserID;
		/// <summary>
		/// The laird block records the overlord user and city with its coordinates; the coordinates
		/// follow LairdCityID in both methods.
		/// </summary>
		public string LairdEmperorName;
		public int LairdCityID;
		public int LairdCityPosX;
		public int LairdCityPosY;
		public string FeudName;
		/// <summary>
		/// The official and rampart blocks share one shape: a byte level, a status enum, a start
		/// time string, a time spend, and an int spend left. A change to one block's shape is not
		/// applied to the other.
		/// </summary>
		public byte OfficialLevel;
		public EnumBuildStatus OfficialBuildStatus;
		public string OfficialBuildStartTime;
		public PtTimeSpend OfficialBuildSpend;
		public int OfficialBuildSpendLeft;
		public byte RampartLevel;
		public EnumBuildStatus RampartBuildStatus;
		public string RampartBuildStartTime;
		public PtTimeSpend RampartBuildSpend;
		public int RampartBuildSpendLeft;
		/// <summary>
		/// Morale, Complain, and TaxRate are bytes, so each ranges 0 to 255. A tax rate above that
		/// cannot be sent.
		/// </summary>
		public byte Morale;
		public EnumChangeTrend MoraleChangeTrend;
		public byte Complain;
		public byte TaxRate;
		public int Gold;
		public int GoldUpperLimit;
		public int GoldOutput;
		public int GoldConsume;
		public PtCityResourceInfo CityResource;
		public PtCityResourceBuildList CityResourceBuildList;
		public PtGeneralListV2 CityGeneralList;
		public byte State;
		public string StateChangeTime;
		public int LairdTax;
		public int SlaveGold;
		public int Endurance;
		public bool bChangeCityName;

		/// <summary>
		/// The struct arrives by value, but its nested list and resource fields are references, so
		/// Write reads the caller's objects.
		/// </summary>
		public static void Write(VirtualWorld.InStream ins, PtCityInfoV2 v) {

			ins.WriteInt(v.UserID);
			ins.WriteInt(v.CityID);
			ins.WriteString(v.CityName);
			ins.WriteInt(v.PosX);
			ins.WriteInt(v.PosY);
			ins.WriteByte(v.CityType);
			ins.WriteBool(v.IsMainCity);
			ins.WriteString(v.Geography);
			ins.WriteInt(v.LairdUserID);
			ins.WriteString(v.LairdEmperorName);
			ins.WriteInt(v.LairdCityID);
			ins.WriteInt(v.LairdCityPosX);
			ins.WriteInt(v.LairdCityPosY);
			ins.WriteString(v.FeudName);
			ins.WriteByte(v.OfficialLevel);
			METHOD.EnumBuildStatus_Write(ins, v.OfficialBuildStatus);
			ins.WriteString(v.OfficialBuildStartTime);
			PtTimeSpend.Write(ins, v.OfficialBuildSpend);
			ins.WriteInt(v.OfficialBuildSpendLeft);
			ins.WriteByte(v.RampartLevel);
			METHOD.EnumBuildStatus_Write(ins, v.RampartBuildStatus);
			ins.WriteString(v.RampartBuildStartTime);
			PtTimeSpend.Write(ins, v.RampartBuildSpend);
			ins.WriteInt(v.RampartBuildSpendLeft);
			ins.WriteByte(v.Morale);
			// The trend enum is written through its helper right after Morale, and Read calls the
			// matching helper at the same point.
			METHOD.EnumChangeTrend_Write(ins, v.MoraleChangeTrend);
			ins.WriteByte(v.Complain);
			ins.WriteByte(v.TaxRate);
			ins.WriteInt(v.Gold);
			ins.WriteInt(v.GoldUpperLimit);
			ins.WriteInt(v.GoldOutput);
			ins.WriteInt(v.GoldConsume);
			PtCityResourceInfo.Write(ins, v.CityResource);
			PtCityResourceBuildList.Write(ins, v.CityResourceBuildList);
			// The three nested values are written in this order, and Read calls their Read methods
			// in the same order.
			PtGeneralListV2.Write(ins, v.CityGeneralList);
			ins.WriteByte(v.State);
			ins.WriteString(v.StateChangeTime);
			ins.WriteInt(v.LairdTax);
			ins.WriteInt(v.SlaveGold);
			ins.WriteInt(v.Endurance);
			// bChangeCityName is the last field, so a field appended here must also be read after
			// it in Read.
			ins.WriteBool(v.bChangeCityName);

		}

		public static void Read(VirtualWorld.OutStream os, out PtCityInfoV2 v) {
			// A default struct is assigned first; each field below is then overwritten from the
			// stream in Write's order.
			v = new PtCityInfoV2();

			v.UserID = os.ReadInt();
			v.CityID = os.ReadInt();
			v.CityName = os.ReadString();
			v.PosX = os.ReadInt();
			v.PosY = os.ReadInt();
			v.CityType = os.ReadByte();
			v.IsMainCity = os.ReadBool();
			v.Geography = os.ReadString();
			v.LairdUserID = os.ReadInt();
			v.LairdEmperorName = os.ReadString();
			v.LairdCityID = os.ReadInt();
			v.LairdCityPosX = os.ReadInt();
			v.LairdCityPosY = os.ReadInt();
			v.FeudName = os.ReadString();
			v.OfficialLevel = os.ReadByte();
			METHOD.EnumBuildStatus_Read(os, out v.OfficialBuildStatus);
			v.OfficialBuildStartTime = os.ReadString();
			PtTimeSpend.Read(os, out v.OfficialBuildSpend);
			v.OfficialBuildSpendLeft = os.ReadInt();
			v.RampartLevel = os.ReadByte();
			METHOD.EnumBuildStatus_Read(os, out v.RampartBuildStatus);
			v.RampartBuildStartTime = os.ReadString();
			PtTimeSpend.Read(os, out v.RampartBuildSpend);
			v.RampartBuildSpendLeft = os.ReadInt();
			v.Morale = os.ReadByte();
			METHOD.EnumChangeTrend_Read(os, out v.MoraleChangeTrend);
			v.Complain = os.ReadByte();
			v.TaxRate = os.ReadByte();
			v.Gold = os.ReadInt();
			v.GoldUpperLimit = os.ReadInt();
			v.GoldOutput = os.ReadInt();
			v.GoldConsume = os.ReadInt();
			PtCityResourceInfo.Read(os, out v.CityResource);
			PtCityResourceBuildList.Read(os, out v.CityResourceBuildList);
			PtGeneralListV2.Read(os, out v.CityGeneralList);
			v.State = os.ReadByte();
			v.StateChangeTime = os.ReadString();
			v.LairdTax = os.ReadInt();
			v.SlaveGold = os.ReadInt();
			v.Endurance = os.ReadInt();
			v.bChangeCityName = os.ReadBool();

		}

	}

}
