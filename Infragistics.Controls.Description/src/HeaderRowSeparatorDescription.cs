/*
 * Registers HeaderRowSeparator as a description type that adds nothing to
 * DefinitionBaseDescription except its type name. Its metadata table is filled from
 * DefinitionBaseDescriptionMetadata.FillMetadata on the first Register call and reused afterwards.
 * The module's Register is the entry point and only forwards to the metadata class.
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
	public class HeaderRowSeparatorDescription : DefinitionBaseDescription
	{
		#region Properties

		public override String Type
		{
			// Overrides the base Type, so code holding a DefinitionBaseDescription reference gets
			// "HeaderRowSeparator", the same name Register uses.
			get { return "HeaderRowSeparator"; }
		}

		#endregion
	}

	public class HeaderRowSeparatorDescriptionMetadata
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
			// Adds no entries of its own; every key comes from the base metadata, which writes
			// straight into the table passed here.
			DefinitionBaseDescriptionMetadata.FillMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("HeaderRowSeparator", () => { return new HeaderRowSeparatorDescription(); });
			context.Register("HeaderRowSeparator", _metadata);
		}

		#endregion
	}

	[DontObfuscate]
	public class HeaderRowSeparatorDescriptionModule
	{
		#region Methods

		public static void Register(TypeDescriptionContext context)
		{
			HeaderRowSeparatorDescriptionMetadata.Register(context);
		}

		#endregion
	}
}
