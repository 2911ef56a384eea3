/*
 * Decodes mall and bag messages. Parse reads a leading int code from a fresh OutStream over the
 * byte array and dispatches to one of thirteen __parse methods. Each of those methods reads its
 * payload from the same stream and forwards it, with sessionID, to the matching IReceiveCallback
 * method. Several replies reuse the same list types, so the code that Parse matched is what tells
 * them apart. The reads inside each method must follow the order in which the fields were written.
 * An unknown code returns false, and no callback runs.
 */
using VirtualWorld;
using DalriTra;
namespace FengShenProtocolClient.MallCallback
{
  public sealed class ReceiveCallback
  {
    public static void __parseOnSendMallGoods(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // The class string comes before the goods list; the hot-sell and discount replies below
      // carry the same list type with no class string in front.
      string _nsMallClass = os.ReadString();
      PtMallGoodsList _npMallGoodsList;
      PtMallGoodsList.Read(os, out _npMallGoodsList);
      callbacker.OnSendMallGoods(_nsMallClass, _npMallGoodsList, sessionID);
    }
    public static void __parseOnSendHotSellMallGoods(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      PtMallGoodsList _npMallGoodsList;
      // This body is the same as the discount reply's, only a goods list, so the two differ only
      // by the code Parse matched.
      PtMallGoodsList.Read(os, out _npMallGoodsList);
      callbacker.OnSendHotSellMallGoods(_npMallGoodsList, sessionID);
    }
    public static void __parseOnSendDiscountMallGoods(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      PtMallGoodsList _npMallGoodsList;
      PtMallGoodsList.Read(os, out _npMallGoodsList);
      callbacker.OnSendDiscountMallGoods(_npMallGoodsList, sessionID);
    }
    public static void __parseOnSendBagGoods(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // Bag goods replies mirror mall goods replies: a class string, then a bag goods list.
      string _nsBagClass = os.ReadString();
      PtBagGoodsList _npBagGoodsList;
      PtBagGoodsList.Read(os, out _npBagGoodsList);
      callbacker.OnSendBagGoods(_nsBagClass, _npBagGoodsList, sessionID);
    }
    public static void __parseOnSendBagEquip(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      PtBagEquipList _npBagEquipList;
      // Only the equipment list is sent; unlike bag goods, there is no class string in front.
      PtBagEquipList.Read(os, out _npBagEquipList);
      callbacker.OnSendBagEquip(_npBagEquipList, sessionID);
    }
    public static void __parseOnBugGoodsOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // The goods info block sits between two ints, so the money left is read only after the
      // whole block has been consumed.
      int _nGoodsID = os.ReadInt();
      int _nBuyNum = os.ReadInt();
      PtBagGoodsInfo _npBuyedGoods;
      PtBagGoodsInfo.Read(os, out _npBuyedGoods);
      int _nLeftMoney = os.ReadInt();
      callbacker.OnBugGoodsOK(_nGoodsID, _nBuyNum, _npBuyedGoods, _nLeftMoney, sessionID);
    }
    public static void __parseOnBugGoodsFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // The failure puts the error code and message first, then the goods ID and number, whereas
      // the success reply begins with the goods ID.
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      int _nGoodsID = os.ReadInt();
      int _nBuyNum = os.ReadInt();
      callbacker.OnBugGoodsFail(_nErrCode, _nsErrMsg, _nGoodsID, _nBuyNum, sessionID);
    }
    public static void __parseOnSendCumulateEffect(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      PtCumulateEffectList _npCumulateEffectList;
      // The whole body after the code is one effect list, read by its own reader.
      PtCumulateEffectList.Read(os, out _npCumulateEffectList);
      callbacker.OnSendCumulateEffect(_npCumulateEffectList, sessionID);
    }
    public static void __parseOnUseBagGoodsOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // Three ints come first, then the expire time as an unparsed string, then equipment before
      // goods. The two list reads must stay in this order because each one begins where the
      // previous one ended.
      int _nGoodsID = os.ReadInt();
      int _nCityID = os.ReadInt();
      int _nKeyID = os.ReadInt();
      string _nsExpireTime = os.ReadString();
      PtBagEquipList _npBagEquipList;
      PtBagEquipList.Read(os, out _npBagEquipList);
      PtBagGoodsList _npBagGoodsList;
      PtBagGoodsList.Read(os, out _npBagGoodsList);
      callbacker.OnUseBagGoodsOK(_nGoodsID, _nCityID, _nKeyID, _nsExpireTime, _npBagEquipList, _npBagGoodsList, sessionID);
    }
    public static void __parseOnUseBagGoodsFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // The failure carries the goods ID and city ID but none of the key, expire time or lists
      // from the success reply.
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      int _nGoodsID = os.ReadInt();
      int _nCityID = os.ReadInt();
      callbacker.OnUseBagGoodsFail(_nErrCode, _nsErrMsg, _nGoodsID, _nCityID, sessionID);
    }
    public static void __parseOnMoveCityOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nCityID = os.ReadInt();
      int _nGoodsID = os.ReadInt();
      int _nUseNum = os.ReadInt();
      // The old and new fields share one type, so the read order alone decides which is passed as
      // old and which as new. Swapping the two reads would swap them in the callback.
      PtMapFieldInfo _npOldField;
      PtMapFieldInfo.Read(os, out _npOldField);
      PtMapFieldInfo _npNewField;
      PtMapFieldInfo.Read(os, out _npNewField);
      callbacker.OnMoveCityOK(_nCityID, _nGoodsID, _nUseNum, _npOldField, _npNewField, sessionID);
    }
    public static void __parseOnMoveCityFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // The move-city failure and the advance move-city failure below share one layout (int code,
      // string message, int city ID) and are told apart only by the code Parse matched.
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      int _nCityID = os.ReadInt();
      callbacker.OnMoveCityFail(_nErrCode, _nsErrMsg, _nCityID, sessionID);
    }
    public static void __parseOnAdvanceMoveCityFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      int _nCityID = os.ReadInt();
      callbacker.OnAdvanceMoveCityFail(_nErrCode, _nsErrMsg, _nCityID, sessionID);
    }
    public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
    {
      OutStream os = new OutStream(stream);
      int _nProtoTypeValue = 0;
      _nProtoTypeValue = os.ReadInt();
      // For example, a buffer whose first int equals PROTOTYPE_onMoveCityOK goes to
      // __parseOnMoveCityOK, which reads three ints and two field blocks. A code outside these
      // thirteen cases reaches default, and Parse returns false.
      switch (_nProtoTypeValue)
      {
        case (int)MALL_CALLBACK_PROTOTYPE.PROTOTYPE_onSendMallGoods:
          __parseOnSendMallGoods(callbacker, os, sessionID);
          return true;

        case (int)MALL_CALLBACK_PROTOTYPE.PROTOTYPE_onSendHotSellMallGoods:
          __parseOnSendHotSellMallGoods(callbacker, os, sessionID);
          return true;

        case (int)MALL_CALLBACK_PROTOTYPE.PROTOTYPE_onSendDiscountMallGoods:
          __parseOnSendDiscountMallGoods(callbacker, os, sessionID);
          return true;

        case (int)MALL_CALLBACK_PROTOTYPE.PROTOTYPE_onSendBagGoods:
          __parseOnSendBagGoods(callbacker, os, sessionID);
          return true;

        case (int)MALL_CALLBACK_PROTOTYPE.PROTOTYPE_onSendBagEquip:
          __parseOnSendBagEquip(callbacker, os, sessionID);
          return true;

        case (int)MALL_CALLBACK_PROTOTYPE.PROTOTYPE_onBugGoodsOK:
          __parseOnBugGoodsOK(callbacker, os, sessionID);
          return true;

        case (int)MALL_CALLBACK_PROTOTYPE.PROTOTYPE_onBugGoodsFail:
          __parseOnBugGoodsFail(callbacker, os, sessionID);
          return true;

        case (int)MALL_CALLBACK_PROTOTYPE.PROTOTYPE_onSendCumulateEffect:
          __parseOnSendCumulateEffect(callbacker, os, sessionID);
          return true;

        case (int)MALL_CALLBACK_PROTOTYPE.PROTOTYPE_onUseBagGoodsOK:
          __parseOnUseBagGoodsOK(callbacker, os, sessionID);
          return true;

        case (int)MALL_CALLBACK_PROTOTYPE.PROTOTYPE_onUseBagGoodsFail:
          __parseOnUseBagGoodsFail(callbacker, os, sessionID);
          return true;

        case (int)MALL_CALLBACK_PROTOTYPE.PROTOTYPE_onMoveCityOK:
          __parseOnMoveCityOK(callbacker, os, sessionID);
          return true;

        case (int)MALL_CALLBACK_PROTOTYPE.PROTOTYPE_onMoveCityFail:
          __parseOnMoveCityFail(callbacker, os, sessionID);
          return true;

        case (int)MALL_CALLBACK_PROTOTYPE.PROTOTYPE_onAdvanceMoveCityFail:
          __parseOnAdvanceMoveCityFail(callbacker, os, sessionID);
          return true;

        default:
          break;
      }
      return false;
    }
  }
}
