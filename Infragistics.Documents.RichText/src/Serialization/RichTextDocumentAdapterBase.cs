namespace Infragistics.Documents.RichText.Serialization
{
	using System;
	using System.Diagnostics;
	using System.Windows;
	using System.Windows.Threading;

	/// <summary>
	/// Base for adapters that keep Document and a serialized value in step. Subclasses call
	/// OnValueChanged when their value changes and implement RefreshDocumentCore and
	/// RefreshValueCore; the dirty flags decide which side wins.
	/// </summary>
	public abstract class RichTextDocumentAdapterBase : FrameworkElement
	{
		#region Private Members

		/// <summary>
		/// Coalesces Document and value changes into one deferred RefreshDocumentOrValue, so
		/// setting both in a row refreshes only once.
		/// </summary>
		private readonly DeferredOperation _deferredRefreshDocumentOrValueOperation;
		/// <summary>
		/// Deferred save used by OnSaveOptionsChanged; cancelled when the value changes, so a stale
		/// document is not written over a newer value.
		/// </summary>
		private readonly DeferredOperation _deferredRefreshValueOperation;
		private bool _documentHasUnsavedChanges;
		private bool _documentPropertyIsDirty;
		/// <summary>
		/// Becomes true once a refresh completes with a non-null Document; until then a bound but
		/// still-null Document postpones the initial load.
		/// </summary>
		private bool _hasDocumentBeenSetOnce;
		private bool _isContentChangedHooked;
		/// <summary>
		/// Set while the subclass loads into the document, so ContentChanged raised by that load is
		/// not treated as a user edit.
		/// </summary>
		private bool _isRefreshingDocument;
		/// <summary>
		/// Set while the subclass writes the value, so the resulting value change does not mark the
		/// value dirty and trigger a reload.
		/// </summary>
		private bool _isRefreshingValue;
		private DispatcherTimer _timerFromFirstEdit;
		private DispatcherTimer _timerFromLastEdit;
		private bool _valuePropertyIsDirty;

		#endregion Private Members

		#region Constructor

		protected RichTextDocumentAdapterBase()
		{
			_deferredRefreshDocumentOrValueOperation = new DeferredOperation(RefreshDocumentOrValue);
			_deferredRefreshValueOperation = new DeferredOperation(RefreshValue);
		}

		#endregion Constructor

		#region Public Members

		/// <summary>
		/// Indentifies the <see cref="DelayAfterFirstEdit"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DelayAfterFirstEditProperty =
			DependencyPropertyUtilities.Register("DelayAfterFirstEdit",
				typeof(TimeSpan?),
				typeof(RichTextDocumentAdapterBase),
				DependencyPropertyUtilities.CreateMetadata((TimeSpan?)null, OnDelayAfterFirstEditChanged));

		/// <summary>
		/// Identifies the <see cref="DelayAfterLastEdit"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DelayAfterLastEditProperty =
			DependencyPropertyUtilities.Register("DelayAfterLastEdit",
				typeof(TimeSpan?),
				typeof(RichTextDocumentAdapterBase),
				DependencyPropertyUtilities.CreateMetadata((TimeSpan?)null, OnDelayAfterLastEditChanged));

		/// <summary>
		/// Exposes the delay in time since the first change in a sequence of changes was made before saving the document to underlying property or file.
		/// </summary>
		/// <haslangversions>Native</haslangversions>
		public TimeSpan? DelayAfterFirstEdit
		{
			get { return (TimeSpan?)GetValue(DelayAfterFirstEditProperty); }
			set { SetValue(DelayAfterFirstEditProperty, value); }
		}

		/// <summary>
		/// Exposes the delay in time since the last change was made before saving the document to underlying property or file.
		/// </summary>
		/// <haslangversions>Native</haslangversions>
		public TimeSpan? DelayAfterLastEdit
		{
			get { return (TimeSpan?)GetValue(DelayAfterLastEditProperty); }
			set { SetValue(DelayAfterLastEditProperty, value); }
		}

		/// <summary>
		/// Identifies the <see cref="Document"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DocumentProperty =
			DependencyPropertyUtilities.Register("Document",
				typeof(RichTextDocument),
				typeof(RichTextDocumentAdapterBase),
				DependencyPropertyUtilities.CreateMetadata((RichTextDocument)null, OnDocumentChanged));

		/// <summary>
		/// Gets or sets the <see cref="RichTextDocument"/> whose content is being represented by the underlying serialized object or file.
		/// </summary>
		/// <haslangversions>Native</haslangversions>
		public RichTextDocument Document
		{
			get { return (RichTextDocument)GetValue(DocumentProperty); }
			set { SetValue(DocumentProperty, value); }
		}

		/// <summary>
		/// Fires when errors are encountered while loading a document.
		/// </summary>
		/// <haslangversions>Native</haslangversions>
		public event EventHandler<DocumentLoadErrorEventArgs> DocumentLoadError;

		/// <summary>
		/// Identifies the <see cref="RefreshTrigger"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty RefreshTriggerProperty =
			DependencyPropertyUtilities.Register("RefreshTrigger",
				typeof(RichTextRefreshTrigger),
				typeof(RichTextDocumentAdapterBase),
				DependencyPropertyUtilities.CreateMetadata(RichTextRefreshTrigger.LostFocus, OnRefreshTriggerChanged));

		/// <summary>
		/// Gets or sets an event on which the value of the underlying serialized object or file will be refreshed.
		/// </summary>
		/// <haslangversions>Native</haslangversions>
		public RichTextRefreshTrigger RefreshTrigger
		{
			get { return (RichTextRefreshTrigger)GetValue(RefreshTriggerProperty); }
			set { SetValue(RefreshTriggerProperty, value); }
		}

		/// <summary>
		/// Raises the <see cref="DocumentLoadError"/> event.
		/// </summary>
		/// <param name="args">Arguments to pass to the event.</param>
		/// <haslangversions>Native</haslangversions>
		/// <haslangversions>Native</haslangversions>
		protected virtual void OnDocumentLoadError(DocumentLoadErrorEventArgs args)
		{
			// Copying the delegate to a local first would avoid a race if a handler is removed
			// between the check and the call.
			if (this.DocumentLoadError != null)
			{
				this.DocumentLoadError(this, args);
			}
		}

		/// <summary>
		/// Raises the <see cref="DocumentLoadError"/> event when an exception raised.
		/// </summary>
		/// <param name="exception">Exception to propagate via the event arguments</param>
		internal void RaiseDocumentLoadError(Exception exception)
		{
			DocumentLoadErrorEventArgs exceptionArgs = new DocumentLoadErrorEventArgs(exception);

			// Handlers may clear RethrowException to swallow the error; it defaults to true, so
			// with no handler the exception is always rethrown.
			this.OnDocumentLoadError(exceptionArgs);

			if (exceptionArgs.RethrowException)
				throw exception;
		}

		/// <summary>
		/// Replaces the content of the <see cref="RichTextDocument"/> with the value from the underlying serialized object or file.
		/// </summary>
		/// <haslangversions>Native</haslangversions>
		public void RefreshDocument()
		{
			// Only loads when the value changed since the last refresh; a call with nothing
			// pending is a no-op.
			if (!_valuePropertyIsDirty)
			{
				return;
			}

			// The previous flag is restored rather than cleared so a nested refresh does not end
			// the outer one's suppression.
			bool wasRefreshing = _isRefreshingDocument;

			RichTextDocument document = this.Document;
			Exception exception = null;

			try
			{
				if (document != null)
				{
					// Image downloads are held while the content is replaced and resumed in
					// finally, even if the load throws.
					document.SuspendImageDownloads();
				}

				_isRefreshingDocument = true;

				try
				{
					// call subclass's implementation to load the value into the document
					this.RefreshDocumentCore();
				}
				catch (Exception ex)
				{
					// The exception is kept, not thrown, so the flags and image downloads are
					// restored and dirty state is reset before the error is reported.
					exception = ex;
				}
			}
			finally
			{
				_isRefreshingDocument = wasRefreshing;

				if (document != null)
				{
					document.ResumeImageDownloads();
				}
			}

			// Runs even after a failed load, so a bad value is not retried until it changes again.
			this.OnDocumentOrValueRefreshed();

			if (exception != null)
			{
				this.RaiseDocumentLoadError(exception);
			}
		}

		/// <summary>
		/// Replaces the value of the underlying serialized object or file.
		/// </summary>
		/// <haslangversions>Native</haslangversions>
		public void RefreshValue()
		{
			// True after an edit, a Document swap or a save options change; otherwise the value is
			// already current.
			if (!_documentHasUnsavedChanges)
			{
				// If we don't have any unsaved changes then we don't need to do anything.
				return;
			}

			bool wasRefreshing = _isRefreshingValue;

			try
			{
				_isRefreshingValue = true;

				// call subclass's implementation to save the document into the value
				this.RefreshValueCore();
			}
			finally
			{
				_isRefreshingValue = wasRefreshing;
			}

			// Not reached if RefreshValueCore throws, so the dirty flags and timers stay set and a
			// later trigger retries the save.
			this.OnDocumentOrValueRefreshed();
		}

		#endregion Public Members

		#region Protected Members

		/// <summary>
		/// Options affect the serialized output, so the value must be rewritten even though the
		/// document content did not change.
		/// </summary>
		protected void OnSaveOptionsChanged()
		{
			_documentHasUnsavedChanges = true;

			this._deferredRefreshValueOperation.StartAsyncOperation();
		}

		protected void OnValueChanged()
		{
			if (_isRefreshingValue)
			{
				return;
			}

			_valuePropertyIsDirty = true;
			// The incoming value wins over a pending save of the document, which would otherwise
			// overwrite it.
			_deferredRefreshValueOperation.CancelPendingOperation();

			this.OnDocumentOrValueChanged();
		}

		/// <summary>
		/// When implemented in a derived class, replaces the content of the <see cref="RichTextDocument"/> with the value from the underlying serialized object or file.
		/// </summary>
		protected abstract void RefreshDocumentCore();

		/// <summary>
		/// When implemented in a derived class, replaces the value of the underlying serialized object or file.
		/// </summary>
		protected abstract void RefreshValueCore();

		#endregion Protected Members

		#region Internal Members

		/// <summary>
		/// Calls to this method are removed at compile time unless LOG_DOCUMENT_VALUE_ACTIVITY is
		/// defined.
		/// </summary>
		[Conditional("LOG_DOCUMENT_VALUE_ACTIVITY")]
		internal static void LogActivity(string message)
		{
			Utilities.LogDebuggerError(message + Environment.NewLine);
		}

		internal void OnEditorLostFocus()
		{
			if (this.RefreshTrigger == RichTextRefreshTrigger.LostFocus)
			{
				this.RefreshValue();
			}
		}

		internal bool IsFirstEditTimerRunning
		{
			get { return _timerFromFirstEdit != null && _timerFromFirstEdit.IsEnabled; }
		}

		#endregion Internal Members

		#region Private Methods

		private void AttachToDocument(RichTextDocument document)
		{
			document.RegisterDocumentAdapter(this);

			this.HookContentChanged(document);

			// A newly attached document has not been written to the value yet, so both flags are
			// set to force a save.
			_documentHasUnsavedChanges = true;
			_documentPropertyIsDirty = true;
		}

		private void CancelPendingOperations()
		{
			if (_deferredRefreshValueOperation.IsOperationPending)
			{
				_deferredRefreshValueOperation.CancelPendingOperation();
			}

			if (_deferredRefreshDocumentOrValueOperation.IsOperationPending)
			{
				_deferredRefreshDocumentOrValueOperation.CancelPendingOperation();
			}
		}

		private void DetachFromDocument(RichTextDocument document)
		{
			document.UnregisterDocumentAdapter(this);

			this.UnhookContentChanged(document);

			// Marked dirty so the value follows the Document swap, including to null.
			_documentHasUnsavedChanges = true;
			_documentPropertyIsDirty = true;
		}

		private void HookContentChanged(RichTextDocument document)
		{
			// Guards against subscribing twice, which would run every handler twice per edit.
			if (_isContentChangedHooked)
			{
				return;
			}

			document.ContentChanged += this.OnDocumentContentChanged;
			_isContentChangedHooked = true;
		}

		private void OnDelayTimerTick(object sender, EventArgs e)
		{
			// Both timers share this handler; stopping both keeps the other from firing a second,
			// redundant save.
			this.StopTimers();
			this.RefreshValue();
		}

		private void OnDocumentContentChanged(object sender, DocumentContentChangedEventArgs e)
		{
			if (_isRefreshingDocument)
			{
				return;
			}

			_documentHasUnsavedChanges = true;

			switch (this.RefreshTrigger)
			{
				case RichTextRefreshTrigger.Delayed:
					// The last-edit timer restarts on every edit (idle delay); the first-edit
					// timer starts only once per burst, capping how long continuous typing can
					// postpone a save. Example: 2s after last and 10s after first, typing for 30s
					// saves at 10s.
					this.ResetLastEditTimer();

					if (!this.IsFirstEditTimerRunning)
					{
						this.ResetFirstEditTimer();
					}

					break;

				case RichTextRefreshTrigger.ContentChanged:
					this.RefreshValue();
					break;
			}
		}

		private void OnDocumentOrValueChanged()
		{
			_deferredRefreshDocumentOrValueOperation.StartAsyncOperation();
		}

		private void OnDocumentOrValueRefreshed()
		{
			this.ResetDirtyFlags();
			this.CancelPendingOperations();
			this.StopTimers();
		}

		private void RefreshDocumentOrValue()
		{
			// If the value is dirty then the last dirty property was the Value property
			// so refresh the document. If the value isn't dirty then the last dirty
			// property is the Document property so refresh the value. If neither are
			// dirty then that means that have already been refreshed so we don't refresh
			// and we just reset the dirty flags.
			if (_valuePropertyIsDirty)
			{
				// Skips the first load while a bound Document is still null; returning here also
				// keeps the dirty flags so the load happens once the binding supplies a document.
				if (!_hasDocumentBeenSetOnce &&
					this.Document == null &&
					this.GetBindingExpression(DocumentProperty) != null)
				{
					// The Document property is bound so it could just be taking time to setup. Don't do an intial 
					// refresh and instead wait until it does have a value.
					return;
				}

				this.RefreshDocument();
			}
			else if (_documentPropertyIsDirty)
			{
				this.RefreshValue();
			}

			// Also clears flags when neither side was dirty or the refresh found nothing to do.
			this.ResetDirtyFlags();
		}

		private void ResetDirtyFlags()
		{
			_documentHasUnsavedChanges = false;
			_documentPropertyIsDirty = false;
			_valuePropertyIsDirty = false;

			if (!_hasDocumentBeenSetOnce)
			{
				_hasDocumentBeenSetOnce = this.Document != null;
			}
		}

		private void ResetFirstEditTimer()
		{
			// A null delay means this timer is disabled; Stop then Start restarts the full
			// interval.
			if (_timerFromFirstEdit == null ||
				this.DelayAfterFirstEdit == null)
			{
				return;
			}

			_timerFromFirstEdit.Stop();
			_timerFromFirstEdit.Start();
		}

		private void ResetLastEditTimer()
		{
			if (_timerFromLastEdit == null ||
				this.DelayAfterLastEdit == null)
			{
				return;
			}

			_timerFromLastEdit.Stop();
			_timerFromLastEdit.Start();
		}

		private void StopTimers()
		{
			if (_timerFromFirstEdit != null)
			{
				_timerFromFirstEdit.Stop();
			}

			if (_timerFromLastEdit != null)
			{
				_timerFromLastEdit.Stop();
			}
		}

		private void UnhookContentChanged(RichTextDocument document)
		{
			if (!_isContentChangedHooked)
			{
				return;
			}

			document.ContentChanged -= this.OnDocumentContentChanged;

			_isContentChangedHooked = false;
		}

		private void UpdateFirstEditTimer(TimeSpan? delayAfterFirstEdit)
		{
			if (delayAfterFirstEdit == null)
			{
				if (_timerFromFirstEdit != null)
				{
					// Unhooked before dropping the timer so it cannot keep firing into this
					// instance.
					_timerFromFirstEdit.Tick -= this.OnDelayTimerTick;
					_timerFromFirstEdit.Stop();
					_timerFromFirstEdit = null;
				}
			}
			else
			{
				if (_timerFromFirstEdit == null)
				{
					_timerFromFirstEdit = new DispatcherTimer();
					_timerFromFirstEdit.Tick += this.OnDelayTimerTick;
				}

				// Changing the interval of a running DispatcherTimer restarts its count.
				_timerFromFirstEdit.Interval = delayAfterFirstEdit.Value;
			}
		}

		private void UpdateLastEditTimer(TimeSpan? delayAfterLastEdit)
		{
			if (delayAfterLastEdit == null)
			{
				if (_timerFromLastEdit != null)
				{
					_timerFromLastEdit.Tick -= this.OnDelayTimerTick;
					_timerFromLastEdit.Stop();
					_timerFromLastEdit = null;
				}
			}
			else
			{
				if (_timerFromLastEdit == null)
				{
					_timerFromLastEdit = new DispatcherTimer();
					_timerFromLastEdit.Tick += this.OnDelayTimerTick;
				}

				_timerFromLastEdit.Interval = delayAfterLastEdit.Value;
			}
		}

		private void UpdateTigger(RichTextRefreshTrigger trigger)
		{
			switch (trigger)
			{
				// Any trigger value not listed just stops the timers.
				default:
					this.StopTimers();
					break;

				case RichTextRefreshTrigger.Delayed:
					// Switching to Delayed with unsaved edits starts the timers now instead of
					// waiting for the next edit.
					if (_documentHasUnsavedChanges)
					{
						this.ResetFirstEditTimer();
						this.ResetLastEditTimer();
					}
					break;

				case RichTextRefreshTrigger.ContentChanged:
					this.StopTimers();
					// Switching to ContentChanged saves any pending edits at once.
					this.RefreshValue();
					break;

				case RichTextRefreshTrigger.LostFocus:
					this.StopTimers();
					break;
			}
		}

		#endregion Private Methods

		#region Private Methods (Dependency Properties)

		private static void OnDelayAfterFirstEditChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			RichTextDocumentAdapterBase instance = (RichTextDocumentAdapterBase)d;

			instance.UpdateFirstEditTimer((TimeSpan?)e.NewValue);
		}

		private static void OnDelayAfterLastEditChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			RichTextDocumentAdapterBase instance = (RichTextDocumentAdapterBase)d;

			instance.UpdateLastEditTimer((TimeSpan?)e.NewValue);
		}

		private static void OnDocumentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			RichTextDocumentAdapterBase instance = (RichTextDocumentAdapterBase)d;

			RichTextDocument oldDocument = (RichTextDocument)e.OldValue;

			// Detach before attach so the adapter is never registered with, or hooked to, two
			// documents.
			if (oldDocument != null)
			{
				instance.DetachFromDocument(oldDocument);
			}

			RichTextDocument newDocument = (RichTextDocument)e.NewValue;

			if (newDocument != null)
			{
				instance.AttachToDocument(newDocument);
			}

			// The Document swap is resolved on the deferred operation, which lets a value set in
			// the same pass take part.
			instance.OnDocumentOrValueChanged();
		}

		private static void OnRefreshTriggerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			RichTextDocumentAdapterBase instance = (RichTextDocumentAdapterBase)d;
			instance.UpdateTigger((RichTextRefreshTrigger)e.NewValue);
		}

		#endregion Private Methods (Dependency Properties)
	}
}
