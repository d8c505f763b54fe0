/*
 * Creates FlightRoamingRule instances from settings. Each setter affects rules created after it.
 * The amplifier array reference is handed to every rule, not copied.
 */
using com.albevex.df.ai.terrain;
using com.albevex.df.ai.terrain.utils;
using com.albevex.df.hero;
using com.albevex.df.ai.algs;
using com.albevex.common.utils;
using com.albevex.engine2d.physics;

namespace com.albevex.df.bots.sphere.rules
{
	public class FlightRoamingRule_Factory : RoamingRule_Factory
	{
		/// <summary>
		/// Integer math, 9 * FPS / 2. At 60 FPS, for example, this is 270, the frames in 4.5
		/// seconds.
		/// </summary>
		private int costBudget = 9 * PhysicsConsts.FPS / 2;
		private double[] extraCostAmplifiers = new double[] { 1.0, 0.5 };
        /// <summary>
        /// Stays 0.0 unless setLaunchRiskRatio is called.
        /// </summary>
        private double launchRiskRatio;

        public virtual void setExtraCostAmplifiers(double[] extraCostAmplifiers)
		{
			this.extraCostAmplifiers = extraCostAmplifiers;
		}

		public virtual void setLaunchRiskRatio(double launchRiskRatio)
		{
			this.launchRiskRatio = launchRiskRatio;
		}

        public virtual void setCostBudget(int costBudget)
		{
			this.costBudget = costBudget;
		}

		public override RoamingRule createRule()
		{
			return new FlightRoamingRule(costBudget, extraCostAmplifiers, launchRiskRatio);
		}
	}
}
