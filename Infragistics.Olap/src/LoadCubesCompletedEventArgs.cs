using System;
using System.ComponentModel;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides data for the <see cref="IDataProvider.LoadCubesCompleted">LoadCubesCompleted</see> event.
	/// </summary>
	///<seealso cref="IDataProvider.LoadCubesAsync(String[])"/>
	/// <seealso cref="IDataProvider.LoadCubesCompleted"/>
	public class LoadCubesCompletedEventArgs : AsyncCompletedEventArgs
	{
		#region Members

		private readonly ISchema _schema;

		#endregion //Members

		/// <summary>
		/// Initializes a new instance of the <see cref="LoadCubesCompletedEventArgs"/> class.
		/// </summary>
		/// <param name="schema">Loaded datasource schema.</param>
		/// <param name="exception">Exceptions encountered when loading a schema.</param>
		/// <param name="canceled">False, if hierarchical structure loading wasn’t canceled.</param>
		/// <param name="userState">Any user state object.</param>
		public LoadCubesCompletedEventArgs( ISchema schema, Exception exception, bool canceled, object userState )
			: base( exception, canceled, userState )
		{
			// Kept whatever its state; reading it goes through the error check in the getter.
			_schema = schema;
		}

		/// <summary>
		/// Gets the loaded datasource schema.
		/// </summary>
		public ISchema Result
		{
			get
			{
				// Throws when the cube load failed or was canceled, so a partial schema is never
				// returned through this property.
				this.RaiseExceptionIfNecessary();
				return _schema;
			}
		}
	}
}
