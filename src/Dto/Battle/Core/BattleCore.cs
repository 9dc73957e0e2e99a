/*
 * Defines the battle data objects and the damage arithmetic for a single attack hit.
 * BattleArithmetic.GetAttackResultModel is the entry point: it picks the normal or burst motion
 * and derives element affinity and the combo scale. It then computes a negative damage value
 * through CalcDamageStatus or CalcBurstDamageStatus, applies the damage buff, and packs the result
 * with random heart and gold drops into an AttackResultDto. Those drop draws go through
 * RandomProvider, which keeps one Random per thread. The DTOs hold state only; their ToString and
 * TokenProperties methods flatten it, sorting players, enemies and aura counts by deck position or
 * key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Burst.Shared.Dto.Battle.Core {
	/// <summary>
	/// Battle state returned as an API result: error fields, raid and quest flags, players, running
	/// totals and aura counts. ToString and TokenProperties flatten most of it, but ErrorCode,
	/// ErrorMessage, QuestTipsMaster and RaidAllPartySkillEffectIds appear in neither.
	/// </summary>
	public class BattleApiModel : IApiResultDto {
		
		#region Property
		public Burst.Shared.Common.AppCode.CreateBattleApiErrorCode ErrorCode { get; set; }
		public string ErrorMessage { get; set; }

		public Burst.Shared.Dto.Quest.QuestTipsMasterDto QuestTipsMaster { get; set; }
		public int[] RaidAllPartySkillEffectIds { get; set; }

		public Burst.Shared.Dto.Configuration.FlexibleAppSettingsItem FlexibleAppSettingsItem { get; set; }
		public long BattleId { get; set; }
		public bool IsReStartBattle { get; set; } // True:途中再開 False:新規
		public bool IsMultiQuest { get; set; } // True:マルチ False:通常
		public bool IsRaidBattle { get; set; } // True:レイド False:その他
		public bool IsTutorial { get; set; }
		public bool IsTimeUp { get; set; }
		public DateTime RaidEndDateTime { get; set; }

		public int TurnCount { get; set; } // ターン経過回数
		public QuestMasterBase QuestMaster { get; set; } // クエストマスターデータ
		public BattleCharacterBase[] Players { get; set; }

		public int DisplayGold { get; set; } // どれだけ溜まっているか、を表示
		public int DisplaySoul { get; set; } // どれだけ溜まっているか、を表示
		public int DisplayTreasure { get; set; } // どれだけ溜まっているか、を表示

		public int AuraGimmickCurrentCastTurn { get; set; } // 現在の経過ターン数
		// 記録用情報
		public Burst.Shared.Dto.Raid.RaidLimitGaugeDto LimitGauge { get; set; } // 現在のリミットゲージを返す

		public int MaxComboCount { get; set; } // 最大コンボ数
		public int MaxBurstAttackContinueCount { get; set; }
		public int MaxBurstChainRollCount { get; set; }
		public int TotalBurstChainCount { get; set; }
		public int TotalFullBurstChainCount { get; set; }
		public int TotalPerfectChaseActionCount { get; set; }

		/// <summary>
		/// Both flattening methods write this as "category-count" pairs in ascending key order,
		/// using the enum's integer value, so entries {2:5, 1:3} become "1-3 2-5"; a null
		/// dictionary becomes an empty string.
		/// </summary>
		public Dictionary<Burst.Shared.Dto.Battle.Const.BattleConstBase.AuraGimmickCategory, int> AuraEffectCounts { get; set; }

		public long RaidTimeStamp { get; set; }
		#endregion Property
		public override string ToString() {
			// Players are sorted by DeckPosition before joining, so the text does not follow array
			// order; a null array gives an empty string, and ' ' + playerInfo below still yields
			// "Players: " in that case.
			var playerInfo = this.Players == null ? string.Empty : string.Join(" ", this.Players.OrderBy(x => x.DeckPosition).Select(x => x.ToString()).ToArray());
			var auraInfo = this.AuraEffectCounts == null ? string.Empty : string.Join(" ", this.AuraEffectCounts.OrderBy(x => x.Key).Select(x => (int)x.Key + "-" + x.Value.ToString()).ToArray());

			return string.Join(" ", new string[] {
				"########### BattleApiModel Start ###########",
				string.Format("FlexibleAppSettingsItem:{0}", this.FlexibleAppSettingsItem),
				string.Format("BattleId:{0}", this.BattleId),
				string.Format("IsReStartBattle:{0}", this.IsReStartBattle),
				string.Format("IsMultiQuest:{0}", this.IsMultiQuest),
				string.Format("IsRaidBattle:{0}", this.IsRaidBattle),
				string.Format("IsTutorial:{0}", this.IsTutorial),
				string.Format("IsTimeUp:{0}", this.IsTimeUp),
				string.Format("RaidEndDateTime:{0}", this.RaidEndDateTime),
				string.Format("TurnCount:{0}", this.TurnCount),
				string.Format("QuestMaster:{0}", this.QuestMaster),
				string.Format("Players:{0}", ' ' + playerInfo),
				string.Format("DisplayGold:{0}", this.DisplayGold),
				string.Format("DisplaySoul:{0}", this.DisplaySoul),
				string.Format("DisplayTreasure:{0}", this.DisplayTreasure),
				string.Format("AuraGimmickCurrentCastTurn:{0}", this.AuraGimmickCurrentCastTurn),
				string.Format("LimitGauge:{0}", this.LimitGauge),
				string.Format("MaxComboCount:{0}", this.MaxComboCount),
				string.Format("MaxBurstAttackContinueCount:{0}", this.MaxBurstAttackContinueCount),
				string.Format("MaxBurstChainRollCount:{0}", this.MaxBurstChainRollCount),
				string.Format("TotalBurstChainCount:{0}", this.TotalBurstChainCount),
				string.Format("TotalFullBurstChainCount:{0}", this.TotalFullBurstChainCount),
				string.Format("TotalPerfectChaseActionCount:{0}", this.TotalPerfectChaseActionCount),
				string.Format("AuraEffectCounts:{0}", auraInfo),
				string.Format("RaidTimeStamp:{0}", this.RaidTimeStamp),
				string.Format("Diamond:{0}", this.Diamond),
				"########### BattleApiModel End ###########",
			});
		}
		/// <summary>
		/// Declared after ToString, but written last in both ToString and TokenProperties.
		/// </summary>
		public Burst.Shared.Dto.Common.DiamondDto Diamond { get; set; }

		#region IApiResultDto のメンバ
		/// <summary>
		/// Values come back in a fixed positional order, so adding, removing or reordering entries
		/// changes what each index holds. Players and aura counts are reduced to the same sorted
		/// strings ToString builds, and RaidEndDateTime is given as its Ticks count rather than as
		/// the DateTime itself.
		/// </summary>
		public object[] TokenProperties() {
			var playerInfo = this.Players == null ? string.Empty : string.Join(" ", this.Players.OrderBy(x => x.DeckPosition).Select(x => x.ToString()).ToArray());
			var auraInfo = this.AuraEffectCounts == null ? string.Empty : string.Join(" ", this.AuraEffectCounts.OrderBy(x => x.Key).Select(x => (int)x.Key + "-" + x.Value.ToString()).ToArray());

			return new object[] {
				this.FlexibleAppSettingsItem,
				this.BattleId,
				this.IsReStartBattle,
				this.IsMultiQuest,
				this.IsRaidBattle,
				this.IsTutorial,
				this.IsTimeUp,
				this.RaidEndDateTime.Ticks,
				this.TurnCount,
				this.QuestMaster,
				playerInfo,
				this.DisplayGold,
				this.DisplaySoul,
				this.DisplayTreasure,
				this.AuraGimmickCurrentCastTurn,
				this.LimitGauge,
				this.MaxComboCount,
				this.MaxBurstAttackContinueCount,
				this.MaxBurstChainRollCount,
				this.TotalBurstChainCount,
				this.TotalFullBurstChainCount,
				this.TotalPerfectChaseActionCount,
				auraInfo,
				this.RaidTimeStamp,
				this.Diamond,
			};
		}
		#endregion
	}
}

namespace Burst.Shared.Dto.Battle.Core {
	public class BattleArithmetic {
		//////////////////////////////////////
		//戦闘中の数値計算は彼処此処散らばっているので、此処へ集積し、調整しやすくする

		//////////////////////////////////////

		private const double AttackRate = 0.2;
		/// <summary>
		/// AttackRate and BurstAttackRate both scale defense by 0.2 but are separate, so changing
		/// one affects only CalcDamageStatus or only CalcBurstDamageStatus.
		/// </summary>
		private const double BurstAttackRate = 0.2;
		/// <summary>
		/// Damage is carried as a negative number, so -1 means one point of damage; it is the floor
		/// returned whenever a computed hit would come out zero or positive.
		/// </summary>
		private const int MinDamageStatus = -1;
		/// <summary>
		/// Percent threshold for a heart drop when the target did not die; the overkill threshold
		/// of 40 is a literal inside DrawDropHeartCount.
		/// </summary>
		private const int DropHeartRate = 20;
		
		/// <summary>
		/// Builds one AttackResultDto from a hit's parameters in this order: choose the motion,
		/// derive affinity and combo scale, compute the signed damage, apply DamageStatusBuff, then
		/// copy flags and draw drops. Burst example: a base burst value of -36 times
		/// BurstAttackAddOnRate 1.5 times BurstAttackBuff 1.0 gives -54, rounded away from zero,
		/// before CorrectDamageBuff runs.
		/// </summary>
		public static AttackResultDto GetAttackResultModel(BattleArithmeticParameter parameter) {
			//バースト攻撃なら、バースト攻撃モーションのデータを採用する
			var attackMotion = parameter.IsBurstAttack
				? parameter.BurstAttackMotion as AbstractAttackMotion
				: parameter.AttackMotion;

			// 攻撃回数
			var attackCount = attackMotion.AttackCount == 0 ? 1 : attackMotion.AttackCount;

			//属性有利判定
			var elementAffinityType = BattleArithmetic.JudgeElementAffinityDamage(parameter.ElementType, parameter.TargetElementType);

			// コンボ数適応後の補正ダメージ倍率
			var correctComboNumPercentage = BattleArithmetic.GetComboNumCorrectPercentage(parameter.ComboCount, parameter.IsTargetShieldBreak);

			//通常攻撃の場合と、バースト攻撃の場合でダメージの計算方法が異なる
			var damageStatus = 0;
			// The burst path uses average defense over BurstTargetCount targets instead of
			// TargetDefense, then scales by the add-on rate and the ally buff, which the normal
			// path skips. Both paths divide by attackMotion.HitCount, which, unlike AttackCount,
			// gets no zero-to-one default.
			if (parameter.IsBurstAttack) {
				damageStatus = BattleArithmetic.CalcBurstDamageStatus(
					parameter.AttackPower,
					parameter.BurstTotalAverageDefense,
					parameter.BurstTargetCount,
					attackMotion.HitCount,
					parameter.IsCritical,
					parameter.IsTargetShieldBreak,
					parameter.IsGuard,
					elementAffinityType,
					correctComboNumPercentage,
					parameter.DamagePercentage,
					parameter.AttackPowerBuff,
					parameter.DefenseBuff);
				//バーストは加算率と味方バフの影響もうける
				damageStatus = (int)Math.Round(damageStatus * parameter.BurstAttackAddOnRate * parameter.BurstAttackBuff,
					MidpointRounding.AwayFromZero);
			} else {
				damageStatus = BattleArithmetic.CalcDamageStatus(
					parameter.AttackPower,
					parameter.TargetDefense,
					attackMotion.HitCount,
					parameter.IsCritical,
					parameter.IsTargetShieldBreak,
					parameter.IsGuard,
					elementAffinityType,
					correctComboNumPercentage,
					parameter.DamagePercentage,
					parameter.AttackPowerBuff,
					parameter.DefenseBuff);
			}

			//ダメージバフ
			damageStatus = BattleArithmetic.CorrectDamageBuff(damageStatus, parameter.DamageStatusBuff);

			//結果用ダメージ構造体に格納する
			var attackResult = new AttackResultDto(
				parameter.DeckPosition,
				//攻撃したモーションにより、誰が攻撃したかと、遠距離攻撃かを判定する
				parameter.AttackerType,
				attackCount,
				parameter.CurrentHitCount);
			// Every attack result targets HitPoint, and EffectPoint holds the signed value,
			// negative for damage.
			attackResult.EffectedStatus = Burst.Shared.Dto.Battle.Const.BattleConstBase.StatusType.HitPoint;
			attackResult.EffectPoint = damageStatus;
			attackResult.TargetDeckPosition = parameter.TargetDeckPosition;
			attackResult.ComboCount = parameter.ComboCount;
			attackResult.ElementAffinityType = elementAffinityType;
			attackResult.IsRanged = attackMotion.IsRanged;
			attackResult.IsCritical = parameter.IsCritical;
			attackResult.ShieldBreakRate = parameter.ShieldBreakRate;
			// Reported as broken when the target was already broken or when this hit has no
			// positive break rate: rate 0 gives true, while rate 0.3 on an unbroken target gives
			// false.
			attackResult.IsShieldBreak = parameter.IsTargetShieldBreak || !(parameter.ShieldBreakRate > 0);
			// Set to true for every hit, whatever the parameters.
			attackResult.IsGuardShield = true;
			attackResult.IsOverKill = parameter.IsTargetDied;
            //ドロップするハート数も対象の属性ではなく、対象自体が決める
            attackResult.DropHeartCount = BattleArithmetic.DrawDropHeartCount(parameter.IsTargetDied);
            // Each call draws fresh random counts, so building a result twice from the same
            // parameters can give different heart and gold drops.
            attackResult.DropGoldCount = BattleArithmetic.DrawDropGoldCount();
			attackResult.AttackFrameCount = parameter.AttackFrameCount;
			// Takes the effect id from the same motion chosen at the top, so burst hits use
			// BurstAttackMotion's id.
			attackResult.DamageEffectId = parameter.IsBurstAttack
				? parameter.BurstAttackMotion.DamageEffectId
				: parameter.AttackMotion.DamageEffectId;
			attackResult.IsBurstAttack = parameter.IsBurstAttack;
			attackResult.SoundEffectId = attackMotion.SoundEffectId;
			return attackResult;
		}

		/// <summary>
		/// ハートドロップ数の抽選
		/// </summary>
		public static int DrawDropHeartCount(bool isOverKill) {
			//オーバーキルしたら増える
			var checkRate = isOverKill ? 40 : DropHeartRate;

			//オーバーキルは抽選率が大幅増加
			if (RandomProvider.Random.Next(0, 100 + 1) <= checkRate) {
				//体力ドロップ数
				return RandomProvider.Random.Next(1, 4 + 1);
			} else {
				// Next(0, 101) yields 0 to 100, so a draw passes with (checkRate + 1) / 101 odds:
				// 21/101 normally and 41/101 on overkill. A passing draw gives 1 to 4 hearts
				// because Next's upper bound is exclusive; a failing draw gives none.
				return 0;
			}
		}
        
        /// <summary>
        /// Returns 1, 2 or 3 because Random.Next excludes its upper bound; unlike hearts, no roll
        /// decides whether gold drops at all.
        /// </summary>
        public static int DrawDropGoldCount(){
            return RandomProvider.Random.Next(1, 4);
        }



		/// <summary>
		/// 属性の有利不利の加算値
		/// </summary>
		public static Burst.Shared.Dto.Battle.Const.BattleConstBase.ElementAffinityType JudgeElementAffinityDamage(Burst.Shared.Common.AppCode.ElementType elementType, Burst.Shared.Common.AppCode.ElementType targetElementType) {
			// Element values up to 3 form a three-way cycle in which the attacker wins when its
			// value is one step after the target's, mod 3. Attacker 1 on target 3 gives (1 - 3 +
			// 3) % 3 = 1, 有利; swapped, (3 - 1 + 3) % 3 = 2, 不利; equal values give 0, 普通.
			if ((int)elementType <= 3 && (int)targetElementType <= 3) {
				var rem = ((int)elementType - (int)targetElementType + 3) % 3;

				//剰余算
				if (rem == 1) {
					return Burst.Shared.Dto.Battle.Const.BattleConstBase.ElementAffinityType.有利;
				} else if (rem == 2) {
					return Burst.Shared.Dto.Battle.Const.BattleConstBase.ElementAffinityType.不利;
				} else {
					return Burst.Shared.Dto.Battle.Const.BattleConstBase.ElementAffinityType.普通;
				}
			}

			// Outside that cycle only the 光/闇 pair matters, and it is 有利 in both directions; every
			// other pairing falls through to 普通.
			if (elementType == Burst.Shared.Common.AppCode.ElementType.光 && targetElementType == Burst.Shared.Common.AppCode.ElementType.闇) {
				return Burst.Shared.Dto.Battle.Const.BattleConstBase.ElementAffinityType.有利;
			}
			if (elementType == Burst.Shared.Common.AppCode.ElementType.闇 && targetElementType == Burst.Shared.Common.AppCode.ElementType.光) {
				return Burst.Shared.Dto.Battle.Const.BattleConstBase.ElementAffinityType.有利;
			}

			return Burst.Shared.Dto.Battle.Const.BattleConstBase.ElementAffinityType.普通;
		}



		/// <summary>
		/// ダメージバフ補正
		/// </summary>
		public static int CorrectDamageBuff(int damageStatus, double damageStatusBuff) {
			//そのままを返す
			if (damageStatusBuff.Equals(0.00)) return damageStatus;

			//算出したダメージにダメージバフ補正をかける
			var addDamage = ((-damageStatus) * damageStatusBuff);

			// The buff multiplies the already negative damage: -100 with buff 1.2 gives addDamage
			// 120 and returns -120. The cast truncates toward zero, so 120.9 also returns -120. A
			// non-positive product, as from a negative buff or zero damage, returns the -1 floor;
			// a buff of exactly 0 returned the damage unchanged above.
			return addDamage <= 0d ?
				//軽減率が100%を超えても最小ダメージ値は「1」
				MinDamageStatus :
				//最後に整数に直す（切り捨て）
				(int)(-addDamage);
		}
		/// <summary>
		/// コンボ数補正計算
		/// </summary>
		public static double GetComboNumCorrectPercentage(int comboNum, bool isShieldBreak) {
			// Adds one percent per combo, so combo 25 gives 1.25 and combo 0 gives 1.0.
			return (comboNum + 100d) / 100d;
		}

		/// <summary>
		/// 属性の有利不利補正計算
		/// 有利50%, 不利-50%の補正
		/// </summary>
		private static double CorrectElementAffinityDamage(Burst.Shared.Dto.Battle.Const.BattleConstBase.ElementAffinityType elementAffinityType) {
			// Returns an offset added to the attack buff, not a multiplier: with attackBuff 1.0,
			// 有利 makes the attack factor 1.5 and 不利 makes it 0.5.
			switch (elementAffinityType) {
			// 有利を取ると、50%増りでダメージが入る
			case Burst.Shared.Dto.Battle.Const.BattleConstBase.ElementAffinityType.有利:
				return 0.5d;
			// 不利を取ると、50%減りでダメージが入る
			case Burst.Shared.Dto.Battle.Const.BattleConstBase.ElementAffinityType.不利:
				return -0.5d;
			default:
				return 0d;
			}
		}
		/// <summary>
		/// クリティカル補正
		/// </summary>
		private static double CorrectCriticalDamage(bool isCritical) {
			// クリティカルを出すと25%増りでダメージが入る
			return isCritical ? 1.25d : 1d;
		}
		/// <summary>
		/// シールド補正
		/// </summary>
		private static double CorrectShieldDamage(bool isGuardBreak) {
			// 防護の攻撃ダメージ50%軽減
			return isGuardBreak ? 1.0d : 0.5d;
		}
		/// <summary>
		/// ガード補正
		/// </summary>
		private static double CorrectGuardDamage(bool isGuard) {
			// ガード状態の攻撃ダメージ25%軽減
			return isGuard ? 0.75d : 1.0d;
		}

		/// <summary>
		/// 通常攻撃のダメージ算出
		/// </summary>
		public static int CalcDamageStatus(
			int attackPower,
			int defense,
			int hitCount,
			bool isCritical,
			bool isShieldBreak,
			bool isGuard,
			Burst.Shared.Dto.Battle.Const.BattleConstBase.ElementAffinityType elementAffinityType,
			double comboCorrectPercentage,
			float damagePercentage,
			double attackBuff,
			double defenseBuff) {
			//攻撃力を展開
			var aP = attackPower * (BattleArithmetic.CorrectElementAffinityDamage(elementAffinityType) + attackBuff);

			//防御力を展開
			var dP = BattleArithmetic.AttackRate * defense * defenseBuff;

			//ダメージ値を求める
			var dStatus = (aP - dP) / hitCount * damagePercentage / 100 / 10;

			//シールド破壊の有無による補正
			dStatus *= BattleArithmetic.CorrectShieldDamage(isShieldBreak);

			//ガードの有無による補正
			dStatus *= BattleArithmetic.CorrectGuardDamage(isGuard);

			//コンボ数補正
			dStatus *= comboCorrectPercentage;

			//クリティカル
			dStatus *= BattleArithmetic.CorrectCriticalDamage(isCritical);

			//最後に整数に直す
			var damageStatus = (int)Math.Round(dStatus, MidpointRounding.AwayFromZero);

			// Example: attack 1000 at 普通 with buff 1.0 gives 1000, and defense 500 times 0.2 gives
			// 100. Then 900 / hitCount 3 * 150 / 100 / 10 = 45. An unbroken shield halves that to
			// 22.5, no guard keeps it, combo 10 scales it to 24.75, and there is no critical.
			// Rounding gives 25, returned as -25. A result of 0 or below, as when defense
			// outweighs attack, becomes -1.
			return damageStatus > 0 ?
				//戻り値は被攻撃側の計算により、マイナスがプラスになるため符号を反転する
				(-damageStatus) :
				//ダメージないと回復してしまうため、攻撃値が0以下の場合は1ダメージ与える（回復させない）
				MinDamageStatus;
		}

		/// <summary>
		/// バースト攻撃のダメージ算出
		/// </summary>
		public static int CalcBurstDamageStatus(
			int attackPower,
			int totalAverageDefense,
			int targetCount,
			int hitCount,
			bool isCritical,
			bool isShieldBreak,
			bool isGuard,
			Burst.Shared.Dto.Battle.Const.BattleConstBase.ElementAffinityType elementAffinityType,
			double comboCorrectPercentage,
			float damagePercentage,
			double attackBuff,
			double defenseBuff) {
			//攻撃力を展開
			var aP = attackPower * (CorrectElementAffinityDamage(elementAffinityType) + attackBuff);

			//防御力を展開 バーストは単体に当たるわけではないから、平均防御力を採用する
			var dP = totalAverageDefense * BurstAttackRate * defenseBuff;

			//ダメージ値を求める
			var dStatus = (aP - dP) * damagePercentage / 100 / targetCount / hitCount / 10;

			//シールド破壊の有無による補正
			dStatus *= BattleArithmetic.CorrectShieldDamage(isShieldBreak);

			//ガードの有無による補正
			dStatus *= BattleArithmetic.CorrectGuardDamage(isGuard);

			//コンボ数補正
			dStatus *= comboCorrectPercentage;

			//クリティカル
			dStatus *= BattleArithmetic.CorrectCriticalDamage(isCritical);

			//最後に整数に直す
			var damageStatus = (int)Math.Round(dStatus, MidpointRounding.AwayFromZero);

			// Unlike the normal formula, this also divides by targetCount and uses average
			// defense. Example: attack 2000 at buff 1.0 minus 500 * 0.2 is 1900; * 200 / 100 =
			// 3800, / 2 targets = 1900, / 5 hits = 380, / 10 = 38. A broken shield keeps 38, guard
			// makes 28.5, combo 0 keeps it, critical gives 35.625, rounded to 36 and returned as
			// -36.
			return damageStatus > 0 ?
				//戻り値は被攻撃側の計算により、マイナスがプラスになるため符号を反転する
				(-damageStatus) :
				//ダメージないと回復してしまうため、攻撃値が0以下の場合は1ダメージ与える（回復させない）
				MinDamageStatus;
		}
	}

	/// <summary>
	/// Hands out one Random per thread. The ThreadStatic field starts null on each thread, and the
	/// getter creates an instance there on first use, seeded from a new Guid's hash so instances
	/// created at the same moment still get different seeds.
	/// </summary>
	public static class RandomProvider {
		[ThreadStatic]
		private static System.Random random;

		public static System.Random Random {
			get { return random ?? (random = new System.Random(Guid.NewGuid().GetHashCode())); }
		}

		public static int RandomNumberOf1To100 {
			// Yields 1 to 100 inclusive because Next excludes 101; the 1000 variant below likewise
			// yields 1 to 1000.
			get { return Random.Next(1, 101); }
		}

		public static int RandomNumberOf1To1000 {
			get { return Random.Next(1, 1001); }
		}
	}
}

namespace Burst.Shared.Dto.Battle.Core {
	/// <summary>
	/// Data-only row pairing a stage and area with a droppable item, its count, a rare flag and a
	/// Percentage value.
	/// </summary>
	public class BattleDropDrawMasterDto
	{

		public Int32 StageId { get; set; }
		public Int32 AreaId { get; set; }
		public Burst.Shared.Common.AppCode.EquipCategory EquipCategory { get; set; }
		public Burst.Shared.Common.AppCode.ElementType Element { get; set; }
		public Burst.Shared.Common.AppCode.Rarity Rarity { get; set; }
		public Int32 ItemId { get; set; }
		public Int32 ItemCount { get; set; }
		public Boolean IsRare { get; set; }
		public Int32 Percentage { get; set; }
	}
}

namespace Burst.Shared.Dto.Battle.Core {
	/// <summary>
	/// Per-battle master data. ToString writes enums as integers, orders enemies by DeckPosition
	/// with an "[Enemies] " prefix on each, and leaves BattleName out.
	/// </summary>
	public class BattleMasterBase {

		#region Property
		public int BackGroundId { get; set; } // 戦闘背景データMasterID
		public int BattleCount { get; set; } // n戦目か
		public string BattleName { get; set; } // バトル名
		public Burst.Shared.Dto.Battle.Const.BattleConstBase.EnemyDeckType EnemyDeckType { get; set; } // 敵の配置
		public Burst.Shared.Dto.Battle.Const.BattleConstBase.BattleStatus BattleStatus { get; set; } // バトルステータス
        public BattleCharacterBase[] Enemies { get; set; } // 敵の戦闘キャラ情報
        public StageGimmickMasterDto StageGimmickMaster { get; set; } // ギミック情報
		public Burst.Shared.Dto.Raid.RaidLimitGimmickMasterDto LimitGimmickMaster { get; set; } // レイドのリミット解除ギミック情報
		#endregion Property
		public override String ToString() {
			var enemiesInfo = this.Enemies == null ? string.Empty : string.Join(" ", this.Enemies.OrderBy(x => x.DeckPosition).Select(x => "[Enemies] " + x.ToString()).ToArray());

			return string.Join(" ", new string[] {
				"########### BattleMasterBase Start ###########",
				string.Format("BackGroundId:{0}", this.BackGroundId),
				string.Format("BattleCount:{0}", this.BattleCount),
				string.Format("EnemyDeckType:{0}", (int)this.EnemyDeckType),
				string.Format("BattleStatus:{0}", (int)this.BattleStatus),
				string.Format("Enemies:{0}", ' ' + enemiesInfo),
				string.Format("StageGimmickMaster:{0}", this.StageGimmickMaster),
				string.Format("LimitGimmickMaster:{0}", this.LimitGimmickMaster),
				"########### BattleMasterBase End ###########",
			});
		}
	}
}

namespace Burst.Shared.Dto.Battle.Core {
	/// <summary>
	/// Prefab path strings for the guard attack and guard break effects; they are static fields
	/// rather than const, so an assignment anywhere changes the value every reader sees.
	/// </summary>
	public static class BattleResourcePath {
		public static string GuardAttack = "Common/Prefabs/Effects/GuardBreak/GuardAttack";
		public static string GuardBreak  = "Common/Prefabs/Effects/GuardBreak/GuardBreak";
	}
}
namespace Burst.Shared.Dto.Battle.Core {
	/// <summary>
	/// Per-character battle result; TokenProperties lists every property in declaration order, with
	/// enums turned into integers.
	/// </summary>
	public class BattleResultCharacter : IPostParameter, IApiResultDto {

		#region Property
		public int Uid { get; set; }
		public long UniqueId { get; set; }
		public int CharacterId { get; set; }

		public int HitPoint { get; set; }
		public int MaxHitPoint { get; set; }
		public bool IsBoss { get; set; }
		public int DeadCount { get; set; }

		public Burst.Shared.Common.AppCode.DeckPosition DeckPosition { get; set; }

		public int SkillExecutionCount { get; set; }
		public int BurstAttackExecutionCount { get; set; }
		public int CriticalCount { get; set; }

		public bool IsOverKilled { get; set; }
		public Burst.Shared.Dto.Battle.Const.BattleConstBase.CharacterAttackType KilledType { get; set; } // このキャラを死亡させた攻撃
		public Burst.Shared.Dto.Battle.Const.BattleConstBase.CharacterAbnormalState AbnormalState { get; set; } // 状態異常フラグ

		public int TotalAddDamagePoint { get; set; } // 応募用指標 戦闘終了時までの加算ダメージ

		#endregion Property
		#region IPostParameter のメンバ
		/// <summary>
		/// AbnormalState is converted to long and then to int, so in the default unchecked context
		/// only its low 32 bits reach the array.
		/// </summary>
		public object[] TokenProperties() {
			return new object[] { this.Uid, 
				this.UniqueId, 
				this.CharacterId, 
				this.HitPoint, 
				this.MaxHitPoint, 
				this.IsBoss, 
				this.DeadCount, 
				(int) this.DeckPosition, 
				this.SkillExecutionCount,
				this.BurstAttackExecutionCount,
				this.CriticalCount,
				this.IsOverKilled,
				(int)this.KilledType,
				(int)(long)this.AbnormalState,
				this.TotalAddDamagePoint
			 };
		}
		#endregion

	}
}
namespace Burst.Shared.Dto.Battle.Core{



    /// <summary>
    /// Burst motion data built on AbstractAttackMotion, adding gauge, naming, targeting and
    /// cast-turn settings. ToString prints the inherited motion fields plus gauge, targeting and
    /// background, but not Name, Description, FirstCastTurn or CastTurn.
    /// </summary>
    public class BurstAttackMotionBase : AbstractAttackMotion {

        public int AdditionalBurstGauge { get; set; } // 追加値
        public string Name { get; set; } // 演出名
        public string Description { get; set; } // バーストモーションの説明文

        public bool IsAllTarget { get; set; } // 相手全体に攻撃する
        public bool IsOriginal { get; set; } // レアモーション

        public int BackGroundId { get; set; } // モーション時背景

        public int FirstCastTurn { get; set; } // モーション初回起動ターン
        public int CastTurn { get; set; } // モーション起動判定基準ターン

        public override string ToString() {
            return string.Join(" ", new string[] {
                "########### BurstAttackMotionBase Start ###########",
                string.Format("Id:{0}", this.Id),
                string.Format("AttackCount:{0}", this.AttackCount),
                string.Format("HitCount:{0}", this.HitCount),
                string.Format("DamagePercentage:{0}", this.DamagePercentage),
                string.Format("ShotSpeed:{0}", this.ShotSpeed),
                string.Format("ShotEffectId:{0}", this.ShotEffectId),
                string.Format("DamageEffectId:{0}", this.DamageEffectId),
                string.Format("IsRanged:{0}", this.IsRanged),
                string.Format("GuardBreakAddonRate:{0}", this.GuardBreakAddonRate),
                string.Format("MotionTime:{0}", this.MotionTime),
                string.Format("SoundEffectId:{0}", this.SoundEffectId),
                string.Format("AdditionalBurstGauge:{0}", this.AdditionalBurstGauge),
                string.Format("IsAllTarget:{0}", this.IsAllTarget),
                string.Format("IsOriginal:{0}", this.IsOriginal),
                string.Format("BackGroundId:{0}", this.BackGroundId),
                "########### BurstAttackMotionBase End ###########",
            });
        }
    }
}
