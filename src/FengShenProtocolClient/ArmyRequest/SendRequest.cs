using VirtualWorld;

namespace FengShenProtocolClient.ArmyRequest
{
    /// <summary>
    /// Army requests put the origin city, then the target coordinates, then the structured payloads
    /// in a fixed order.
    /// </summary>
    public class SendRequest
    {
        /// <summary>
        /// The army type goes as one byte, so only values 0 to 255 can be sent.
        /// </summary>
        public static byte[] OnGetArmyList(byte armyType)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_GetArmyList );
            os.WriteByte(  armyType );
            return os.GetByteStream();
        }
        /// <summary>
        /// The army is identified by a string ID, not an int.
        /// </summary>
        public static byte[] OnCallbackArmy(string armyID)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_CallbackArmy );
            os.WriteString( armyID );
            return os.GetByteStream();
        }
        public static byte[] OnRequestSpy(int cityID, int targetPosX, int targetPosY)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_RequestSpy );
            os.WriteInt(  cityID );
            os.WriteInt(  targetPosX );
            os.WriteInt(  targetPosY );
            return os.GetByteStream();
        }
        /// <summary>
        /// Transit carries resources and a time spend but no general list.
        /// </summary>
        public static byte[] OnRequestTransit(int cityID, int targetPosX, int targetPosY, DalriTra.PtArmyResourceTakeList ptResourceTakeList, DalriTra.PtTimeSpend encampmentTimeSpend)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_RequestTransit );
            os.WriteInt(  cityID );
            os.WriteInt(  targetPosX );
            os.WriteInt(  targetPosY );
            DalriTra.PtArmyResourceTakeList.Write( os, ptResourceTakeList );
            DalriTra.PtTimeSpend.Write( os, encampmentTimeSpend );
            return os.GetByteStream();
        }
        /// <summary>
        /// Dispatch writes the general list, then the resource list, then the time spend; the
        /// server reads them in that order, so they must not be swapped.
        /// </summary>
        public static byte[] OnRequestDispatch(int cityID, int targetPosX, int targetPosY, DalriTra.PtArmyGeneralLeadList ptGeneralLeadList, DalriTra.PtArmyResourceTakeList ptResourceTakeList, DalriTra.PtTimeSpend encampmentTimeSpend)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_RequestDispatch );
            os.WriteInt(  cityID );
            os.WriteInt(  targetPosX );
            os.WriteInt(  targetPosY );
            DalriTra.PtArmyGeneralLeadList.Write( os, ptGeneralLeadList );
            DalriTra.PtArmyResourceTakeList.Write( os, ptResourceTakeList );
            DalriTra.PtTimeSpend.Write( os, encampmentTimeSpend );
            return os.GetByteStream();
        }
        /// <summary>
        /// Rob and occupy share one layout, generals and then time spend with no resources, and
        /// differ only in the protocol ID.
        /// </summary>
        public static byte[] OnRequestRob(int cityID, int targetPosX, int targetPosY, DalriTra.PtArmyGeneralLeadList ptGeneralLeadList, DalriTra.PtTimeSpend encampmentTimeSpend)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_RequestRob );
            os.WriteInt(  cityID );
            os.WriteInt(  targetPosX );
            os.WriteInt(  targetPosY );
            DalriTra.PtArmyGeneralLeadList.Write( os, ptGeneralLeadList );
            DalriTra.PtTimeSpend.Write( os, encampmentTimeSpend );
            return os.GetByteStream();
        }
        public static byte[] OnRequestOccupy(int cityID, int targetPosX, int targetPosY, DalriTra.PtArmyGeneralLeadList ptGeneralLeadList, DalriTra.PtTimeSpend encampmentTimeSpend)
        {
            InStream os = new InStream();
            os.WriteInt( METHOD.RequestID_RequestOccupy );
            os.WriteInt(  cityID );
            os.WriteInt(  targetPosX );
            os.WriteInt(  targetPosY );
            DalriTra.PtArmyGeneralLeadList.Write( os, ptGeneralLeadList );
            DalriTra.PtTimeSpend.Write( os, encampmentTimeSpend );
            return os.GetByteStream();
        }
    }
}
