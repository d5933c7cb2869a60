using System;
using System.ComponentModel;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	/// <summary>
	/// Represents event arguments passed to the <see cref="IDataProvider.ExecuteCommandAsync(IPivotDataCommand)"/> 
	/// completion handler.
	/// </summary>
	/// <seealso cref="IDataProvider.ExecuteCommandAsync(IPivotDataCommand)"/> method.
	/// <seealso cref="IDataProvider.ExecuteCommandCompleted"/> event.
	public class ExecuteCommandCompletedEventArgs : AsyncCompletedEventArgs
	{
		#region Members

		/// <summary>
		/// Result of the command; read without checking the error or cancel state.
		/// </summary>
		private readonly IResult _result;

		#endregion //Members

		/// <summary>
		/// Initializes a new instance of the <see cref="ExecuteCommandCompletedEventArgs"/> class.
		/// </summary>
		/// <param name="result">Command result.</param>
		/// <param name="exception">Exceptions encountered when executing the command.</param>
		/// <param name="canceled">False, if command execution wasn’t canceled.</param>
		/// <param name="userState">Any user state object.</param>
		public ExecuteCommandCompletedEventArgs( IResult result,
												 Exception exception,
												 bool canceled,
												 Object userState )
			: base( exception, canceled, userState )
		{
			// Result is returned as is, even when an error or cancellation is set, unlike the
			// other completed arguments that call RaiseExceptionIfNecessary.
			_result = result;
		}

		/// <summary>
		/// Gets the command result.
		/// </summary>
		public IResult Result
		{
			get { return _result; }
		}
	}
}
