/*
 * Builds request payloads for actions on the generals of a city. Every method writes its METHOD
 * request ID first. All methods except OnRequestGeneralCumulateEffect then write the city ID as an
 * int. Methods that target one general then add its name string, followed by any extra values, and
 * return the bytes. Generals are identified by name strings, not numeric IDs. No state is kept
 * between calls.
 */
using VirtualWorld;

namespace FengShenProtocolClient.GeneralRequest
{
    public class SendRequest
    {
        public static byte[] OnRequestGetGeneralsInHotel(int cityID)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_RequestGetGeneralsInHotel );
            // Listing requests, this one and OnRequestGetGenerals, carry only the city ID after
            // the request ID.
            ins.WriteInt(  cityID );
            return ins.GetByteStream();
        }
        public static byte[] OnRequestRecruitInHotelGeneral(int cityID, string generalName)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_RequestRecruitInHotelGeneral );
            ins.WriteInt(  cityID );
            // Recruiting, firing, releasing, setting a guard, upgrading and point washing all
            // share this int-then-string layout and differ only in the request ID.
            ins.WriteString( generalName );
            return ins.GetByteStream();
        }
        public static byte[] OnRequestRecruitCaptivedGeneral(int cityID, string generalName)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_RequestRecruitCaptivedGeneral );
            ins.WriteInt(  cityID );
            ins.WriteString( generalName );
            return ins.GetByteStream();
        }
        public static byte[] OnRequestFireGeneral(int cityID, string generalName)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_RequestFireGeneral );
            ins.WriteInt(  cityID );
            ins.WriteString( generalName );
            return ins.GetByteStream();
        }
        public static byte[] OnRequestReleaseCaptivedGeneral(int cityID, string generalName)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_RequestReleaseCaptivedGeneral );
            ins.WriteInt(  cityID );
            ins.WriteString( generalName );
            return ins.GetByteStream();
        }
        public static byte[] OnRequestSetCityGuard(int cityID, string cityGuardName)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_RequestSetCityGuard );
            ins.WriteInt(  cityID );
            ins.WriteString( cityGuardName );
            return ins.GetByteStream();
        }
        public static byte[] OnChangeGeneralName(int cityID, string generalName, string newShowName)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_ChangeGeneralName );
            ins.WriteInt(  cityID );
            ins.WriteString( generalName );
            // The current name goes before the new display name. Both are strings, so swapping the
            // arguments would still produce a readable request, only with the names reversed.
            ins.WriteString( newShowName );
            return ins.GetByteStream();
        }
        public static byte[] OnRequestGetGenerals(int cityID)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_RequestGetGenerals );
            ins.WriteInt(  cityID );
            return ins.GetByteStream();
        }
        public static byte[] OnGeneralUpgrade(int cityID, string generalName)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GeneralUpgrade );
            ins.WriteInt(  cityID );
            ins.WriteString( generalName );
            return ins.GetByteStream();
        }
        public static byte[] OnGeneralWashPoint(int cityID, string generalName)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GeneralWashPoint );
            ins.WriteInt(  cityID );
            ins.WriteString( generalName );
            return ins.GetByteStream();
        }
        public static byte[] OnGeneralSavePoint(int cityID, string generalName, int addInterior, int addForce, int addBrains)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GeneralSavePoint );
            ins.WriteInt(  cityID );
            ins.WriteString( generalName );
            // The three point amounts follow the name in a fixed order: interior, force, brains.
            // For example, (5, 0, 2) writes the ints 5, 0 and 2 after the name.
            ins.WriteInt(  addInterior );
            ins.WriteInt(  addForce );
            ins.WriteInt(  addBrains );
            return ins.GetByteStream();
        }
        public static byte[] OnRequestGeneralCumulateEffect(string generalName)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_RequestGeneralCumulateEffect );
            // Only the name is sent here, with no city ID, so the layout is the request ID
            // followed directly by a string.
            ins.WriteString( generalName );
            return ins.GetByteStream();
        }
        public static byte[] OnGeneralUseCimelia(int cityID, string generalName, int cimeliaID)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GeneralUseCimelia );
            ins.WriteInt(  cityID );
            ins.WriteString( generalName );
            // The item ID is appended after the name. OnGeneralLargess uses the same layout, with
            // largessID in that slot.
            ins.WriteInt(  cimeliaID );
            return ins.GetByteStream();
        }
        public static byte[] OnGeneralLargess(int cityID, string generalName, int largessID)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GeneralLargess );
            ins.WriteInt(  cityID );
            ins.WriteString( generalName );
            ins.WriteInt(  largessID );
            return ins.GetByteStream();
        }
        public static byte[] OnGeneralAllotSoldier(int cityID, string generalName, int leadSoldierID, int leadSoldierNum, bool autoSupplySoldier)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_GeneralAllotSoldier );
            ins.WriteInt(  cityID );
            ins.WriteString( generalName );
            ins.WriteInt(  leadSoldierID );
            ins.WriteInt(  leadSoldierNum );
            // The flag is written with WriteBool after the two ints. It is the only field in this
            // class that is neither an int nor a string.
            ins.WriteBool(  autoSupplySoldier );
            return ins.GetByteStream();
        }
    }
}
