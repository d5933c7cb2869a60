/*
 * Describes the arguments for a custom contour value callback, which carry one ContourValues array
 * of doubles. The setter stores the array reference it is given and passes the name to MarkDirty.
 * Changing elements of an array that was already assigned goes through no setter, so the whole
 * array must be assigned again for the change to be marked. The metadata holds no base entries,
 * only an array-of-double entry for ContourValues. Register ties a factory and that map to the
 * string that Type returns.
 */
using Infragistics;
using Infragistics.Controls.Charts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;
using Markup = Utilities.Markup;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
    [DontHide]
    public class CustomContourValueResolverEventArgsDescription : Description
    {
		public virtual string Type { get { return "CustomContourValueResolverEventArgs"; } }

        private double[] _contourValues;
		/// <summary>
        /// Gets or sets the custom contour values to use.
        /// </summary>
        [ClientName("contourValues")]
        public double[] ContourValues
        {
            get
            {
                return this._contourValues;
            }
            set
            {
                this._contourValues = value;
				MarkDirty("ContourValues");
            }
        }
    }
	 public class CustomContourValueResolverEventArgsDescriptionMetadata
	 {
		static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}


		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["ContourValues"] = "Array:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			// Besides direct calls, this Register also runs the first time the custom contour
			// value resolver's metadata is set up.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CustomContourValueResolverEventArgs", 
					() => 
							{ 
							 	return new CustomContourValueResolverEventArgsDescription();
							}
						);
			context.Register("CustomContourValueResolverEventArgs", _metadata);

		}
	 }
}
