/*
 * Builds the angle-axis tag dictionary once and registers it with a factory under
 * "CategoryAngleAxis". FillMetadata first pulls in CategoryAxisBase's entries, which themselves
 * start from the axis entries, and then adds the six angle-axis keys. EnsureMetadata registers no
 * other types.
 */
using System.Collections.Generic;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Base;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A client description metadata provider for the CategoryAngleAxis type.
	/// </summary>
	public partial class CategoryAngleAxisDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				// register all parents
				FillMetadata(context, _metadata);

			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// The chained call runs first, so any of the six keys below that a parent also sets
			// ends up with this method's tag.
			Infragistics.Controls.Description.CategoryAxisBaseDescriptionMetadata.FillMetadata(context, metadata);
			metadata["StartAngleOffset"] = @"Number:double";
			metadata["Interval"] = @"Number:double";
			metadata["ActualInterval"] = @"Number:double";
			metadata["MinorInterval"] = @"Number:double";
			metadata["ActualMinorInterval"] = @"Number:double";
			metadata["ActualIntervalChangeRef"] = @"EventRef::actualIntervalChange";
		}

		/// <summary>
		/// This method registers all client descriptions used by the CategoryAngleAxis type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// Ensures _metadata exists before it is registered.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CategoryAngleAxis", () => { return new CategoryAngleAxisDescription(); });
			context.Register("CategoryAngleAxis", _metadata);
		}
	}
}
