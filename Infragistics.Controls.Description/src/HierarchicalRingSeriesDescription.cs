using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A description of HierarchicalRingSeries.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class HierarchicalRingSeriesDescription : RingSeriesBaseDescription
	{
		/// <summary>
		/// Names the property that supplies each item's child collection for the next ring.
		/// </summary>
		private string _childrenMemberPath;

		/// <summary>
		/// Type name, which is also the JavaScript constructor function name.
		/// </summary>
		public override string Type
		{
			get
			{
				// Overrides the base Type, so JSON for this class carries
				// "HierarchicalRingSeries".
				return "HierarchicalRingSeries";
			}
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public HierarchicalRingSeriesDescription()
		{
		}

		///<summary>
		///Gets or sets the name of the data source item property that supplies the collection of data items for the next ring in a hierarchical series.
		///</summary>
		[ClientName("childrenMemberPath")]
		public string ChildrenMemberPath
		{
			get
			{
				return _childrenMemberPath;
			}
			set
			{
				_childrenMemberPath = value;
				// Marks only ChildrenMemberPath. Properties inherited from the base class mark
				// themselves.
				MarkDirty("ChildrenMemberPath");
			}
		}

	}

	/// <summary>
	/// Has the metadata necessary for conversion into JSON
	/// </summary>
	public class HierarchicalRingSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				// The metadata includes the base series entries through FillMetadata, but only
				// this type is registered.
				FillMetadata(context, _metadata);
			}
		}
		/// <summary>
		/// Fills in the type descriptions
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Base ring series entries are added first. The derived entry follows and would
			// replace a base entry with the same key.
			RingSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
			metadata["ChildrenMemberPath"] = "String";
		}

		/// <summary>
		/// Registers the type description with the context
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("HierarchicalRingSeries",
				new Func<object>(() => { return new HierarchicalRingSeriesDescription(); })
			);

			// Registered after the constructor, under the same name.
			context.Register("HierarchicalRingSeries", _metadata);
		}

	}

	/// <summary>
	/// A module which registers the descriptions of all the
	/// data visualization types it contains with a TypeDescriptionModule context,
	/// </summary>
	[DontObfuscateAttribute]
	public class HierarchicalRingSeriesDescriptionModule
	{

		/// <summary>
		/// Registers the descriptions of all the
		/// data visualization types it contains.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// This module registers only this series type, so other types must be registered
			// separately.
			HierarchicalRingSeriesDescriptionMetadata.Register(context);
		}
	}
}
