/*
 * Holds the shared constants: enums with fixed numeric values, limits, and lookup tables keyed by
 * rarity or category. Many enums carry DebugNamingEnum with a display name for debug output. Most
 * enums set their numbers explicitly, so changing a value changes what any stored or transmitted
 * code means. QuestType relies on declaration order instead. The tables are static readonly
 * dictionaries: the reference is fixed, but any code can change their contents.
 */
using System;
using System.Collections.Generic;

namespace Burst.Shared.Common {
    /// <summary>
    /// 不変な定数値のみここに記述していきます
    /// </summary>
    public class AppCode {
        /// <summary>Api処理中に発生したエラーコードの一覧</summary>
        public enum ApiErrorCode {
            //クライアント側でnullが送られてきた時と区別するため、明示的に指定しています。
            None = 0,

            //Unity側のエラー帯(1xx)
            VersionUpdate = 1,
            /// <summary>
            /// VersionUpdate is 1, outside the 1xx range, so a range check on 100–199 matches only
            /// UserDataTransferred.
            /// </summary>
            UserDataTransferred = 101,              //アカウント引き継ぎで使用されました。

            //リダイクレクト帯(3xx)
            RedirectTop = 302,                               //Tops画面へ
            RedirectToContact = 303,                  //お問い合わせページへ

            //APサーバメンテ帯(9xx)
            ServerRecycling = 998,                 //メンテナンスではないサーバの再起動
            Maintenance = 999,                       //メンテナンス中
        }


        /// <summary>パーティ内の位置</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("パーティ位置")]
        public enum DeckPosition {
            /// <summary>
            /// Positions start at 1. The enum default of 0 is not a named member, so an unset
            /// DeckPosition holds an unnamed value.
            /// </summary>
            Position1 = 1,
            Position2 = 2,
            Position3 = 3,
            Position4 = 4,
            Position5 = 5,
        }

        /// <summary>クエストタイプ</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("クエストタイプ")]
        public enum QuestType {
            /// <summary>
            /// No values are given, so these members are 0 to 3 in declaration order. Inserting a
            /// member before another shifts every later value.
            /// </summary>
            なし,
            イベント,
            メイン,
            レイド,
        }

        /// <summary>チュートリアルのステータス</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("チュートリアルステータス")]
        public enum TutorialState {
            /// <summary>
            /// Values rise in steps of 100, with 201 placed between 200 and 300, and End is 999. No
            /// member has 0, the default of an unset field.
            /// </summary>
            InputNickname               =  100,  //ニックネームを入力
            DownloadResource            =  200,  //リソースのダウンロード
            DownloadResourceTransfer    =  201,  //データ引き継ぎ
            SelectCharacter             =  300,  //キャラ選択
            Battle                      =  400,
            Gacha                       =  500,
            PartyFusion                 =  600,
            PartyMemberChange           =  700,
            QuestTop                    =  800,
            End                         =  999,
        }

        /// <summary>国ID</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("国ID")]
        public enum CountryType {
            /// <summary>
            /// IDs run 1 to 7. PigCountryId below is 8, so casting it to CountryType gives an
            /// unnamed value.
            /// </summary>
            騎士の国フランベルク = 1,
            魔法の国ロモスガーデン = 2,
            野生の国アフライン = 3,
            華の国チャーリン = 4,
            和の国ジャピニオン = 5,
            機械の国アーメルバレー = 6,
            竜の都ドラゴニオン = 7,
        }


        /// <summary>レアリティ</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("レアリティ")]
        public enum Rarity {
            /// <summary>
            /// These six values are the keys of MaxLevels and MaxLucks. A new rarity without
            /// entries there makes indexer lookups throw KeyNotFoundException.
            /// </summary>
            Normal = 1,
            NormalPlus = 2,
            Rare = 3,
            RarePlus = 4,
            SuperRare = 5,
            SuperRarePlus = 6,
        }


        /// <summary>属性</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("属性")]
        public enum ElementType {
            /// <summary>
            /// 0 is an explicit member, so default(ElementType) is named.
            /// </summary>
            なし = 0,
            火 = 1,
            水 = 2,
            木 = 3,
            闇 = 4,
            光 = 5,
            無 = 6,
        }

