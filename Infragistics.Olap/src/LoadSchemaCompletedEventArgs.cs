using System;
using System.ComponentModel;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides data for the <see cref="IDataProvider.LoadSchemaCompleted">LoadSchemaCompleted</see> event.
	/// </summary>
	/// <seealso cref="IDataProvider.LoadSchemaCompleted"/>
	/// <seealso cref="IDataProvider.LoadSchemaAsync(Int32, string)">LoadSchemaAsync(Int32 depth, string cubeName)</seealso>
	public class LoadSchemaCompletedEventArgs : AsyncCompletedEventArgs
	{
		#region Members

		private readonly ISchema _schema;

		#endregion //Members

		/// <summary>
		/// Initializes a new instance of the <see cref="LoadSchemaCompletedEventArgs"/> class.
		/// </summary>
		/// <param name="schema">Loaded datasource schema.</param>
		/// <param name="exception">Exceptions encountered when loading a schema.</param>
		/// <param name="canceled">False, if hierarchical structure loading wasn’t canceled.</param>
		/// <param name="userState">Any user state object.</param>
		public LoadSchemaCompletedEventArgs( ISchema schema, Exception exception, bool canceled, object userState )
			: base( exception, canceled, userState )
		{
			// May be null when loading failed or was canceled; the getter checks before handing it
			// out.
			_schema = schema;
		}

		/// <summary>
		/// Gets the loaded datasource schema.
		/// </summary>
		public ISchema Result
		{
			get
			{
				// Throws the stored exception, or throws because the load was canceled, before the
				// schema is returned.
				this.RaiseExceptionIfNecessary();
				return _schema;
			}
		}
	}
}
