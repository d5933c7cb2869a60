/*
 * Builds the tag dictionary shared by category axes, chaining to AxisDescriptionMetadata first,
 * and registers it under "CategoryAxisBase".
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Base;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A client description metadata provider for the CategoryAxisBase type.
	/// </summary>
	public partial class CategoryAxisBaseDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Called last in FillMetadata, so this entry replaces the DataSourceRef tag set just
			// before it, both for this dictionary and for every subclass that chains here.
			metadata["DataSourceRef"] = @"(w:ItemsSource)DataRef:String";
		}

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
			Infragistics.Controls.Description.AxisDescriptionMetadata.FillMetadata(context, metadata);
			metadata["DataSourceRef"] = @"(w:ItemsSource,wf:ItemsSource)DataRef::object";
			metadata["ItemsCount"] = @"Number:int";
			metadata["Gap"] = @"Number:double";
			metadata["Overlap"] = @"Number:double";
			metadata["UseClusteringMode"] = @"Boolean";
			metadata["ItemsCountChangeRef"] = @"EventRef::itemsCountChange";

			RegisterOtherMetadata(context, metadata);
		}

		/// <summary>
		/// This method registers all client descriptions used by the CategoryAxisBase type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// There is no RegisterDescriptionConstructor call here, which fits
			// CategoryAxisBaseDescription being abstract; concrete subclasses register their own
			// factories.
			context.Register("CategoryAxisBase", _metadata);
		}
	}
}
