using System.IO;
using System.Windows;
using Infragistics.Documents.Excel;
using System.Text;

namespace Infragistics.Controls.Grids.Core
{
	#region TSVWorkbookSerializationProvider Class
	/// <summary>
	/// Provides Load support for Tab Separated Value content out of the box along with support for
	/// array copying from the Worksheet even when the data is not in the TSV format. In those cases
	/// it will be serialized out as Tab Separated Value content.
	/// </summary>
	internal class TSVWorkbookSerializationProvider : PlainTextWorkbookSerializationProvider
	{
		#region Constructor
		/// <summary>
		/// Creates a new instance of the <see cref="TSVWorkbookSerializationProvider"/> class which supports
		/// the standard <see cref="DataFormats.UnicodeText"/>, <see cref="DataFormats.Text"/> and <see cref="DataFormats.StringFormat"/>
		/// formats that are loaded/saved using Tabs for the boundaries between columns.
		/// </summary>
		internal TSVWorkbookSerializationProvider()
            : base(DataFormats.UnicodeText, DataFormats.Text, DataFormats.StringFormat)
		{
		}
		#endregion //Constructor

		#region Base class overrides

		/// <summary>
		/// A new array is returned each time, so callers cannot change the shared delimiters.
		/// </summary>
		public override char[] LoadDelimiters
		{
			get { return new char[] { '\t' }; }
		}

		#region Save
		/// <summary>
		/// Writes tab-separated text with '"' qualifiers, then puts the same string on every
		/// supported save format. If the save is declined, nothing is added.
		/// </summary>
		public override bool Save(WorkbookDataObjectSaveContext context)
		{
			var returnValue = new StringBuilder();
			var result = false;
			using (TextWriter writer = new StringWriter(returnValue))
			{
				result = this.Save(context, writer, '\t', '"');
			}
				
			if (result)
			{
				var content = returnValue.ToString();
				foreach (var supportedFormat in this.SupportedSaveFormats)
					context.AddData(supportedFormat, content);
			}	
			
			return result;
		}
		#endregion // Save

		#endregion //Base class overrides
	}
	#endregion // TSVWorkbookSerializationProvider Class
}
