/*
 * Base layer for generators that lay out elements over a timescale area and need to follow its
 * visible bands. A single listener is registered on the area at construction and also handed to
 * the visible bands list. Every notification it receives reaches the virtual
 * OnSubObjectPropertyChanged, where a TimescaleData change re-reads the visible bands. Replacing
 * the bands list goes through a listener helper and invalidates measure. Dispose removes the
 * listener from the area and clears the bands.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using Infragistics.Collections;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Schedules;

namespace Infragistics.Controls.Schedules.Primitives
{
    /// <summary>
    /// Represents a timescale area generator that needs to get notifications for visible intervals of the supplied timescale area.
    /// </summary>
    internal abstract class TimescaleIntervalBasedGenerator : ElementLayer<TimescaleAreaBase>
	{
		#region Member Variables

		private PropertyChangeListener<TimescaleIntervalBasedGenerator> _itemsListener;

        private IList<TimescaleBandData> _visibleBands;

		#endregion //Member Variables

		#region Constructor

		protected TimescaleIntervalBasedGenerator(TimescaleAreaBase area, ElementLayerInfo layerInfo)
            : base(area, new XamlElementLayerView<TimescaleAreaBase>(), layerInfo)
		{
			// The static callback below forwards to the instance's virtual handler, so derived
			// generators can add reactions to the same listener.
			_itemsListener = new PropertyChangeListener<TimescaleIntervalBasedGenerator>(this, OnSubObjectPropertyChanged, false);
            ((ITypedSupportPropertyChangeNotifications<object, string>)area).AddListener(_itemsListener, true);			
            // The initial bands are read here, since only later TimescaleData changes are
            // reported.
            this.VerifyVisibleBands();
		}
		#endregion //Constructor

		#region Base class overrides

        #region Panel Overrides

        #region OnSubObjectPropertyChanged

        protected virtual void OnSubObjectPropertyChanged(object dataItem, string propertyName, object extraInfo)
        {
            if (dataItem is TimescaleAreaBase)
            {
                if (propertyName == "TimescaleData")
                {
                    this.VerifyVisibleBands();
                }
            }
        }

        #endregion //OnSubObjectPropertyChanged

        #endregion //Panel Overrides

        #region FrameworkElement Overrides

        #region OnUnloaded

        public override void Dispose()
        {
            base.Dispose();

            ((ITypedSupportPropertyChangeNotifications<object, string>)this.ViewModel).RemoveListener(_itemsListener);
            // Setting null goes through the setter, so the bands list is released through the same
            // listener helper.
            this.VisibleBands = null;
        }

        #endregion //OnUnloaded	
        #endregion //FrameworkElement Overrides 
		
		#endregion //Base class overrides

		#region Properties

		#region Protected Properties

        internal IList<TimescaleBandData> VisibleBands
        {
            get { return _visibleBands; }
            set
            {
                if (value != _visibleBands)
                {
                    // Measure is invalidated only when the reference actually changes, so layout
                    // follows the new bands.
                    ScheduleUtilities.ManageListenerHelperObj(ref _visibleBands, value, _itemsListener, true);
                    this.InvalidateMeasure();
                } 
            }
        }

		/// <summary>
		/// Exposed so derived classes can attach the same listener to further objects, as
		/// NonWorkingTimeGenerator does for the smallest band and its intervals.
		/// </summary>
		protected IPropertyChangeListener SubObjectListener
		{
			get { return _itemsListener; }
		}

		#endregion //Protected Properties

		#endregion //Properties

		#region Methods

		#region Private Methods	
		
		#region VerifyVisibleBands

		private void VerifyVisibleBands()
		{            
			TimescaleData data = this.ViewModel.TimescaleData;
			// A null TimescaleData yields null bands, which NonWorkingTimeGenerator treats as
			// having no smallest band.
			this.VisibleBands = data != null ? data.VisibleBands : null;
		}

		#endregion //VerifyVisibleBands	
    
		#region OnSubObjectPropertyChanged

		/// <summary>
		/// Static bridge required by the listener's callback shape; it passes the arguments
		/// unchanged to the owner's virtual handler.
		/// </summary>
		private static void OnSubObjectPropertyChanged(TimescaleIntervalBasedGenerator owner, object dataItem, string propertyName, object extraInfo)
		{
			owner.OnSubObjectPropertyChanged(dataItem, propertyName, extraInfo);
		}

		#endregion //OnSubObjectPropertyChanged	

		#endregion //Private Methods			
	
		#endregion //Methods
	}
}
