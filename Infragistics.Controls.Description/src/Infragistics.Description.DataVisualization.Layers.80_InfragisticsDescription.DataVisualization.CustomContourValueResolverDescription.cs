/*
 * Describes a contour value resolver that gets its values through a referenced event handler. Its
 * only property, GetCustomContourValuesRef, holds that reference as a string and passes its name
 * to MarkDirty when set. The metadata starts from the empty ContourValueResolver base entries and
 * adds one event-reference entry. Register ties a factory and that map to
 * "CustomContourValueResolver".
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
	/// <summary>
	/// Specifies a custom contour value resolver, that will use a specified event handler to retrieve contour values.
	/// </summary>
	[DontObfuscate]
    [DontHide]
    public class CustomContourValueResolverDescription : ContourValueResolverDescription
    {
		public override string Type { get { return "CustomContourValueResolver"; } }

        /// <summary>
        /// The field name differs from the property name, while the metadata key and the MarkDirty
        /// name both follow the property.
        /// </summary>
        private string _getCustomContourValues;
		/// <summary>
        /// Gets or sets the event handler that will provide custom contour values.
        /// </summary>
		[NativeProperty]
        [ClientName("getCustomContourValuesRef")]
        public string GetCustomContourValuesRef
        {
            get
            {
                return this._getCustomContourValues;
            }
            set
            {
                this._getCustomContourValues = value;
				MarkDirty("GetCustomContourValuesRef");
            }
        }
    }
	 public class CustomContourValueResolverDescriptionMetadata
	 {
		static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// This registers the event-args description that the handler uses. It sits inside
				// the null check, so it runs only on the first EnsureMetadata call, together with
				// the one-time fill.
				CustomContourValueResolverEventArgsDescriptionMetadata.Register(context);
			}
		}


		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			ContourValueResolverDescriptionMetadata.FillMetadata(context, metadata);
			metadata["GetCustomContourValuesRef"] = "EventRef::getCustomContourValues";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CustomContourValueResolver", 
					() => 
							{ 
							 	return new CustomContourValueResolverDescription();
							}
						);
			context.Register("CustomContourValueResolver", _metadata);

		}
	 }
}
