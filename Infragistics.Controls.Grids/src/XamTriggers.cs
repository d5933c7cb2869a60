/*
 * Keeps one XamEventTriggerCollection per element in an attached property. The change callback
 * attaches the new collection to the element and detaches the old one, so replacing or clearing
 * the value moves the triggers along with it.
 */
using System.Windows;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Class that holds common attached <see cref="DependencyProperty"/> values.
	/// </summary>
	public static class XamTriggers
	{
		#region Fields

		/// <summary>
		/// Identifies the attached XamTriggers.EventTriggersInternal dependency property.
		/// </summary>
		internal static readonly DependencyProperty EventTriggersProperty = DependencyProperty.RegisterAttached("EventTriggersInternal", typeof(XamEventTriggerCollection), typeof(XamTriggers), new PropertyMetadata(OnEventTriggersChanged));

		#endregion Fields

		#region Methods

		#region Public

		#region GetEventTriggers

		/// <summary>
		/// Creates the collection on first access and stores it. The store runs
		/// OnEventTriggersChanged, which attaches the empty collection, so triggers added later
		/// attach at once through ItemAdded.
		/// </summary>
		public static XamEventTriggerCollection GetEventTriggers(DependencyObject obj)
		{
			var triggerCollection = (XamEventTriggerCollection)obj.GetValue(EventTriggersProperty);
			if (triggerCollection == null)
			{
				triggerCollection = new XamEventTriggerCollection();
				obj.SetValue(EventTriggersProperty, triggerCollection);
			}

			return triggerCollection;
		}

		#endregion GetEventTriggers

		#endregion Public

		#region Private

		#region OnEventTriggersChanged

		private static void OnEventTriggersChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var oldTriggerCollection = e.OldValue as XamEventTriggerCollection;
			var newTriggerCollection = e.NewValue as XamEventTriggerCollection;

			if (oldTriggerCollection != newTriggerCollection)
			{
				// Only a collection that is still attached is detached; setting null, as
				// DropAction does, detaches the element's triggers.
				if (oldTriggerCollection != null && oldTriggerCollection.AssociatedObject != null)
				{
					oldTriggerCollection.Detach();
				}

				if (newTriggerCollection != null && d != null)
				{
					newTriggerCollection.Attach(d);
				}
			}
		}

		#endregion OnEventTriggersChanged

		#endregion Private

		#endregion Methods
	}
}
