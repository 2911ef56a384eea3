/*
 * Builds request payloads for administrative operations in the same way as the other SendRequest
 * classes. Each call uses a new InStream, writes the METHOD request ID first, then the arguments
 * in parameter order, and returns the bytes.
 */
using VirtualWorld;

namespace FengShenProtocolClient.GMDeelRequest
{
    public class SendRequest
    {
        public static byte[] OnAddGM(string Name, string PassWord, int Levels)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_AddGM );
            ins.WriteString( Name );
            ins.WriteString( PassWord );
            // Name and PassWord are written as strings before the int Levels, so the fields are
            // read back as two strings followed by an int.
            ins.WriteInt(  Levels );
            return ins.GetByteStream();
        }
        public static byte[] OnAddBulletinInfo(string the_GM, string the_Context, string the_StartTime, string the_EndTime, int the_Type, int the_sueTime)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_AddBulletinInfo );
            ins.WriteString( the_GM );
            ins.WriteString( the_Context );
            // The start and end times are sent as strings rather than numbers, so their format is
            // whatever the caller supplies.
            ins.WriteString( the_StartTime );
            ins.WriteString( the_EndTime );
            ins.WriteInt(  the_Type );
            ins.WriteInt(  the_sueTime );
            return ins.GetByteStream();
        }
        public static byte[] OnGetGoodsInMallByType(string the_Type, int the_Available)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GetGoodsInMallByType );
            ins.WriteString( the_Type );
            ins.WriteInt(  the_Available );
            return ins.GetByteStream();
        }
        public static byte[] OnGoodsAvailableAction(int the_GoodsID, int the_State)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GoodsAvailableAction );
            ins.WriteInt(  the_GoodsID );
            ins.WriteInt(  the_State );
            return ins.GetByteStream();
        }
        public static byte[] OnChangeGoodsInfo(MallItemInfos the_GoodInfo)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_ChangeGoodsInfo );
            // MallItemInfos.Write serializes the goods record, so that type defines the field
            // order after the ID.
            MallItemInfos.Write( ins, the_GoodInfo );
            return ins.GetByteStream();
        }
        public static byte[] OnChangeAllHotsGoodsInfo()
        {
            InStream ins = new InStream();
            // This request takes no arguments; its payload is just the request ID.
            ins.WriteInt( METHOD.RequestID_ChangeAllHotsGoodsInfo );
            return ins.GetByteStream();
        }
    }
}
