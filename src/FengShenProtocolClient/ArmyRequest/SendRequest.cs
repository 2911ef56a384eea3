/*
 * Builds the byte payloads for army actions. Each static method creates a new InStream, writes its
 * METHOD request ID as the first int, appends its arguments in parameter order and returns the
 * bytes. No state is shared between calls, so the methods can be called in any order. A payload
 * decodes correctly only if it is read field by field in exactly the order written here, so
 * reordering or inserting a write changes the layout.
 */
using VirtualWorld;

namespace FengShenProtocolClient.ArmyRequest
{
    public class SendRequest
    {
        public static byte[] OnGetArmyList(byte armyType)
        {
            InStream ins = new InStream();
            // The request ID leads every payload, matching the Parse methods in this document,
            // which read an int ID first and switch on it.
            ins.WriteInt( METHOD.RequestID_GetArmyList );
            // armyType is written with WriteByte rather than WriteInt, so its value must fit in a
            // byte.
            ins.WriteByte(  armyType );
            return ins.GetByteStream();
        }
        public static byte[] OnCallbackArmy(string armyID)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_CallbackArmy );
            // The army is identified by a string here, unlike the int city IDs the other requests
            // in this class send.
            ins.WriteString( armyID );
            return ins.GetByteStream();
        }
        public static byte[] OnRequestSpy(int cityID, int targetPosX, int targetPosY)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_RequestSpy );
            // Example: cityID 3 spying on (10, 20) produces the request ID followed by the ints 3,
            // 10 and 20.
            ins.WriteInt(  cityID );
            ins.WriteInt(  targetPosX );
            ins.WriteInt(  targetPosY );
            return ins.GetByteStream();
        }
        public static byte[] OnRequestTransit(int cityID, int targetPosX, int targetPosY, DalriTra.PtArmyResourceTakeList ptResourceTakeList, DalriTra.PtTimeSpend encampmentTimeSpend)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_RequestTransit );
            ins.WriteInt(  cityID );
            ins.WriteInt(  targetPosX );
            ins.WriteInt(  targetPosY );
            // The composite arguments are written onto the same stream by their types' own static
            // Write methods, after the coordinates; the resource list goes before the time spend.
            DalriTra.PtArmyResourceTakeList.Write( ins, ptResourceTakeList );
            DalriTra.PtTimeSpend.Write( ins, encampmentTimeSpend );
            return ins.GetByteStream();
        }
        public static byte[] OnRequestDispatch(int cityID, int targetPosX, int targetPosY, DalriTra.PtArmyGeneralLeadList ptGeneralLeadList, DalriTra.PtArmyResourceTakeList ptResourceTakeList, DalriTra.PtTimeSpend encampmentTimeSpend)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_RequestDispatch );
            ins.WriteInt(  cityID );
            ins.WriteInt(  targetPosX );
            ins.WriteInt(  targetPosY );
            // Dispatch writes the general list before the resource list. Rob and Occupy write the
            // same prefix but leave out the resource list.
            DalriTra.PtArmyGeneralLeadList.Write( ins, ptGeneralLeadList );
            DalriTra.PtArmyResourceTakeList.Write( ins, ptResourceTakeList );
            DalriTra.PtTimeSpend.Write( ins, encampmentTimeSpend );
            return ins.GetByteStream();
        }
        public static byte[] OnRequestRob(int cityID, int targetPosX, int targetPosY, DalriTra.PtArmyGeneralLeadList ptGeneralLeadList, DalriTra.PtTimeSpend encampmentTimeSpend)
        {
            InStream ins = new InStream();
            ins.WriteInt( METHOD.RequestID_RequestRob );
            ins.WriteInt(  cityID );
            ins.WriteInt(  targetPosX );
            ins.WriteInt(  targetPosY );
            DalriTra.PtArmyGeneralLeadList.Write( ins, ptGeneralLeadList );
            DalriTra.PtTimeSpend.Write( ins, encampmentTimeSpend );
            return ins.GetByteStream();
        }
        public static byte[] OnRequestOccupy(int cityID, int targetPosX, int targetPosY, DalriTra.PtArmyGeneralLeadList ptGeneralLeadList, DalriTra.PtTimeSpend encampmentTimeSpend)
        {
            InStream ins = new InStream();
            // Occupy's layout is the same as Rob's, so only the request ID tells the two apart.
            ins.WriteInt( METHOD.RequestID_RequestOccupy );
            ins.WriteInt(  cityID );
            ins.WriteInt(  targetPosX );
            ins.WriteInt(  targetPosY );
            DalriTra.PtArmyGeneralLeadList.Write( ins, ptGeneralLeadList );
            DalriTra.PtTimeSpend.Write( ins, encampmentTimeSpend );
            return ins.GetByteStream();
        }
    }
}
