namespace Infragistics.Controls.Editors
{
	#region AdornmentGeneratorProvider

	/// <summary>
	/// This class creates an adornment generator for a given <see cref="RichDocumentView"/>.
	/// </summary>
	public abstract class AdornmentGeneratorProvider
	{
		#region CreateAdornmentGenerator
		/// <summary>
		/// Creates an adornment generator for the specified <see cref="RichDocumentView"/>.
		/// </summary>
		/// <param name="documentView">Specifies the associated view</param>
		public abstract RichTextAdornmentGeneratorBase CreateAdornmentGenerator(RichDocumentView documentView);

		#endregion // CreateAdornmentGenerator
	}
	#endregion // AdornmentGeneratorProvider
}
