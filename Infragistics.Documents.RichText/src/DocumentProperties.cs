using System.ComponentModel;
using Infragistics.Documents.RichText;
using System;
using Infragistics;

	

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Provides access to various document-wide properties that are saved with the document
	/// </summary>
    public sealed class DocumentProperties : RichTextObjectBase, INotifyPropertyChanged
	{
		#region Member Vars
        /// <summary>
        /// All fields start as null. For the dates, null means "not set", which is distinct from
        /// any actual DateTime value.
        /// </summary>
        private string _author;
		private string _category;
		private string _comments;
		private string _company;
		private DateTime? _created;
        private string _keywords;
		private DateTime? _lastModified;
		private string _lastModifiedBy;
		private string _manager;
        private string _status;
		private string _subject;
		private string _title;

		#endregion //Member Vars

		#region Base Class Overrides
        /// <summary>
        /// Change notifications from nested objects pass through the base class first. Only changes
        /// whose sender is this object are forwarded to PropertyChanged; the property string
        /// arrives as given by the caller.
        /// </summary>
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			base.OnSubObjectPropertyChanged(sender, property, extraInfo);
			// Changes raised by child objects still go to the base handling, but they are not
			// surfaced through INotifyPropertyChanged.
			if (sender == this)
				this.RaisePropertyChanged(property);
		}

		
#region PropsInfo



		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return DocumentProperties.StorageProps.Info.Instance; }
		}
		#endregion //PropsInfo

		#endregion //Base Class Overrides

		#region Public Properties

			#region Author
		/// <summary>
		/// Gets or sets the name of the author used when tracking changes or adding comments.
		/// </summary>
		public string Author
		{
			get { return _author; }
			// The storage id ties this change to the "Author" entry in the map. That entry is what
			// PropertyChanged reports when the change is forwarded back here.
			set { this.SetField(ref _author, value, StorageProps.Author); }
		} 
			#endregion //Author

			#region Category
		/// <summary>
		/// Gets or sets the category of the document.
		/// </summary>
		public string Category
		{
			get { return _category; }
			set { this.SetField(ref _category, value, StorageProps.Category); }
		} 
			#endregion // Category

			#region Comments
		/// <summary>
		/// Gets or sets descriptive comments about the document.
		/// </summary>
		public string Comments
		{
			get { return _comments; }
			set { this.SetField(ref _comments, value, StorageProps.Comments); }
		} 
			#endregion //Comments

			#region Company
		/// <summary>
		/// Gets or sets the name of the company where the document was produced.
		/// </summary>
		public string Company
		{
			get { return _company; }
			set { this.SetField(ref _company, value, StorageProps.Company); }
		} 
			#endregion //Company

			#region Created
		/// <summary>
		/// Gets or sets a date/time representing the date the document was created.
		/// </summary>
		public DateTime? Created
		{
			get { return _created; }
			// The date is stored as given. It is not converted or normalised; only equality is
			// passed to SetField.
			set { this.SetField(ref _created, value, StorageProps.Created); }
		} 
			#endregion //Created

			#region Keywords
        /// <summary>
        /// Gets or sets the keywords for the document.
        /// </summary>
        public string Keywords
        {
            get { return _keywords; }
            set { this.SetField(ref _keywords, value, StorageProps.Keywords); }
        } 
			#endregion //Keywords

			#region LastModified
		/// <summary>
		/// Gets or sets a date/time representing the date of the last modification made to th document.
		/// </summary>
		public DateTime? LastModified
		{
			get { return _lastModified; }
			set { this.SetField(ref _lastModified, value, StorageProps.LastModified); }
		} 
			#endregion //LastModified

			#region LastModifiedBy
		/// <summary>
		/// Gets or sets the name of the person who most recently modified the document.
		/// </summary>
		public string LastModifiedBy
		{
			get { return _lastModifiedBy; }
			set { this.SetField(ref _lastModifiedBy, value, StorageProps.LastModifiedBy); }
		} 
			#endregion //LastModifiedBy

			#region Manager
		/// <summary>
		/// Gets or sets the name of the manager associated with the document.
		/// </summary>
		public string Manager
		{
			get { return _manager; }
			set { this.SetField(ref _manager, value, StorageProps.Manager); }
		} 
			#endregion //Manager

			#region Status
		/// <summary>
		/// Gets or sets the current status of the document.
		/// </summary>
		public string Status
		{
			get { return _status; }
			set { this.SetField(ref _status, value, StorageProps.Status); }
		} 
			#endregion //Status

			#region Subject
		/// <summary>
		/// Gets or sets the subject of the document.
		/// </summary>
		public string Subject
		{
			get { return _subject; }
			set { this.SetField(ref _subject, value, StorageProps.Subject); }
		} 
			#endregion //Subject

			#region Title
		/// <summary>
		/// Gets or sets the title for the document.
		/// </summary>
		public string Title
		{
			get { return _title; }
			set { this.SetField(ref _title, value, StorageProps.Title); }
		} 
			#endregion //Title

		#endregion //Public Properties

		#region Private Methods

		
