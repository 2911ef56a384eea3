/*
 * Describes one goods record: identity, texts, class, bag grouping, buy and back pricing, usage
 * limits, grouping and effect parameters.
 */
namespace VelroRex.Data
{
    public struct GoodsInfo
    {
        //物品id
        public int m_iGoodsID;
        //物品名称
        public string m_strGoodsName;
        public string m_strDescribe;
        //物品类型 1:装备 2：道具
        public int m_iGoodsClass;
        //背包归类
        public string m_strBagClass;
        //购买价格，回收价格
        public int m_iPrice;
        public int m_iBackPrice;
        /// <summary>
        /// Minimum duke grade and market level tied to the back price.
        /// </summary>
        public int m_iBackMinDukeGrade;
        public int m_iBackMinMarketLevel;
        //每日可用
        public int m_iLimitUsePerDay;
        //可用间隔
        public int m_iUseInterval;
        //互斥组
        public int m_iGroupID;
        //用途类型
        public int m_iUseType;
        //使用提示
        public string m_strUsePrompt;
        //效能参数
        public string[] m_strData;
    }
}
