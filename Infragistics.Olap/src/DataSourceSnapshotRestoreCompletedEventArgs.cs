using System;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides data for the <see cref="OlapDataSource.DataSourceSnapshotRestoreCompleted">DataSourceSnapshotRestoreCompleted</see> event.
	/// </summary>
	public class DataSourceSnapshotRestoreCompletedEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the snapshot restore time.
		/// </summary>
		public TimeSpan RestoreTime { get; private set; }

		/// <summary>
		/// Gets the error message for the snapshot if an error occurred during its restore.
		/// </summary>
		public string ErrorMessage { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="DataSourceSnapshotRestoreCompletedEventArgs"/> class.
		/// </summary>
		/// <param name="restoreTime">Snapshot restore time.</param>
		/// <param name="errorMessage">Error message for the snapshot if an error occurred during its restore.</param>
		public DataSourceSnapshotRestoreCompletedEventArgs(TimeSpan restoreTime, string errorMessage)
		{
			// Both values are set once and are read-only afterwards.
			RestoreTime = restoreTime;
			// Null or empty when the restore succeeded; set only when an error occurred.
			ErrorMessage = errorMessage;
		}
	}
}