        /// <summary>武器種</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("武器種")]
        public enum WeaponType {
            /// <summary>
            /// There are 26 members, numbered 1 to 26 with no gaps. No member has 0.
            /// </summary>
            片手剣 = 1,
            短剣 = 2,
            両手剣 = 3,
            斧 = 4,
            双剣 = 5,
            大槌 = 6,
            槍 = 7,
            拳 = 8,
            足 = 9,
            爪 = 10,
            鈍器 = 11,
            弓 = 12,
            ボウガン = 13,
            杖 = 14,
            オーブ = 15,
            魔法書 = 16,
            ハンドガン = 17,
            ライフル = 18,
            ガトリング = 19,
            レーザー = 20,
            ミサイル = 21,
            鞭 = 22,
            チャクラム = 23,
            暗器 = 24,
            バズーカ = 25,
            刀 = 26,
        }
        /// <summary>キャラクタータイプ</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("キャラクタータイプ")]
        public enum CharacterStatusType {
            /// <summary>
            /// Starts at 0, so the default value is バランス.
            /// </summary>
            バランス = 0,
            アタック = 1,
            ディフェンス = 2,
            フィジカル = 3,
        }

        /// <summary>相手とのフレンドステータス</summary>
        public enum FriendStatus {
            /// <summary>
            /// The default value 0 is 申請可能.
            /// </summary>
            申請可能 = 0,
            フレンド = 1,
            申請中 = 2,
            承認待ち = 3,
        }

        /// <summary>交換品目の種類</summary>
        public enum TradeItemType {
            /// <summary>
            /// The summary on TradeSelectItemDto.TradeItemType repeats these numbers, so it needs
            /// updating if they change.
            /// </summary>
            None = 0,
            Character = 1,
            Gold = 2,
            EvolutionItem = 3,
            QuestTicket = 4,
        }

        /// <summary>ガチャのタイプ</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("ガチャタイプ")]
        public enum GachaType {
            /// <summary>
            /// No member has 0, so an unset GachaType is unnamed.
            /// </summary>
            FriendPoint = 1,
            Diamond = 2,
            TeamBox = 3,
        }

        public enum QuestTicketCategory {
            /// <summary>
            /// チケットクエスト is 10000, far from the small values above it.
            /// </summary>
            レイドの証 = 1 ,
            聖域の証 = 2,
            チケットクエスト = 10000,
        }

        /// <summary>プラスアイテムのカテゴリ</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("タスアイテムカテゴリ")]
        public enum PlusItemCategory {
            /// <summary>
            /// PlusItemCoefficients uses plain int keys 1 to 4, the same numbers as these members.
            /// A lookup by member needs an int cast; for example, key 3 yields 20.
            /// </summary>
            Hpプラス = 1,
            Atkプラス = 2,
            Defプラス = 3,
            Skillプラス = 4,
        }

        /// <summary>アイテムの要素カテゴリ</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("アイテムカテゴリ")]
        public enum EquipCategory {
            /// <summary>
            /// Values mostly step by 10, with 有料ダイヤ at 15 and ダイヤ区別無し at 10000. Code that iterates
            /// or ranges over these must allow for the gaps.
            /// </summary>
            何もなし = 0,
            無料ダイヤ = 10,
            有料ダイヤ = 15,
            ゴルド = 20,
            クエスト経験値 = 30,
            キャラクター = 40,
            強化アイテム = 50,
            進化アイテム = 60,
            パーティコスト = 80,
            フレンドポイント = 90,
            フレンド上限 = 110,
            キャラクター所持上限 = 120,
            チケット = 140,
            レイドトークン = 150,
            マンスリーパス = 160,
            アイテムセット = 170,
            ダイヤ区別無し = 10000,
        }

        /// <summary>代替アイテムの種別</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("代替アイテムタイプ")]
        public enum CoverItemType {
            /// <summary>
            /// The tens digit groups the members, and the ones digit is 1 or 2 across the listed
            /// names. 激レアソウル has 42 with no matching 41.
            /// </summary>
            通常宝箱 = 11,
            通常ソウル = 12,
            レア宝箱 = 21,
            レアソウル = 22,
            ラック宝箱 = 31,
            ラックソウル = 32,
            激レアソウル = 42,
        }

        /// <summary>クエストチケットの名称</summary>
        public const string QuestTicketName = "勇気の証";

        /// <summary>メインパーティのID</summary>
        public const int DefaultMainDeckId = 1;

        public const int PigCountryId = 8;

        /// <summary>初期所持できるキャラクター上限数</summary>
        public const int MaxCharacterCount = 500;

        ///1パーティ内の最大コスト
        public const int MaxDeckCost = 200;

