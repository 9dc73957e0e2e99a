/*
 * Reports a completed purchase: app and platform details, an optional user id, product id,
 * receipt, signature and price. ToString writes one "Name:value" line per field in that order.
 */
using System;
using System.Linq;
using Burst.Shared.ForDebug;

namespace Burst.Shared.NotGaming.Dto
{
    /// <summary>
    /// ゲーム外
    /// 課金購入成功情報
    /// </summary>
    public class PurchaseSucceedDto
    {
        public String AppVersion { get; set; }
        public String AppEnvironment { get; set; }
        public String Platform { get; set; }
        /// <summary>
        /// A null Uid prints as "Uid:" with nothing after the colon.
        /// </summary>
        public Int32? Uid { get; set; }

        /// <summary>
        /// 購入プロダクトID
        /// </summary>
        public String ProductId { get; set; }
        /// <summary>
        /// レシート
        /// </summary>
        public String Receipt { get; set; }
        /// <summary>
        /// 検証に使用した電子署名
        /// </summary>
        public String Signature { get; set; }
        /// <summary>
        /// 購入したプロダクトの金額
        /// </summary>
        public Int32 Price { get; set; }

        public override string ToString()
        {
            // Receipt and Signature are written in full into the returned text.
            var values = new String[]{
                String.Format("{0}:{1}","AppVersion", AppVersion),
                String.Format("{0}:{1}","AppEnvironment", AppEnvironment),
                String.Format("{0}:{1}","Platform", Platform),
                String.Format("{0}:{1}","Uid", Uid),
                string.Format("ProductId:{0}", ProductId),
                string.Format("Receipt:{0}", Receipt),
                string.Format("Signature:{0}", Signature),
                string.Format("Price:{0}", Price)
            };
            return String.Join(Environment.NewLine, values);
        }

    }
}
