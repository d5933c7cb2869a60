using System;
using System.ComponentModel;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides data for the <see cref="IDataProvider.DiscoverCommandCompleted">DiscoverCommandCompleted</see> event.
	/// </summary>
	public class DiscoverCommandCompletedEventArgs : AsyncCompletedEventArgs
	{
		#region Members

		private readonly IResult _result;

		#endregion //Members

		/// <summary>
		/// Initializes a new instance of the <see cref="DiscoverCommandCompletedEventArgs"/> class.
		/// </summary>
		/// <param name="exception">Exceptions encountered when executing the command.</param>
		/// <param name="canceled">False, if command execution wasn’t canceled.</param>
		/// <param name="result">Command result.</param>
		/// <param name="userState">Any user state object.</param>
		public DiscoverCommandCompletedEventArgs( IResult result, Exception exception, bool canceled, object userState ) 
			: base( exception, canceled, userState )
		{
			// Stored even when the operation failed; the getter guards against reading it.
			_result = result;
		}

		/// <summary>
		/// Gets the command result.
		/// </summary>
		public IResult Result
		{
			get
			{
				// Throws if the operation failed or was canceled, so callers must check Error and
				// Cancelled before reading Result.
				this.RaiseExceptionIfNecessary();
				return _result;
			}
		}
	}
}
