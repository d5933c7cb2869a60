using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A description of GroupData.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GroupDataDescription : Description
	{
		private string _groupName;
		/// <summary>
		/// Holds a data reference string. The metadata maps it to the client member GroupValue.
		/// </summary>
		private string _groupValueRef;
		/// <summary>
		/// Stored independently of GroupName. Nothing here derives one from the other.
		/// </summary>
		private string _formattedText;

		/// <summary>
		/// Type name, which is also the JavaScript constructor function name.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "GroupData";
			}
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public GroupDataDescription()
		{
		}

		///<summary>
		///Basically a string representation of this GroupData that can be assigned to the title signifying it's a group.
		///</summary>
		[ClientName("groupName")]
		public string GroupName
		{
			get
			{
				return _groupName;
			}
			set
			{
				_groupName = value;
				MarkDirty("GroupName");
			}
		}

		///<summary>
		///Get the value of this group.
		///</summary>
		[ClientName("groupValueRef")]
		public string GroupValueRef
		{
			get
			{
				return _groupValueRef;
			}
			set
			{
				_groupValueRef = value;
				// Marked under the C# name "GroupValueRef", which matches the metadata key.
				MarkDirty("GroupValueRef");
			}
		}

		///<summary>
		///Get the FormattedText property for this group data.
		///</summary>
		[ClientName("formattedText")]
		public string FormattedText
		{
			get
			{
				return _formattedText;
			}
			set
			{
				_formattedText = value;
				MarkDirty("FormattedText");
			}
		}

	}

	/// <summary>
	/// Has the metadata necessary for conversion into JSON
	/// </summary>
	public class GroupDataDescriptionMetadata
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
			metadata["GroupName"] = "String";
			// The "(w:GroupValue,wf:GroupValue)" prefix routes this reference to the client member
			// GroupValue, not to "groupValueRef".
			metadata["GroupValueRef"] = "(w:GroupValue,wf:GroupValue)DataRef";
			// A plain string, sent as is.
			metadata["FormattedText"] = "String";
		}

		/// <summary>
		/// Registers the type description with the context
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The type name in both registrations must equal the value returned by Type.
			context.RegisterDescriptionConstructor("GroupData",
				new Func<object>(() => { return new GroupDataDescription(); })
			);

			context.Register("GroupData", _metadata);
		}

	}
}
