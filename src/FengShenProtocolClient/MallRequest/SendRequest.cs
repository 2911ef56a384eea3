using VirtualWorld;

namespace FengShenProtocolClient
{
namespace MallRequest
{
    /// <summary>
    /// Shop and bag packets. Every one starts with its own identifier, and the int or string
    /// arguments follow in parameter order.
    /// </summary>
    public class SendRequest
	{
        public static byte[] OnRequestMallGoods(string mallClass)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(-1282038791); // MallRequest.OnRequestMallGoods
	        ins.WriteString(mallClass);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// Requests with no parameters are just the identifier.
        /// </summary>
        public static byte[] OnRequestHotSellMallGoods()
        {
	        InStream ins = new InStream();
	        ins.WriteInt(1298488927); // MallRequest.OnRequestHotSellMallGoods
	        return ins.GetByteStream();
        }

        public static byte[] OnRequestDiscountMallGoods()
        {
	        InStream ins = new InStream();
	        ins.WriteInt(-450477779); // MallRequest.OnRequestDiscountMallGoods
	        return ins.GetByteStream();
        }

        public static byte[] OnRequestBagGoods(string bagClass)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(-941252661); // MallRequest.OnRequestBagGoods
	        ins.WriteString(bagClass);
	        return ins.GetByteStream();
        }

        public static byte[] OnRequestBagEquip()
        {
	        InStream ins = new InStream();
	        ins.WriteInt(-684678024); // MallRequest.OnRequestBagEquip
	        return ins.GetByteStream();
        }

        /// <summary>
        /// goodsID goes first, then buyNum. Neither value is checked here, so zero or negative
        /// counts are sent as given.
        /// </summary>
        public static byte[] OnBugGoods(int goodsID, int buyNum)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(-1599923928); // MallRequest.OnBugGoods
	        ins.WriteInt(goodsID);
	        ins.WriteInt(buyNum);
	        return ins.GetByteStream();
        }

        public static byte[] OnRequestCumulateEffect()
        {
	        InStream ins = new InStream();
	        ins.WriteInt(1709828800); // MallRequest.OnRequestCumulateEffect
	        return ins.GetByteStream();
        }

        /// <summary>
        /// goodsID comes before cityID. Both are ints, so swapping them still builds a
        /// valid-looking packet.
        /// </summary>
        public static byte[] OnUseBagGoods(int goodsID, int cityID)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(-1155417275); // MallRequest.OnUseBagGoods
	        ins.WriteInt(goodsID);
	        ins.WriteInt(cityID);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// The target area is sent as a string. OnAdvanceMoveCity sends explicit coordinates
        /// instead.
        /// </summary>
        public static byte[] OnMoveCity(int cityID, string area)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(-168577232); // MallRequest.OnMoveCity
	        ins.WriteInt(cityID);
	        ins.WriteString(area);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// Order is cityID, posX, posY, all ints.
        /// </summary>
        public static byte[] OnAdvanceMoveCity(int cityID, int posX, int posY)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(-1279411684); // MallRequest.OnAdvanceMoveCity
	        ins.WriteInt(cityID);
	        ins.WriteInt(posX);
	        ins.WriteInt(posY);
	        return ins.GetByteStream();
        }
    }

} // end of namespace MallRequest

} // end of namespace FengShenProtocolClient
