using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Wraps a Infragistics.Controls.Charts.FormatSummaryTextEventArgsDescription instance and supports serializing its properties.
	/// </summary>
	[DontObfuscateAttribute()]
	[DontHideAttribute()]
	public class FormatSummaryTextEventArgsDescription : Description
	{
		#region Members
		
		/// <summary>
		/// These values describe the event data for one summary-text format request.
		/// </summary>
		private string _field;
		private string _displayName;
		private string _summaryResultRef;
		private string _formattedResult;
		private string _formattedText;
		// Members
		#endregion //Members
		
		#region Type
		/// <summary>
		/// Gets the string type of the target object.
		/// </summary>
		public virtual string Type
		{
			// This string is the key for both the metadata and the constructor registration.
			get { return "FormatSummaryTextEventArgs"; }
		}
		#endregion //Type
		
		#region Constructor
		/// <summary>Initializes a new instance of the FormatSummaryTextEventArgsDescription class.</summary>
		public FormatSummaryTextEventArgsDescription()
		{
		}
		#endregion //Constructor
		#region Properties
		#region Field

		/// <summary>Gets or sets the Field.</summary>
		[ClientName("field")]		
		public string Field
		{
			get
			{
				return this._field;
			}
			set
			{
				this._field = value;
				MarkDirty("Field");
			}
		}
		#endregion //Field
		#region DisplayName

		/// <summary>Gets or sets the DisplayName.</summary>
		[ClientName("displayName")]		
		public string DisplayName
		{
			get
			{
				return this._displayName;
			}
			set
			{
				this._displayName = value;
				MarkDirty("DisplayName");
			}
		}
		#endregion //DisplayName
		#region SummaryResultReference

		/// <summary>Gets or sets the SummaryResultReference.</summary>
		/// <remarks>Setting this property to a value that is the path to an object on the client will provide it as the value to this property for the .NET instance.</remarks>
		[ClientName("summaryResultRef")]
		public string SummaryResultRef
		{
			get
			{
				return this._summaryResultRef;
			}
			set
			{
				// Holds a path to a client object; the metadata marks it as a DataRef bound to
				// SummaryResult.
				this._summaryResultRef = value;
				MarkDirty("SummaryResultRef");
			}
		}
		#endregion //SummaryResultReference
		#region FormattedResult

		/// <summary>Gets or sets the FormattedResult.</summary>
		[ClientName("formattedResult")]		
		public string FormattedResult
		{
			get
			{
				return this._formattedResult;
			}
			set
			{
				this._formattedResult = value;
				MarkDirty("FormattedResult");
			}
		}
		#endregion //FormattedResult
		#region FormattedText

		/// <summary>Gets or sets the FormattedText.</summary>
		[ClientName("formattedText")]		
		public string FormattedText
		{
			get
			{
				return this._formattedText;
			}
			set
			{
				// FormattedResult and FormattedText are stored independently; setting one never
				// changes the other.
				this._formattedText = value;
				MarkDirty("FormattedText");
			}
		}
		#endregion //FormattedText
        #endregion Properties
	}
}
