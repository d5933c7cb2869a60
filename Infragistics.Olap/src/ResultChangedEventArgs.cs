using System;
using System.ComponentModel;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides information about the result received from the pivot data source.
	/// </summary>
	/// <seealso cref="IDataProvider.ResultChanged"/>
	public class ResultChangedEventArgs : AsyncCompletedEventArgs
	{
		#region Properties (Public)

		/// <summary>
		/// Gets the state of the pivot data source, which now provides the result.
		/// </summary>
		public DataSourceBase.DataSourceState SourceState { get; private set; }

		/// <summary>
		/// Gets the result of an operation.
		/// </summary>
		public IResult Result { get; private set; }

		#endregion // Properties (Public)

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ResultChangedEventArgs"/> class.
		/// </summary>
		/// <param name="result">The result received from the pivot data source.</param>
		/// <param name="sourceState">The new state of the pivot data source.</param>
		/// <param name="cancelled">False, if an asynchronous task wasn’t canceled.</param>
		/// <param name="error">Any error during an asynchronous task.</param>
		/// <param name="userState">Any user state object.</param>
		public ResultChangedEventArgs(IResult result,
										DataSourceBase.DataSourceState sourceState,
										Exception error,
										bool cancelled,
										object userState )
			: base( error, cancelled, userState )
		{
			// Result has no RaiseExceptionIfNecessary guard here. Callers must check Error and
			// Cancelled themselves before trusting it.
			Result = result;
			// The data source state travels with the result, so handlers can tell which state
			// produced it.
			SourceState = sourceState;
		}

		#endregion // Constructor
	}
}
