/*
 * Coordinates deferred refreshing across the ProjectTaskCollectionView instances registered for a
 * project. Each DeferRefresh call returns a helper that joins a pending list and asks every live
 * view to defer its refresh until the helper is disposed. TempDisableDeferRefresh schedules an
 * asynchronous forced resume that makes pending helpers release their view deferrals while staying
 * pending. Disposing it re-applies those deferrals once no forced resume remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Collections.Dynamic;
using Infragistics.Collections;

namespace Infragistics.Controls.Schedules
{
	internal class TaskCollectionViewManager : Infragistics.PropertyChangeNotifierExtended
	{
		private Project _project;
		/// <summary>
		/// Entries that come back null while iterating are skipped in EnableDeferRefresh.
		/// </summary>
		private WeakList<ProjectTaskCollectionView> _collectionViews;
		private FlatProjectTaskCollection _flatTasks;

		/// <summary>
		/// Helpers stay here from construction until disposal, even while a forced resume has made
		/// them release their view deferrals, so they can be re-enabled later.
		/// </summary>
		private List<DeferRefreshHelper> _pendingWrappers;

		private int _suspendCount; // Number of registered DeferRefresh suspended on the CollectionViews
		private int _forceResumeCount; // Number of asynchronous forced resumes in effect

		internal TaskCollectionViewManager( Project project )
		{
			CoreUtilities.ValidateNotNull( project );
			this._project = project;

			_collectionViews = new WeakList<ProjectTaskCollectionView>();
			_flatTasks = new FlatProjectTaskCollection( this._project );

			_pendingWrappers = new List<DeferRefreshHelper>();
		}

		public Project Project
		{
			get { return _project; }
		}

		internal FlatProjectTaskCollection FlatTasks
		{
			get { return this._flatTasks; }
		}

		public IDisposable DeferRefresh()
		{
			return new DeferRefreshHelper( this );
		}

		internal void Add( ProjectTaskCollectionView collectionView )
		{
			CoreUtilities.ValidateNotNull( collectionView );

			_collectionViews.Add( collectionView );
		}

		internal IDisposable TempDisableDeferRefresh()
		{
			return new TempDisableDeferRefreshHelper( this );
		}

		internal void Remove( ProjectTaskCollectionView collectionView )
		{
			CoreUtilities.ValidateNotNull( collectionView );

			_collectionViews.Remove( collectionView );
		}

		private class DeferRefreshHelper : IDisposable
		{
			private List<IDisposable> _deferredRefreshes;
			private TaskCollectionViewManager _manager;

			internal DeferRefreshHelper( TaskCollectionViewManager manager )
			{
				CoreUtilities.ValidateNotNull( manager );
				this._manager = manager;

				// Registering before enabling lets a forced resume that is already in effect find
				// this helper and enable it when that resume ends.
				this._manager._pendingWrappers.Add( this );

				this.EnableDeferRefresh();
			}

			internal void EnableDeferRefresh()
			{
				// Does nothing while a forced resume is active, or if this helper already holds
				// deferrals or was disposed. Only views registered at this moment are deferred, so
				// a view added afterward is not affected by this helper.
				if ( null == this._deferredRefreshes && null != this._manager && this._manager._forceResumeCount == 0 )
				{
					this._deferredRefreshes = new List<IDisposable>();
					this._manager._suspendCount++;

					foreach ( ProjectTaskCollectionView taskCollectionView in this._manager._collectionViews )
					{
						if ( taskCollectionView != null )
						{
							this._deferredRefreshes.Add( taskCollectionView.DeferRefresh( true ) );
						}
					}
				}
			}

			internal void DisableDeferRefresh()
			{
				this.DisableDeferRefresh( this._manager );
			}

			private void DisableDeferRefresh( TaskCollectionViewManager manager )
			{
				List<IDisposable> deferredRefreshes = this._deferredRefreshes;

				if ( null != deferredRefreshes )
				{
					// A null list means deferrals were never taken or were already released, so
					// repeated calls do not decrement the count twice.
					manager._suspendCount--;
					this._deferredRefreshes = null;

					foreach ( IDisposable wrapper in deferredRefreshes )
						wrapper.Dispose();
				}
			}

			void IDisposable.Dispose()
			{
				if ( null == this._manager )
					return;

				TaskCollectionViewManager manager = this._manager;
				this._manager = null;

				// Clearing _manager first makes a second Dispose return early. Removing the helper
				// from the pending list stops a later forced resume from re-enabling it.
				manager._pendingWrappers.Remove( this );

				this.DisableDeferRefresh( manager );
			}
		}

		private class TempDisableDeferRefreshHelper : IDisposable
		{
			private TaskCollectionViewManager _manager;
			private Infragistics.DeferredOperation _operation;

			internal TempDisableDeferRefreshHelper( TaskCollectionViewManager manager )
			{
				this._manager = manager;

				// Schedules the forced resume asynchronously
				this._operation = new DeferredOperation( this.OnAction );
				this._operation.StartAsyncOperation();
			}

			private void OnAction()
			{
				// Once it has completed, it actually performs the operation
				if ( null != this._manager )
				{
					this._manager._forceResumeCount++;

					// Only the first active forced resume releases deferrals; later ones only add
					// to the count. For example, after two resumes have run the count is 2, and
					// helpers re-defer only when both are disposed and the count returns to 0.
					if ( this._manager._forceResumeCount == 1 )
					{
						// Iterating a snapshot keeps the loop valid if the pending list changes
						// while deferrals are disposed.
						DeferRefreshHelper[] arrPendingWrappers = this._manager._pendingWrappers.ToArray();
						foreach ( DeferRefreshHelper pendingWrapper in arrPendingWrappers )
							pendingWrapper.DisableDeferRefresh();
					}
				}
			}

			void IDisposable.Dispose()
			{
				if ( null == this._manager )
					return;

				TaskCollectionViewManager manager = this._manager;
				this._manager = null;

				// If the asynchronous action never ran, the count was never incremented, so
				// cancelling is enough and nothing needs to be re-enabled.
				if ( this._operation.IsOperationPending == true )
				{
					// The asynchronous operation has not yet executed, cancel it.
					// This does not need to reactivate anything, it's quite equivalent as if
					// we did it before we were called.
					//
					this._operation.CancelPendingOperation();
				}
				else
				{
					// The asynchronous operation has completed, so the artificial suspend/resume has actually occurred.
					// Let's undo that.
					//
					manager._forceResumeCount--;
					if ( manager._forceResumeCount == 0 )
					{
						DeferRefreshHelper[] arrPendingWrappers = manager._pendingWrappers.ToArray();
						foreach ( DeferRefreshHelper pendingWrapper in arrPendingWrappers )
							pendingWrapper.EnableDeferRefresh();
					}
				}
			}
		}
	}
}
