/*
 * Declares the callbacks for shop and bag data: pushed lists of mall, hot-sell, discounted and bag
 * goods, bag equipment and cumulative effects, plus results of buying, using bag goods and moving
 * a city. Only the buy, use and move actions come in OK and Fail pairs.
 */
using DalriTra;

namespace FengShenProtocolClient.MallCallback
{
    //商店、背包相关回调
    public interface IReceiveCallback
    {
        void OnSendMallGoods(string mallClass,PtMallGoodsList mallGoodsList, short sessionID);
        void OnSendHotSellMallGoods(PtMallGoodsList mallGoodsList, short sessionID);
        void OnSendDiscountMallGoods(PtMallGoodsList mallGoodsList, short sessionID);
        void OnSendBagGoods(string bagClass,PtBagGoodsList bagGoodsList, short sessionID);
        void OnSendBagEquip(PtBagEquipList bagEquipList, short sessionID);
        void OnBugGoodsOK(int goodsID,int buyNum,PtBagGoodsInfo buyedGoods,int leftMoney, short sessionID);
        void OnBugGoodsFail(int errCode, string errMsg,int goodsID,int buyNum, short sessionID);

        void OnSendCumulateEffect(PtCumulateEffectList cumulateEffectList, short sessionID);

        /// <summary>
        /// Success returns refreshed bag equipment and goods lists along with the expiry time
        /// string.
        /// </summary>
        void OnUseBagGoodsOK(int goodsID,int cityID,int keyID,string expireTime, PtBagEquipList bagEquipList,PtBagGoodsList bagGoodsList, short sessionID);
        void OnUseBagGoodsFail(int errCode, string errMsg,int goodsID,int cityID, short sessionID);
        
        /// <summary>
        /// Success passes the map field before and after the move so both positions can be updated.
        /// </summary>
        void OnMoveCityOK(int cityID,int goodsID,int useNum,PtMapFieldInfo oldField,PtMapFieldInfo newField, short sessionID);
        void OnMoveCityFail(int errCode, string errMsg, int cityID, short sessionID);
        /// <summary>
        /// The Advance move has its own failure call but no separate success call here; success
        /// returns through OnMoveCityOK.
        /// </summary>
        void OnAdvanceMoveCityFail(int errCode, string errMsg, int cityID, short sessionID);
    }
}
