using VirtualWorld;
using DalriTra;
namespace FengShenProtocolClient.LoginCallback
{
  /// <summary>
  /// Decodes login, registration, ruler setup and GM login replies.
  /// </summary>
  public sealed class ReceiveCallback
  {
    public static void __parseOnVerifyLoginName(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      string _nsLoginName = os.ReadString();
      // The existence flag arrives as an int, not a bool; the handler receives the raw value.
      int _nIsExist = os.ReadInt();
      callbacker.OnVerifyLoginName(_nsLoginName, _nIsExist, sessionID);
    }
    public static void __parseOnPlayerRegisterOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      string _nsLoginName = os.ReadString();
      callbacker.OnPlayerRegisterOK(_nsLoginName, sessionID);
    }
    public static void __parseOnPlayerRegisterFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nRegisterType = os.ReadInt();
      string _nsLoginName = os.ReadString();
      string _nsErrorMsg = os.ReadString();
      callbacker.OnPlayerRegisterFail(_nRegisterType, _nsLoginName, _nsErrorMsg, sessionID);
    }
    public static void __parseOnPlayerLoginOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      PtPlayerInfo _pBasePlayer;
      // The player block is read first, before the login name, so its reader must consume exactly
      // its own bytes.
      PtPlayerInfo.Read(os, out _pBasePlayer);
      string _nsLoginName = os.ReadString();
      int _nNickCount = os.ReadInt();
      // The nickname list arrives as a single string next to a separate count; this method does
      // not split it or check the count against it.
      string _nsNickNameList = os.ReadString();
      callbacker.OnPlayerLoginOK(_pBasePlayer, _nsLoginName, _nNickCount, _nsNickNameList, sessionID);
    }
    public static void __parseOnPlayerLoginFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nLoginType = os.ReadInt();
      string _nsLoginName = os.ReadString();
      string _nsErrorMsg = os.ReadString();
      callbacker.OnPlayerLoginFail(_nLoginType, _nsLoginName, _nsErrorMsg, sessionID);
    }
    public static void __parseNeedInitEmperor(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // This message mixes single-byte and int fields, so each read width must match the server's
      // layout exactly, or every later field is misread.
      byte _nirNationType = os.ReadByte();
      string _nsNationFlagName = os.ReadString();
      byte _nChooseCityID = os.ReadByte();
      int _nnStatus = os.ReadInt();
      byte _nNationType = os.ReadByte();
      string _nsNationName = os.ReadString();
      PtAreaList _npAreaList;
      PtAreaList.Read(os, out _npAreaList);
      callbacker.NeedInitEmperor(_nirNationType, _nsNationFlagName, _nChooseCityID, _nnStatus, _nNationType, _nsNationName, _npAreaList, sessionID);
    }
    public static void __parseOnInitEmperorOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // No payload: only the type code was in the stream.
      callbacker.OnInitEmperorOK(sessionID);
    }
    public static void __parseOnInitEmperorFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nInitType = os.ReadInt();
      string _nsErrorMsg = os.ReadString();
      callbacker.OnInitEmperorFail(_nInitType, _nsErrorMsg, sessionID);
    }
    public static void __parseRefreshEmperorAndCityList(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // The ruler block comes before the city list, and both are read in that order.
      PtEmperorInfo _npSimpleEmperor;
      PtEmperorInfo.Read(os, out _npSimpleEmperor);
      PtCityList _npSimpleCityList;
      PtCityList.Read(os, out _npSimpleCityList);
      callbacker.RefreshEmperorAndCityList(_npSimpleEmperor, _npSimpleCityList, sessionID);
    }
    public static void __parseOnGMLoginOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // A single int is the whole payload.
      int _nBackViewCollisionInfo = os.ReadInt();
      callbacker.OnGMLoginOK(_nBackViewCollisionInfo, sessionID);
    }
    public static void __parseOnGMLoginFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      string _nsLoginName = os.ReadString();
      callbacker.OnGMLoginFail(_nsLoginName, sessionID);
    }
    /// <summary>
    /// Returns false when the type code is not one of the login replies.
    /// </summary>
    public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
    {
      OutStream os = new OutStream(stream);
      int _nProtoTypeValue = 0;
      _nProtoTypeValue = os.ReadInt();
      switch (_nProtoTypeValue)
      {
        case (int)(int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onVerifyLoginName:
          __parseOnVerifyLoginName(callbacker, os, sessionID);
          return true;

        case (int)(int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onPlayerRegisterOK:
          __parseOnPlayerRegisterOK(callbacker, os, sessionID);
          return true;

        case (int)(int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onPlayerRegisterFail:
          __parseOnPlayerRegisterFail(callbacker, os, sessionID);
          return true;

        case (int)(int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onPlayerLoginOK:
          __parseOnPlayerLoginOK(callbacker, os, sessionID);
          return true;

        case (int)(int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onPlayerLoginFail:
          __parseOnPlayerLoginFail(callbacker, os, sessionID);
          return true;

        case (int)(int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_needInitEmperor:
          __parseNeedInitEmperor(callbacker, os, sessionID);
          return true;

        case (int)(int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onInitEmperorOK:
          __parseOnInitEmperorOK(callbacker, os, sessionID);
          return true;

        case (int)(int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onInitEmperorFail:
          __parseOnInitEmperorFail(callbacker, os, sessionID);
          return true;

        case (int)(int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_refreshEmperorAndCityList:
          __parseRefreshEmperorAndCityList(callbacker, os, sessionID);
          return true;

        case (int)(int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onGMLoginOK:
          __parseOnGMLoginOK(callbacker, os, sessionID);
          return true;

        case (int)(int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onGMLoginFail:
          __parseOnGMLoginFail(callbacker, os, sessionID);
          return true;

        default:
          break;
      }
      return false;
    }
  }
}
