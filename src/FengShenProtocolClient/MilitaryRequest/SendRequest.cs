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
            os.WriteInt( -1791930951 );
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
            os.WriteInt( -87443720 );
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
            os.WriteInt( -677994899 );
            os.WriteInt(  cityID );
            os.WriteInt(  posX );
            os.WriteInt(  posY );
            return os.GetByteStream();
        }
        public static byte[] OnTreatInjuredSoldier(int cityID)
        {
            InStream os = new InStream();
            os.WriteInt( -255282486 );
            os.WriteInt(  cityID );
            return os.GetByteStream();
        }
        public static byte[] OnSuasiveFleeSoldier(int cityID)
        {
            InStream os = new InStream();
            os.WriteInt( -12341397 );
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
            os.WriteInt( -1492787356 );
            os.WriteInt(  cityID );
            DalriTra.PtCityDefenceTacticsList.Write( os, defenceTacticsList );
            return os.GetByteStream();
        }
        public static byte[] OnResumeSpyQueue(int cityID)
        {
            InStream os = new InStream();
            os.WriteInt( 1814414685 );
            os.WriteInt(  cityID );
            return os.GetByteStream();
        }
        /// <summary>
        /// No city ID is sent because the city does not exist yet; only the field coordinates are.
        /// </summary>
        public static byte[] OnBuildCity(int fieldPosX, int fieldPosY)
        {
            InStream os = new InStream();
            os.WriteInt( 1704981082 );
            os.WriteInt(  fieldPosX );
            os.WriteInt(  fieldPosY );
            return os.GetByteStream();
        }
        public static byte[] OnGiveupCity(int cityID)
        {
            InStream os = new InStream();
            os.WriteInt( 578879188 );
            os.WriteInt(  cityID );
            return os.GetByteStream();
        }
        /// <summary>
        /// The city ID comes first so the server knows which city's field is being given up.
        /// </summary>
        public static byte[] OnGiveupField(int cityID, int fieldPosX, int fieldPosY)
        {
            InStream os = new InStream();
            os.WriteInt( -369071132 );
            os.WriteInt(  cityID );
            os.WriteInt(  fieldPosX );
            os.WriteInt(  fieldPosY );
            return os.GetByteStream();
        }
    }
}
