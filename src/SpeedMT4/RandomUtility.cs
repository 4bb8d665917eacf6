using System;
using GarroNix.Commons;

namespace GarroNix.SpeedMT4
{
	/// <summary>
	/// Shared random helpers. All of them draw from one lazily made generator, and the
	/// normal-distribution generator is also made once.
	/// </summary>
	public static class RandomUtility
	{
		#region メンバ変数

		private static Random _random = null;
		private static NormalRandom _normalRandom = null;

		#endregion

		#region ランダム生成

		static RandomUtility()
		{
			_random = null;
			_normalRandom = null;
		}

		/// <summary>
		/// _random インスタンス生成
		/// </summary>
		private static Random CreateRandom()
		{
			if (_random == null)
			{
				// Seeding from the tick count means two instances made in the same tick would
				// repeat a sequence. Keeping one shared instance avoids that.
				_random = new System.Random(Environment.TickCount);
			}

			return _random;
		}

		/// <summary>
		/// _normalRandom インスタンス生成
		/// </summary>
		private static NormalRandom CreateNormalRandom(int count)
		{
			if (_normalRandom == null)
			{
				_normalRandom = new NormalRandom(Environment.TickCount, 0);
			}

			return _normalRandom;
		}

		#endregion

		#region 生成メソッド

		/// <summary>
		/// 最小値以上、最大値未満のランダムな整数を発生させる。
		/// Next(0, 3) なら 0, 1, 2 のいずれかが返ってくる。
		/// </summary>
		public static int Next(int minValue, int maxValue)
		{
			return CreateRandom().Next(minValue, maxValue);
		}

		/// <summary>
		/// 配列の値からランダムで選択する
		/// </summary>
		/// <param name="array">配列</param>
		public static int Next(int[] array)
		{
			// Throws on an empty array, because Next(0, 0) returns 0 and index 0 is out of range.
			return array[Next(0, array.Length)];
		}

		/// <summary>
		/// 引数及び要素の値を元にランダムで指定する
		/// </summary>
		/// <param name="list">タプル</param>
		public static int FromTuple(System.Collections.Generic.List<System.Tuple<int, int>> list)
		{
			var total = 0;

			foreach (var item in list)
			{
				total += item.Item2;
			}

			// A negative total makes Next throw.
			var answer = Next(0, total);

			var acc = 0;
			foreach (var x in list)
			{
				if (x.Item2 == 0)
				{
					continue; // 値が0の場合は除外
				}

				var prev = acc;
				acc += x.Item2;
				if (prev <= answer && answer < acc)
				{
					return x.Item1;
				}
			}
			return -1;
		}
		/// <summary>
		/// 最小値以上、最大値以下のランダムな整数を発生させる。
		/// NextIncludeMax(0, 3) なら 0, 1, 2, 3 のいずれかが返ってくる。
		/// </summary>
		public static int NextIncludeMax(int minValue, int maxValue)
		{
			// Overflows when maxValue is int.MaxValue.
			return CreateRandom().Next(minValue, maxValue + 1);
		}

		/// <summary>
		/// 0.0以上、1.0未満のランダムな浮動小数点数を発生させる。
		/// </summary>
		public static double NextDouble()
		{
			return CreateRandom().NextDouble();
		}

		/// <summary>
		/// ガウシアンランダム
		/// </summary>
		public static int NormalNext(int count, int minValue, int maxValue)
		{
			return CreateNormalRandom(count).Next(minValue, maxValue);
		}

		/// <summary>
		/// ガウシアンランダム
		/// </summary>
		public static int NormalNext(int count, int minValue, int maxValue, int median)
		{
			return CreateNormalRandom(count).Next(minValue, maxValue, median);
		}

		#endregion

		#region 計算メソッド

