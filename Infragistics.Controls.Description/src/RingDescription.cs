using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	// DN API, Type=RingDescription, _inherited=1, Name=Description,
	/// <summary>
	/// Describes the layout of the Ring.
	/// </summary>
	[DontHideAttribute()]
	[DontObfuscateAttribute()]
	public class RingDescription : Description
	{
		#region Members
		private System.Int32 _index;
		private System.Double _innerExtend;
		private SizeDescription _controlSize;
		private PointDescription _center;
		private RingSeriesBaseDescription _ringSeries;
		private System.Double _ringBreadth;
		#endregion //Members

		#region Base class overrides

		#region Type
		/// <summary>
		/// Returns the type of this description element.
		/// </summary>
		public virtual string Type { get { return "Ring"; } }
		#endregion //Type

		#endregion //Base class overrides

		#region Constructor
		/// <summary>
		/// Creates a new RingDescription instance	.
		/// </summary>
		public RingDescription() 
		{
		}
		#endregion //Constructor

		#region Properties

		#region Index
		// DN API, Name=index, Orig=number, Type=int
		[System.Runtime.CompilerServices.ClientName("index")]
		/// <summary>
		/// Gets or sets the current index.
		/// </summary>
		public System.Int32 Index 
		{
			get
			{
				return _index;
			}
			set
			{
				// Each setter stores the value and then records the property name through
				// MarkDirty. A value set to the default still counts as changed.
				_index = value;
				MarkDirty("Index");
			}
		}
		#endregion //Index

		#region InnerExtend
		// DN API, Name=innerExtend, Orig=number, Type=double
		[System.Runtime.CompilerServices.ClientName("innerExtend")]
		/// <summary>
		/// Gets or sets the inner ring radius.
		/// </summary>
		public System.Double InnerExtend 
		{
			get
			{
				return _innerExtend;
			}
			set
			{
				_innerExtend = value;
				MarkDirty("InnerExtend");
			}
		}
		#endregion //InnerExtend

		#region ControlSize
		// DN API, Name=controlSize, Type=Size
		[System.Runtime.CompilerServices.ClientName("controlSize")]
		/// <summary>
		/// Gets or sets the ControlSize.
		/// </summary>
		public SizeDescription ControlSize 
		{
			get
			{
				return _controlSize;
			}
			set
			{
				_controlSize = value;
				MarkDirty("ControlSize");
			}
		}
		#endregion //ControlSize

		#region Center
		// DN API, Name=center, Type=Point
		[System.Runtime.CompilerServices.ClientName("center")]
		/// <summary>
		/// Gets or sets the Center.
		/// </summary>
		public PointDescription Center 
		{
			get
			{
				return _center;
			}
			set
			{
				_center = value;
				MarkDirty("Center");
			}
		}
		#endregion //Center

		#region RingSeries
		// DN API, Name=ringSeries, Type=ExportedType:RingSeriesBase
		[System.Runtime.CompilerServices.ClientName("ringSeries")]
		/// <summary>
		/// Gets or sets the RingSeries.
		/// </summary>
		public RingSeriesBaseDescription RingSeries 
		{
			get
			{
				return _ringSeries;
			}
			set
			{
				_ringSeries = value;
				MarkDirty("RingSeries");
			}
		}
		#endregion //RingSeries

		#region RingBreadth
		// DN API, Name=ringBreadth, Orig=number, Type=double
		[System.Runtime.CompilerServices.ClientName("ringBreadth")]
		/// <summary>
		/// Gets or sets the ring breadth.
		/// </summary>
		public System.Double RingBreadth 
		{
			get
			{
				return _ringBreadth;
			}
			set
			{
				_ringBreadth = value;
				MarkDirty("RingBreadth");
			}
		}
		#endregion //RingBreadth

		#endregion //Properties
	}

	/// <summary>
	/// Describes the structure of the RingDescription object.
	/// </summary>
	public class RingDescriptionMetadata
	{
		#region Members
		private static Dictionary<string, string> _metadata;
		#endregion //Members

		#region Methods

		#region EnsureMetadata
		/// <summary>
		/// Builds this type's property map once per process and keeps it in a static field. Later
		/// calls, with any context, reuse the map built for the first context.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) 
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(context, (Dictionary<string, string>)_metadata);

				// Registers the referenced RingSeriesBase description as well, so the context can
				// resolve the "ExportedType:RingSeriesBase" entry. It runs only on the first call,
				// while the map is still null.
				RingSeriesBaseDescriptionMetadata.Register(context);
			}
		}
		#endregion //EnsureMetadata

		#region FillMetadata
		/// <summary>
		/// Each key must match the string passed to MarkDirty in the property setter. The value is
		/// the type tag for that property, such as "Number:int" or "Size".
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["Index"] = "Number:int";	// Value type int
			metadata["InnerExtend"] = "Number:double";	// Value type double
			metadata["ControlSize"] = "Size";	// Value type Size
			metadata["Center"] = "Point";	// Value type Point
			metadata["RingSeries"] = "ExportedType:RingSeriesBase";	// Value type RingSeriesBase
			metadata["RingBreadth"] = "Number:double";	// Value type double
		}
		#endregion //FillMetadata

		#region Register
		// DN API, Type=RingDescription
		/// <summary>
		/// Registers the RingDescription type with the stub infrastructure.
		/// </summary>
		/// <param name="context">The TypeDescriptionContext controlling the registration context.</param>
		/// <remarks>
		/// Call this method with a TypeDescriptionContext to register the RingDescription type.
		/// Passing the same context is guaranteed to prevent multiple registrations.		
		/// </remarks>
		public static void Register(TypeDescriptionContext context)
		{
			// The map must be filled before Register below hands _metadata to the context.
			// Otherwise a null map would be registered.
			EnsureMetadata(context);

			// The factory is keyed by "Ring", the same string the Type property returns, so a
			// description can be rebuilt from its type name.
			context.RegisterDescriptionConstructor("Ring", () => new RingDescription());
			context.Register("Ring", _metadata);
		}
		#endregion //Register

		#endregion //Methods
	}


}
