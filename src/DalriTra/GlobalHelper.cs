namespace DalriTra
{
    /// <summary>
    /// Numeric values are shared with the server protocol, so existing numbers must not change or
    /// be reused.
    /// </summary>
    public enum EnumArmyStatus
    {
        Residence = 0,         //驻跸
        GoUpTo = 1,            //上路
        Fight = 2,             //作战
        Gather = 3,            //集结 将军才能集结
        Return = 4,             //班师
        Disband = 5,            //解散
        ExploreField = 6,       //勘探农田
        LookForField = 7,       //搜寻农田
        CultivateField = 8,     //开垦农田
        PayMoneyCultivateField = 9, //花银子开垦农田
    }

    /// <summary>
    /// Values travel as numbers in army messages; keep existing values fixed and append new ones.
    /// </summary>
    public enum EnumArmyTask
    {
        Idle = 0,       //站岗
        Spy = 1,        //侦察
        Rob = 2,        //劫掠
        Occupy = 3,     //攻占
        Dispatch = 4,   //调动
        Transit = 5,    //运输
        Translate = 6,  //转移
        Explore = 7,    //勘探
        Revolt = 8,     //叛乱
        BeachhendBattle = 9,  //滩头会战
    }

    /// <summary>
    /// 科技状态
    /// </summary>
    public enum EnumBuffType
    {
        Non = 0,        //战士不受科技影响
        Att = 1,        //绝活
        Def = 2,        //绝防
    }

    /// <summary>
    /// 建筑项目的状态
    /// </summary>
    public enum EnumBuildStatus
    {
        Normal = 0,       //正常
        Building = 1,     //建造中
        Upgrading = 2,    //升级中
        BackOuting = 3,   //拆除中
    }

    /// <summary>
    /// 事件趋势 涨、稳、落
    /// </summary>
    public enum EnumChangeTrend
    {
        Up = 0,         //涨
        Stably = 1,     //稳
        Down = 2,       //落
    }

    /// <summary>
    /// 田块关系
    /// </summary>
    public enum EnumFieldRelation
    {
        /// <summary>
        /// Relation codes run from 0 to 19 with no gaps. A code outside this range has no named
        /// member.
        /// </summary>
        None = 0,               // none
        NeutralCity = 1,        // 中立城市
        MySelfCity = 2,         // 自己的城市
        AlliedCity = 3,         // 友好的城市
        EnslavedCity = 4,       // 奴役城市
        LairdCity = 5,          // 领主城市
        HostileCity = 6,        // 敌对城市
        EmptyField = 7,         // 空地
        NeutralField = 8,       // 中立农田
        MySelfField = 9,        // 自己的农田
        AlliedField = 10,       // 友好的农田
        UnExploreElfland = 11,  // 没开拓的仙府
        ExploringElfland = 12,  // 开拓中的仙府
        BuncCity = 13,          // 藩王城
        BuncField = 14,         // 藩王农田
        NormalPoint = 15,       // 普通根据地
        SelfPoint = 16,         // 本帝国的根据地
        FrientPoint = 17,       // 盟友的根据地
        HostilePoint = 18,      // 敌国的根据地
        SystemBuyCity = 19,     // NPC国
    }

    /// <summary>
    /// 采集状态
    /// </summary>
    public enum EnumGatherStatus
    {
        Normal = 0,		//正常
        Gathering = 1,	//采集
        Explore = 2,	//勘探
        LookFor = 3,	//搜寻
        Cultivate = 4,	//开垦
    }

    /// <summary>
    /// 武将目前状态
    /// </summary>
    public enum EnumGeneralStatus
    {
        None = 0,
        Yield = 1,          //归顺
        Captive = 2,        //俘虏
        InHotel = 3,        //酒馆
        Idle = 4,           //闲置
        CityGuard = 5,      //镇守
        Warpath = 6,        //上路
        ResidenceGuard = 7, //驻军
        Fight = 8,          //作战
        Sale = 9,           //出售
    }

    /// <summary>
    /// 道具类型
    /// </summary>
    public enum EnumItemType
    {
        Treasure = 0,   //财宝
        Speed = 1,      //加速
        Produce = 2,    //生产
        Box = 3,        //包裹
    }

    /// <summary>
    /// 联盟成员的职位
    /// </summary>
    public enum EnumLeagueOfficialPos
    {
        None = 0,           //错误
        Member = 1,         //成员
        Nazir = 2,          //部长
        Elder = 3,          //长老
        VicePresident = 4,  //副盟主
        President = 5,      //盟主
    }

    /// <summary>
    /// 斜坡类型
    /// </summary>
    public enum EnumMapFieldType
    {
        /// <summary>
        /// Only Flat has an explicit value; the later members take 1 to 7 from their position, so
        /// inserting a member renumbers all those after it.
        /// </summary>
        Flat = 0,    //主城,一般场地
        Grassland,   //草地
        Forest,      //森林
        Hungriness,  //荒漠
        Country,     //国度
        Bog,         //沼泽
        Lake,        //湖泊
        WonderLand,  //仙域
    }

    /// <summary>
    /// 命名实体类型
    /// </summary>
    public enum EnumNamed
    {
        /// <summary>
        /// Each member is a named-entity id. Building and technology ids are passed as ints such as
        /// buildNamedID and techNamedID, so the values must stay stable.
        /// </summary>
        None = 0,

        #region 属性

        Reputation = 1,   //声望
        OfficialPos = 2,  //官爵等级
        DukePos = 3,      //公爵等级
        
        #endregion

        #region 资源属性

        Gold = 4,         //银子

        Food = 5,         //粮草
        Wood = 6,         //木材
        Stone = 7,        //石料
        Iron = 8,         //精铁

        FoodYield = 9,    //粮产量
        WoodYield = 10,    //木产量
        StoneYield = 11,   //石产量
        IronYield = 12,    //铁产量

        #endregion

        #region 建筑
        Official = 13,        //衙门
        City = 14,            //城墙
        House = 15,           //民居
        Market = 16,          //市场
        Hotel = 17,           //驿馆
        Depot = 18,           //谷仓
        RecruitHouse = 19,    //募兵所
        College = 20,         //学府
        IronHouse = 21,       //冶铁所
        WorkShop = 22,        //军械所
        Barrack = 23,         //兵营
        SkirmisherBarrack = 24, //行伍营
        Parade = 25,          //点将台
        Stable = 26,          //马厩
        Dak = 27,             //驿站
        SignalFire = 28,      //烽火台
        LeagueTemple = 29,    //联盟神殿
        Rampart = 30,         //城防
        #endregion

        #region 法宝科技

        GrowTech = 31,              //青木仙鼎 青木令(木产技术)
        LopTech = 32,               //伐天神斧 伐天令(打猎技术)
        DigTech = 33,               //金刚钻（绝技：开垦仙府扣除的银子减半 绝防：工事效果提升） 后院钥匙（绝技：挖矿效率提升，绝防：挖到矿后掠夺后可加入主城矿地产出） 土木怪妖 
        SmeltTech = 34,             //热火神砧 真火令(冶铁技术)
        AlchemyTech = 35,           //混元仙图 神农令(烧制技术)
        ReinTech = 36,              //聚灵冥幡 东宫铁关令 (绝技：募兵耗费的银子减半，绝防：兵种防御力提升)
        FortificationTech = 37,     //土木怪妖（绝技：工事完工时间减少 绝防：防御工事城墙提升）建筑法宝
        StorageTech = 38,           //遗光古卷(绝技：资源掠夺惩罚减少 绝防：资源的储量限制提升 产量提升)  望海潮（绝技:活力衰减减少  绝防：俘获伤害减少） 缩地令(缩短行军时间 被攻占伤害减少)
        TrainingTech = 39,          //天罡战阵令（绝技 全军部队长度增加 绝防 ：防御部队长度提升）混天绫（绝技部队战斗力提升 绝防 ：防御战斗力提升） 天魔离合镜（绝技：战士的绝招减少 绝防：战士的绝技冷却时间减少）秘术禁咒书（召唤 强力） 火雷符（召唤 红色 巨爆） 天书卷（召唤 金 名将 绝防 造成伤害减少）
        AttackTech = 40,            //烽火鬼车(绝技：攻击力提升) 三尖双刃刀（绝技：攻击力提升） 十方封魔印（绝技：攻击响度耗费度减少）
        GeneralHabitusTech = 41,    //霹雳赤云响(攻击士气减少 绝防：俘获伤害减少) 火眼金睛（科研速度提升 绝防 俘获伤害减少）封神榜 （绝技：俘获武将忠诚减少  绝防 被俘获时武将忠诚减少）

        GeneralStrainTech = 42,     //九九玄黄剪 打猎时武将阵亡几率减少 
        ReserveTech0 = 43,          //通天斩仙剑 攻城时伤害增加（从攻击 绝技）
        ProtectTech = 44,           //玲珑宝塔
        LeadSoldierTech = 45,       //飞鳌幡(绝技 战士攻击提升 绝防效果提升） 元神真阴幡(绝技：战士防御提升 绝防：战士的绝防提升）
        FeelTech = 46,              //五火七禽扇 负性状态减少
        ClairvoyanceTech = 47,      //半经剑
        ClairaudientTech = 48,      //紫宵神雷
        RackTech = 49,              //轩辕令（绝防效果增加 绝技 攻城伤害增加）
        CityProtectTech = 50,       //元德秉忠
        GodmanTech = 51,            //太乙云霄剑
        /// <summary>
        /// Reserve slots 52 to 60 keep the General panel ids fixed at 61 and above. Use a reserve
        /// slot for a new technology rather than inserting a member.
        /// </summary>
        ReserveTech1 = 52,
        ReserveTech2 = 53,
        ReserveTech3 = 54,
        ReserveTech4 = 55,
        ReserveTech5 = 56,
        ReserveTech6 = 57,
        ReserveTech7 = 58,
        ReserveTech8 = 59,
        ReserveTech9 = 60,
        #endregion
        #region 武将面板属性

        General = 61,           //武将
        Morale = 62,            //士气
        Complain = 63,          //怨气
        Population = 64,        //人口

        #endregion
    }

    /// <summary>
    /// 和平状态
    /// </summary>
    public enum EnumPeaceStatus
    {
        /// <summary>
        /// Peace is the only member, and it is 0, the default of the enum.
        /// </summary>
        Peace = 0,  //和平
    }

    /// <summary>
    /// 玩家状态
    /// </summary>
    public enum EnumPlayerStatus
    {
        New = 0,    //新手
        Normal = 1, //正常
        Peace = 2,  //和平
        Vacation = 3,   //度假
    }

    /// <summary>
    /// 据点联盟关系
    /// </summary>
    public enum EnumPointPartInRelation
    {
        MainDefence = 0,	//主防
        AssitDefence = 1, 	//援防
        MainAttack = 2,		//主攻
        AssitAttack = 3,	//督战
    }

    /// <summary>
    /// 建筑 军械品 部队 科技   需求的类型    
    /// </summary>
    public enum EnumRequireType
    {
        /// <summary>
        /// Selects how the requirement is checked: city property, building level, stock level, tech
        /// level, or owning an item.
        /// </summary>
        Properity = 0,      //城市属性 最高官衔等级城市规模  min 
        Build = 1,          //主城建筑需要达到某等级（设定了最低等级）；
        Resource = 2,       //主城库存资源需要达到某水平（设定了最低值）
        Technology = 3,     //需要研究某科技达到设定的等级
        Cimelia = 4,        //需要拥有某装备
    }

    /// <summary>
    /// 科研状态
    /// </summary>
    public enum EnumResearchStatus
    {
        Normal = 0,		//正常
        Researching = 1,//研究中
    }

    /// <summary>
    /// 目标类型
    /// </summary>
    public enum EnumTargetType
    {
        /// <summary>
        /// Values 0 to 22 cover both resources and settings such as names, tax rate and chat
        /// channels. The numeric value is what is sent, so do not renumber.
        /// </summary>
        None = 0,       //无
        Building = 1,   //建筑物
        Wood = 2,       //木材
        Food = 3,       //粮食
        Stone = 4,      //石头
        Metal = 5,      //金属
        Hero = 6,       //英雄
        Gold = 7,       //银币
        Transfer = 8,   //运输
        Training = 9,   //训练
        Army = 10,      //组建军队
        Morale = 11,    //士气
        Complain = 12,  //民怨
        Population = 13,    //人口
        Spell = 14,     //魔法  招魂
        EmperorName = 15,   // 帝王名
        FlagName = 16,      // 国号
        PlayerStatus = 17,  // 玩家的状态
        OpenRate = 18,      // 帝王表示屏蔽//开放度
        TaxRate = 19,       // 税率
        ChatInWorld = 20,   // 世界聊天
        ChatInLeague = 21,  // 国家频道聊天
        ChatInPrivate = 22, // 私聊
    }


}
