/*
 * Describes the align-label event arguments of a radial gauge. It adds no properties and differs
 * from FormatRadialGaugeLabelEventArgsDescription only in the type name it reports.
 */
using Infragistics.Controls.Gauges;
using Infragistics.Description;
using System;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class AlignRadialGaugeLabelEventArgsDescription : FormatRadialGaugeLabelEventArgsDescription {

        #region Members

        #endregion

        public override string Type {
			get { return "AlignRadialGaugeLabelEventArgs"; }
		}

		#region Ctor

		public AlignRadialGaugeLabelEventArgsDescription()
        {
        }

		#endregion

		#region Public Properties

		#endregion
    }
}
