/*
 * Encodes requests that change a player's names and status, and a city's name and economic
 * settings. Each method writes its METHOD request ID to a new InStream, then its arguments in
 * parameter order, and returns the bytes. Nothing is shared between calls, so they can be made in
 * any order.
 */
using VirtualWorld;

namespace FengShenProtocolClient
{
namespace OperRequest
{
    public class SendRequest
	{
        public static byte[] OnChangeEmperorName(string newEmperorName)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_ChangeEmperorName);
	        ins.WriteString(newEmperorName);
	        return ins.GetByteStream();
        }

        public static byte[] OnChangeFlagName(string newFlagName)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_ChangeFlagName);
	        ins.WriteString(newFlagName);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// The status is a single byte, followed by the int num and then the password string.
        /// </summary>
        public static byte[] OnChangePlayerStatus(byte newPlayerStatus, int num, string password)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_ChangePlayerStatus);
	        ins.WriteByte(newPlayerStatus);
	        ins.WriteInt(num);
	        ins.WriteString(password);
	        return ins.GetByteStream();
        }

        public static byte[] OnChangeCityName(int cityID, string newCityName)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_ChangeCityName);
	        ins.WriteInt(cityID);
	        ins.WriteString(newCityName);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// The four rates are written as ints in a fixed order: food, wood, stone, iron. For
        /// example, (3, 50, 20, 20, 10) writes the city ID 3 and then 50, 20, 20, 10. The values
        /// pass through as given, with no check on their sum or range.
        /// </summary>
        public static byte[] OnModifyOpenRate(int cityID, int foodOpenRate, int woodOpenRate, int stoneOpenRate, int ironOpenRate)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_ModifyOpenRate);
	        ins.WriteInt(cityID);
	        ins.WriteInt(foodOpenRate);
	        ins.WriteInt(woodOpenRate);
	        ins.WriteInt(stoneOpenRate);
	        ins.WriteInt(ironOpenRate);
	        return ins.GetByteStream();
        }

        public static byte[] OnModifyTaxRate(int cityID, int taxRate)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_ModifyTaxRate);
	        ins.WriteInt(cityID);
	        ins.WriteInt(taxRate);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// appeaseOper is written as a single byte after the city ID.
        /// </summary>
        public static byte[] OnAppeasePeople(int cityID, byte appeaseOper)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_AppeasePeople);
	        ins.WriteInt(cityID);
	        ins.WriteByte(appeaseOper);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// Writes the resource ID as an int after the city ID.
        /// </summary>
        public static byte[] OnLevyResource(int cityID, int resourceID)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_LevyResource);
	        ins.WriteInt(cityID);
	        ins.WriteInt(resourceID);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// The depot position byte comes between the city ID and the four save rates, which follow
        /// the same food, wood, stone, iron order as OnModifyOpenRate.
        /// </summary>
        public static byte[] OnModifyDepotSaveRate(int cityID, byte depotPosition, int foodSaveRate, int woodSaveRate, int stoneSaveRate, int ironSaveRate)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_ModifyDepotSaveRate);
	        ins.WriteInt(cityID);
	        ins.WriteByte(depotPosition);
	        ins.WriteInt(foodSaveRate);
	        ins.WriteInt(woodSaveRate);
	        ins.WriteInt(stoneSaveRate);
	        ins.WriteInt(ironSaveRate);
	        return ins.GetByteStream();
        }
    }

} // end of namespace OperRequest

} // end of namespace FengShenProtocolClient