        /// <summary>交換で扱えるゴルドの上限</summary>
        public const int TradeLimitGold = 1000000;
        /// <summary>BOX拡張ダイヤ数</summary>
        public const int ExtendBoxDiamond = 3;
        /// <summary>BOX拡張数</summary>
        public const int ExtendBoxNum = 5;
        public const int TeamBoxGachaNeedPoint = 10000;

        /// <summary>1回のガチャで実行可能な上限回数</summary>
        public const int GachaMaxExecCount = 10;

        /// <summary>プラスアイテムの係数</summary>
        public static readonly Dictionary<int, int> PlusItemCoefficients = new Dictionary<int, int> {
            { 1, 50 },
            { 2, 35 },
            { 3, 20 },
            { 4, 15 },
        };

        /// <summary>AP回復に必要なダイヤ数</summary>
        public const int RecoveryApDiamond = 3;

        /// <summary>APが1回復する間隔</summary>
        public static readonly TimeSpan ActionPointHealIntervalTimeSpan = TimeSpan.FromSeconds(ActionPointHealIntervalSeconds);

        /// <summary>APが1回復する間隔[秒]</summary>
        public const int ActionPointHealIntervalSeconds = 60 * 3;    //180

        /// <summary>
        /// These caps are 99,999,999. Adding two capped values gives 199,999,998, which still fits
        /// in Int32 (max 2,147,483,647).
        /// </summary>
        public const int MaxGold = 99999999;
        public const int MaxGachaPoint = 99999999;
        public const int MaxDiamond = 99999999;

        /// <summary>クエストチケット所持上限</summary>
        public const int MaxQuestTicket = 99999;

        /// <summary>レアリティ毎の最大レベル</summary>
        public static readonly Dictionary<Rarity, int> MaxLevels = new Dictionary<Rarity, int>{
            {Rarity.Normal, 15}, 
            {Rarity.NormalPlus, 20},
            {Rarity.Rare, 30},
            {Rarity.RarePlus, 50},
            {Rarity.SuperRare, 75},
            {Rarity.SuperRarePlus, 100},
        };
        /// <summary>レアリティ毎の最大ラック値</summary>
        public static readonly Dictionary<Rarity, int> MaxLucks = new Dictionary<Rarity, int> {
            {Rarity.Normal, 30}, 
            {Rarity.NormalPlus, 30},
            {Rarity.Rare, 30},
            {Rarity.RarePlus, 60},
            {Rarity.SuperRare, 90},
            {Rarity.SuperRarePlus, 100},
        };
        
        #region レイド
        /// <summary>ボーナス記録者のレコード種別(Server:CreateRaidRecordResult)</summary>
        public enum RaidRecordType {
            /// <summary>
            /// Starts at 1, so the default of 0 is unnamed.
            /// </summary>
            ホストボーナス = 1,
            マックスダメージボーナス = 2,
            ラストアタックボーナス = 3,
        }

        /// <summary>Raidチュートリアルステータス</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("Raidチュートリアルステータス")]
        public enum RaidTutorialState {
            /// <summary>
            /// Start is 0, so an unset state reads as Start.
            /// </summary>
            Start = 0,               // チュートリアル開始ステータス
            RaidTop = 100,          // Raidトップ画面
            RaidExchange = 300,      // Raid交換ボタン説明ステータス
            End = 999,               // チュートリアル終了ステータス
        }

        /// <summary>バトル開始APIのエラーコード</summary>
        public enum CreateBattleApiErrorCode {
            /// <summary>
            /// なし is 0, so an unset code reads as no error.
            /// </summary>
            なし = 0,
            データ不正 = 1,  //リクエストパラメータ不正
            スタミナ切れ = 2,
            時間外 = 3,
        }

        /// <summary>バトル結果APIのエラーコード</summary>
        public enum BattleResultApiErrorCode {
            /// <summary>
            /// なし is 0, so default values mean no error.
            /// </summary>
            なし = 0,
            未参加 = 1,
            報酬受取済み = 2,
        }

        /// <summary>キャラクターの使用用途</summary>
        public enum CharacterUseType {
            /// <summary>
            /// Normal is 0, the default of an unset field.
            /// </summary>
            Normal = 0,             //通常
            Fusion = 1,              //融合
            Sell = 2,              //売却

        }
        #endregion



        /// <summary>合成結果</summary>
        public enum FusionResult {
            /// <summary>
            /// 成功 is 0, the default.
            /// </summary>
            成功 = 0,
            大成功 = 1,
        }

