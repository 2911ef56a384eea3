using DalriTra;

namespace FengShenProtocolClient.MapCallback
{
    //地图相关回调
    public interface IReceiveCallback
    {
        /// <summary>
        /// The position echoes the requested map origin so responses can be matched.
        /// </summary>
        void OnRequestMapDataDone(int PosX, int PosY, PtMapFieldList FieldList, short sessionID);
    }
}
