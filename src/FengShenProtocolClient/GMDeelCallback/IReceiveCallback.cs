/*
 * Declares the callbacks for GM administration results: adding GM accounts and bulletins, listing
 * mall goods, and changing goods data, as OK and Fail pairs whose Fail passes a text reason.
 */
namespace FengShenProtocolClient.GMDeelCallback
{
    //游戏回调接口
    public interface IReceiveCallback
    {
        //添加GM管理员 
        void OnAddGMOK(short sessionID);
        void OnAddGMFail(string Reason, short sessionID);
        //添加滚动公告
        void OnAddBulletinOK(short sessionID);
        //获取商城物品
        void OnGetGoodsInMallOK(MallItemInfoList the_GoodsList, int the_Type, short sessionID);
        /// <summary>
        /// The type argument is echoed on failure as on success, so each mall list request can be
        /// matched to its outcome.
        /// </summary>
        void OnGetGoodsInMallFail(string Reason, int the_Type, short sessionID);
        void OnGoodsAvailableActionOK(short sessionID);
        void OnGoodsAvailableActionFail(string Reason, short sessionID);
        void OnChangeGoodsInfoOK(short sessionID);
        void OnChangeGoodsInfoFail(string Reason, short sessionID);
        void OnAddBulletinFail(string Reason, short sessionID);

        void OnChangeAllHotsGoodsInfoOK(short sessionID);
        void OnChangeAllHotsGoodsInfoFail(string Reason, short sessionID);
    }
}
