using System;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;


namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Base class for the <see cref="XamEventTrigger"/> class.
	/// </summary>
	[ContentProperty("Actions")]
	public abstract class XamEventTriggerBase : DependencyObject, IAttachableObject
	{
		/// <summary>
		/// Used when EventName is null or empty, so a trigger with no name fires on Loaded.
		/// </summary>
		private const string DefaultEventName = "Loaded";
		private const string EventHandlerName = "OnEventRaised";
		public static readonly DependencyProperty ActionsProperty = DependencyProperty.Register("Actions", typeof(XamTriggerActionCollection), typeof(XamEventTriggerBase), null);
		public static readonly DependencyProperty EventNameProperty = DependencyProperty.Register("EventName", typeof(string), typeof(XamEventTriggerBase), new PropertyMetadata(OnEventNameChanged));
		private DependencyObject _associatedObject;
		private string _registeredEventName;

		#region Constructors

		/// <summary>
		/// Every trigger gets its own action collection; a shared default value on the property
		/// would be shared across instances.
		/// </summary>
		internal XamEventTriggerBase()
		{
			var newActionCollection = new XamTriggerActionCollection();
			this.SetValue(ActionsProperty, newActionCollection);
		}

		#endregion Constructors

		#region Properties

		#region Actions

		/// <summary>
		/// Gets the actions.
		/// </summary>
		public XamTriggerActionCollection Actions
		{
			get
			{
				return (XamTriggerActionCollection)this.GetValue(ActionsProperty);
			}
		}

		#endregion Actions

		#region EventName

		/// <summary>
		/// Gets or sets the name of the event to associate with.
		/// </summary>
		public string EventName
		{
			get
			{
				return (string)this.GetValue(EventNameProperty);
			}

			set
			{
				this.SetValue(EventNameProperty, value);
			}
		}

		#endregion EventName

		#endregion Properties

		#region Methods

		#region Private

		#region ResolveEventName

		private string ResolveEventName()
		{
			if (!string.IsNullOrEmpty(this.EventName))
			{
				return this.EventName;
			}

			return DefaultEventName;
		}

		#endregion ResolveEventName

		#region RegisterEvent

		/// <summary>
		/// Looks the event up by name through reflection and binds the private OnEventRaised to the
		/// event's own delegate type. An unknown event name is silently ignored.
		/// </summary>
		private void RegisterEvent()
		{
			var currentEventName = this.ResolveEventName();
			this._registeredEventName = currentEventName;

			if (this.AssociatedObject != null)
			{
				var info = this.AssociatedObject
					.GetType()
					.GetEvent(currentEventName);

				if (info != null && info.EventHandlerType != null)
				{
					var flags = BindingFlags.Instance | BindingFlags.NonPublic;
					var methodInfo = typeof(XamEventTriggerBase).GetMethod(EventHandlerName, flags);
					// CreateDelegate fails when the event's delegate type cannot accept an
					// (object, EventArgs) signature.
					var handler = Delegate.CreateDelegate(info.EventHandlerType, this, methodInfo);
					info.AddEventHandler(this.AssociatedObject, handler);
				}
			}
		}

		#endregion RegisterEvent

		#region UnregisterEvent

		private void UnregisterEvent()
		{
			var currentEventName = this._registeredEventName ?? this.ResolveEventName();

			if (this.AssociatedObject != null)
			{
				var info = this.AssociatedObject
					.GetType()
					.GetEvent(currentEventName);

				if (info != null && info.EventHandlerType != null)
				{
					var flags = BindingFlags.Instance | BindingFlags.NonPublic;
					var methodInfo = typeof(XamEventTriggerBase).GetMethod(EventHandlerName, flags);
					// A new delegate is built for removal; it matches the registered one because
					// it has the same target and method.
					var handler = Delegate.CreateDelegate(info.EventHandlerType, this, methodInfo);
					info.RemoveEventHandler(this.AssociatedObject, handler);
				}
			}
		}

		#endregion UnregisterEvent

		#region OnEventNameChanged

		/// <summary>
		/// The name changes before this runs, so UnregisterEvent uses the name that was last
		/// registered to remove the handler from the previous event.
		/// </summary>
		private static void OnEventNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var trigger = d as XamEventTriggerBase;
			if (trigger != null)
			{
				trigger.UnregisterEvent();
				trigger.RegisterEvent();
			}
		}

		#endregion OnEventNameChanged

		#endregion Private

		#region Protected

		/// <summary>
		/// Gets the associated object.
		/// </summary>
		protected DependencyObject AssociatedObjectBase
		{
			get
			{
				return this._associatedObject;
			}
		}

		#region InvokeActions

		/// <summary>
		/// Invokes the actions.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		protected void InvokeActions(object parameter)
		{
			foreach (var action in Actions)
			{
				action.CallInvoke(parameter);
			}
		}

		#endregion InvokeActions

		#region OnAttached

		/// <summary>
		/// Occurs when the associated element has been attached.
		/// </summary>
		protected virtual void OnAttached()
		{
		}

		#endregion OnAttached

		#region OnDetaching

		/// <summary>
		/// Occurs when the associated element is being detached.
		/// </summary>
		protected virtual void OnDetaching()
		{
		}

		#endregion OnDetaching

		#endregion Protected

		#region Internal

		#region OnEventRaised

		private void OnEventRaised(object sender, EventArgs args)
		{
			this.InvokeActions(args);
		}

		#endregion OnEventRaised

		#endregion Internal

		#region Public

		#region Attach

		/// <summary>
		/// Attaches the object to the specified <see cref="DependencyObject"/>.
		/// </summary>
		/// <param name="dependencyObject">The dependency object.</param>
		public void Attach(DependencyObject dependencyObject)
		{
			// The object is set before RegisterEvent, which does nothing without an associated
			// object.
			this._associatedObject = dependencyObject;

			this.RegisterEvent();

			foreach (var action in Actions)
			{
				action.Attach(this._associatedObject);
			}

			this.OnAttached();
		}

		#endregion Attach

		#region Detach

		/// <summary>
		/// Detaches this instance from its associated object.
		/// </summary>
		public void Detach()
		{
			// Detach runs in reverse of Attach: actions first, then the hook, then the event
			// unbinding. The reference is cleared last because UnregisterEvent needs it.
			foreach (var action in Actions)
			{
				action.Detach();
			}

			this.OnDetaching();

			this.UnregisterEvent();

			this._associatedObject = null;
		}

		#endregion Detach

		#region AssociatedObject

		/// <summary>
		/// Gets the associated object.
		/// </summary>
		public DependencyObject AssociatedObject
		{
			get
			{
				return this._associatedObject;
			}
		}

		#endregion AssociatedObject

		#endregion Public

		#endregion Methods
	}
}
