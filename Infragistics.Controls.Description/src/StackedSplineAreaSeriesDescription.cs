/*
 * Describes a stacked spline area series. It adds no properties and reports only its own type name
 * on top of HorizontalStackedSeriesBaseDescription.
 */
using Infragistics.Description;
using System;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class StackedSplineAreaSeriesDescription : HorizontalStackedSeriesBaseDescription {
        #region Members

        #endregion

        public override string Type {
			get { return "StackedSplineAreaSeries"; }
		}

        #region Ctor

        public StackedSplineAreaSeriesDescription()
        {
        }

        #endregion

        #region Public Properties

        #endregion
    }
}
