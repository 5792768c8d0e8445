using System.Collections.Specialized;

namespace Selvetix.Tally.TallyNet {
    /// <summary>
    /// 实时信息
    /// </summary>
    public sealed class RealTimePrice {

        /// <summary>
        /// 获取实时价格
        /// </summary>
        /// <param name="codeColl"></param>
        /// <returns></returns>
        public NameValueCollection GetNowPrice(NameValueCollection codeColl) {
            // Every price request goes to the Sina-backed class; this wrapper only hides that
            // class, which is internal.
            return new RealTimePriceSina().GetNowPrice(codeColl);
        }
    }
}