#region RaisePropertyChanged
		/// <summary>
		/// The handler is read twice, once for the null check and once for the call. A handler
		/// removed between the two reads is not re-checked.
		/// </summary>
		private void RaisePropertyChanged(string propname)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propname));
		} 
		#endregion //RaisePropertyChanged

		#endregion //Private Methods

		#region INotifyPropertyChanged Members

		#region PropertyChanged Event
		/// <summary>
		/// Event raised when a property changes
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion PropertyChanged Event

		#endregion INotifyPropertyChanged Members

		#region StorageProps

		/// <summary>
		/// The ids run 0 to 11 in alphabetical order of the property names. Each must stay unique
		/// and match both its setter and its CreateProp entry.
		/// </summary>
		internal static class StorageProps
	    {
			internal const int				Author = 0;
			internal const int				Category = 1;
			internal const int				Comments = 2;
			internal const int				Company = 3;
			internal const int				Created = 4;
			internal const int				Keywords = 5;
			internal const int				LastModified = 6;
			internal const int				LastModifiedBy = 7;
			internal const int				Manager = 8;
			internal const int				Status = 9;
			internal const int				Subject = 10;
			internal const int				Title = 11;

			#region Info
			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				/// <summary>
				/// A single shared metadata instance is used for every DocumentProperties object.
				/// </summary>
				internal static new readonly DocumentProperties.StorageProps.Info Instance = new DocumentProperties.StorageProps.Info();

				#region CreateNew
				internal override RichTextObjectBase CreateNew()
				{
					return new DocumentProperties();
				} 
				#endregion //CreateNew

				#region CreateResolver
				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					// The cast uses "as", so a target of another type becomes null rather than
					// throwing.
					return new RichTextObjectBase.PropertyResolver<DocumentProperties>(target as DocumentProperties);
				} 
				#endregion //CreateResolver

				#region Initialize
				/// <summary>
				/// The base entries are registered before this type's twelve properties.
				/// </summary>
				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);
					
					// Every entry is a string or a nullable DateTime copied with CopyValue.
					// Copying duplicates the values, and no nested objects need cloning. The
					// getters go through the public properties, while the setters write the fields
					// directly through SetField without a storage id.
					StoragePropsInfo.FillMap
					(
						new[]
						{
							this.CreateProp<string, DocumentProperties>( Author, "Author",
								i => i.Author,
								(i,v) => i.SetField(ref i._author, v), null, StoragePropsInfo.CopyMethod.CopyValue ),
								
							this.CreateProp<string, DocumentProperties>( Category, "Category",
								i => i.Category,
								(i,v) => i.SetField(ref i._category, v), null, StoragePropsInfo.CopyMethod.CopyValue ),
								
							this.CreateProp<string, DocumentProperties>( Comments, "Comments",
								i => i.Comments,
								(i,v) => i.SetField(ref i._comments, v), null, StoragePropsInfo.CopyMethod.CopyValue ),
								
							this.CreateProp<string, DocumentProperties>( Company, "Company",
								i => i.Company,
								(i,v) => i.SetField(ref i._company, v), null, StoragePropsInfo.CopyMethod.CopyValue ),
								
							this.CreateProp<DateTime?, DocumentProperties>( Created, "Created",
								i => i.Created,
								(i,v) => i.SetField(ref i._created, v), null, StoragePropsInfo.CopyMethod.CopyValue ),
								
							this.CreateProp<string, DocumentProperties>( Keywords, "Keywords",
								i => i.Keywords,
								(i,v) => i.SetField(ref i._keywords, v), null, StoragePropsInfo.CopyMethod.CopyValue ),
								
							this.CreateProp<DateTime?, DocumentProperties>( LastModified, "LastModified",
								i => i.LastModified,
								(i,v) => i.SetField(ref i._lastModified, v), null, StoragePropsInfo.CopyMethod.CopyValue ),
								
							this.CreateProp<string, DocumentProperties>( LastModifiedBy, "LastModifiedBy",
								i => i.LastModifiedBy,
								(i,v) => i.SetField(ref i._lastModifiedBy, v), null, StoragePropsInfo.CopyMethod.CopyValue ),
								
							this.CreateProp<string, DocumentProperties>( Manager, "Manager",
								i => i.Manager,
								(i,v) => i.SetField(ref i._manager, v), null, StoragePropsInfo.CopyMethod.CopyValue ),
								
							this.CreateProp<string, DocumentProperties>( Status, "Status",
								i => i.Status,
								(i,v) => i.SetField(ref i._status, v), null, StoragePropsInfo.CopyMethod.CopyValue ),
								
							this.CreateProp<string, DocumentProperties>( Subject, "Subject",
								i => i.Subject,
								(i,v) => i.SetField(ref i._subject, v), null, StoragePropsInfo.CopyMethod.CopyValue ),
								
							this.CreateProp<string, DocumentProperties>( Title, "Title",
								i => i.Title,
								(i,v) => i.SetField(ref i._title, v), null, StoragePropsInfo.CopyMethod.CopyValue )
							
						}, map
					);
				} 
				#endregion //Initialize
			} 
			#endregion //Info
	    } 
		#endregion //StorageProps
	}
}