        /// <summary>ガチャ成功時演出</summary>
        public enum GachaIntroType {
            /// <summary>
            /// Members run 1 to 3; GachaEffectId below reuses 1 and 2 for matching names.
            /// </summary>
            通常 = 1,  // 通常ガチャ
            レア = 2,  // レアガチャ
            BOXガチャ = 3,  // BOXガチャ
        }
        /// <summary>ガチャ成功時演出</summary>
        public enum GachaEffectId {
            /// <summary>
            /// No member has 0.
            /// </summary>
            通常 = 1,
            レア = 2,
        }

        /// <summary>体力回復(Api)</summary>
        public enum ExecuteRecoveryApResult {
            /// <summary>
            /// 成功 is 0, so an unset result reads as success.
            /// </summary>
            成功 = 0,
            Ap満タン = 1,
        }

        /// <summary>BOX拡張(Api)</summary>
        public enum ExecuteExtendBoxResult {
            /// <summary>
            /// 成功 is 0, the default.
            /// </summary>
            成功 = 0,
            Box最大の超過 = 1,

        }

        /// <summary>クライアントプラットフォーム</summary>
        public enum ClientPlatform {
            /// <summary>
            /// Unknown is 0, so an unset platform reads as Unknown.
            /// </summary>
            Unknown = 0,
            IPhone = 1,
            Android = 2,
        }

        /// <summary>進化アイテム種別</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("進化アイテム種別")]
        public enum EvolutionItemCategory {
            /// <summary>
            /// No member has 0.
            /// </summary>
            進化アイテム = 1,
            聖域アイテム = 2,
        }

        //ログイン系
        public enum LoginBonusType {
            /// <summary>
            /// 継続 is 0, the default value.
            /// </summary>
            継続 = 0,
            初心者限定連続 = 1,
            通常連続 = 2,
            マンスリーパス = 3,
        }

        // <summary>プッシュ通知カテゴリ</summary>
        public enum PushNotificationCategory {
            /// <summary>
            /// Test is 99, apart from the 1–7 run.
            /// </summary>
            Talk = 1,
            FriendApply = 2,
            ApFullRecovery = 3,
            EventStart = 4,
            RaidStartToTeamMember = 5,
            UserTimeline = 6,
            TeamTimeline = 7,
            Test = 99,
        }

        /// <summary>タイムラインエントリータイプ</summary>
        public enum TimelineEntryCategory {
            /// <summary>
            /// 投稿 is 0, the default.
            /// </summary>
            投稿 = 0,
            シェアした投稿 = 1,
            アクティビティ = 2
        }
        /// <summary>タイムラインシェア添付タイプ</summary>
        public enum TimelineAttachmentCategory {
            /// <summary>
            /// なし is 0, so no attachment is the default.
            /// </summary>
            なし = 0,
            パーティ = 1,
            キャラ = 2,
            トロフィー = 3,
        }
        /// <summary>シェアビンゴクエストの状態</summary>
        [Burst.Shared.ForDebug.DebugNamingEnum("シェアビンゴクエストの状態")]
        public enum ShareBingoQuestStatus {
            /// <summary>
            /// Values run 0 to 3 in the listed order, with 未開封 as the default.
            /// </summary>
            未開封 = 0,
            開封済み = 1,
            クリア済み = 2,
            ビンゴ = 3,
        }
        /// <summary>ユーザー関係性</summary>
        public enum UserRelationType {
            /// <summary>
            /// 無関係 is 0, the default.
            /// </summary>
            無関係 = 0,
            フレンド = 1,
            チーム = 2,
        }

        /// <summary>トロフィーカテゴリー</summary>
        public enum TrophyCategory {
            /// <summary>
            /// Values 1 to 7 with no gaps.
            /// </summary>
            クエスト = 1,
            パーティ = 2,
            チームとフレンド = 3,
            レイド = 4,
            アリーナ = 5,
            聖域 = 6,
            バトル = 7,
        }
        /// <summary>トロフィーグレード</summary>
        public enum TrophyGrade {
            /// <summary>
            /// 金 has the lowest number, so sorting ascending by value puts 金 first.
            /// </summary>
            金 = 1,
            銀 = 2,
            銅 = 3,
        }

