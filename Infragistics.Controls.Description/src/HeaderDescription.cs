using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A description of Header.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public abstract class HeaderDescription : DefinitionBaseDescription
	{
		/// <summary>
		/// Brush values are carried as strings here, and the metadata marks them "Brush" so they
		/// are converted as brushes.
		/// </summary>
		private string _sortIndicatorColor;
		/// <summary>
		/// The Actual* members are separate fields. Nothing in this class derives them from the
		/// settable values.
		/// </summary>
		private string _actualSortIndicatorColor;
		private string _sortIndicatorStyle;
		private string _actualSortIndicatorStyle;
		/// <summary>
		/// All four paddings default to 0 and accept any int, including negative values.
		/// </summary>
		private int _paddingLeft;
		private int _paddingTop;
		private int _paddingRight;
		private int _paddingBottom;

		/// <summary>
		/// Type name, which is also the JavaScript constructor function name.
		/// </summary>
		public override string Type
		{
			get
			{
				// Overrides the base Type. Subclasses can override it again with their own names.
				return "Header";
			}
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public HeaderDescription()
		{
		}

		///<summary>
		///Gets or sets the Brush to use for sort indicators within the column header.
		///</summary>
		[ClientName("sortIndicatorColor")]
		public string SortIndicatorColor
		{
			get
			{
				return _sortIndicatorColor;
			}
			set
			{
				_sortIndicatorColor = value;
				// The marked key is the C# property name, which matches the metadata entry.
				MarkDirty("SortIndicatorColor");
			}
		}

		///<summary>
		///Gets the actual Brush to use for sort indicators.
		///</summary>
		[ClientName("actualSortIndicatorColor")]
		public string ActualSortIndicatorColor
		{
			get
			{
				return _actualSortIndicatorColor;
			}
			set
			{
				_actualSortIndicatorColor = value;
				MarkDirty("ActualSortIndicatorColor");
			}
		}

		///<summary>
		///Gets or sets the SortIndicatorStyle to use for sort indicators.
		///</summary>
		[ClientName("sortIndicatorStyle")]
		public string SortIndicatorStyle
		{
			get
			{
				return _sortIndicatorStyle;
			}
			set
			{
				_sortIndicatorStyle = value;
				MarkDirty("SortIndicatorStyle");
			}
		}

		///<summary>
		///Gets the actual SortIndicatorStyle to use for sort indicators.
		///</summary>
		[ClientName("actualSortIndicatorStyle")]
		public string ActualSortIndicatorStyle
		{
			get
			{
				return _actualSortIndicatorStyle;
			}
			set
			{
				_actualSortIndicatorStyle = value;
				MarkDirty("ActualSortIndicatorStyle");
			}
		}

		///<summary>
		///Gets or sets the left padding for the header.
		///</summary>
		[ClientName("paddingLeft")]
		public int PaddingLeft
		{
			get
			{
				return _paddingLeft;
			}
			set
			{
				_paddingLeft = value;
				// Each side of the padding is marked separately, so setting one side does not
				// resend the others.
				MarkDirty("PaddingLeft");
			}
		}

		///<summary>
		///Gets or sets the top padding for the header.
		///</summary>
		[ClientName("paddingTop")]
		public int PaddingTop
		{
			get
			{
				return _paddingTop;
			}
			set
			{
				_paddingTop = value;
				MarkDirty("PaddingTop");
			}
		}

		///<summary>
		///Gets or sets the right padding for the header.
		///</summary>
		[ClientName("paddingRight")]
		public int PaddingRight
		{
			get
			{
				return _paddingRight;
			}
			set
			{
				_paddingRight = value;
				MarkDirty("PaddingRight");
			}
		}

		///<summary>
		///Gets or sets the bottom padding for the header.
		///</summary>
		[ClientName("paddingBottom")]
		public int PaddingBottom
		{
			get
			{
				return _paddingBottom;
			}
			set
			{
				_paddingBottom = value;
				MarkDirty("PaddingBottom");
			}
		}

		/// <summary>
		/// Not read by any code in this class. It is kept as a static flag under its fixed name.
		/// </summary>
		[DontObfuscateAttribute]
		private static bool __canMarshalByValue = true;
	}

	/// <summary>
	/// Has the metadata necessary for conversion into JSON
	/// </summary>
	public class HeaderDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}
		/// <summary>
		/// Fills in the type descriptions
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Base entries are filled first, so an entry below with the same key replaces the base
			// value.
			DefinitionBaseDescriptionMetadata.FillMetadata(context, metadata);
			metadata["SortIndicatorColor"] = "Brush";
			metadata["ActualSortIndicatorColor"] = "Brush";
			// Converted between its string form and the SortIndicatorStyle enumeration.
			metadata["SortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
			metadata["ActualSortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
			// The four padding entries are integers, matching their int fields.
			metadata["PaddingLeft"] = "Number:int";
			metadata["PaddingTop"] = "Number:int";
			metadata["PaddingRight"] = "Number:int";
			metadata["PaddingBottom"] = "Number:int";
		}

		/// <summary>
		/// Registers the type description with the context
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// No constructor is registered because the class is abstract. JSON can only create
			// concrete subclasses.
			context.Register("Header", _metadata);
		}

	}
}
