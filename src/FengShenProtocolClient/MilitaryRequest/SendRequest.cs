/*
 * Builds request payloads for map favorites, city troops, defence tactics and giving up or
 * building cities and fields. Each call uses a new InStream holding the METHOD request ID,
 * followed by the arguments in parameter order. The methods share no state and can be called in
 * any order.
 */
using VirtualWorld;

namespace FengShenProtocolClient.MilitaryRequest
{
    public class SendRequest
    {
        public static byte[] OnCollectMapPos(int cityID, int posX, int posY, string collectName, string describe)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_CollectMapPos );
            // Collecting and modifying use the same layout: city ID, X, Y, name, then description.
            // Only the request ID differs.
            ins.WriteInt(  cityID );
            ins.WriteInt(  posX );
            ins.WriteInt(  posY );
            ins.WriteString( collectName );
            ins.WriteString( describe );
            return ins.GetByteStream();
        }
        public static byte[] OnModifyFavorite(int cityID, int posX, int posY, string collectName, string describe)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_ModifyFavorite );
            ins.WriteInt(  cityID );
            ins.WriteInt(  posX );
            ins.WriteInt(  posY );
            ins.WriteString( collectName );
            ins.WriteString( describe );
            return ins.GetByteStream();
        }
        public static byte[] OnDeleteFavorite(int cityID, int posX, int posY)
        {
            InStream ins = new InStream();
            // Deleting sends only the city ID and position, without the name and description
            // strings.
            ins.WriteInt( METHOD.RequestID_DeleteFavorite );
            ins.WriteInt(  cityID );
            ins.WriteInt(  posX );
            ins.WriteInt(  posY );
            return ins.GetByteStream();
        }
        public static byte[] OnTreatInjuredSoldier(int cityID)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_TreatInjuredSoldier );
            ins.WriteInt(  cityID );
            return ins.GetByteStream();
        }
        public static byte[] OnSuasiveFleeSoldier(int cityID)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_SuasiveFleeSoldier );
            ins.WriteInt(  cityID );
            return ins.GetByteStream();
        }
        public static byte[] OnSetDefenceTactics(int cityID, DalriTra.PtCityDefenceTacticsList defenceTacticsList)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_SetDefenceTactics );
            ins.WriteInt(  cityID );
            // PtCityDefenceTacticsList.Write appends the tactics list after the city ID, so the
            // payload length depends on that type's format.
            DalriTra.PtCityDefenceTacticsList.Write( ins, defenceTacticsList );
            return ins.GetByteStream();
        }
        public static byte[] OnResumeSpyQueue(int cityID)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_ResumeSpyQueue );
            ins.WriteInt(  cityID );
            return ins.GetByteStream();
        }
        public static byte[] OnBuildCity(int fieldPosX, int fieldPosY)
        {
            InStream ins = new InStream();
            // Building a city sends only the two field coordinates with no city ID. OnGiveupField,
            // by contrast, puts a city ID before the same coordinates.
            ins.WriteInt( METHOD.RequestID_BuildCity );
            ins.WriteInt(  fieldPosX );
            ins.WriteInt(  fieldPosY );
            return ins.GetByteStream();
        }
        public static byte[] OnGiveupCity(int cityID)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GiveupCity );
            ins.WriteInt(  cityID );
            return ins.GetByteStream();
        }
        public static byte[] OnGiveupField(int cityID, int fieldPosX, int fieldPosY)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GiveupField );
            ins.WriteInt(  cityID );
            ins.WriteInt(  fieldPosX );
            ins.WriteInt(  fieldPosY );
            return ins.GetByteStream();
        }
    }
}
