using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using System;

namespace Infragistics.Controls.Primitives
{
	/// <summary>
	/// Helper class that handles the scroll arrow and page commands of a ScrollBar
	/// 
	/// </summary>
	internal class ExtendedScrollArrowHelper : ExtendedScrollArrowHelperBase
	{
		#region Base Class Overrides

		// called when the ScrollBar property is set.
		protected override void OnScrollBarChanged( IPlatformScrollBarAdapter oldValue, IPlatformScrollBarAdapter newValue )
		{
			// Both sides go through ToScrollBar, so an adapter of any other type, or null,
			// attaches or detaches nothing.
			var oldBar = XamlScrollBarAdapter.ToScrollBar(oldValue);
			var newBar = XamlScrollBarAdapter.ToScrollBar(newValue);

			if (oldBar != null)
			{
				// Removing through new delegate instances works because delegates compare equal by
				// target and method.
				oldBar.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(OnScrollBarValueChanged);
				oldBar.Scroll -= new ScrollEventHandler(OnScrollBarScroll);

				// handle the execution of the commands associated with the routed commands of the parent scrollbar 
				oldBar.RemoveHandler(CommandManager.PreviewExecutedEvent, new ExecutedRoutedEventHandler(OnScrollArrowCommand));
			}

			if (newBar != null)
			{
				newBar.ValueChanged += new RoutedPropertyChangedEventHandler<double>(OnScrollBarValueChanged);
				// The command handler below passes handledEventsToo as true, so it still runs when
				// the command was already marked handled.
				newBar.Scroll += new ScrollEventHandler(OnScrollBarScroll);

				// handle the execution of the commands associated with the routed commands of the parent scrollbar 
				newBar.AddHandler(CommandManager.PreviewExecutedEvent, new ExecutedRoutedEventHandler( OnScrollArrowCommand ), true );
			}
		}
		#endregion //Base Class Overrides

		#region Methods

			#region Private

		/// <summary>
		/// Runs once a deferred value change is processed, making the settled value the baseline
		/// for the next drag.
		/// </summary>
		private void OnAfterValueChanged()
		{
			var bar = XamlScrollBarAdapter.ToScrollBar(this.ScrollBar);

			// record the current value of the scrollbar once the deferred
			// value change has been processed.
			_preScrollValue = bar != null ? bar.Value : 0d;
		}
		// the method that handles the execution of the scroll commands for the associated ScrollBar
		private void OnScrollArrowCommand( object sender, ExecutedRoutedEventArgs e )
		{
			var bar = XamlScrollBarAdapter.ToScrollBar(this.ScrollBar);

			// A repeat click while a change is still pending cancels that change and leaves the
			// command unhandled, so the scrollbar's own command handling still runs.
			if (_valueChangeOperation.IsOperationPending) 
			{
				// the user clicked again rapidly while the previous scroll 
				// operation is still to be performed.
				_valueChangeOperation.CancelPendingOperation();
				return;
			}

			// The handler is only attached to a non-null bar, so bar is expected to be set here.
			double oldValue = bar.Value;

			if (e.Command == ScrollBar.LineLeftCommand || e.Command == ScrollBar.LineUpCommand)
				ScrollCallback(ScrollInfoAmount.SmallDecrement, oldValue);
			else if ( e.Command == ScrollBar.LineRightCommand || e.Command == ScrollBar.LineDownCommand )
				ScrollCallback(ScrollInfoAmount.SmallIncrement, oldValue);
			else if ( e.Command == ScrollBar.PageLeftCommand || e.Command == ScrollBar.PageUpCommand )
				ScrollCallback(ScrollInfoAmount.LargeDecrement, oldValue);
			else if ( e.Command == ScrollBar.PageRightCommand || e.Command == ScrollBar.PageDownCommand )
				ScrollCallback(ScrollInfoAmount.LargeIncrement, oldValue);
			else
				// no command matched so we don't want to mark it as handled
				return;

			// mark the command as handled
			e.Handled = true;
		}

		// handles the Scroll event of the ScrollBar to see if it is the end for a thumb track operation.
		private void OnScrollBarScroll( object sender, ScrollEventArgs e )
		{
			// ThumbTrack can fire many times in one drag; each time passes the value recorded
			// before the drag began. Other event types are ignored.
			switch ( e.ScrollEventType )
			{
				case ScrollEventType.EndScroll:
					OnThumbDragEnded();
					break;
				case ScrollEventType.ThumbTrack:
					OnThumbDragStarted(_preScrollValue);
					break;
			}
		}

		// handles the ValueChanged event of the ScrollBar which may be the result of some programmatic change
		private void OnScrollBarValueChanged( object sender, RoutedPropertyChangedEventArgs<double> e )
		{
			// Only the first change of a pending burst records its old value, so _preScrollValue
			// keeps the value from before the burst.
			if (!_valueChangeOperation.IsOperationPending)
			{
				// record the old value prior to the first value change
				_preScrollValue = e.OldValue;
			}

			// defer the processing of the value change
			_valueChangeOperation.StartAsyncOperation();
		}

		#endregion //Private

			#region Internal
		#region ExtendedScrollArrowHelper.cs
		private void OnCreated()
		{

			this._valueChangeOperation = new Infragistics.DeferredOperation(this.OnAfterValueChanged);
		}
		#endregion //ExtendedScrollArrowHelper.cs

			#endregion //Internal

		#endregion //Methods

		#region Constructor
		internal ExtendedScrollArrowHelper( Action<ScrollInfoAmount, double> callback )
			: base( callback )
		{

			this.OnCreated();
		}
		#endregion //Constructor

		private Infragistics.DeferredOperation _valueChangeOperation;
		private double _preScrollValue;
	}
}
