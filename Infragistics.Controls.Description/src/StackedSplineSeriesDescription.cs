/*
 * Describes a stacked spline series. It adds no properties and reports only its own type name on
 * top of HorizontalStackedSeriesBaseDescription.
 */
using Infragistics.Controls.Charts;
using Infragistics.Description;
using System;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class StackedSplineSeriesDescription : HorizontalStackedSeriesBaseDescription {

        #region Members


        #endregion

        public override string Type {
			get { return "StackedSplineSeries"; }
		}

		#region Ctor

		public StackedSplineSeriesDescription()
        {
        }

		#endregion

		#region Public Properties

		#endregion
    }
}