		/// <summary>
		/// True with chance b/a. For example, (100, 30) draws 0 to 99, and a draw below 30 is true.
		/// Throws when a is negative.
		/// </summary>
		public static bool Probability(int a, int b)
		{
			if (CreateRandom().Next(0, a) < b)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// A p of 0 or less is never true, and a p above 1 is always true.
		/// </summary>
		public static bool Probability(double p)
		{
			if (CreateRandom().NextDouble() < p)
			{
				return true;
			}
			return false;
		}

		#endregion

		#region おまかせ

		/// <summary>
		/// おまかせの注文を発生頻度で選ぶ。
		/// The table follows the option window: no position (Omakase0), one side held (Omakase1
		/// without straddling, Omakase3 with it), both sides held (Omakase2 / Omakase4). Nanpin adds
		/// to the side held; 部分決済 (Omakase1Close) and 逆ポジる (Omakase3Reverse) order the other
		/// side, which nets or straddles as the straddling box says. With IsOmakaseLotZero and a lot
		/// of 0, ロング, ショート, ナンピン, 部分決済 and 逆ポジる get 0. Nothing when every score is 0.
		/// </summary>
		public static OmakaseType Omakase(Configuration config, bool isStraddling, bool hasLong, bool hasShort, bool isLotZero)
		{
			var list = new System.Collections.Generic.List<Tuple<int, int>>();
			var zero = config.IsOmakaseLotZero && isLotZero;

			Action<OmakaseType, int> add = (type, score) =>
			{
				if (score > 0) list.Add(Tuple.Create((int)type, score));
			};

			if (!hasLong && !hasShort)
			{
				add(OmakaseType.Yousumi, config.Omakase0YousumiScore);
				add(OmakaseType.Long, zero ? 0 : config.Omakase0LongScore);
				add(OmakaseType.Short, zero ? 0 : config.Omakase0ShortScore);
			}
			else if (hasLong && hasShort)
			{
				add(OmakaseType.Yousumi, isStraddling ? config.Omakase4YousumiScore : config.Omakase2YousumiScore);
				add(OmakaseType.Long, zero ? 0 : (isStraddling ? config.Omakase4LongScore : config.Omakase2LongScore));
				add(OmakaseType.Short, zero ? 0 : (isStraddling ? config.Omakase4ShortScore : config.Omakase2ShortScore));
				add(OmakaseType.LongCloseAll, isStraddling ? config.Omakase4LongCloseAllScore : config.Omakase2LongCloseAllScore);
				add(OmakaseType.ShortCloseAll, isStraddling ? config.Omakase4ShortCloseAllScore : config.Omakase2ShortCloseAllScore);
				add(OmakaseType.CloseAll, isStraddling ? config.Omakase4CloseAllScore : config.Omakase2CloseAllScore);
			}
			else
			{
				var same = hasLong ? OmakaseType.Long : OmakaseType.Short;
				var other = hasLong ? OmakaseType.Short : OmakaseType.Long;
				add(OmakaseType.Yousumi, isStraddling ? config.Omakase3YousumiScore : config.Omakase1YousumiScore);
				add(OmakaseType.Long, zero ? 0 : (isStraddling ? config.Omakase3LongScore : config.Omakase1LongScore));
				add(OmakaseType.Short, zero ? 0 : (isStraddling ? config.Omakase3ShortScore : config.Omakase1ShortScore));
				add(same, zero ? 0 : (isStraddling ? config.Omakase3NanpinScore : config.Omakase1NanpinScore));
				add(other, zero ? 0 : (isStraddling ? config.Omakase3ReverseScore : config.Omakase1CloseScore));
				add(OmakaseType.CloseAll, isStraddling ? config.Omakase3CloseAllScore : config.Omakase1CloseAllScore);
				add(OmakaseType.Doten, isStraddling ? config.Omakase3DotenScore : config.Omakase1DotenScore);
			}

			// FromTuple gives -1 (Nothing) for an empty list.
			return (OmakaseType)FromTuple(list);
		}

		#endregion

	}

}
