/*
 * Registers HeaderSeparator as a DefinitionBaseDescription subtype whose only addition is its type
 * name. On the first Register call the metadata class fills a static table from
 * DefinitionBaseDescriptionMetadata and keeps it for later calls. Register then installs a factory
 * and that table under "HeaderSeparator", and the module class simply forwards to it.
 */
namespace Infragistics.Controls.Description
{
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Media.Animation;
	using Infragistics.JSProxy;
	using Infragistics.Controls.Maps.Internal;
	using Infragistics.Controls;
	using Infragistics.Controls.Charts;
	using Infragistics.Controls.Charts.Primitives;
	using Infragistics.Controls.Gauges;
	using Infragistics.Controls.Gauges.Primitives;
	using Infragistics.Controls.Gauges;
	using Infragistics.Controls.Maps;
	using Infragistics.Controls.Grids.Primitives;
	using Infragistics.Controls.Grids;
	using Infragistics.Controls.Editors;
	using System.Runtime.CompilerServices;

	[DontHide]
	[DontObfuscate]
	public class HeaderSeparatorDescription : DefinitionBaseDescription
	{
		#region Properties

		public override String Type
		{
			// Overrides the base Type, so callers going through a DefinitionBaseDescription
			// reference see "HeaderSeparator", matching the Register key.
			get { return "HeaderSeparator"; }
		}

		#endregion
	}

	public class HeaderSeparatorDescriptionMetadata
	{
		#region Fields

		private static Dictionary<String, String> _metadata;

		#endregion

		#region Methods

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<String, String> metadata)
		{
			// Adds nothing beyond what the base metadata writes into the shared table, so this
			// type's entries are exactly the base's.
			DefinitionBaseDescriptionMetadata.FillMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("HeaderSeparator", () => { return new HeaderSeparatorDescription(); });
			context.Register("HeaderSeparator", _metadata);
		}

		#endregion
	}

	[DontObfuscate]
	public class HeaderSeparatorDescriptionModule
	{
		#region Methods

		public static void Register(TypeDescriptionContext context)
		{
			HeaderSeparatorDescriptionMetadata.Register(context);
		}

		#endregion
	}
}
