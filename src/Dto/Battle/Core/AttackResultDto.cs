using System;
using static Burst.Shared.Common.AppCode;
using Burst.Shared.Dto.Battle.Const;

namespace Burst.Shared.Dto.Battle.Core
{
    /// <summary>
    /// Result of a single hit. The attacker, deck position, attack index and hit index are fixed at
    /// construction and cannot be changed afterwards.
    /// </summary>
    public class AttackResultDto : IActionResult
    {
        /// <summary>
        /// 攻撃者タイプ
        /// </summary>
        private readonly BattleConstBase.PlayerType _attackerType;
        /// <summary>
        /// 攻撃者デッキポジション
        /// </summary>
        private readonly DeckPosition _deckPosition;
        /// <summary>
        /// 何回目の攻撃か
        /// </summary>
        private readonly int _attackCount;
        /// <summary>
        /// ヒット数
        /// </summary>
        private readonly int _currentHitCount;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="deckPosition"></param>
        /// <param name="attackerType"></param>
        /// <param name="attackCount"></param>
        /// <param name="hitCount"></param>
        public AttackResultDto(DeckPosition deckPosition, BattleConstBase.PlayerType attackerType, int attackCount, int hitCount)
        {
            // These four values identify which hit this result belongs to.
            _deckPosition = deckPosition;
            _attackerType = attackerType;
            _attackCount = attackCount;
            _currentHitCount = hitCount;
        }

        /// <summary>
        /// ダメージに使うEFFECTテーブルのID
        /// </summary>
        public int DamageEffectId { get; set; }

        /// <summary>
        /// 効果値
        /// </summary>
        public int EffectPoint { get; set; }

        /// <summary>
        /// 変化したステータス
        /// </summary>
        public BattleConstBase.StatusType EffectedStatus { get; set; }

        /// <summary>
        /// 攻撃者タイプ
        /// </summary>
        public BattleConstBase.PlayerType AttackerType { get { return _attackerType; } }

        /// <summary>
        /// 攻撃者デッキポジション
        /// </summary>
        public DeckPosition DeckPosition { get { return _deckPosition; } }

        /// <summary>
        /// 攻撃回数
        /// </summary>
        public int AttackCount { get { return _attackCount; } }

        /// <summary>
        /// 現在ヒット数
        /// </summary>
        public int CurrentHitCount { get { return _currentHitCount; } }

        /// <summary>
        /// DAMAGEを受けたキャラクターのデッキポジション
        /// </summary>
        public DeckPosition TargetDeckPosition { get; set; }

        /// <summary>
        /// 得た経験値
        /// </summary>
        public int Exp { get; set; }

        /// <summary>
        /// 得た所持金
        /// </summary>
        public int Gold { get; set; }

        /// <summary>
        /// ドロップハートカウント数
        /// </summary>
        public int DropHeartCount { get; set; }

        /// <summary>
        /// ドロップゴールドカウント数
        /// </summary>
        public int DropGoldCount { get; set; }

        /// <summary>
        /// コンボカウント数
        /// </summary>
        public int ComboCount { get; set; }

        /// <summary>
        /// エレメンタルアフィニティタイプ
        /// </summary>
        public BattleConstBase.ElementAffinityType ElementAffinityType { get; set; }

        /// <summary>
        /// シールドブレイク値
        /// </summary>
        public int ShieldBreakRate { get; set; }

        /// <summary>
        /// 遠距離攻撃であるか
        /// </summary>
        public bool IsRanged { get; set; }

        /// <summary>
        /// クリティカルであるか
        /// </summary>
        public bool IsCritical { get; set; }

        /// <summary>
        /// 被ダメージでミスであるか
        /// </summary>
        public bool IsMiss { get; set; }

        /// <summary>
        /// ガードシールドであるか
        /// </summary>
        public bool IsGuardShield { get; set; }

        /// <summary>
        /// シールドブレイクであるか
        /// </summary>
        public bool IsShieldBreak { get; set; }

        /// <summary>
        /// 即死であるか
        /// </summary>
        public bool IsOverKill { get; set; }

        /// <summary>
        /// バーストアタックであるか
        /// </summary>
        public bool IsBurstAttack { get; set; }

        /// <summary>
        /// 攻撃フレーム数
        /// </summary>
        public int AttackFrameCount { get; set; }

        /// <summary>
        /// SE
        /// </summary>
        public int SoundEffectId { get; set; }

        /// <summary>
        /// パッシブスキル勝利時発動のフラグ
        /// </summary>
        public bool IsWonPassiveSkill { get; set; }

        /// <summary>
        /// ダメージアクション
        /// </summary>
        public Action<bool> DamageAction { get; private set; }

        /// <summary>
        /// ダメージアクションを追加する
        /// </summary>
        /// <param name="damageAction"></param>
        public void AddDamageAction(Action<bool> damageAction)
        {
            // A multicast delegate: each call adds a handler and none is ever removed, so adding
            // the same handler twice makes it run twice. DamageAction stays null until the first
            // handler is added, so callers must check for null before invoking it.
            DamageAction += damageAction;
        }
    }
}
