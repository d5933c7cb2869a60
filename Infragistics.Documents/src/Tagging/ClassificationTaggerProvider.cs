/*
 * Creates a ClassificationTagger for a document and reports IClassificationTag as its tag type.
 */
namespace Infragistics.Documents.Tagging
{
	using System;
	
	public class ClassificationTaggerProvider : ITaggerProvider
	{
		#region Constructor

		public ClassificationTaggerProvider()
		{
		}

		#endregion // Constructor

		#region Methods

		public ITagger<T> CreateTagger<T>(TextDocument document) where T : ITag
		{
			// The as cast returns null when ClassificationTagger is not an ITagger<T>; with T as
			// IClassificationTag it succeeds.
			return new ClassificationTagger(document) as ITagger<T>;
		}

		#endregion // Methods

		#region Properties
		public Type SupportedTagType
		{
			get { return typeof(IClassificationTag); }
		}

		#endregion // Properties
	}
}
