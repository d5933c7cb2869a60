/*
 * Describes a commodity channel index indicator as a typed set of properties and registers it with
 * a TypeDescriptionContext. Setting Period stores the value and passes the name "Period" to
 * MarkDirty. The metadata class builds a property-type map by copying the
 * StrategyBasedIndicatorDescription entries first and then adding Period. Register ties both a
 * factory and that map to "CommodityChannelIndexIndicator", the same string that Type returns. The
 * module class is one entry point that forwards the context to that Register.
 */
using Infragistics;
using Infragistics.Controls.Charts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
    [DontHide]
    public class CommodityChannelIndexIndicatorDescription : StrategyBasedIndicatorDescription
    {
		public override string Type { get { return "CommodityChannelIndexIndicator"; } }

        private int _period;
		/// <summary>
        /// Gets or sets the look-back period in number of data points.
        /// </summary>
        [ClientName("period")]
        public int Period
        {
            get
            {
                return this._period;
            }
            set
            {
                this._period = value;
                MarkDirty("Period");
            }
        }
    }
	public class CommodityChannelIndexIndicatorDescriptionMetadata
	{
		/// <summary>
		/// This map is built once and then shared by every Register call, so only the context
		/// passed on the first call reaches FillMetadata.
		/// </summary>
		static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}


		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
			metadata["Period"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CommodityChannelIndexIndicator",
					() =>
					{
						return new CommodityChannelIndexIndicatorDescription();
					}
				);
			context.Register("CommodityChannelIndexIndicator", _metadata);

		}
	}

	[DontObfuscate]
	public class CommodityChannelIndexIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			CommodityChannelIndexIndicatorDescriptionMetadata.Register(context);
		}
	}
}