        /// <summary>ミッションカテゴリ(100の位で分類)</summary>
        public enum MissionCategory {
            /// <summary>
            /// Dividing a value by 100 gives its group; for example, 706 / 100 = 7 and 402 / 100 =
            /// 4. No member falls in 5xx, and 110 and 201–208 leave gaps within groups.
            /// </summary>
            マルチプレイでクエストをx回クリア = 101,
            特定属性の敵をx体倒す = 102,
            特定属性パーティでクエストをx回クリア = 103,
            曜日クエストで特定の敵をx体倒す = 104,
            コンティニューをx回 = 110,

            キャラクターをx体進化 = 201,

            強化合成でキャラクターをx体使用 = 202,

            レベル最大のキャラクターをx体作成 = 203,
            プラス強化をx体 = 204,
            プラス強化最大のキャラクターをx体作成 = 205,
            指定属性のレベル最大のキャラクターをx体作成 = 206,
            ラック最大のキャラクターをx回作成 = 207,
            強化合成をx回行う = 208,

            チームボックスガチャをx回 = 301,
            助っ人にx回選ばれる = 302,
            タイムラインにパーティ情報をx回投稿 = 303,
            X人以上のチームに参加する = 304,
            フレンド数がx人 = 305,

            指定されたレイドにx回参戦 = 401,
            指定されたレイドをx回クリア = 402,
            指定された国のレイドにx回参戦 = 403,

            聖戦にx回参戦 = 601,

            指定された聖域をx回占有 = 602,

            指定された聖域の敵をx体倒す = 603,

            バーストアタックをx回 = 701,
            バーストチェインをx回 = 702,
            フルバーストチェインをx回 = 703,
            チェイスアクションのパーフェクトをx回 = 704,

            攻撃スキルでx体にとどめを刺す = 705,

            スキルをx回発動 = 706,
            クリティカルをx回発生 = 707,
            一度のバトルでコンボをx回 = 708,
            オーラギミックのマイナス効果をx回耐える = 709,

            バーストアタックを使わずにクエストをx回クリア = 710,
            スキルを使わずにクエストをx回クリア = 711,
            誰も戦闘不能にならずにクエストをx回クリア = 712,
        }

        public enum ExecuteMissionMissType {
            /// <summary>
            /// Values run 0 to 9 without gaps.
            /// </summary>
            実行可能 = 0,
            継続 = 1,
            達成 = 2,

            ビンゴ = 3,

            達成済み = 4,

            データ不正 = 5,
            該当マスタなし = 6,
            失敗 = 7,
            条件を満たしてない = 8,
            パラメータ不足 = 9,
        }


        /// <summary>テキスト上限(ユーザ名前)</summary>
        public const int NicknameMaxLength = 12;

        /// <summary>探索パーティ名上限</summary>
        public const int PartyNameMaxLength = 8;
        /// <summary>チーム名上限</summary>
        public const int TeamNameMaxLength = 12;

        /// <summary>チーム人数</summary>
        public const int MaxTeamMember = 4;

        /// <summary>
        /// No comment in the code; the value is 3, the same as RecoveryApDiamond and
        /// ExtendBoxDiamond.
        /// </summary>
        public const int BattleContinueNeedDiamond = 3;

        public enum TermsOfPurchaseType {
            /// <summary>
            /// These values 0 to 2 line up by number with CanPurchaseResult below.
            /// </summary>
            購入制限_無し = 0,
            購入制限_1回限り = 1,
            購入制限_アイテム所持中は購入不可 = 2,
        }

        public enum CanPurchaseResult {
            /// <summary>
            /// 購入可能 is 0, so an unset result reads as purchasable.
            /// </summary>
            購入可能 = 0,
            購入制限_購入済み = 1,
            購入制限_アイテム所持中のため購入不可 = 2,
        }

        /// <summary>セール中かの判断用(sale_id)</summary>
        public enum ShopCategory {
            /// <summary>
            /// 通常 is 0, so an unset category reads as no sale.
            /// </summary>
            通常 = 0,
            セール = 1,
        }

        /// <summary>お知らせカテゴリ</summary>
        public enum NewsCategory {
            /// <summary>
            /// お知らせ is 0, the default.
            /// </summary>
            お知らせ = 0,
            イベント = 1,
            キャンペーン = 2,
        }

        /// <summary>Newsのバナー種から呼び出すPrehabは分岐する(New_PrefabType)</summary>
        public enum NewsPrefabType {
            /// <summary>
            /// Normal is 0, the default type.
            /// </summary>
            Normal = 0,   //通常お知らせ(お知らせ、イベント)
            Banner = 1,  //バナーお知らせ(複数種類演出ありのやつ)
        }
    }
}
