/*
 * Holds display tables for item data and a routine that resets item records, all reached through
 * one shared instance. Each string array is a lookup table indexed by a numeric code and paired
 * with a separate count field that matches its length. InitGoodsInfo puts a GoodsInfo into a blank
 * state of -1 codes and empty strings.
 */
namespace VelroRex.Data {
    /// <summary>
    /// Counts are plain fields, not read from each array's Length, so editing a table without its
    /// count puts the two out of step. Each pair currently matches; for example, m_strEquipPart has
    /// seven entries and m_iEquipPartNum is 7. Tables whose index 0 is an empty string show code 0
    /// as blank, so m_strEquipLevel[3] is "red" while [0] shows nothing.
    /// </summary>
    public class CommonData {

        /// <summary>
        /// 初始化物品信息对象
        /// </summary>
        /// <param name="the_GoodsInfo">物品信息对象</param>
        public void InitGoodsInfo(ref GoodsInfo the_GoodsInfo) {
            // Ints reset to -1 as a no-value mark. -1 is not a valid index into any table here, so
            // a reset code must be checked before it is used to index one.
            the_GoodsInfo.m_iGoodsID = -1;
            the_GoodsInfo.m_strGoodsName = "";
            the_GoodsInfo.m_strDescribe = "";
            the_GoodsInfo.m_iGoodsClass = -1;
            the_GoodsInfo.m_strBagClass = "";
            the_GoodsInfo.m_iPrice = -1;
            the_GoodsInfo.m_iBackPrice = -1;
            the_GoodsInfo.m_iBackMinDukeGrade = -1;
            the_GoodsInfo.m_iBackMinMarketLevel = -1;
            the_GoodsInfo.m_iLimitUsePerDay = -1;
            the_GoodsInfo.m_iUseInterval = -1;
            the_GoodsInfo.m_iGroupID = -1;
            the_GoodsInfo.m_iUseType = -1;
            the_GoodsInfo.m_strUsePrompt = "";
            // A new 20-slot array replaces any earlier one instead of clearing it, so other
            // references to the old array keep their contents.
            the_GoodsInfo.m_strData = new string[20];
            // Filling every slot with an empty string means readers see "" instead of null.
            for (int i = 0; i < 20; i++) {
                the_GoodsInfo.m_strData[i] = "";
            }
        }

        /// <summary>
        /// Created once, when the class is first used. All callers share these tables, so changing
        /// an array element through Instance affects every reader.
        /// </summary>
        private static CommonData _instance = new CommonData();
        public static CommonData Instance {
            get { return _instance; }
        }

        /// <summary>
        /// 物品分类描述
        /// </summary>
         public string[] m_strGoodsDesc = { 
            "others", 
            "interior",
            "add production speed up",
            "reduce build time",
            "general up",
            "general rate add",
            "something about war field",
            "pack class",
            "treasure class",
            "equip chest class",
            "jewel chest class",
            "key class",
            "treasure",
            "task class",
            "conscription symbol"
        };
         /// <summary>
         /// 物品种类数量
         /// </summary>
         public int  m_iGoodsNum = 15;
         /// <summary>
         /// 使用途径描述
         /// </summary>
         public string[] m_strUsePrompt =  
        {
            "" ,   //0
            "build",
            "research",
            "training",
            "defence of a city",
            "transport"
        };
         /// <summary>
         /// 使用途径数量
         /// </summary>
         public int m_iUserPromptNum =  6;
         /// <summary>
         /// 使用类型描述
         /// </summary>
         public string[] m_strUseType = 
        {
            "cannot use",
            "directness use",
            "exclusive use"
        };
         /// <summary>
         /// 使用类型数量
         /// </summary>
         public int m_iUseTypeNum =  3;
         /// <summary>
         /// 开箱类型
         /// </summary>
         public string[] m_strOpenType =  
        {
            "specify item",
            "random select"
        };
         /// <summary>
         /// 开箱类型数量
         /// </summary>
         public int m_iOpenTypeNum = 2 ;
         /// <summary>
         /// 装备部件分类
         /// </summary>
         public string[] m_strEquipPart = 
        {
            "",  //0
            "head",
            "body",
            "waist",
            "foot",
            "vehicle",
            "trump"
        };
         /// <summary>
         /// 装备部件数量
         /// </summary>
         public int m_iEquipPartNum = 7;
         /// <summary>
         /// 装备级别
         /// </summary>
         public string[] m_strEquipLevel = 
        {
            "",
            "white",
            "yellow",
            "red",
            "blue",
            "purple"
        };
         /// <summary>
         /// 装备级别数量
         /// </summary>
         public int m_iEquipLevel = 6;
         /// <summary>
         /// 装备职业分类
         /// </summary>
         public string[] m_strEquipJob = 
         {
            "warrior",
            "mage",
            "wizard",
            "all"
         };
         /// <summary>
         /// 装备职业分类数量
         /// </summary>
         public int m_iEquipJobNum = 4;

         /// <summary>
         /// 提升对象描述
         /// </summary>
         public string[] m_strUpObject = 
         {
            "",   //0
            "HP",
            "mage attack",
            "command",
            "attack",
            "recovery",
            "interior",
            "strength",
            "intelligence",
            "speed",
            "MP"
         };
         /// <summary>
         /// 提升对象数量
         /// </summary>
         public int m_iUpObjectNum = 11;
    }

}
