using System;

namespace Burst.Shared.Dto {
    /// <summary>
    /// 各アセットバンドルの情報。カタログのアセットバンドルに相当する。
    /// </summary>
    public class AssetBundleMasterDto {

        /// <summary>
        /// アセットバンドルのパス
        /// </summary>
        public string AssetBundlePath { get; set; }

        /// <summary>
        /// アセットバンドルに内包するアセットの名称
        /// </summary>
        public string AssetName { get; set; }

        /// <summary>
        /// 初回起動時にダウンロードするかどうか (Asset.IsFirstDownloads)
        /// <para>falseならば使用直前のダウンロードになる</para>
        /// </summary>
        public Boolean IsFirstDownloads { get; set; }
    }
}
