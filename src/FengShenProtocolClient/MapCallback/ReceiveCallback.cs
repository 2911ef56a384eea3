/*
 * Decodes map-channel messages. Parse reads a leading int code from the byte array and, for its
 * single recognised code, reads a position and a field list and passes them to the callback; any
 * other code returns false.
 */
using VirtualWorld;
using DalriTra;
namespace FengShenProtocolClient.MapCallback
{
  public sealed class ReceiveCallback
  {
    public static void __parseOnRequestMapDataDone(IReceiveCallback callbacker, OutStream os, short sessionID)
    {
      // X is read before Y, and both come before the field list.
      int _nPosX = os.ReadInt();
      int _nPosY = os.ReadInt();
      PtMapFieldList _npFieldList;
      PtMapFieldList.Read(os, out _npFieldList);
      callbacker.OnRequestMapDataDone(_nPosX, _nPosY, _npFieldList, sessionID);
    }
    public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
    {
      OutStream os = new OutStream(stream);
      int _nProtoTypeValue = 0;
      _nProtoTypeValue = os.ReadInt();
      switch (_nProtoTypeValue)
      {
        case (int)MAP_CALLBACK_PROTOTYPE.PROTOTYPE_onRequestMapDataDone:
          __parseOnRequestMapDataDone(callbacker, os, sessionID);
          return true;

        default:
          break;
      }
      return false;
    }
  }
}
