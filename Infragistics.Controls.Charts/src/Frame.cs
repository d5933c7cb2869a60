using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents an animation frame used for interpolating between two Point arrays.
	/// </summary>
	public abstract class Frame
	{
		/// <summary>
		/// Interpolate point arrays p using min/max
		/// </summary>
		public abstract void Interpolate(float p, Frame min, Frame max);

		/// <summary>
		/// Interpolate point arrays p using min/max
		/// </summary>
		/// <param name="ret">The input list of points that will also be used to store the results of the interpolation</param>
		/// <param name="p">The interpolation factor.  Values are 0 to 1 </param>
		/// <param name="min">The min values</param>
		/// <param name="max">The max values</param>
		protected static void Interpolate(List<Point> ret, float p, List<Point> min, List<Point> max)
		{
			int minCount = min.Count;
			int maxCount = max.Count;
			int max_ = Math.Max(minCount, maxCount);
			// q weights min and p weights max, so p = 0 yields min and p = 1 yields max.
			double q = 1d - p;

			// ret is resized to the longer input's count. Added slots start at (0,0), and every
			// slot is overwritten below.
			if (ret.Count < max_)
				ret.InsertRange(ret.Count, new Point[max_ - ret.Count]);
			if (ret.Count > max_)
				ret.RemoveRange(max_, ret.Count - max_);

			// Paired items blend linearly. With p = 0.25, min 10 and max 30 give 10*0.75 + 30*0.25
			// = 15.
			for (int i = 0; i < Math.Min(minCount, maxCount); i++)
				ret[i] = new Point(min[i].X * q + max[i].X * p, min[i].Y * q + max[i].Y * p);

			// Items only in max grow out of min's last point, or out of (0,0) when min is empty.
			if (minCount < maxCount)
			{
				Point xy = minCount > 0 ? min[minCount - 1] : new Point();
				for (int i = minCount; i < maxCount; i++)
					ret[i] = new Point(xy.X * q + max[i].X * p, xy.Y * q + max[i].Y * p);
			}
			// Items only in min collapse toward max's last point, or toward (0,0) when max is
			// empty.
			if (minCount > maxCount)
			{
				Point xy = maxCount > 0 ? max[maxCount - 1] : new Point();
				for (int i = maxCount; i < minCount; i++)
					ret[i] = new Point(min[i].X * q + xy.X * p, min[i].Y * q + xy.Y * p);
			}
		}

        /// <summary>
		/// Interpolate point arrays p using min/max with provided variable speed modifiers
		/// </summary>
		/// <param name="ret">The input list of points that will also be used to store the results of the interpolation</param>
		/// <param name="p">The interpolation factor.  Values are 0 to 1 </param>
		/// <param name="min">The min values</param>
		/// <param name="max">The max values</param>
		/// <param name="speedModifiers">A collection of speed modifiers for items at different indicies, multiplied with the interpolation factor.
        /// The lengths of all lists must match.  Values are 0 (min) to 1 (max).  Values exceeding 1 will be threated as 1 and results will in an instant 100% change in value.  
        /// for instance: 0.5 would progress halfway to the intended destination.</param>
		protected static void InterpolateWithSpeed(List<Point> ret, float p, List<Point> min, List<Point> max, List<double> speedModifiers)
		{
			// speedModifiers is read at every index up to the longer list's count, so it needs at
			// least that many entries.
			int minCount = min.Count;
			int maxCount = max.Count;
			int max_ = Math.Max(minCount, maxCount);

			if (ret.Count < max_)
				ret.InsertRange(ret.Count, new Point[max_ - ret.Count]);
			if (ret.Count > max_)
				ret.RemoveRange(max_, ret.Count - max_);
            double sp, sq;
			for (int i = 0; i < Math.Min(minCount, maxCount); i++)
            {
                // Each item's factor is p times its modifier, capped at 1. For example, p 0.5 with
                // modifier 0.5 gives 0.25, while p 0.8 with modifier 2 gives 1.6, which is capped
                // so the item already sits at max.
                sp = p * speedModifiers[i];
                sp = sp > 1 ? 1 : sp;
                sq = 1d - sp;
				ret[i] = new Point(min[i].X * sq + max[i].X * sp, min[i].Y * sq + max[i].Y * sp);
            }
			if (minCount < maxCount)
			{
				Point xy = minCount > 0 ? min[minCount - 1] : new Point();
				for (int i = minCount; i < maxCount; i++)
                {
                    sp = p * speedModifiers[i];
                    sp = sp > 1 ? 1 : sp;
                    sq = 1d - sp;
					ret[i] = new Point(xy.X * sq + max[i].X * sp, xy.Y * sq + max[i].Y * sp);
                }
			}
			if (minCount > maxCount)
			{
				Point xy = maxCount > 0 ? max[maxCount - 1] : new Point();
				for (int i = maxCount; i < minCount; i++)
                {
                    sp = p * speedModifiers[i];
                    sp = sp > 1 ? 1 : sp;
                    sq = 1d - sp;
					ret[i] = new Point(min[i].X * sq + xy.X * sp, min[i].Y * sq + xy.Y * sp);
                }
			}
		}

		/// <summary>
		/// Interpolate double arrays p using min/max
		/// </summary>
		/// <param name="ret">The input list of points that will also be used to store the results of the interpolation</param>
		/// <param name="p">The interpolation factor.  Values are 0 to 1 </param>
		/// <param name="min">The min values</param>
		/// <param name="max">The max values</param>
		protected static void Interpolate(List<double> ret, float p, List<double> min, List<double> max)
		{
			// Same scheme as the Point version, with 0 used as the last value of an empty list.
			int minCount = min.Count;
			int maxCount = max.Count;
			int max_ = Math.Max(minCount, maxCount);
			double q = 1d - p;

			if (ret.Count < max_)
			{
				double[] temp = new double[max_ - ret.Count];
				ret.InsertRange(ret.Count, temp);
			}
			if (ret.Count > max_)
				ret.RemoveRange(max_, ret.Count - max_);

			for (int i = 0; i < Math.Min(minCount, maxCount); i++)
				ret[i] = min[i] * q + max[i] * p;
			if (minCount < maxCount)
			{
				double xy = minCount > 0 ? min[minCount - 1] : 0d;
				for (int i = minCount; i < maxCount; i++)
					ret[i] = xy * q + max[i] * p;
			}
			if (minCount > maxCount)
			{
				double xy = maxCount > 0 ? max[maxCount - 1] : 0d;
				for (int i = maxCount; i < minCount; i++)
					ret[i] = min[i] * q + xy * p;
			}
		}

		/// <summary>
		/// Interpolate double arrays p using min/max
		/// </summary>
		/// <param name="ret">The input list of points that will also be used to store the results of the interpolation</param>
		/// <param name="p">The interpolation factor.  Values are 0 to 1 </param>
		/// <param name="min">The min values</param>
		/// <param name="max">The max values</param>
		/// <param name="speedModifiers">A collection of speed modifiers for items at different indicies, multiplied with the interpolation factor.
        /// The lengths of all lists must match.  Values are 0 (min) to 1 (max).  Values exceeding 1 will be threated as 1 and results will in an instant 100% change in value.  
        /// for instance: 0.5 would progress halfway to the intended destination.</param>
		protected static void InterpolateWithSpeed(List<double> ret, float p, List<double> min, List<double> max, List<double> speedModifiers)
		{
			// Per-item speed works as in the Point version, and speedModifiers needs an entry for
			// every index of the longer list.
			int minCount = min.Count;
			int maxCount = max.Count;
			int max_ = Math.Max(minCount, maxCount);
            double sp, sq;
			if (ret.Count < max_)
			{
				double[] temp = new double[max_ - ret.Count];
				ret.InsertRange(ret.Count, temp);
			}
			if (ret.Count > max_)
				ret.RemoveRange(max_, ret.Count - max_);

			for (int i = 0; i < Math.Min(minCount, maxCount); i++)
            {
                sp = p * speedModifiers[i];
                sp = sp > 1 ? 1 : sp;
                sq = 1d - sp;
				ret[i] = min[i] * sq + max[i] * sp;
            }
			if (minCount < maxCount)
			{
				double xy = minCount > 0 ? min[minCount - 1] : 0d;
				for (int i = minCount; i < maxCount; i++)
                {
                    sp = p * speedModifiers[i];
                    sp = sp > 1 ? 1 : sp;
                    sq = 1d - sp;
					ret[i] = xy * sq + max[i] * sp;
                }
			}
			if (minCount > maxCount)
			{
				double xy = maxCount > 0 ? max[maxCount - 1] : 0d;
				for (int i = maxCount; i < minCount; i++)
                {
                    sp = p * speedModifiers[i];
                    sp = sp > 1 ? 1 : sp;
                    sq = 1d - sp;
					ret[i] = min[i] * sq + xy * sp;
                }
			}
		}
	}
}
