/*
 * Decodes city and emperor operation replies. Parse reads a leading int code from an OutStream
 * over the byte array and dispatches among eighteen cases, one OK and one Fail reply per
 * operation. Each __parse method reads its payload from that same stream in fixed order and calls
 * the matching IReceiveCallback method with the fields and the unchanged sessionID. Every Fail
 * reply here has the same body, an int error code then a string message, with no city or name.
 * Only the code Parse matched tells which operation failed, and an unknown code returns false
 * without any callback.
 */
using VirtualWorld;
using DalriTra;
namespace FengShenProtocolClient.OperCallback
{
  public sealed class ReceiveCallback
  {
    public static void __parseOnChangeEmperorNameOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // Success replies for paid actions carry the cimelia used and how many were consumed.
      string _nsNewEmperorName = os.ReadString();
      int _nCimeliaID = os.ReadInt();
      int _nCimeliaConsumeNum = os.ReadInt();
      callbacker.OnChangeEmperorNameOK(_nsNewEmperorName, _nCimeliaID, _nCimeliaConsumeNum, sessionID);
    }
    public static void __parseOnChangeEmperorNameFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      callbacker.OnChangeEmperorNameFail(_nErrCode, _nsErrMsg, sessionID);
    }
    public static void __parseOnChangeFlagNameOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // This is the same layout as the emperor-name success: the new name string, then the cimelia
      // ID and the consumed count.
      string _nsNewFlagName = os.ReadString();
      int _nCimeliaID = os.ReadInt();
      int _nCimeliaConsumeNum = os.ReadInt();
      callbacker.OnChangeFlagNameOK(_nsNewFlagName, _nCimeliaID, _nCimeliaConsumeNum, sessionID);
    }
    public static void __parseOnChangeFlagNameFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      // The flag-name failure mirrors the emperor-name failure exactly, so nothing in the bytes
      // distinguishes them except the code.
      callbacker.OnChangeFlagNameFail(_nErrCode, _nsErrMsg, sessionID);
    }
    public static void __parseOnChangePlayerStatusOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // The status is a single byte and the end time is an unparsed string. The money left sits
      // between the end time and the cimelia fields, so this reply has six fields where the name
      // changes have three.
      byte _nNewPlayerStatus = os.ReadByte();
      int _nNum = os.ReadInt();
      string _nsPlayerStatusEndTime = os.ReadString();
      int _nLeftMoney = os.ReadInt();
      int _nCimeliaID = os.ReadInt();
      int _nCimeliaConsumeNum = os.ReadInt();
      callbacker.OnChangePlayerStatusOK(_nNewPlayerStatus, _nNum, _nsPlayerStatusEndTime, _nLeftMoney, _nCimeliaID, _nCimeliaConsumeNum, sessionID);
    }
    public static void __parseOnChangePlayerStatusFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // This body is the same as every other failure here: an error code, then a message, with no
      // status or cimelia fields echoed back.
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      callbacker.OnChangePlayerStatusFail(_nErrCode, _nsErrMsg, sessionID);
    }
    public static void __parseOnChangeCityNameOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // Here the city ID precedes the new name and no cimelia fields follow, unlike the emperor
      // and flag name replies, where the name comes first.
      int _nCityID = os.ReadInt();
      string _nsNewCityName = os.ReadString();
      callbacker.OnChangeCityNameOK(_nCityID, _nsNewCityName, sessionID);
    }
    public static void __parseOnChangeCityNameFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      callbacker.OnChangeCityNameFail(_nErrCode, _nsErrMsg, sessionID);
    }
    public static void __parseOnModifyOpenRateOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // The four open rates are read in food, wood, stone, iron order and passed on in that order.
      int _nCityID = os.ReadInt();
      int _nFoodOpenRate = os.ReadInt();
      int _nWoodOpenRate = os.ReadInt();
      int _nStoneOpenRate = os.ReadInt();
      int _nIronOpenRate = os.ReadInt();
      // The rates are passed positionally, so reordering either the reads or the arguments changes
      // which rate arrives in which callback parameter.
      callbacker.OnModifyOpenRateOK(_nCityID, _nFoodOpenRate, _nWoodOpenRate, _nStoneOpenRate, _nIronOpenRate, sessionID);
    }
    public static void __parseOnModifyOpenRateFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      callbacker.OnModifyOpenRateFail(_nErrCode, _nsErrMsg, sessionID);
    }
    public static void __parseOnModifyTaxRateOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // No cimelia fields here, unlike other success replies: only the city and its new rate.
      int _nCityID = os.ReadInt();
      int _nTaxRate = os.ReadInt();
      callbacker.OnModifyTaxRateOK(_nCityID, _nTaxRate, sessionID);
    }
    public static void __parseOnModifyTaxRateFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      callbacker.OnModifyTaxRateFail(_nErrCode, _nsErrMsg, sessionID);
    }
    public static void __parseOnAppeasePeopleOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nCityID = os.ReadInt();
      // On success the appease operation is a byte, but the failure reply below starts with an
      // int.
      byte _nAppeaseOper = os.ReadByte();
      callbacker.OnAppeasePeopleOK(_nCityID, _nAppeaseOper, sessionID);
    }
    public static void __parseOnAppeasePeopleFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      callbacker.OnAppeasePeopleFail(_nErrCode, _nsErrMsg, sessionID);
    }
    public static void __parseOnLevyResourceOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nCityID = os.ReadInt();
      // The resource id and the current morale sit between the city and the resource amount.
      int _nResourceID = os.ReadInt();
      int _nCurrMorale = os.ReadInt();
      int _nCurrResourceNum = os.ReadInt();
      callbacker.OnLevyResourceOK(_nCityID, _nResourceID, _nCurrMorale, _nCurrResourceNum, sessionID);
    }
    public static void __parseOnLevyResourceFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      // The levy failure also omits the city and resource ID, so the callback cannot tell from
      // this message alone which levy failed.
      callbacker.OnLevyResourceFail(_nErrCode, _nsErrMsg, sessionID);
    }
    public static void __parseOnModifyDepotSaveRateOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nCityID = os.ReadInt();
      // The city comes before the byte-wide depot position here, unlike the open-rate reply,
      // which has no position.
      byte _nDepotPosition = os.ReadByte();
      // Four save rates follow in food, wood, stone, iron order.
      int _nFoodSaveRate = os.ReadInt();
      int _nWoodSaveRate = os.ReadInt();
      int _nStoneSaveRate = os.ReadInt();
      int _nIronSaveRate = os.ReadInt();
      // The depot position byte is passed second, between the city and the four rates.
      callbacker.OnModifyDepotSaveRateOK(_nCityID, _nDepotPosition, _nFoodSaveRate, _nWoodSaveRate, _nStoneSaveRate, _nIronSaveRate, sessionID);
    }
    public static void __parseOnModifyDepotSaveRateFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      // The depot failure likewise gives no city and no depot position.
      callbacker.OnModifyDepotSaveRateFail(_nErrCode, _nsErrMsg, sessionID);
    }
    public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
    {
      // One OutStream is used per call, so the __parse method chosen below starts reading exactly
      // where the code int ended.
      OutStream os = new OutStream(stream);
      int _nProtoTypeValue = 0;
      _nProtoTypeValue = os.ReadInt();
      // For example, a buffer whose first int equals PROTOTYPE_onModifyTaxRateOK lands in
      // __parseOnModifyTaxRateOK, which reads two ints, the city ID then the tax rate. Had it
      // matched PROTOTYPE_onModifyTaxRateFail, the same bytes after the code would be read as an
      // int code and a string message.
      switch (_nProtoTypeValue)
      {
        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangeEmperorNameOK:
          __parseOnChangeEmperorNameOK(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangeEmperorNameFail:
          __parseOnChangeEmperorNameFail(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangeFlagNameOK:
          __parseOnChangeFlagNameOK(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangeFlagNameFail:
          __parseOnChangeFlagNameFail(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangePlayerStatusOK:
          __parseOnChangePlayerStatusOK(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangePlayerStatusFail:
          __parseOnChangePlayerStatusFail(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangeCityNameOK:
          __parseOnChangeCityNameOK(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangeCityNameFail:
          __parseOnChangeCityNameFail(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onModifyOpenRateOK:
          __parseOnModifyOpenRateOK(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onModifyOpenRateFail:
          __parseOnModifyOpenRateFail(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onModifyTaxRateOK:
          __parseOnModifyTaxRateOK(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onModifyTaxRateFail:
          __parseOnModifyTaxRateFail(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onAppeasePeopleOK:
          __parseOnAppeasePeopleOK(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onAppeasePeopleFail:
          __parseOnAppeasePeopleFail(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onLevyResourceOK:
          __parseOnLevyResourceOK(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onLevyResourceFail:
          __parseOnLevyResourceFail(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onModifyDepotSaveRateOK:
          __parseOnModifyDepotSaveRateOK(callbacker, os, sessionID);
          return true;

        case (int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onModifyDepotSaveRateFail:
          __parseOnModifyDepotSaveRateFail(callbacker, os, sessionID);
          return true;

        default:
          break;
      }
      // A false result signals a code outside the eighteen operation replies; no callback method
      // is called on this path.
      return false;
    }
  }
}
