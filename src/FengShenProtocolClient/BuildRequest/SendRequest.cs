/*
 * Builds the request payloads for city buildings, technology research, soldier recruitment and
 * defence works, each returned as a byte array. Every static method starts a new InStream, writes
 * its METHOD request ID, then writes its arguments in parameter order, and returns
 * GetByteStream(). Calls share no state and can be made in any order. The order and type of each
 * write fix the message layout, so swapping two writes or changing a byte parameter to int changes
 * the bytes the receiver must parse. The four query methods append a PtUpgradeQueryList through
 * that type's own Write after their fixed fields.
 */
using VirtualWorld;
using DalriTra;

namespace FengShenProtocolClient
{
namespace BuildRequest
{
    /// <summary>
    /// Holds only static methods, and nothing is stored between calls.
    /// </summary>
    public class SendRequest
	{
        /// <summary>
        /// This is the smallest message in the file: the request ID followed by the city ID alone.
        /// </summary>
        public static byte[] OnRequestRefreshResource(int cityID)
        {
	        InStream ins = new InStream();
	        // The request ID is always the first field written, ahead of any argument.
	        ins.WriteInt(METHOD.RequestID_RequestRefreshResource);
	        ins.WriteInt(cityID);
	        return ins.GetByteStream();
        }

        public static byte[] OnBuildUpgradeQuery(int cityID, DalriTra.PtUpgradeQueryList upgradeQueryList)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_BuildUpgradeQuery);
	        ins.WriteInt(cityID);
	        // The list is written into the same stream by PtUpgradeQueryList.Write, so its bytes
	        // follow directly after the city ID.
	        DalriTra.PtUpgradeQueryList.Write(ins, upgradeQueryList);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// The layout is request ID, city ID and building ID as ints, then buildPos and doubleNum
        /// as single bytes. For example, (7, 12, 3, 1) writes the ints 7 and 12 after the ID, then
        /// the bytes 3 and 1.
        /// </summary>
        public static byte[] OnRequestBuildUpgrade(int cityID, int buildNamedID, byte buildPos, byte doubleNum)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestBuildUpgrade);
	        ins.WriteInt(cityID);
	        ins.WriteInt(buildNamedID);
	        ins.WriteByte(buildPos);
	        ins.WriteByte(doubleNum);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// Uses the same fields as the upgrade request without doubleNum, under its own request ID.
        /// </summary>
        public static byte[] OnRequestCancelBuildUpgrade(int cityID, int buildNamedID, byte buildPos)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestCancelBuildUpgrade);
	        ins.WriteInt(cityID);
	        ins.WriteInt(buildNamedID);
	        ins.WriteByte(buildPos);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// directBackout is written with WriteBool as the last field, after the byte position.
        /// </summary>
        public static byte[] OnRequestBackoutBuild(int cityID, int buildNamedID, byte buildPos, bool directBackout)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestBackoutBuild);
	        ins.WriteInt(cityID);
	        ins.WriteInt(buildNamedID);
	        ins.WriteByte(buildPos);
	        ins.WriteBool(directBackout);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// Has the same layout as the cancel-upgrade message, so only the request ID tells the two
        /// apart.
        /// </summary>
        public static byte[] OnRequestCancelBackoutBuild(int cityID, int buildNamedID, byte buildPos)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestCancelBackoutBuild);
	        ins.WriteInt(cityID);
	        ins.WriteInt(buildNamedID);
	        ins.WriteByte(buildPos);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// cimeliaID is written as a full int after the single-byte position.
        /// </summary>
        public static byte[] OnRequestBuildAccelerate(int cityID, int buildNamedID, byte buildPos, int cimeliaID)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestBuildAccelerate);
	        ins.WriteInt(cityID);
	        ins.WriteInt(buildNamedID);
	        ins.WriteByte(buildPos);
	        ins.WriteInt(cimeliaID);
	        return ins.GetByteStream();
        }

        public static byte[] OnTechnologyResearchQuery(int cityID, DalriTra.PtUpgradeQueryList upgradeQueryList)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_TechnologyResearchQuery);
	        ins.WriteInt(cityID);
	        DalriTra.PtUpgradeQueryList.Write(ins, upgradeQueryList);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// Research messages carry no position byte, so doubleNum is the only byte field.
        /// </summary>
        public static byte[] OnRequestTechnologyResearch(int cityID, int techNamedID, byte doubleNum)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestTechnologyResearch);
	        ins.WriteInt(cityID);
	        ins.WriteInt(techNamedID);
	        ins.WriteByte(doubleNum);
	        return ins.GetByteStream();
        }

        public static byte[] OnRequestCancelTechnologyResearch(int cityID, int techNamedID)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestCancelTechnologyResearch);
	        ins.WriteInt(cityID);
	        ins.WriteInt(techNamedID);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// Writes three ints after the request ID, in the order city, technology, cimeliaID.
        /// </summary>
        public static byte[] OnRequestTechnologyResearchAccelerate(int cityID, int techNamedID, int cimeliaID)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestTechnologyResearchAccelerate);
	        ins.WriteInt(cityID);
	        ins.WriteInt(techNamedID);
	        ins.WriteInt(cimeliaID);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// The barrack position byte sits between the city ID and the query list, so here the list
        /// starts one field later than in the other query messages.
        /// </summary>
        public static byte[] OnSoliderRecruitQuery(int cityID, byte barrackPosPos, DalriTra.PtUpgradeQueryList upgradeQueryList)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_SoliderRecruitQuery);
	        ins.WriteInt(cityID);
	        ins.WriteByte(barrackPosPos);
	        DalriTra.PtUpgradeQueryList.Write(ins, upgradeQueryList);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// The order is city, barrack byte, soldier ID, recruitNum, then the doubleNum byte.
        /// recruitNum is passed through as given, whatever its sign.
        /// </summary>
        public static byte[] OnRequestRecruitSolider(int cityID, byte barrackPos, int soldierID, int recruitNum, byte doubleNum)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestRecruitSolider);
	        ins.WriteInt(cityID);
	        ins.WriteByte(barrackPos);
	        ins.WriteInt(soldierID);
	        ins.WriteInt(recruitNum);
	        ins.WriteByte(doubleNum);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// The batch is named by the string recruitID, written with WriteString, rather than by the
        /// int soldier ID.
        /// </summary>
        public static byte[] OnRequestCancelRecruitSolider(int cityID, byte barrackPos, string recruitID)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestCancelRecruitSolider);
	        ins.WriteInt(cityID);
	        ins.WriteByte(barrackPos);
	        ins.WriteString(recruitID);
	        return ins.GetByteStream();
        }

        public static byte[] OnRequestRecruitSoliderAccelerate(int cityID, byte barrackPos, string recruitID, int cimeliaID)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestRecruitSoliderAccelerate);
	        ins.WriteInt(cityID);
	        ins.WriteByte(barrackPos);
	        ins.WriteString(recruitID);
	        ins.WriteInt(cimeliaID);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// Unlike the other soldier messages, this one carries no barrack position.
        /// </summary>
        public static byte[] OnRequestDismissSolider(int cityID, int soldierID, int dismissNum)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestDismissSolider);
	        ins.WriteInt(cityID);
	        ins.WriteInt(soldierID);
	        ins.WriteInt(dismissNum);
	        return ins.GetByteStream();
        }

        public static byte[] OnDefenceBuildQuery(int cityID, DalriTra.PtUpgradeQueryList upgradeQueryList)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_DefenceBuildQuery);
	        ins.WriteInt(cityID);
	        DalriTra.PtUpgradeQueryList.Write(ins, upgradeQueryList);
	        return ins.GetByteStream();
        }

        public static byte[] OnRequestBuildDefence(int cityID, int defenceID, int buildNum, byte doubleNum)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestBuildDefence);
	        ins.WriteInt(cityID);
	        ins.WriteInt(defenceID);
	        ins.WriteInt(buildNum);
	        ins.WriteByte(doubleNum);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// Cancels by the string buildID, so the message holds only the city ID and that string.
        /// </summary>
        public static byte[] OnRequestCancelBuildDefence(int cityID, string buildID)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestCancelBuildDefence);
	        ins.WriteInt(cityID);
	        ins.WriteString(buildID);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// Uses ints for both the defence ID and the count, after the city ID.
        /// </summary>
        public static byte[] OnRequestBackoutDefence(int cityID, int defenceID, int backoutNum)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestBackoutDefence);
	        ins.WriteInt(cityID);
	        ins.WriteInt(defenceID);
	        ins.WriteInt(backoutNum);
	        return ins.GetByteStream();
        }
    }

} // end of namespace BuildRequest

} // end of namespace FengShenProtocolClient
