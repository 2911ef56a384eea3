/*
 * Encodes the login-stage requests: name check, registration, player and GM login and logout, and
 * emperor setup. Each method writes its METHOD request ID into a new InStream, then writes its
 * arguments in parameter order, and returns the bytes. No state is kept between calls.
 */
using VirtualWorld;
using DalriTra;

namespace FengShenProtocolClient
{
namespace LoginRequest
{
    public class SendRequest
	{
        public static byte[] OnVerifyLoginName(string loginName)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_VerifyLoginName);
	        ins.WriteString(loginName);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// Writes the main record and then the attend record through their own Write methods, so
        /// both appear back to back after the request ID.
        /// </summary>
        public static byte[] OnPlayerRegister(DalriTra.PtMainRegisterInfo mainInfo, DalriTra.PtAttendRegisterInfo attendInfo)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_PlayerRegister);
	        DalriTra.PtMainRegisterInfo.Write(ins, mainInfo);
	        DalriTra.PtAttendRegisterInfo.Write(ins, attendInfo);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// Both strings are written exactly as passed, followed by the int type.
        /// </summary>
        public static byte[] OnPlayerLogin(string loginName, string password, int type)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_PlayerLogin);
	        ins.WriteString(loginName);
	        ins.WriteString(password);
	        ins.WriteInt(type);
	        return ins.GetByteStream();
        }

        public static byte[] OnPlayerLogout()
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_PlayerLogout);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// The eight fields mix strings, bytes and an int. gender, camp and professionType are
        /// single bytes while icon is a full int, and the order of the writes here is the layout
        /// that has to be parsed.
        /// </summary>
        public static byte[] OnInitEmperor(string emperorName, byte gender, int icon, byte camp, string flagName, string area, string cityName, byte professionType)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_InitEmperor);
	        ins.WriteString(emperorName);
	        ins.WriteByte(gender);
	        ins.WriteInt(icon);
	        ins.WriteByte(camp);
	        ins.WriteString(flagName);
	        ins.WriteString(area);
	        ins.WriteString(cityName);
	        ins.WriteByte(professionType);
	        return ins.GetByteStream();
        }

        public static byte[] OnGMLogin(string GMName, string GMKey, string Vision)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_GMLogin);
	        ins.WriteString(GMName);
	        ins.WriteString(GMKey);
	        ins.WriteString(Vision);
	        return ins.GetByteStream();
        }

        public static byte[] OnGMLoginOut(string GMName)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_GMLoginOut);
	        ins.WriteString(GMName);
	        return ins.GetByteStream();
        }
    }

} // end of namespace LoginRequest

} // end of namespace FengShenProtocolClient
