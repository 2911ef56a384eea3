using VirtualWorld;
using DalriTra;
namespace FengShenProtocolClient.OperCallback
{
  /// <summary>
  /// Decodes city and ruler management replies: names, rates, people level, resource levy and depot
  /// settings.
  /// </summary>
  public sealed class ReceiveCallback
  {
    public static void __parseOnChangeEmperorNameOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // Success replies for paid actions carry the cost and the remaining coin after the change.
      string _nsEmperorName = os.ReadString();
      int _nCost = os.ReadInt();
      int _nRestCoin = os.ReadInt();
      callbacker.OnChangeEmperorNameOK(_nsEmperorName, _nCost, _nRestCoin, sessionID);
    }
    public static void __parseOnChangeEmperorNameFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nChangeType = os.ReadInt();
      string _nsErrorMsg = os.ReadString();
      callbacker.OnChangeEmperorNameFail(_nChangeType, _nsErrorMsg, sessionID);
    }
    public static void __parseOnChangeFlagNameOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      string _nsFlagName = os.ReadString();
      int _nCost = os.ReadInt();
      int _nRestCoin = os.ReadInt();
      callbacker.OnChangeFlagNameOK(_nsFlagName, _nCost, _nRestCoin, sessionID);
    }
    public static void __parseOnChangeFlagNameFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nChangeType = os.ReadInt();
      string _nsErrorMsg = os.ReadString();
      callbacker.OnChangeFlagNameFail(_nChangeType, _nsErrorMsg, sessionID);
    }
    public static void __parseOnChangePlayerStatusOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // The status is one byte while the other fields are ints; changing any read width shifts
      // every field that follows.
      byte _naourPlayerStatus = os.ReadByte();
      int _nCost = os.ReadInt();
      string _nsNickName = os.ReadString();
      int _nNickCount = os.ReadInt();
      int _nRestCoin = os.ReadInt();
      // The last field is passed on unchanged as a count of seconds.
      int _nExitPenaltySeconds = os.ReadInt();
      callbacker.OnChangePlayerStatusOK(_naourPlayerStatus, _nCost, _nsNickName, _nNickCount, _nRestCoin, _nExitPenaltySeconds, sessionID);
    }
    public static void __parseOnChangePlayerStatusFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nStatusType = os.ReadInt();
      string _nsErrorMsg = os.ReadString();
      callbacker.OnChangePlayerStatusFail(_nStatusType, _nsErrorMsg, sessionID);
    }
    public static void __parseOnChangeCityNameOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // The city ID comes first in both the success and the failure reply for a rename.
      int _nCityID = os.ReadInt();
      string _nsNewCityName = os.ReadString();
      callbacker.OnChangeCityNameOK(_nCityID, _nsNewCityName, sessionID);
    }
    public static void __parseOnChangeCityNameFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nCityID = os.ReadInt();
      string _nsErrorMsg = os.ReadString();
      callbacker.OnChangeCityNameFail(_nCityID, _nsErrorMsg, sessionID);
    }
    public static void __parseOnModifyOpenRateOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // The two status values are read in A then B order and passed to the handler in that order.
      int _niOperType = os.ReadInt();
      int _nCost = os.ReadInt();
      int _nStatusA = os.ReadInt();
      int _nStatusB = os.ReadInt();
      int _nRestCoin = os.ReadInt();
      callbacker.OnModifyOpenRateOK(_niOperType, _nCost, _nStatusA, _nStatusB, _nRestCoin, sessionID);
    }
    public static void __parseOnModifyOpenRateFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _niOperType = os.ReadInt();
      string _nsErrorMsg = os.ReadString();
      callbacker.OnModifyOpenRateFail(_niOperType, _nsErrorMsg, sessionID);
    }
    public static void __parseOnModifyTaxRateOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // No cost field here, unlike other success replies: only the new rate and remaining coin.
      int _nNewRate = os.ReadInt();
      int _nRestCoin = os.ReadInt();
      callbacker.OnModifyTaxRateOK(_nNewRate, _nRestCoin, sessionID);
    }
    public static void __parseOnModifyTaxRateFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // The failure reply echoes the requested rate ahead of the error text.
      int _niNewRate = os.ReadInt();
      string _nsErrorMsg = os.ReadString();
      callbacker.OnModifyTaxRateFail(_niNewRate, _nsErrorMsg, sessionID);
    }
    public static void __parseOnAppeasePeopleOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nCost = os.ReadInt();
      // On success the new people level is a byte, but the failure reply below reads the level as
      // an int.
      byte _nNewPeopleLevel = os.ReadByte();
      callbacker.OnAppeasePeopleOK(_nCost, _nNewPeopleLevel, sessionID);
    }
    public static void __parseOnAppeasePeopleFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // Read as an int, a different width from the success reply's byte.
      int _niPeopleLevel = os.ReadInt();
      string _nsErrorMsg = os.ReadString();
      callbacker.OnAppeasePeopleFail(_niPeopleLevel, _nsErrorMsg, sessionID);
    }
    public static void __parseOnLevyResourceOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nCost = os.ReadInt();
      // Wood and stone amounts sit between the cost and the remaining coin.
      int _nWood = os.ReadInt();
      int _nStone = os.ReadInt();
      int _nRestCoin = os.ReadInt();
      callbacker.OnLevyResourceOK(_nCost, _nWood, _nStone, _nRestCoin, sessionID);
    }
    public static void __parseOnLevyResourceFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // On failure the first int is passed on as the remaining storage, not as a cost.
      int _niRestStorage = os.ReadInt();
      string _nsErrorMsg = os.ReadString();
      callbacker.OnLevyResourceFail(_niRestStorage, _nsErrorMsg, sessionID);
    }
    public static void __parseOnModifyDepotSaveRateOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nCost = os.ReadInt();
      // The cost comes before the byte-wide type here, unlike the open-rate reply, where the type
      // is read first as an int.
      byte _niType = os.ReadByte();
      // Three status ints follow in A, B, C order, then the remaining coin.
      int _nStatusA = os.ReadInt();
      int _nStatusB = os.ReadInt();
      int _nStatusC = os.ReadInt();
      int _nRestCoin = os.ReadInt();
      callbacker.OnModifyDepotSaveRateOK(_nCost, _niType, _nStatusA, _nStatusB, _nStatusC, _nRestCoin, sessionID);
    }
    public static void __parseOnModifyDepotSaveRateFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _niOperType = os.ReadInt();
      string _nsErrorMsg = os.ReadString();
      callbacker.OnModifyDepotSaveRateFail(_niOperType, _nsErrorMsg, sessionID);
    }
    /// <summary>
    /// Returns false for any code not among these operation replies; the stream is left just past
    /// the code.
    /// </summary>
    public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
    {
      OutStream os = new OutStream(stream);
      int _nProtoTypeValue = 0;
      _nProtoTypeValue = os.ReadInt();
      switch (_nProtoTypeValue)
      {
        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangeEmperorNameOK:
          __parseOnChangeEmperorNameOK(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangeEmperorNameFail:
          __parseOnChangeEmperorNameFail(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangeFlagNameOK:
          __parseOnChangeFlagNameOK(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangeFlagNameFail:
          __parseOnChangeFlagNameFail(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangePlayerStatusOK:
          __parseOnChangePlayerStatusOK(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangePlayerStatusFail:
          __parseOnChangePlayerStatusFail(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangeCityNameOK:
          __parseOnChangeCityNameOK(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onChangeCityNameFail:
          __parseOnChangeCityNameFail(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onModifyOpenRateOK:
          __parseOnModifyOpenRateOK(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onModifyOpenRateFail:
          __parseOnModifyOpenRateFail(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onModifyTaxRateOK:
          __parseOnModifyTaxRateOK(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onModifyTaxRateFail:
          __parseOnModifyTaxRateFail(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onAppeasePeopleOK:
          __parseOnAppeasePeopleOK(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onAppeasePeopleFail:
          __parseOnAppeasePeopleFail(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onLevyResourceOK:
          __parseOnLevyResourceOK(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onLevyResourceFail:
          __parseOnLevyResourceFail(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onModifyDepotSaveRateOK:
          __parseOnModifyDepotSaveRateOK(callbacker, os, sessionID);
          return true;

        case (int)(int)OPER_CALLBACK_PROTOTYPE.PROTOTYPE_onModifyDepotSaveRateFail:
          __parseOnModifyDepotSaveRateFail(callbacker, os, sessionID);
          return true;

        default:
          break;
      }
      return false;
    }
  }
}
