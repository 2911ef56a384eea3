/*
 * Encodes shop, bag and city-move requests. Each method writes its METHOD request ID into a fresh
 * InStream, then any arguments in parameter order, and returns the byte array. The four
 * parameterless requests produce the ID alone.
 */
using VirtualWorld;

namespace FengShenProtocolClient
{
namespace MallRequest
{
    public class SendRequest
	{
        /// <summary>
        /// The category is sent as a string, written exactly as given.
        /// </summary>
        public static byte[] OnRequestMallGoods(string mallClass)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestMallGoods);
	        ins.WriteString(mallClass);
	        return ins.GetByteStream();
        }

        public static byte[] OnRequestHotSellMallGoods()
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestHotSellMallGoods);
	        return ins.GetByteStream();
        }

        public static byte[] OnRequestDiscountMallGoods()
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestDiscountMallGoods);
	        return ins.GetByteStream();
        }

        public static byte[] OnRequestBagGoods(string bagClass)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestBagGoods);
	        ins.WriteString(bagClass);
	        return ins.GetByteStream();
        }

        public static byte[] OnRequestBagEquip()
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestBagEquip);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// Writes goodsID and then buyNum, both as ints. buyNum is sent as passed, with no range
        /// check here.
        /// </summary>
        public static byte[] OnBugGoods(int goodsID, int buyNum)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_BugGoods);
	        ins.WriteInt(goodsID);
	        ins.WriteInt(buyNum);
	        return ins.GetByteStream();
        }

        public static byte[] OnRequestCumulateEffect()
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestCumulateEffect);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// The item ID comes before the city ID, the reverse of the city-first order used by the
        /// two move requests below.
        /// </summary>
        public static byte[] OnUseBagGoods(int goodsID, int cityID)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_UseBagGoods);
	        ins.WriteInt(goodsID);
	        ins.WriteInt(cityID);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// Moves the city by an area name sent as a string, while OnAdvanceMoveCity targets exact
        /// coordinates written as posX and then posY.
        /// </summary>
        public static byte[] OnMoveCity(int cityID, string area)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_MoveCity);
	        ins.WriteInt(cityID);
	        ins.WriteString(area);
	        return ins.GetByteStream();
        }

        public static byte[] OnAdvanceMoveCity(int cityID, int posX, int posY)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_AdvanceMoveCity);
	        ins.WriteInt(cityID);
	        ins.WriteInt(posX);
	        ins.WriteInt(posY);
	        return ins.GetByteStream();
        }
    }

} // end of namespace MallRequest

} // end of namespace FengShenProtocolClient
