/*
 * Describes the align-label event arguments of a linear graph. It adds no properties and differs
 * from FormatLinearGraphLabelEventArgsDescription only in the type name it reports.
 */
using Infragistics.Controls.Gauges;
using Infragistics.Description;
using System;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class AlignLinearGraphLabelEventArgsDescription : FormatLinearGraphLabelEventArgsDescription {
        #region Members

        #endregion

        public override string Type {
			get { return "AlignLinearGraphLabelEventArgs"; }
		}

        #region Ctor

        public AlignLinearGraphLabelEventArgsDescription()
        {
        }

        #endregion

        #region Public Properties

        #endregion
    }
}
