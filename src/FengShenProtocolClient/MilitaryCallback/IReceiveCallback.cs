/*
 * Declares the callbacks for city military results: removing favourites, treating injured
 * soldiers, suasive actions on fleeing soldiers, defence tactics, spy queues, giving up cities and
 * fields, and building cities. Failures carry an error code and message plus the city ID or field
 * coordinates.
 */
using DalriTra;

namespace FengShenProtocolClient.MilitaryCallback
{
    public interface IReceiveCallback
    {
        void OnDeleteFavoriteOK(int cityID, int posX, int posY, short sessionID);
        void OnDeleteFavoriteFail(int errCode, string errMsg, int cityID, int posX, int posY, short sessionID);
        void OnTreatInjuredSoldierOK(int cityID, int treatPay, short sessionID);
        void OnTreatInjuredSoldierFail(int errCode, string errMsg, int cityID, short sessionID);
        void OnSuasiveFleeSoldierOK(int cityID, int suasivePay, short sessionID);
        void OnSuasiveFleeSoldierFail(int errCode, string errMsg, int cityID, short sessionID);
        void OnSetDefenceTacticsOK(int cityID, PtCityDefenceTacticsList defenceTacticsList, short sessionID);
        void OnSetDefenceTacticsFail(int errCode, string errMsg, int cityID, short sessionID);
        void OnResumeSpyQueueOK(int cityID, int needResumeNum, int consumeNum, short sessionID);
        void OnResumeSpyQueueFail(int errCode, string errMsg, int cityID, short sessionID);

        void OnGiveupCityOK(int cityID, PtMapFieldInfo field, short sessionID);
        /// <summary>
        /// These two calls have no Fail pair; each carries three IDs, a city on one side and the
        /// user and city on the other.
        /// </summary>
        void OnLairdCityMiss(int enslaveCityID, int lairdUserID, int lairdCityID, short sessionID);
        void OnEnslaveCityMiss(int lairdCityID, int enslaveUserID, int enslaveCityID, short sessionID);
        void OnGiveupCityFail(int errCode, string errMsg, int cityID, short sessionID);
        
        void OnGiveupFieldOK(int cityID, PtMapFieldInfo field, short sessionID);
        void OnGiveupFieldFail(int errCode, string errMsg, int cityID, int fieldPosX,int fieldPosY,short sessionID);

        //占领地块建州（可能通过建州，可能通过城市搬迁）
        void OnBuildCityOK(int oldCityID, string armyID, PtCityInfo city, PtMapFieldInfo field, short sessionID);
        /// <summary>
        /// Failure identifies the request by field coordinates, not by city.
        /// </summary>
        void OnBuildCityFail(int errCode, string errMsg, int fieldPosX, int fieldPosY, short sessionID);
    }
}
