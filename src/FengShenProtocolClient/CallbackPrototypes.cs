/*
 * Gives the game server's reply numbers names, grouped by area into four enums: login, mall, map
 * and oper. Every member takes its value from a METHOD.CallbackID_ constant, so casting a received
 * reply number to the area's enum yields the named member. Nothing here is computed or stored. A
 * change to a METHOD constant renumbers the matching member without any edit to this file.
 */
namespace FengShenProtocolClient
{
    namespace LoginCallback
    {
        /// <summary>
        /// Reply numbers of this area; each equals its METHOD.CallbackID_ constant.
        /// </summary>
        public enum LOGIN_CALLBACK_PROTOTYPE
        {
            /// <summary>
            /// C# enum members need compile-time constants, so each METHOD.CallbackID_ used here
            /// must be a const of an integral type. The eleven members of this login enum match,
            /// name for name, the eleven methods that the windows implement from
            /// LoginCallback.IReceiveCallback.
            /// </summary>
            PROTOTYPE_onVerifyLoginName = METHOD.CallbackID_OnVerifyLoginName,
            PROTOTYPE_onPlayerRegisterOK = METHOD.CallbackID_OnPlayerRegisterOK,
            PROTOTYPE_onPlayerRegisterFail = METHOD.CallbackID_OnPlayerRegisterFail,
            PROTOTYPE_onPlayerLoginOK = METHOD.CallbackID_OnPlayerLoginOK,
            PROTOTYPE_onPlayerLoginFail = METHOD.CallbackID_OnPlayerLoginFail,
            /// <summary>
            /// Unlike the OK/Fail pairs around it, this member and refreshEmperorAndCityList below
            /// stand alone. Their interface methods, NeedInitEmperor and RefreshEmperorAndCityList,
            /// carry emperor and area or city data instead of an error code.
            /// </summary>
            PROTOTYPE_needInitEmperor = METHOD.CallbackID_NeedInitEmperor,
            PROTOTYPE_onInitEmperorOK = METHOD.CallbackID_OnInitEmperorOK,
            PROTOTYPE_onInitEmperorFail = METHOD.CallbackID_OnInitEmperorFail,
            PROTOTYPE_refreshEmperorAndCityList = METHOD.CallbackID_RefreshEmperorAndCityList,
            /// <summary>
            /// The GM login pair is part of the login area, not a separate enum; OnGMLoginOK
            /// carries a GM level as an int.
            /// </summary>
            PROTOTYPE_onGMLoginOK = METHOD.CallbackID_OnGMLoginOK,
            PROTOTYPE_onGMLoginFail = METHOD.CallbackID_OnGMLoginFail,
        }
    }

    namespace MallCallback
    {
        /// <summary>
        /// Reply numbers of this area; each equals its METHOD.CallbackID_ constant.
        /// </summary>
        public enum MALL_CALLBACK_PROTOTYPE
        {
            /// <summary>
            /// The mall area mixes list pushes (mall, hot-sell, discount and bag goods, bag
            /// equipment) with OK/Fail result pairs; the names are used as they stand in METHOD.
            /// </summary>
            PROTOTYPE_onSendMallGoods = METHOD.CallbackID_OnSendMallGoods,
            PROTOTYPE_onSendHotSellMallGoods = METHOD.CallbackID_OnSendHotSellMallGoods,
            PROTOTYPE_onSendDiscountMallGoods = METHOD.CallbackID_OnSendDiscountMallGoods,
            PROTOTYPE_onSendBagGoods = METHOD.CallbackID_OnSendBagGoods,
            PROTOTYPE_onSendBagEquip = METHOD.CallbackID_OnSendBagEquip,
            PROTOTYPE_onBugGoodsOK = METHOD.CallbackID_OnBugGoodsOK,
            PROTOTYPE_onBugGoodsFail = METHOD.CallbackID_OnBugGoodsFail,
            PROTOTYPE_onSendCumulateEffect = METHOD.CallbackID_OnSendCumulateEffect,
            PROTOTYPE_onUseBagGoodsOK = METHOD.CallbackID_OnUseBagGoodsOK,
            PROTOTYPE_onUseBagGoodsFail = METHOD.CallbackID_OnUseBagGoodsFail,
            /// <summary>
            /// Moving a city is numbered here in the mall area, with one extra fail-only member for
            /// the advance variant on the next lines.
            /// </summary>
            PROTOTYPE_onMoveCityOK = METHOD.CallbackID_OnMoveCityOK,
            PROTOTYPE_onMoveCityFail = METHOD.CallbackID_OnMoveCityFail,
            PROTOTYPE_onAdvanceMoveCityFail = METHOD.CallbackID_OnAdvanceMoveCityFail,
        }
    }

