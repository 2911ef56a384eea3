/*
 * Decodes login-channel messages from a byte array and hands each message's fields to an
 * IReceiveCallback. Parse wraps the bytes in one OutStream, reads a leading int as the message
 * code and switches to the matching __parse method. That method reads the remaining fields from
 * the same stream in a fixed order and calls one callback method with them plus the unchanged
 * sessionID. The stream position is the only state these methods share, so each reader must
 * consume fields in exactly the order and width they were written. When the code matches none of
 * the eleven cases, Parse returns false and calls nothing.
 */
using VirtualWorld;
using DalriTra;
namespace FengShenProtocolClient.LoginCallback
{
  public sealed class ReceiveCallback
  {
    public static void __parseOnVerifyLoginName(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // The name is read before the result code, and the callback receives them in that same
      // order.
      string _nsLoginName = os.ReadString();
      int _nResult = os.ReadInt();
      callbacker.OnVerifyLoginName(_nsLoginName, _nResult, sessionID);
    }
    public static void __parseOnPlayerRegisterOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      string _nsLoginName = os.ReadString();
      callbacker.OnPlayerRegisterOK(_nsLoginName, sessionID);
    }
    public static void __parseOnPlayerRegisterFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // The failure layout is error code, then message, then login name, whereas the success reply
      // above carries only the name; the login failure below uses this same three-field layout.
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      string _nsLoginName = os.ReadString();
      callbacker.OnPlayerRegisterFail(_nErrCode, _nsErrMsg, _nsLoginName, sessionID);
    }
    public static void __parseOnPlayerLoginOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      PtPlayerInfo _npPlayerInfo;
      // The player block is read first, before the chat server address, so its reader must consume exactly
      // its own bytes.
      PtPlayerInfo.Read(os, out _npPlayerInfo);
      string _nsChatServerAddress = os.ReadString();
      int _nChatServerPort = os.ReadInt();
      // The server time arrives as a string; this method does not parse it.
      string _nsServerTime = os.ReadString();
      callbacker.OnPlayerLoginOK(_npPlayerInfo, _nsChatServerAddress, _nChatServerPort, _nsServerTime, sessionID);
    }
    public static void __parseOnPlayerLoginFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // This is the same three-field order as the register failure: an int code, a string message,
      // then a string login name.
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      string _nsLoginName = os.ReadString();
      callbacker.OnPlayerLoginFail(_nErrCode, _nsErrMsg, _nsLoginName, sessionID);
    }
    public static void __parseNeedInitEmperor(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // Field widths alternate here: init type, gender and camp are single bytes while the icon is
      // an int. Each read must keep its width, or every later field, including the area list,
      // shifts.
      byte _nInitType = os.ReadByte();
      string _nsEmperorName = os.ReadString();
      byte _nGender = os.ReadByte();
      int _nIcon = os.ReadInt();
      byte _nCamp = os.ReadByte();
      string _nsFlagName = os.ReadString();
      PtAreaList _npAreaList;
      PtAreaList.Read(os, out _npAreaList);
      callbacker.NeedInitEmperor(_nInitType, _nsEmperorName, _nGender, _nIcon, _nCamp, _nsFlagName, _npAreaList, sessionID);
    }
    public static void __parseOnInitEmperorOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // This message has no body after the code, so nothing is read from the stream and only the
      // sessionID reaches the callback.
      callbacker.OnInitEmperorOK(sessionID);
    }
    public static void __parseOnInitEmperorFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      int _nErrCode = os.ReadInt();
      string _nsErrMsg = os.ReadString();
      callbacker.OnInitEmperorFail(_nErrCode, _nsErrMsg, sessionID);
    }
    public static void __parseRefreshEmperorAndCityList(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      PtEmperorInfo _npEmperor;
      // Two nested blocks follow each other with nothing between them, so the emperor reader must
      // stop exactly where the city list begins.
      PtEmperorInfo.Read(os, out _npEmperor);
      PtCityList _npCityList;
      PtCityList.Read(os, out _npCityList);
      callbacker.RefreshEmperorAndCityList(_npEmperor, _npCityList, sessionID);
    }
    public static void __parseOnGMLoginOK(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // GM replies are short: the success carries only the level int, and the failure below
      // carries only a message string with no error code.
      int _nGMLevel = os.ReadInt();
      callbacker.OnGMLoginOK(_nGMLevel, sessionID);
    }
    public static void __parseOnGMLoginFail(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      string _nsErrMsg = os.ReadString();
      callbacker.OnGMLoginFail(_nsErrMsg, sessionID);
    }
    public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
    {
      // One OutStream is created per call and passed to the chosen reader, so the code int and the
      // payload fields are read from one continuous position in the byte array.
      OutStream os = new OutStream(stream);
      int _nProtoTypeValue = 0;
      _nProtoTypeValue = os.ReadInt();
      // For example, if the first int equals PROTOTYPE_onGMLoginOK, the matching case reads one
      // more int as the GM level and calls OnGMLoginOK. Any value not listed falls to default, and
      // no callback runs.
      switch (_nProtoTypeValue)
      {
        case (int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onVerifyLoginName:
          __parseOnVerifyLoginName(callbacker, os, sessionID);
          return true;

        case (int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onPlayerRegisterOK:
          __parseOnPlayerRegisterOK(callbacker, os, sessionID);
          return true;

        case (int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onPlayerRegisterFail:
          __parseOnPlayerRegisterFail(callbacker, os, sessionID);
          return true;

        case (int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onPlayerLoginOK:
          __parseOnPlayerLoginOK(callbacker, os, sessionID);
          return true;

        case (int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onPlayerLoginFail:
          __parseOnPlayerLoginFail(callbacker, os, sessionID);
          return true;

        case (int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_needInitEmperor:
          __parseNeedInitEmperor(callbacker, os, sessionID);
          return true;

        case (int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onInitEmperorOK:
          __parseOnInitEmperorOK(callbacker, os, sessionID);
          return true;

        case (int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onInitEmperorFail:
          __parseOnInitEmperorFail(callbacker, os, sessionID);
          return true;

        case (int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_refreshEmperorAndCityList:
          __parseRefreshEmperorAndCityList(callbacker, os, sessionID);
          return true;

        case (int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onGMLoginOK:
          __parseOnGMLoginOK(callbacker, os, sessionID);
          return true;

        case (int)LOGIN_CALLBACK_PROTOTYPE.PROTOTYPE_onGMLoginFail:
          __parseOnGMLoginFail(callbacker, os, sessionID);
          return true;

        default:
          break;
      }
      // A false result means the code was not one of the login messages handled here; the local
      // stream has been advanced past the code int and is then dropped.
      return false;
    }
  }
}
