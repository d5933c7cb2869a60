/*
 * Records collection changes as undo units on the document's undo manager and passes a change
 * notification to the document. Units added one after another merge when they target the same
 * document and their stored changes agree to merge. A unit stops merging once it is sealed: either
 * a unit that cannot merge arrives, or a dispatcher callback queued by the first unit of a run
 * fires. The last active unit and the pending-callback flag are thread-static, so each thread
 * tracks its own run of changes.
 */
using System;
using System.Windows.Threading;
using UndoUnit = Infragistics.Undo.UndoUnit;
using UndoExecuteContext = Infragistics.Undo.UndoExecuteContext;
using UndoMergeAction = Infragistics.Undo.UndoMergeAction;
using UndoMergeContext = Infragistics.Undo.UndoMergeContext;
using UndoHistoryItemType = Infragistics.Undo.UndoHistoryItemType;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Base class for collection change managers.
	/// </summary>
	internal class ChangeManagerBase
	{
		#region Private Members

		/// <summary>
		/// The document whose undo manager receives the units and which every unit reports as its
		/// Target.
		/// </summary>
		internal readonly RichTextDocument _doc;

		#endregion // Private Members

		#region Constructor

		internal ChangeManagerBase( RichTextDocument doc )
		{
			_doc = doc;
		}

		#endregion // Constructor

		#region Internal Methods

		#region ProcessChangeHelper

		/// <summary>
		/// Logging and notification are independent. The undo unit is added only while undo logging
		/// is active, but a non-null docChange reaches the document either way, and a null
		/// docChange sends no notification.
		/// </summary>
		internal void ProcessChangeHelper( ChangeBase change, RichTextDocumentChange docChange )
		{
			if ( _doc.IsUndoLoggingActive( true ) )
				_doc.UndoManager.AddChange( new ChangeManagerUndoUnit( this, change ) );

			if ( docChange != null )
				_doc.ProcessDocumentChange( docChange );
		}

		#endregion // ProcessChangeHelper

		#endregion // Internal Methods

		#region ChangeBase

		/// <summary>
		/// A stored change that Perform applies through the manager, returning whether it did
		/// anything. Merging is off by default; Merge is reached only after CanMerge returned true,
		/// and its result replaces the stored change.
		/// </summary>
		internal abstract class ChangeBase
		{
			internal abstract bool Perform( ChangeManagerBase changeManager );

			internal virtual bool CanMerge( ChangeBase newChange )
			{
				return false;
			}

			internal virtual ChangeBase Merge( ChangeBase newChange )
			{
				throw new NotSupportedException();
			}
		}

		#endregion // ChangeBase

		#region ChangeManagerUndoUnit

		internal class ChangeManagerUndoUnit : UndoUnit
		{
			#region Private Members

			private ChangeManagerBase _changeManager;
			private ChangeBase _change;
			private bool _isSealed;

			#region Static

			/// <summary>
			/// Per-thread reference to the unit most recently created or merged into; the queued
			/// seal callback seals this one.
			/// </summary>
			[ThreadStatic]
			private static ChangeManagerUndoUnit _LastActiveChangeUnit;
			/// <summary>
			/// True while a seal callback is queued on this thread, so at most one is queued at a
			/// time.
			/// </summary>
			[ThreadStatic]
			private static bool _SealChangeUnitPending;

			#endregion // Static

			#endregion // Private Members
		
			#region Constructor

			internal ChangeManagerUndoUnit( ChangeManagerBase changeManager, ChangeBase change )
			{
				_changeManager = changeManager;
				_change = change;

				_LastActiveChangeUnit = this;

				if ( _SealChangeUnitPending == false )
				{
					// we need to dispatch a message to seal any merged units still pending
					_SealChangeUnitPending = true;
					// The callback runs only once control returns to this thread's dispatcher. All
					// units added in the same synchronous run can therefore merge, and the next
					// run starts a fresh unit.
					Dispatcher.CurrentDispatcher.BeginInvoke( new Action( SealPendingChanges ), DispatcherPriority.Send );
				}
			}

			#endregion // Constructor

			#region Base Class Overrides

			/// <summary>
			/// Absorbs the unit being added only when this unit is unsealed, both units target the
			/// same document and the stored change accepts the new one. A failed attempt seals this
			/// unit for good, so a later compatible change cannot merge across an incompatible one.
			/// </summary>
			protected override UndoMergeAction Merge( UndoMergeContext mergeInfo )
			{
				if ( _isSealed == false )
				{
					var unitToAdd = mergeInfo.UnitBeingAdded as ChangeManagerUndoUnit;

					if ( unitToAdd != null && unitToAdd.Target == this.Target && _change.CanMerge( unitToAdd._change ) )
					{
						_change = _change.Merge( unitToAdd._change );
						// Keeps this unit as the one the pending callback will seal.
						_LastActiveChangeUnit = this;
						return UndoMergeAction.Merged;
					}

					// if we reach here then we can't merge so seal the current unit
					// and don't try to merge with it again
					_isSealed = true;
				}

				return base.Merge( mergeInfo );
			}

			/// <summary>
			/// Undoing or redoing means performing the stored change; its boolean result is
			/// returned as is.
			/// </summary>
			protected override bool Execute( UndoExecuteContext executeInfo )
			{
				return _change.Perform( _changeManager );
			}

			public override string GetDescription( UndoHistoryItemType itemType, bool detailed )
			{
				return null;
			}

			#endregion // Base Class Overrides

			#region Target Override

			/// <summary>
			/// The owning document; Merge compares it so units from different documents never
			/// combine.
			/// </summary>
			public override object Target
			{
				get 
				{
					return _changeManager._doc;
				}
			}

			#endregion // Target Override

			#region Private Methods

			/// <summary>
			/// Clears the flag first so the next new unit queues another callback, then seals and
			/// forgets the last active unit. It works on the thread's static state, not on the
			/// instance that queued it.
			/// </summary>
			private void SealPendingChanges()
			{
				_SealChangeUnitPending = false;

				// if the last unit committed is still the active one,
				// then seal that one
				if ( _LastActiveChangeUnit != null )
				{
					_LastActiveChangeUnit._isSealed = true;
					_LastActiveChangeUnit = null;
				}
			}

			#endregion // Private Methods
		}

		#endregion // ChangeManagerUndoUnit
	}
}
