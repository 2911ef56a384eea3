using VirtualWorld;

namespace FengShenProtocolClient.MilitaryRequest
{
    /// <summary>
    /// Same layout as the other request builders: a protocol ID, then the fields in a fixed order.
    /// </summary>
    public class SendRequest
    {
        /// <summary>
        /// OnModifyFavorite writes the same fields but with a different ID; the ID alone tells the
        /// server to add rather than change.
        /// </summary>
        public static byte[] OnCollectMapPos(int cityID, int posX, int posY, string collectName, string describe)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_CollectMapPos );
            os.WriteInt(  cityID );
            os.WriteInt(  posX );
            os.WriteInt(  posY );
            os.WriteString( collectName );
            os.WriteString( describe );
            return os.GetByteStream();
        }
        public static byte[] OnModifyFavorite(int cityID, int posX, int posY, string collectName, string describe)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_ModifyFavorite );
            os.WriteInt(  cityID );
            os.WriteInt(  posX );
            os.WriteInt(  posY );
            os.WriteString( collectName );
            os.WriteString( describe );
            return os.GetByteStream();
        }
        /// <summary>
        /// A favourite is identified by city and coordinates only, with no name.
        /// </summary>
        public static byte[] OnDeleteFavorite(int cityID, int posX, int posY)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_DeleteFavorite );
            os.WriteInt(  cityID );
            os.WriteInt(  posX );
            os.WriteInt(  posY );
            return os.GetByteStream();
        }
        public static byte[] OnTreatInjuredSoldier(int cityID)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_TreatInjuredSoldier );
            os.WriteInt(  cityID );
            return os.GetByteStream();
        }
        public static byte[] OnSuasiveFleeSoldier(int cityID)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_SuasiveFleeSoldier );
            os.WriteInt(  cityID );
            return os.GetByteStream();
        }
        /// <summary>
        /// The tactics list is written by its own Write method, which sets its internal layout,
        /// including any count prefix.
        /// </summary>
        public static byte[] OnSetDefenceTactics(int cityID, DalriTra.PtCityDefenceTacticsList defenceTacticsList)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_SetDefenceTactics );
            os.WriteInt(  cityID );
            DalriTra.PtCityDefenceTacticsList.Write( os, defenceTacticsList );
            return os.GetByteStream();
        }
        public static byte[] OnResumeSpyQueue(int cityID)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_ResumeSpyQueue );
            os.WriteInt(  cityID );
            return os.GetByteStream();
        }
        /// <summary>
        /// No city ID is sent because the city does not exist yet; only the field coordinates are.
        /// </summary>
        public static byte[] OnBuildCity(int fieldPosX, int fieldPosY)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_BuildCity );
            os.WriteInt(  fieldPosX );
            os.WriteInt(  fieldPosY );
            return os.GetByteStream();
        }
        public static byte[] OnGiveupCity(int cityID)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GiveupCity );
            os.WriteInt(  cityID );
            return os.GetByteStream();
        }
        /// <summary>
        /// The city ID comes first so the server knows which city's field is being given up.
        /// </summary>
        public static byte[] OnGiveupField(int cityID, int fieldPosX, int fieldPosY)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GiveupField );
            os.WriteInt(  cityID );
            os.WriteInt(  fieldPosX );
            os.WriteInt(  fieldPosY );
            return os.GetByteStream();
        }
    }
}
