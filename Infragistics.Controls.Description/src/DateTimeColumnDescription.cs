using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Description of a grid column that holds date and time values. Every setter records the
    /// property name through MarkDirty so only changed settings are applied.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DateTimeColumnDescription : ColumnDescription 
	{
		/// <summary>
		/// This name must match the key used in DateTimeColumnDescriptionMetadata.Register, or the
		/// type cannot be built by name.
		/// </summary>
		public override string Type { get { return "DateTimeColumn"; } }
		public DateTimeColumnDescription() : base()
		{
		}
		
		
		
		/// 
		/// Gets / sets a Windows .NET Framework date and time format to use when parsing the string representation of a date.
		/// Any format string that can be used in the method of the CultureInfo type is valid for this property 
		/// 
		[ClientName("dateTimeFormat")]
		public string DateTimeFormat
		{
			get { return _dateTimeFormat; }
			// The value is stored as given, with no check. Setting the same value again still
			// marks the property dirty.
			set {
				_dateTimeFormat = value;
				// The string passed to MarkDirty must match the metadata key for this property
				// exactly, or the change is not tied to its setting.
				MarkDirty("DateTimeFormat");
			}
		}
		
		/// 
		/// Gets / sets the format string used to display the date.
		/// 
		[ClientName("formatString")]
		public string FormatString
		{
			get { return _formatString; }
			set {
				_formatString = value;
				MarkDirty("FormatString");
			}
		}
		
		/// 
		/// Gets / sets an array of format specifier instances which can be used to modify the string formatting and display of the values in  this ColumnDescription based on a matching constraint.
		/// 
		[ClientName("formatSpecifiers")]
		public FormatSpecifierDescription[] FormatSpecifiers
		{
			get { return _formatSpecifiers; }
			set {
				_formatSpecifiers = value;
				MarkDirty("FormatSpecifiers");
			}
		}
		
		/// 
		/// Gets / sets the name of the format override object that can be used to modify the formatting and display of the values in cells bound to this ColumnDescription
		/// 
		[ClientName("formatOverrideRef")]
		public string FormatOverrideRef
		{
			get { return _formatOverrideRef; }
			set {
				_formatOverrideRef = value;
				MarkDirty("FormatOverrideRef");
			}
		}
		
		/// 
		/// Gets / sets the value to the appropriate EditTypeChoices
		/// 
		[ClientName("editorType")]
		public string EditorType
		{
			get { return _editorType; }
			set {
				_editorType = value;
				MarkDirty("EditorType");
			}
		}
		
		/// 
		/// Gets / sets a name of the editor objects that will provide the items to be displayed by the ColumnDescription Editor UI such as ListBox, ComboBox or drop-down DatePicker.
		/// 
		[ClientName("editorDataSourceRef")]
		public string EditorDataSourceRef
		{
			get { return _editorDataSourceRef; }
			set {
				_editorDataSourceRef = value;
				MarkDirty("EditorDataSourceRef");
			}
		}
		
		/// 
		/// Gets / sets an object that will provide the items to be displayed by the ColumnDescription Editor UI such as ListBox, ComboBox or drop-down DatePicker.
		/// 
		[ClientName("editorDataSource")]
		public BaseDataSourceDescription EditorDataSource
		{
			get { return _editorDataSource; }
			set {
				_editorDataSource = value;
				MarkDirty("EditorDataSource");
			}
		}
		
		/// 
		/// Gets / sets the name of the source field where the items displayed by the Editor UI such as ListBox or ComboBox will get their display text.
		/// 
		[ClientName("editorTextField")]
		public string EditorTextField
		{
			get { return _editorTextField; }
			set {
				_editorTextField = value;
				MarkDirty("EditorTextField");
			}
		}
		
		/// 
		/// Gets / sets the name of the source field that will provide the values that will be bound but not displayed by the Editor UI such as ListBox or ComboBox. 
		/// 
		[ClientName("editorValueField")]
		public string[] EditorValueField
		{
			// This is an array of strings even though the name is singular. The metadata entry is
			// "Array:string" to match.
			get { return _editorValueField; }
			set {
				_editorValueField = value;
				MarkDirty("EditorValueField");
			}
		}
		
		
		
		private string  _dateTimeFormat;
		private string  _formatString;
		private FormatSpecifierDescription[]  _formatSpecifiers;
		private string  _formatOverrideRef;
		private string  _editorType;
		private string  _editorDataSourceRef;
		private BaseDataSourceDescription  _editorDataSource;
		private string  _editorTextField;
		/// <summary>
		/// Each setter calls MarkDirty, so none of these fields should be written directly if the
		/// change must be recorded.
		/// </summary>
		private string[]  _editorValueField;

		/// <summary>
		/// This field is to identify if the type can be marshalled by value.
		/// </summary>
		[global::System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __canMarshalByValue = true;
    }
}
