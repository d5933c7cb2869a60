/*
 * Describes an accumulation/distribution indicator that adds no properties of its own; it only
 * reports its type name and inherits everything else from StrategyBasedIndicatorDescription.
 */
using Infragistics.Description;
using System;
using Infragistics.Financial;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class AccumulationDistributionIndicatorDescription : StrategyBasedIndicatorDescription {
        #region Members

        #endregion

        public override string Type {
			get { return "AccumulationDistributionIndicator"; }
		}

        #region Ctor

        public AccumulationDistributionIndicatorDescription()
        {
        }

        #endregion

        #region Public Properties

        #endregion
    }
}
