/*
 * Abstract Freezable base for settings objects that relays dependency property changes to
 * listeners registered through the property-change notification interfaces. NotifyPropertyChanged
 * forwards a change to every listener in the list, passing the property's name and the original
 * event args as extra info. Clones are created from the runtime type, so each derived class needs
 * a public parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows;
using System.Xaml;
using Infragistics.Windows.Helpers;
using Infragistics.Controls.Schedules;
using System.Windows.Markup;
using System.Windows.Threading;
using xInternal = Infragistics.Controls.Schedules.Primitives;
using Infragistics.Windows.Controls;

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// Base class for <see cref="GanttViewSettings"/> and <see cref="XamGanttColumnSettings"/>.
    /// </summary>
    public abstract class ProjectSettingsBase : Freezable, ISupportPropertyChangeNotifications, ITypedSupportPropertyChangeNotifications<object, string>
    {
        #region Member Variables

		/// <summary>
		/// Registered listeners; whether each is held weakly is decided by the flag given to
		/// AddListener.
		/// </summary>
		private PropertyChangeListenerList _propChangeListeners;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="ProjectSettingsBase"/>
        /// </summary>
        protected ProjectSettingsBase()
        {
			this._propChangeListeners = new PropertyChangeListenerList();
        }

        #endregion //Constructor

        #region Properties

		#region PropChangeListeners

		internal PropertyChangeListenerList PropChangeListeners
		{
			get { return _propChangeListeners; }
		}

		#endregion // PropChangeListeners
		#endregion // Properties

		#region Methods

		#region CreateInstanceCore

		/// <summary>
		/// Creates a new settings instance. 
		/// </summary>
		/// <returns>A new <see cref="ProjectSettingsBase"/> instance.</returns>
		protected override System.Windows.Freezable CreateInstanceCore()
		{
			// Freezable cloning calls this; using GetType() creates the derived type rather than
			// this abstract one, and Activator throws if that type lacks a public parameterless
			// constructor.
			return (System.Windows.Freezable)Activator.CreateInstance(this.GetType());
		}

		#endregion //CreateInstanceCore
		#region NotifyPropertyChanged
		internal void NotifyPropertyChanged( DependencyPropertyChangedEventArgs e )
		{
			// Listeners receive this object as the item, the dependency property's name as the
			// property, and the original args as extraInfo.
			this._propChangeListeners.OnPropertyValueChanged(this, DependencyPropertyUtilities.GetName( e.Property ), e);
		}
		#endregion //NotifyPropertyChanged
		#endregion // Methods

		#region ISupportPropertyChangeNotifications

		#region ISupportPropertyChangeNotifications.AddListener

		/// <summary>
		/// Explicit implementation, reached through the notification interface rather than this
		/// class's public members.
		/// </summary>
		void ITypedSupportPropertyChangeNotifications<object, string>.AddListener( ITypedPropertyChangeListener<object, string> listener, bool useWeakReference )
		{
			this._propChangeListeners.Add( listener, useWeakReference );
		}

		#endregion //ISupportPropertyChangeNotifications.AddListener

		#region ISupportPropertyChangeNotifications.RemoveListener

		void ITypedSupportPropertyChangeNotifications<object, string>.RemoveListener( ITypedPropertyChangeListener<object, string> listener )
		{
			this._propChangeListeners.Remove(listener);
        }

		#endregion //ISupportPropertyChangeNotifications.RemoveListener	
	
		#endregion //ISupportPropertyChangeNotifications
	}
}
