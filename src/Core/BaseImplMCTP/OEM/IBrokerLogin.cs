/*
 * A login contract that turns account credentials into OEM login info, derives a strategy string
 * from it and saves broker, data-feed and strategy settings.
 */
using System;

namespace Core.BaseImplMCTP.OEM
{
    public interface IBrokerLogin
    {
        OEMLoginInfo GetOEMLoginInformation(string acct, string pwd, Object param = null);

        string GetOEMStrategy(OEMLoginInfo info);

        /// <summary>
        /// param1 and param2 default to empty strings, so callers may omit them.
        /// </summary>
        void SaveFutureBrokerConnectParam(string bkAcct, string bkPwd, string host, string param1 = "", string param2 = "");

        void SaveStockBrokerConnectParam(string bkAcct, string bkPwd, string host, string param1 = "", string param2 = "");

        void SaveLoginInfoForDF(OEMLoginInfo info);

        void SaveStrategyForMC(string strategy);
    }
}
