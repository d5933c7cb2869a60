/*
 * Creates a DiagnosticTagger for a document and reports IDiagnosticTag as its tag type, which
 * DocumentTagAggregator checks before calling CreateTagger.
 */
namespace Infragistics.Documents.Tagging
{
	using System;
	
	public class DiagnosticTaggerProvider : ITaggerProvider
	{
		#region Constructor

		public DiagnosticTaggerProvider()
		{
		}

		#endregion // Constructor

		#region Methods

		public ITagger<T> CreateTagger<T>(TextDocument document) where T : ITag
		{
			// Returns null when the cast to ITagger<T> fails.
			return new DiagnosticTagger(document) as ITagger<T>;
		}

		#endregion // Methods

		#region Properties
		public Type SupportedTagType
		{
			get { return typeof(IDiagnosticTag); }
		}

		#endregion // Properties
	}
}
