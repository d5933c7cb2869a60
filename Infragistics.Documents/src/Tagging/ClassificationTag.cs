namespace Infragistics.Documents.Tagging
{
	using System;
	
	/// <summary>
	/// A classification tag for applying syntax highlighting. 
	/// </summary>
	public class ClassificationTag : IClassificationTag
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ClassificationTag"/> class.
		/// </summary>
		/// <param name="classificationType">The classification type of this ClassificationTag.</param>
		public ClassificationTag(ClassificationType classificationType)
		{
			// This constructor also sets the key, so both properties are filled in.
			if (classificationType == null)
				throw new ArgumentNullException("classificationType");

			this.ClassificationType = classificationType;
			this.ClassificationTypeKey = classificationType.Key;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ClassificationTag"/> class.
		/// </summary>
		/// <param name="classificationTypeKey">The classification type key of this ClassificationTag.</param>
		public ClassificationTag(String classificationTypeKey)
		{
			// With this constructor ClassificationType stays null and only the key is set.
			this.ClassificationTypeKey = classificationTypeKey;
		}
		
		/// <summary>
		/// Gets the <see cref="ClassificationType"/> of this <see cref="ClassificationTag"/>, if one has been set.
		/// </summary>
		public ClassificationType ClassificationType
		{
			get; private set;
		}

		/// <summary>
		/// Gets the classification key.
		/// </summary>
		/// <value>The type key.</value>
		public String ClassificationTypeKey
		{
			get; private set;
		}
		
	}
}
