using VirtualWorld;

namespace FengShenProtocolClient.GMDeelRequest
{
    /// <summary>
    /// GM management requests: a protocol ID first, then the fields in order.
    /// </summary>
    public class SendRequest
    {
        public static byte[] OnAddGM(string Name, string PassWord, int Levels)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_AddGM );
            os.WriteString( Name );
            // The password is written as a plain string like any other field.
            os.WriteString( PassWord );
            os.WriteInt(  Levels );
            return os.GetByteStream();
        }
        /// <summary>
        /// Start and end times go as strings, so the server parses their format; the two ints
        /// follow the four strings.
        /// </summary>
        public static byte[] OnAddBulletinInfo(string the_GM, string the_Context, string the_StartTime, string the_EndTime, int the_Type, int the_sueTime)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_AddBulletinInfo );
            os.WriteString( the_GM );
            os.WriteString( the_Context );
            os.WriteString( the_StartTime );
            os.WriteString( the_EndTime );
            os.WriteInt(  the_Type );
            os.WriteInt(  the_sueTime );
            return os.GetByteStream();
        }
        public static byte[] OnGetGoodsInMallByType(string the_Type, int the_Available)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GetGoodsInMallByType );
            os.WriteString( the_Type );
            os.WriteInt(  the_Available );
            return os.GetByteStream();
        }
        public static byte[] OnGoodsAvailableAction(int the_GoodsID, int the_State)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GoodsAvailableAction );
            os.WriteInt(  the_GoodsID );
            os.WriteInt(  the_State );
            return os.GetByteStream();
        }
        public static byte[] OnChangeGoodsInfo(MallItemInfos the_GoodInfo)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_ChangeGoodsInfo );
            MallItemInfos.Write( os, the_GoodInfo );
            return os.GetByteStream();
        }
        /// <summary>
        /// Only the protocol ID is sent; the message carries no arguments.
        /// </summary>
        public static byte[] OnChangeAllHotsGoodsInfo()
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_ChangeAllHotsGoodsInfo );
            return os.GetByteStream();
        }
    }
}