    namespace MapCallback
    {
        /// <summary>
        /// Reply numbers of this area; each equals its METHOD.CallbackID_ constant.
        /// </summary>
        public enum MAP_CALLBACK_PROTOTYPE
        {
            /// <summary>
            /// The map area has a single member, and it has no Fail counterpart.
            /// </summary>
            PROTOTYPE_onRequestMapDataDone = METHOD.CallbackID_OnRequestMapDataDone,
        }
    }

    namespace OperCallback
    {
        /// <summary>
        /// Reply numbers of this area; each equals its METHOD.CallbackID_ constant.
        /// </summary>
        public enum OPER_CALLBACK_PROTOTYPE
        {
            /// <summary>
            /// The oper area holds nine OK/Fail pairs in order: emperor, flag and city names,
            /// player status, open, tax and depot-save rates, appeasing people and levying
            /// resources.
            /// </summary>
            PROTOTYPE_onChangeEmperorNameOK = METHOD.CallbackID_OnChangeEmperorNameOK,
            PROTOTYPE_onChangeEmperorNameFail = METHOD.CallbackID_OnChangeEmperorNameFail,
            PROTOTYPE_onChangeFlagNameOK = METHOD.CallbackID_OnChangeFlagNameOK,
            PROTOTYPE_onChangeFlagNameFail = METHOD.CallbackID_OnChangeFlagNameFail,
            PROTOTYPE_onChangePlayerStatusOK = METHOD.CallbackID_OnChangePlayerStatusOK,
            PROTOTYPE_onChangePlayerStatusFail = METHOD.CallbackID_OnChangePlayerStatusFail,
            PROTOTYPE_onChangeCityNameOK = METHOD.CallbackID_OnChangeCityNameOK,
            PROTOTYPE_onChangeCityNameFail = METHOD.CallbackID_OnChangeCityNameFail,
            /// <summary>
            /// Each OK member is followed directly by its Fail member; keeping that adjacency makes
            /// a missing half easy to spot when a pair is added.
            /// </summary>
            PROTOTYPE_onModifyOpenRateOK = METHOD.CallbackID_OnModifyOpenRateOK,
            PROTOTYPE_onModifyOpenRateFail = METHOD.CallbackID_OnModifyOpenRateFail,
            PROTOTYPE_onModifyTaxRateOK = METHOD.CallbackID_OnModifyTaxRateOK,
            PROTOTYPE_onModifyTaxRateFail = METHOD.CallbackID_OnModifyTaxRateFail,
            PROTOTYPE_onAppeasePeopleOK = METHOD.CallbackID_OnAppeasePeopleOK,
            PROTOTYPE_onAppeasePeopleFail = METHOD.CallbackID_OnAppeasePeopleFail,
            PROTOTYPE_onLevyResourceOK = METHOD.CallbackID_OnLevyResourceOK,
            PROTOTYPE_onLevyResourceFail = METHOD.CallbackID_OnLevyResourceFail,
            PROTOTYPE_onModifyDepotSaveRateOK = METHOD.CallbackID_OnModifyDepotSaveRateOK,
            PROTOTYPE_onModifyDepotSaveRateFail = METHOD.CallbackID_OnModifyDepotSaveRateFail,
        }
    }
}
