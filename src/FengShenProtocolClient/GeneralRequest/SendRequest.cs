using VirtualWorld;

namespace FengShenProtocolClient.GeneralRequest
{
    /// <summary>
    /// Each method builds one request: a fixed protocol ID int first, then the arguments in the
    /// order the server reads them. Reordering, adding or changing the width of a field breaks
    /// decoding on the other side.
    /// </summary>
    public class SendRequest
    {
        /// <summary>
        /// Only the protocol ID and the city ID are sent, so the reply depends on the server's
        /// state for that city.
        /// </summary>
        public static byte[] OnRequestGetGeneralsInHotel(int cityID)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_RequestGetGeneralsInHotel );
            os.WriteInt(  cityID );
            return os.GetByteStream();
        }
        public static byte[] OnRequestRecruitInHotelGeneral(int cityID, string generalName)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_RequestRecruitInHotelGeneral );
            os.WriteInt(  cityID );
            // The general is sent by name, not by numeric ID, so the string must match the name
            // the server holds.
            os.WriteString( generalName );
            return os.GetByteStream();
        }
        public static byte[] OnRequestRecruitCaptivedGeneral(int cityID, string generalName)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_RequestRecruitCaptivedGeneral );
            os.WriteInt(  cityID );
            os.WriteString( generalName );
            return os.GetByteStream();
        }
        public static byte[] OnRequestFireGeneral(int cityID, string generalName)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_RequestFireGeneral );
            os.WriteInt(  cityID );
            os.WriteString( generalName );
            return os.GetByteStream();
        }
        public static byte[] OnRequestReleaseCaptivedGeneral(int cityID, string generalName)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_RequestReleaseCaptivedGeneral );
            os.WriteInt(  cityID );
            os.WriteString( generalName );
            return os.GetByteStream();
        }
        public static byte[] OnRequestSetCityGuard(int cityID, string cityGuardName)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_RequestSetCityGuard );
            os.WriteInt(  cityID );
            os.WriteString( cityGuardName );
            return os.GetByteStream();
        }
        /// <summary>
        /// Two strings are sent in a row; generalName picks the general and newShowName is the new
        /// value, and swapping them renames the wrong entry.
        /// </summary>
        public static byte[] OnChangeGeneralName(int cityID, string generalName, string newShowName)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_ChangeGeneralName );
            os.WriteInt(  cityID );
            os.WriteString( generalName );
            os.WriteString( newShowName );
            return os.GetByteStream();
        }
        public static byte[] OnRequestGetGenerals(int cityID)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_RequestGetGenerals );
            os.WriteInt(  cityID );
            return os.GetByteStream();
        }
        public static byte[] OnGeneralUpgrade(int cityID, string generalName)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GeneralUpgrade );
            os.WriteInt(  cityID );
            os.WriteString( generalName );
            return os.GetByteStream();
        }
        public static byte[] OnGeneralWashPoint(int cityID, string generalName)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GeneralWashPoint );
            os.WriteInt(  cityID );
            os.WriteString( generalName );
            return os.GetByteStream();
        }
        /// <summary>
        /// The three point values follow the name in the fixed order interior, force, brains;
        /// nothing here checks for negative values or their sum.
        /// </summary>
        public static byte[] OnGeneralSavePoint(int cityID, string generalName, int addInterior, int addForce, int addBrains)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GeneralSavePoint );
            os.WriteInt(  cityID );
            os.WriteString( generalName );
            os.WriteInt(  addInterior );
            os.WriteInt(  addForce );
            os.WriteInt(  addBrains );
            return os.GetByteStream();
        }
        /// <summary>
        /// Unlike the other general requests, no city ID comes before the name.
        /// </summary>
        public static byte[] OnRequestGeneralCumulateEffect(string generalName)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_RequestGeneralCumulateEffect );
            os.WriteString( generalName );
            return os.GetByteStream();
        }
        public static byte[] OnGeneralUseCimelia(int cityID, string generalName, int cimeliaID)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GeneralUseCimelia );
            os.WriteInt(  cityID );
            os.WriteString( generalName );
            os.WriteInt(  cimeliaID );
            return os.GetByteStream();
        }
        public static byte[] OnGeneralLargess(int cityID, string generalName, int largessID)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GeneralLargess );
            os.WriteInt(  cityID );
            os.WriteString( generalName );
            os.WriteInt(  largessID );
            return os.GetByteStream();
        }
        /// <summary>
        /// The bool goes last; its encoded width is set by InStream.WriteBool and has to match what
        /// the server reads.
        /// </summary>
        public static byte[] OnGeneralAllotSoldier(int cityID, string generalName, int leadSoldierID, int leadSoldierNum, bool autoSupplySoldier)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GeneralAllotSoldier );
            os.WriteInt(  cityID );
            os.WriteString( generalName );
            os.WriteInt(  leadSoldierID );
            os.WriteInt(  leadSoldierNum );
            // Keep this after the soldier count, or the server reads the bool bytes as part of the
            // int.
            os.WriteBool(  autoSupplySoldier );
            return os.GetByteStream();
        }
    }
}
