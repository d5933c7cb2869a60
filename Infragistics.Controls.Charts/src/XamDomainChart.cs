/*
 * Exposes a chart control whose public settings are dependency properties mirrored onto an
 * internal DomainChart object, which does the actual chart work. A change made on the control runs
 * that property's change callback. The callback assigns the value to the matching implementation
 * property inside SetInnerProperty, which records the property name so the implementation's
 * PropertyChanged echo for that name is ignored. Changes the implementation makes by itself arrive
 * through its PropertyChanged event, are copied back with SetCurrentValue, and are raised again as
 * this control's own PropertyChanged; an empty name copies every mirrored property at once.
 * Series, pointer and callout events are forwarded lazily, and when the template is applied the
 * part named by DataChartElementName is handed to the implementation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Controls;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents an XamDomainChart control. 
    /// </summary>
    /// <seealso cref="Infragistics.Controls.Charts.XamDomainChart" />
    [TemplatePart(Name = DataChartElementName, Type = typeof(Infragistics.Controls.Charts.XamDataChart))]
    public abstract class XamDomainChart : Control, INotifyPropertyChanged, IWidgetExternalObject
    {
		/// <summary>
		/// Assigned once in the constructor and never replaced, so every mirrored property,
		/// forwarded event and pass-through method in this class talks to the same object. Its
		/// concrete type is whatever the subclass passes to the internal constructor.
		/// </summary>
		internal readonly DomainChart _implementation;

        /// <summary>
        /// Name of the property whose value is being pushed into the implementation right now, or
        /// null when no push is running. SetInnerProperty saves and restores it around each push.
        /// OnImplementation_PropertyChangedImpl compares incoming names against it so the echo of
        /// our own write is dropped.
        /// </summary>
        private string _innerPropertyBeingSet;

        static XamDomainChart()
        {
            // With the default style key set to XamDomainChart, WPF looks up the theme style
            // registered under that key. A derived type that does not override the key itself
            // inherits this metadata and so shares that style, whose template is where
            // OnApplyTemplate looks for the DataChart part.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(XamDomainChart), new FrameworkPropertyMetadata(typeof(XamDomainChart)));
        }

        /// <summary>
        /// Internal, so only code in this assembly can build the wrapper, and because the class is
        /// abstract a subclass must supply the implementation object it will mirror.
        /// </summary>
        internal XamDomainChart(DomainChart impl)
        {
            _implementation = impl;
            // Gives the implementation a back-reference to this control. Together with
            // IWidgetExternalObject.InternalObject, which returns the implementation, this forms a
            // two-way link between the public control and the object that does the work.
            _implementation.ExternalObject = (IWidgetExternalObject)this;
            // The implicit conversion compiles only because DomainChart implements
            // INotifyPropertyChanged; the local exists so the subscription below goes through the
            // interface event.
            INotifyPropertyChanged npcImpl = _implementation;
            if (npcImpl != null)
            {
                // Subscribing in the constructor, before any dependency property can change, means
                // every change the implementation reports from then on reaches
                // OnImplementation_PropertyChangedImpl, including the echoes of our own writes
                // that the marker field is there to filter out.
                npcImpl.PropertyChanged += new PropertyChangedEventHandler(OnImplementation_PropertyChangedImpl);
            }
        }

		#region Properties


        #region public bool AlignsGridLinesToPixels
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.AlignsGridLinesToPixels" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.AlignsGridLinesToPixels" />
        public static readonly DependencyProperty AlignsGridLinesToPixelsProperty = DependencyPropertyUtilities.Register("AlignsGridLinesToPixels", typeof(bool), typeof(XamDomainChart),
            false, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // WPF runs this callback only when the effective value actually changes, for
                // example false to true. The registered default is never forwarded by itself,
                // because no change callback runs for the initial default value. So the
                // implementation must hold its own starting value, and the two sides only agree
                // once something is set or a full refresh copies the implementation's values here.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // The registered type ensures a boxed bool arrives here, so the unboxing cast
                    // never meets null. The name passed after this lambda must match the name the
                    // implementation reports in PropertyChanged, or the echo of this write is not
                    // suppressed and is copied straight back.
                    c.Implementation.AlignsGridLinesToPixels = (bool)v;
                }, "AlignsGridLinesToPixels");
            });

		/// <summary>
		/// <para><see cref="T:System.Boolean">Boolean</see>.</para>
		/// Aligns grid lines to fill pixel boundaries and remain crisp. Defaults to false.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.AlignsGridLinesToPixels" />
        public bool AlignsGridLinesToPixels
        {
            get
            {
                // Returns the effective value, which can come from a local value, a binding, a
                // style or the registered default false, whichever wins by dependency property
                // precedence.
                return (bool)(this.GetValue(XamDomainChart.AlignsGridLinesToPixelsProperty));
            }
            set
            {
                // SetValue stores a local value and so replaces any binding on this property. The
                // callback above then forwards the value unless it equals the current one, in
                // which case nothing reaches the implementation.
                this.SetValue(XamDomainChart.AlignsGridLinesToPixelsProperty, value);
            }
        }

        #endregion //AlignsGridLinesToPixels
		#region public bool AnimateSeriesWhenAxisRangeChanges
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.AnimateSeriesWhenAxisRangeChanges" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.AnimateSeriesWhenAxisRangeChanges" />
        public static readonly DependencyProperty AnimateSeriesWhenAxisRangeChangesProperty = DependencyPropertyUtilities.Register("AnimateSeriesWhenAxisRangeChanges", typeof(bool), typeof(XamDomainChart),
            false, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Trace of a write: setting true records "AnimateSeriesWhenAxisRangeChanges" as
                // the property being set and assigns the implementation. If the implementation
                // raises PropertyChanged for that name during the assignment, the handler sees a
                // match and returns, so the value is not copied back onto the control a second
                // time.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // The (bool) cast unboxes the value stored under the registered bool type; the
                    // default is false until something changes it.
                    c.Implementation.AnimateSeriesWhenAxisRangeChanges = (bool)v;
                }, "AnimateSeriesWhenAxisRangeChanges");
            });

		/// <summary>
		/// <para><see cref="T:System.Boolean">Boolean</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.AnimateSeriesWhenAxisRangeChanges" />
        public bool AnimateSeriesWhenAxisRangeChanges
        {
            get
            {
                // The getter never consults the implementation; it reads only this control's
                // stored value, which stays current because implementation changes are copied here
                // by OnImplementation_PropertyChanged.
                return (bool)(this.GetValue(XamDomainChart.AnimateSeriesWhenAxisRangeChangesProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.AnimateSeriesWhenAxisRangeChangesProperty, value);
            }
        }

        #endregion //AnimateSeriesWhenAxisRangeChanges
		#region public Infragistics.BrushCollection Brushes
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.Brushes" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Brushes" />
        public static readonly DependencyProperty BrushesProperty = DependencyPropertyUtilities.Register("Brushes", typeof(Infragistics.BrushCollection), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // The callback fires when a different collection object is assigned, not when
                // brushes are added to or removed from the collection already held, because
                // changing its contents does not change the property value. Assigning null after a
                // collection also fires, and null is forwarded as is.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // A reference cast, so a null value passes through unchanged and the
                    // implementation receives null rather than an empty collection.
                    c.Implementation.Brushes = (Infragistics.BrushCollection)v;
                }, "Brushes");
            });

		/// <summary>
		/// <para><see cref="T:Infragistics.BrushCollection">BrushCollection</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Brushes" />
        public Infragistics.BrushCollection Brushes
        {
            get
            {
                // Returns the collection object currently held, the same one that was last
                // forwarded to or copied from the implementation.
                return (Infragistics.BrushCollection)(this.GetValue(XamDomainChart.BrushesProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.BrushesProperty, value);
            }
        }

        #endregion //Brushes
		#region public string CalloutsContentMemberPath
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsContentMemberPath" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsContentMemberPath" />
        public static readonly DependencyProperty CalloutsContentMemberPathProperty = DependencyPropertyUtilities.Register("CalloutsContentMemberPath", typeof(string), typeof(XamDomainChart),
            "CalloutContent", delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // The registered default is the member name "CalloutContent", but like every
                // default it is not forwarded when the control is created. The implementation only
                // learns a content path when this property is set to a different string, or the
                // control learns the implementation's path through a full refresh.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Strings are compared by value, so assigning a new string object with the
                    // same characters does not reach this line.
                    c.Implementation.CalloutsContentMemberPath = (string)v;
                }, "CalloutsContentMemberPath");
            });

		/// <summary>
		/// <para><see cref="T:System.String">String</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsContentMemberPath" />
        public string CalloutsContentMemberPath
        {
            get
            {
                // Until something is set, this returns the registered default "CalloutContent"
                // rather than anything read from the implementation.
                return (string)(this.GetValue(XamDomainChart.CalloutsContentMemberPathProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.CalloutsContentMemberPathProperty, value);
            }
        }

        #endregion //CalloutsContentMemberPath
		#region public System.Collections.IEnumerable CalloutsItemsSource
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsItemsSource" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsItemsSource" />
        public static readonly DependencyProperty CalloutsItemsSourceProperty = DependencyPropertyUtilities.Register("CalloutsItemsSource", typeof(System.Collections.IEnumerable), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // A new enumerable object triggers the push; changing the items inside the same
                // collection does not, since the property value stays the same reference.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // The enumerable is handed over as is; whether the implementation copies it or
                    // keeps the reference is up to the implementation.
                    c.Implementation.CalloutsItemsSource = (System.Collections.IEnumerable)v;
                }, "CalloutsItemsSource");
            });

		/// <summary>
		/// <para><see cref="T:System.Collections.IEnumerable">IEnumerable</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsItemsSource" />
        [JsonAPIIncludeMember()]
        [JsonAPITreatAsRef()]
        [TSWidgetMemberName("calloutsDataSource")]
        public System.Collections.IEnumerable CalloutsItemsSource
        {
            get
            {
                // Returns whatever enumerable was last assigned here or copied back from the
                // implementation, including null when none was ever set.
                return (System.Collections.IEnumerable)(this.GetValue(XamDomainChart.CalloutsItemsSourceProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.CalloutsItemsSourceProperty, value);
            }
        }

        #endregion //CalloutsItemsSource
		#region public string CalloutsLabelMemberPath
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsLabelMemberPath" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsLabelMemberPath" />
        public static readonly DependencyProperty CalloutsLabelMemberPathProperty = DependencyPropertyUtilities.Register("CalloutsLabelMemberPath", typeof(string), typeof(XamDomainChart),
            "CalloutLabel", delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default "CalloutLabel". Null and the empty string are different values, so
                // switching between them still runs this callback and pushes the new value.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // The name "CalloutsLabelMemberPath" given below must stay identical to its
                    // case labels in OnImplementation_PropertyChanged so that both directions of
                    // the mirror address the same property.
                    c.Implementation.CalloutsLabelMemberPath = (string)v;
                }, "CalloutsLabelMemberPath");
            });

		/// <summary>
		/// <para><see cref="T:System.String">String</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsLabelMemberPath" />
        public string CalloutsLabelMemberPath
        {
            get
            {
                return (string)(this.GetValue(XamDomainChart.CalloutsLabelMemberPathProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.CalloutsLabelMemberPathProperty, value);
            }
        }

        #endregion //CalloutsLabelMemberPath
		#region public System.Boolean CalloutStyleUpdatingEventEnabled
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutStyleUpdatingEventEnabled" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutStyleUpdatingEventEnabled" />
        public static readonly DependencyProperty CalloutStyleUpdatingEventEnabledProperty = DependencyPropertyUtilities.Register("CalloutStyleUpdatingEventEnabled", typeof(bool), typeof(XamDomainChart),
            false, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Only the flag is forwarded here. Attaching a handler to CalloutStyleUpdating
                // does not change this property, and setting this property does not attach a
                // handler, so the two travel to the implementation independently.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the registered bool, default false, and assigns it while the marker
                    // names this property.
                    c.Implementation.CalloutStyleUpdatingEventEnabled = (bool)v;
                }, "CalloutStyleUpdatingEventEnabled");
            });

		/// <summary>
		/// <para><see cref="T:System.Boolean">Boolean</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutStyleUpdatingEventEnabled" />
        public bool CalloutStyleUpdatingEventEnabled
        {
            get
            {
                // Reads the flag as stored on the control; it says nothing about whether any
                // CalloutStyleUpdating handler is attached.
                return (bool)(this.GetValue(XamDomainChart.CalloutStyleUpdatingEventEnabledProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.CalloutStyleUpdatingEventEnabledProperty, value);
            }
        }

        #endregion //CalloutStyleUpdatingEventEnabled

		#region public event Infragistics.Controls.Charts.CalloutStyleUpdatingEventHandler CalloutStyleUpdating

        /// <summary>
        /// Handlers attached to this control. The implementation's own CalloutStyleUpdating event
        /// is subscribed only while this delegate is non-null.
        /// </summary>
        private CalloutStyleUpdatingEventHandler _calloutStyleUpdating;
		/// <summary>
		/// Event is raised when the style of a callout is being updated.
		/// </summary>
        public event CalloutStyleUpdatingEventHandler CalloutStyleUpdating
        {
            add
			{
				// Snapshot taken before combining, so the null to non-null transition can be
				// detected below.
				CalloutStyleUpdatingEventHandler oldValue = _calloutStyleUpdating;
				_calloutStyleUpdating += value;
				// Only the first handler added, when the old value was null and the new one is
				// not, hooks the implementation; later handlers are appended to the local delegate
				// only, so the implementation never holds this control's adapter twice. Adding
				// null to an empty list leaves it null and hooks nothing.
				if (_calloutStyleUpdating != null && oldValue == null)
				{
					// The delegate built here and the one built on removal wrap the same method on
					// the same target, so they compare equal and the later -= unhooks exactly this
					// subscription.
					this.Implementation.CalloutStyleUpdating += new CalloutStyleUpdatingEventHandler(OnCalloutStyleUpdating);
				}
			}

            remove
			{
				// Snapshot before removal so the transition to an empty list can be detected.
				CalloutStyleUpdatingEventHandler oldValue = _calloutStyleUpdating;
				_calloutStyleUpdating -= value;
				// Only removing the last handler unhooks the implementation. Removing a handler
				// that was never added leaves the delegate unchanged, so neither transition fires
				// and the implementation subscription stays as it was.
				if (_calloutStyleUpdating == null && oldValue != null)
				{
					this.Implementation.CalloutStyleUpdating -= new CalloutStyleUpdatingEventHandler(OnCalloutStyleUpdating);
				}
			}
        }

        /// <summary>
        /// Adapter with the implementation's handler signature. It drops the implementation's
        /// sender and routes through the protected virtual method, so a subclass override sees
        /// every forwarded callout event.
        /// </summary>
        private void OnCalloutStyleUpdating(object sender, CalloutStyleUpdatingEventArgs args)
        {
            OnCalloutStyleUpdating(args);
        }

		/// <summary>
		/// Raises the <see cref="CalloutStyleUpdating"/> event.
		/// </summary>
		/// <param name="e">Event data associated with this event.</param>
		/// <seealso cref="CalloutStyleUpdating"/>
		/// <seealso cref="CalloutStyleUpdatingEventArgs"/>
		/// <seealso cref="CalloutStyleUpdatingEventHandler"/>
        protected virtual void OnCalloutStyleUpdating(CalloutStyleUpdatingEventArgs e)
        {
            // Copying to a local first means a handler removed between the null check and the call
            // cannot turn the invocation into a call on null.
            CalloutStyleUpdatingEventHandler h = _calloutStyleUpdating;
            if (h != null)
            {
                // Subscribers receive this control as the sender, not the implementation that
                // raised the original event. An override that does not call this base method
                // suppresses the event for all subscribers.
                h(this, e);
            }
        }

        #endregion //CalloutStyleUpdating
		#region public bool CalloutsVisible
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsVisible" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsVisible" />
        public static readonly DependencyProperty CalloutsVisibleProperty = DependencyPropertyUtilities.Register("CalloutsVisible", typeof(bool), typeof(XamDomainChart),
            false, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default false. Setting true pushes it to the implementation; setting false again
                // while it is already false runs nothing.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // The assignment happens while "CalloutsVisible" is recorded, so a same-named
                    // notification raised during it is ignored.
                    c.Implementation.CalloutsVisible = (bool)v;
                }, "CalloutsVisible");
            });

		/// <summary>
		/// <para><see cref="T:System.Boolean">Boolean</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsVisible" />
        public bool CalloutsVisible
        {
            get
            {
                // Returns the control's stored flag. If the implementation turns callouts on by
                // itself and reports it, this value follows through the sync method.
                return (bool)(this.GetValue(XamDomainChart.CalloutsVisibleProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.CalloutsVisibleProperty, value);
            }
        }

        #endregion //CalloutsVisible
		#region public string CalloutsXMemberPath
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsXMemberPath" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsXMemberPath" />
        public static readonly DependencyProperty CalloutsXMemberPathProperty = DependencyPropertyUtilities.Register("CalloutsXMemberPath", typeof(string), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Unlike the content and label paths, the X path defaults to null, so no member
                // path is named on the control until one is assigned.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // A null path is forwarded as null; the empty string is a separate value and
                    // is forwarded as the empty string.
                    c.Implementation.CalloutsXMemberPath = (string)v;
                }, "CalloutsXMemberPath");
            });

		/// <summary>
		/// <para><see cref="T:System.String">String</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsXMemberPath" />
        public string CalloutsXMemberPath
        {
            get
            {
                // Returns null until a path is assigned here or copied back from the
                // implementation.
                return (string)(this.GetValue(XamDomainChart.CalloutsXMemberPathProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.CalloutsXMemberPathProperty, value);
            }
        }

        #endregion //CalloutsXMemberPath
		#region public string CalloutsYMemberPath
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsYMemberPath" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsYMemberPath" />
        public static readonly DependencyProperty CalloutsYMemberPathProperty = DependencyPropertyUtilities.Register("CalloutsYMemberPath", typeof(string), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null, like the X path. The two paths are forwarded by separate
                // callbacks, so setting both reaches the implementation as two separate
                // assignments in the order they were made.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Marked as "CalloutsYMemberPath" while it runs, so only a notification for
                    // that exact name is suppressed; a different name raised by the implementation
                    // during this assignment still gets through.
                    c.Implementation.CalloutsYMemberPath = (string)v;
                }, "CalloutsYMemberPath");
            });

		/// <summary>
		/// <para><see cref="T:System.String">String</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CalloutsYMemberPath" />
        public string CalloutsYMemberPath
        {
            get
            {
                // Reads the Y path as stored on the control.
                return (string)(this.GetValue(XamDomainChart.CalloutsYMemberPathProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.CalloutsYMemberPathProperty, value);
            }
        }

        #endregion //CalloutsYMemberPath
		#region public bool CrosshairsAnnotationEnabled
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.CrosshairsAnnotationEnabled" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CrosshairsAnnotationEnabled" />
        public static readonly DependencyProperty CrosshairsAnnotationEnabledProperty = DependencyPropertyUtilities.Register("CrosshairsAnnotationEnabled", typeof(bool), typeof(XamDomainChart),
            false, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default false. A binding that sets this property locally goes through this same
                // callback, so bound and code-set values are pushed the same way.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the bool and assigns it under the "CrosshairsAnnotationEnabled"
                    // marker.
                    c.Implementation.CrosshairsAnnotationEnabled = (bool)v;
                }, "CrosshairsAnnotationEnabled");
            });

		/// <summary>
		/// <para><see cref="T:System.Boolean">Boolean</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CrosshairsAnnotationEnabled" />
        public bool CrosshairsAnnotationEnabled
        {
            get
            {
                // Returns the stored flag; the default false shows until something changes it.
                return (bool)(this.GetValue(XamDomainChart.CrosshairsAnnotationEnabledProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.CrosshairsAnnotationEnabledProperty, value);
            }
        }

        #endregion //CrosshairsAnnotationEnabled
		#region public Infragistics.Controls.Charts.CrosshairsDisplayMode CrosshairsDisplayMode
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.CrosshairsDisplayMode" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CrosshairsDisplayMode" />
        public static readonly DependencyProperty CrosshairsDisplayModeProperty = DependencyPropertyUtilities.Register("CrosshairsDisplayMode", typeof(CrosshairsDisplayMode), typeof(XamDomainChart),
            Infragistics.Controls.Charts.CrosshairsDisplayMode.Default, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Registered with the enum member CrosshairsDisplayMode.Default as its starting
                // value; moving to any other member runs this callback.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxing requires the exact enum type, which the registered type provides,
                    // so a boxed CrosshairsDisplayMode is what arrives here.
                    c.Implementation.CrosshairsDisplayMode = (CrosshairsDisplayMode)v;
                }, "CrosshairsDisplayMode");
            });

		/// <summary>
		/// <para><see cref="T:Infragistics.Controls.Charts.CrosshairsDisplayMode">CrosshairsDisplayMode</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CrosshairsDisplayMode" />
        public Infragistics.Controls.Charts.CrosshairsDisplayMode CrosshairsDisplayMode
        {
            get
            {
                // The cast back to the enum reads the stored boxed value, so a value copied from
                // the implementation looks the same here as one set in code.
                return (Infragistics.Controls.Charts.CrosshairsDisplayMode)(this.GetValue(XamDomainChart.CrosshairsDisplayModeProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.CrosshairsDisplayModeProperty, value);
            }
        }

        #endregion //CrosshairsDisplayMode
		#region public bool CrosshairsSnapToData
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.CrosshairsSnapToData" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CrosshairsSnapToData" />
        public static readonly DependencyProperty CrosshairsSnapToDataProperty = DependencyPropertyUtilities.Register("CrosshairsSnapToData", typeof(bool), typeof(XamDomainChart),
            true, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // This property starts at true, so the first change that can reach the
                // implementation is a switch to false; assigning true on a fresh control is no
                // change and forwards nothing.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the bool and assigns it while "CrosshairsSnapToData" is the recorded
                    // name.
                    c.Implementation.CrosshairsSnapToData = (bool)v;
                }, "CrosshairsSnapToData");
            });

		/// <summary>
		/// <para><see cref="T:System.Boolean">Boolean</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.CrosshairsSnapToData" />
        public bool CrosshairsSnapToData
        {
            get
            {
                // Returns true on a new control until a different value is set locally, bound, or
                // copied from the implementation.
                return (bool)(this.GetValue(XamDomainChart.CrosshairsSnapToDataProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.CrosshairsSnapToDataProperty, value);
            }
        }

        #endregion //CrosshairsSnapToData
		#region public System.String[] ExcludedProperties
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.ExcludedProperties" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.ExcludedProperties" />
        public static readonly DependencyProperty ExcludedPropertiesProperty = DependencyPropertyUtilities.Register("ExcludedProperties", typeof(string[]), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Arrays compare by reference, so a new array with the same contents still fires
                // this callback, while replacing elements inside the array already held does not.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // The array object itself is handed to the implementation. Editing it
                    // afterwards changes what both sides hold but triggers no notification on
                    // either side from this class.
                    c.Implementation.ExcludedProperties = (string[])v;
                }, "ExcludedProperties");
            });

		/// <summary>
		/// <para>System.String[].</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.ExcludedProperties" />
        [System.ComponentModel.TypeConverter(typeof(Infragistics.Controls.StringArrayConverter))]
        public string[] ExcludedProperties
        {
            get
            {
                // Returns the array reference currently stored, or null by default.
                return (string[])(this.GetValue(XamDomainChart.ExcludedPropertiesProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.ExcludedPropertiesProperty, value);
            }
        }

        #endregion //ExcludedProperties
		#region public bool FinalValueAnnotationsVisible
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.FinalValueAnnotationsVisible" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.FinalValueAnnotationsVisible" />
        public static readonly DependencyProperty FinalValueAnnotationsVisibleProperty = DependencyPropertyUtilities.Register("FinalValueAnnotationsVisible", typeof(bool), typeof(XamDomainChart),
            false, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default false, forwarded only when it changes.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Assigned under the "FinalValueAnnotationsVisible" marker, so its own echo is
                    // ignored by the PropertyChanged handler.
                    c.Implementation.FinalValueAnnotationsVisible = (bool)v;
                }, "FinalValueAnnotationsVisible");
            });

		/// <summary>
		/// <para><see cref="T:System.Boolean">Boolean</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.FinalValueAnnotationsVisible" />
        public bool FinalValueAnnotationsVisible
        {
            get
            {
                // Reads the stored flag, which the sync method keeps in step with the
                // implementation.
                return (bool)(this.GetValue(XamDomainChart.FinalValueAnnotationsVisibleProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.FinalValueAnnotationsVisibleProperty, value);
            }
        }

        #endregion //FinalValueAnnotationsVisible

		/// <summary>
		/// Internal accessor that every change lambda, event adapter and pass-through method goes
		/// through. It simply returns the readonly field, so the object it yields never changes
		/// after construction.
		/// </summary>
		internal Infragistics.Controls.Charts.DomainChart Implementation
		{
			get
			{
				return _implementation;
			}
		}

		#region public System.String[] IncludedProperties
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.IncludedProperties" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.IncludedProperties" />
        public static readonly DependencyProperty IncludedPropertiesProperty = DependencyPropertyUtilities.Register("IncludedProperties", typeof(string[]), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Forwarded independently of ExcludedProperties. If both are set, the
                // implementation receives them as two assignments in the order the code or
                // bindings made them.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Like ExcludedProperties, the array reference itself is passed, so a later
                    // in-place edit is not reported through this callback.
                    c.Implementation.IncludedProperties = (string[])v;
                }, "IncludedProperties");
            });

		/// <summary>
		/// <para>System.String[].</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.IncludedProperties" />
        [System.ComponentModel.TypeConverter(typeof(Infragistics.Controls.StringArrayConverter))]
        public string[] IncludedProperties
        {
            get
            {
                // Returns the stored array reference, null by default.
                return (string[])(this.GetValue(XamDomainChart.IncludedPropertiesProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.IncludedPropertiesProperty, value);
            }
        }

        #endregion //IncludedProperties
		#region public bool IsHorizontalZoomEnabled
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.IsHorizontalZoomEnabled" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.IsHorizontalZoomEnabled" />
        public static readonly DependencyProperty IsHorizontalZoomEnabledProperty = DependencyPropertyUtilities.Register("IsHorizontalZoomEnabled", typeof(bool), typeof(XamDomainChart),
            true, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Starts at true, so only setting false changes anything on a new control and
                // reaches the implementation.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the bool and assigns it with "IsHorizontalZoomEnabled" recorded as
                    // the property in progress.
                    c.Implementation.IsHorizontalZoomEnabled = (bool)v;
                }, "IsHorizontalZoomEnabled");
            });

		/// <summary>
		/// <para><see cref="T:System.Boolean">Boolean</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.IsHorizontalZoomEnabled" />
        public bool IsHorizontalZoomEnabled
        {
            get
            {
                // Returns true until changed; independent of the vertical zoom setting, which has
                // its own property and callback.
                return (bool)(this.GetValue(XamDomainChart.IsHorizontalZoomEnabledProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.IsHorizontalZoomEnabledProperty, value);
            }
        }

        #endregion //IsHorizontalZoomEnabled
		#region public bool IsSeriesHighlightingEnabled
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.IsSeriesHighlightingEnabled" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.IsSeriesHighlightingEnabled" />
        public static readonly DependencyProperty IsSeriesHighlightingEnabledProperty = DependencyPropertyUtilities.Register("IsSeriesHighlightingEnabled", typeof(bool), typeof(XamDomainChart),
            false, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default false; forwarded on each change like the other flags.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Assigned while "IsSeriesHighlightingEnabled" is recorded, so that name's
                    // echo is skipped.
                    c.Implementation.IsSeriesHighlightingEnabled = (bool)v;
                }, "IsSeriesHighlightingEnabled");
            });

		/// <summary>
		/// <para><see cref="T:System.Boolean">Boolean</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.IsSeriesHighlightingEnabled" />
        public bool IsSeriesHighlightingEnabled
        {
            get
            {
                // Returns the flag as stored on the control.
                return (bool)(this.GetValue(XamDomainChart.IsSeriesHighlightingEnabledProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.IsSeriesHighlightingEnabledProperty, value);
            }
        }

        #endregion //IsSeriesHighlightingEnabled
		#region public bool IsVerticalZoomEnabled
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.IsVerticalZoomEnabled" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.IsVerticalZoomEnabled" />
        public static readonly DependencyProperty IsVerticalZoomEnabledProperty = DependencyPropertyUtilities.Register("IsVerticalZoomEnabled", typeof(bool), typeof(XamDomainChart),
            true, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default true, like horizontal zoom. Turning both off takes two separate
                // assignments, each forwarded by its own callback.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the bool and assigns it under the "IsVerticalZoomEnabled" marker.
                    c.Implementation.IsVerticalZoomEnabled = (bool)v;
                }, "IsVerticalZoomEnabled");
            });

		/// <summary>
		/// <para><see cref="T:System.Boolean">Boolean</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.IsVerticalZoomEnabled" />
        public bool IsVerticalZoomEnabled
        {
            get
            {
                // Reads the stored flag.
                return (bool)(this.GetValue(XamDomainChart.IsVerticalZoomEnabledProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.IsVerticalZoomEnabledProperty, value);
            }
        }

        #endregion //IsVerticalZoomEnabled
		#region public System.Collections.IEnumerable ItemsSource
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.ItemsSource" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.ItemsSource" />
        public static readonly DependencyProperty ItemsSourceProperty = DependencyPropertyUtilities.Register("ItemsSource", typeof(System.Collections.IEnumerable), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // The main data source. A new enumerable object triggers the push; adding items to
                // the same collection does not, because the property value is still the same
                // reference.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // The enumerable is passed through unchanged, including null, which is the
                    // default.
                    c.Implementation.ItemsSource = (System.Collections.IEnumerable)v;
                }, "ItemsSource");
            });

		/// <summary>
		/// <para><see cref="T:System.Collections.IEnumerable">IEnumerable</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.ItemsSource" />
        [JsonAPITreatAsRef()]
        [TSWidgetMemberName("DataSource")]
        public System.Collections.IEnumerable ItemsSource
        {
            get
            {
                // Returns whatever enumerable is currently stored, whether assigned here or copied
                // back from the implementation.
                return (System.Collections.IEnumerable)(this.GetValue(XamDomainChart.ItemsSourceProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.ItemsSourceProperty, value);
            }
        }

        #endregion //ItemsSource
		/// <summary>
		/// Explicit interface member, reachable only through IWidgetExternalObject, so it does not
		/// appear on the control's public surface. It is the reverse of the ExternalObject
		/// assignment made in the constructor.
		/// </summary>
		object IWidgetExternalObject.InternalObject
		{
			get
			{
				// Returns the implementation itself rather than a copy or a wrapper.
				return this.Implementation;
			}
		}

		#region public Infragistics.Controls.Charts.LegendBase Legend
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.Legend" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Legend" />
        public static readonly DependencyProperty LegendProperty = DependencyPropertyUtilities.Register("Legend", typeof(LegendBase), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null. Assigning a legend object forwards that same object; assigning
                // null afterwards forwards null.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // A reference cast, so null passes through and the implementation receives no
                    // legend.
                    c.Implementation.Legend = (LegendBase)v;
                }, "Legend");
            });

		/// <summary>
		/// <para><see cref="T:Infragistics.Controls.Charts.LegendBase">LegendBase</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Legend" />
        [JsonAPITreatAsRef()]
        public Infragistics.Controls.Charts.LegendBase Legend
        {
            get
            {
                // Returns the legend currently held, or null when none was set.
                return (Infragistics.Controls.Charts.LegendBase)(this.GetValue(XamDomainChart.LegendProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.LegendProperty, value);
            }
        }

        #endregion //Legend
		#region public Infragistics.BrushCollection MarkerBrushes
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.MarkerBrushes" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.MarkerBrushes" />
        public static readonly DependencyProperty MarkerBrushesProperty = DependencyPropertyUtilities.Register("MarkerBrushes", typeof(Infragistics.BrushCollection), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Like Brushes, only assigning a different collection object runs this callback;
                // changing the contents of the collection already held does not.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Forwards the collection reference, or null.
                    c.Implementation.MarkerBrushes = (Infragistics.BrushCollection)v;
                }, "MarkerBrushes");
            });

		/// <summary>
		/// <para><see cref="T:Infragistics.BrushCollection">BrushCollection</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.MarkerBrushes" />
        public Infragistics.BrushCollection MarkerBrushes
        {
            get
            {
                // Returns the collection reference currently stored.
                return (Infragistics.BrushCollection)(this.GetValue(XamDomainChart.MarkerBrushesProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.MarkerBrushesProperty, value);
            }
        }

        #endregion //MarkerBrushes
		#region public int MarkerMaxCount
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.MarkerMaxCount" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.MarkerMaxCount" />
        public static readonly DependencyProperty MarkerMaxCountProperty = DependencyPropertyUtilities.Register("MarkerMaxCount", typeof(int), typeof(XamDomainChart),
            400, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Registered default 400. No range check runs in this callback or its lambda, so a
                // value such as 0 or -5 is passed to the implementation exactly as given.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the int stored under the registered type and assigns it under the
                    // "MarkerMaxCount" marker.
                    c.Implementation.MarkerMaxCount = (int)v;
                }, "MarkerMaxCount");
            });

		/// <summary>
		/// <para><see cref="T:System.Int32">int</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.MarkerMaxCount" />
        public int MarkerMaxCount
        {
            get
            {
                // Returns 400 on a new control until a different value is set, bound, or copied
                // from the implementation.
                return (int)(this.GetValue(XamDomainChart.MarkerMaxCountProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.MarkerMaxCountProperty, value);
            }
        }

        #endregion //MarkerMaxCount
		#region public Infragistics.BrushCollection MarkerOutlines
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.MarkerOutlines" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.MarkerOutlines" />
        public static readonly DependencyProperty MarkerOutlinesProperty = DependencyPropertyUtilities.Register("MarkerOutlines", typeof(Infragistics.BrushCollection), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // A new collection object triggers the push; editing the one already held does
                // not.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Forwards the reference, or null, which is the default.
                    c.Implementation.MarkerOutlines = (Infragistics.BrushCollection)v;
                }, "MarkerOutlines");
            });

		/// <summary>
		/// <para><see cref="T:Infragistics.BrushCollection">BrushCollection</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.MarkerOutlines" />
        public Infragistics.BrushCollection MarkerOutlines
        {
            get
            {
                // Returns the collection reference currently held.
                return (Infragistics.BrushCollection)(this.GetValue(XamDomainChart.MarkerOutlinesProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.MarkerOutlinesProperty, value);
            }
        }

        #endregion //MarkerOutlines
		#region public Infragistics.Controls.Charts.MarkerTypeCollection MarkerTypes
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.MarkerTypes" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.MarkerTypes" />
        public static readonly DependencyProperty MarkerTypesProperty = DependencyPropertyUtilities.Register("MarkerTypes", typeof(Infragistics.Controls.Charts.MarkerTypeCollection), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null. As with the brush collections, replacing the collection object
                // runs this callback while editing the one already held does not.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Forwards the MarkerTypeCollection reference, or null.
                    c.Implementation.MarkerTypes = (Infragistics.Controls.Charts.MarkerTypeCollection)v;
                }, "MarkerTypes");
            });

		/// <summary>
		/// <para><see cref="T:Infragistics.Controls.Charts.MarkerTypeCollection">MarkerTypeCollection</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.MarkerTypes" />
        [JsonAPITreatAsCollection()]
        public Infragistics.Controls.Charts.MarkerTypeCollection MarkerTypes
        {
            get
            {
                // Returns the collection object currently stored.
                return (Infragistics.Controls.Charts.MarkerTypeCollection)(this.GetValue(XamDomainChart.MarkerTypesProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.MarkerTypesProperty, value);
            }
        }

        #endregion //MarkerTypes
		#region public Infragistics.BrushCollection Outlines
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.Outlines" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Outlines" />
        public static readonly DependencyProperty OutlinesProperty = DependencyPropertyUtilities.Register("Outlines", typeof(Infragistics.BrushCollection), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null; forwarded only when a different value is assigned.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Reference cast; null is passed through unchanged.
                    c.Implementation.Outlines = (Infragistics.BrushCollection)v;
                }, "Outlines");
            });

		/// <summary>
		/// <para><see cref="T:Infragistics.BrushCollection">BrushCollection</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Outlines" />
        public Infragistics.BrushCollection Outlines
        {
            get
            {
                // Returns the stored collection reference.
                return (Infragistics.BrushCollection)(this.GetValue(XamDomainChart.OutlinesProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.OutlinesProperty, value);
            }
        }

        #endregion //Outlines
		#region public double Resolution
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.Resolution" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Resolution" />
        public static readonly DependencyProperty ResolutionProperty = DependencyPropertyUtilities.Register("Resolution", typeof(double), typeof(XamDomainChart),
            1.0, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default 1.0. Assigning 1.0 on a fresh control is no change and forwards nothing;
                // assigning 2.0 runs this callback and pushes 2.0.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the double and assigns it with no range check in this code, so zero
                    // or negative values reach the implementation unchanged.
                    c.Implementation.Resolution = (double)v;
                }, "Resolution");
            });

		/// <summary>
		/// <para><see cref="T:System.Double">Double</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Resolution" />
        public double Resolution
        {
            get
            {
                // Returns 1.0 until changed.
                return (double)(this.GetValue(XamDomainChart.ResolutionProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.ResolutionProperty, value);
            }
        }

        #endregion //Resolution
		#region public string Subtitle
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.Subtitle" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Subtitle" />
        public static readonly DependencyProperty SubtitleProperty = DependencyPropertyUtilities.Register("Subtitle", typeof(string), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null. An empty string is a different value from null, so setting "" on a
                // new control is a change and is forwarded.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // The string is passed through unchanged, including null.
                    c.Implementation.Subtitle = (string)v;
                }, "Subtitle");
            });

		/// <summary>
		/// <para><see cref="T:System.String">String</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Subtitle" />
        public string Subtitle
        {
            get
            {
                // Returns the subtitle as stored on the control.
                return (string)(this.GetValue(XamDomainChart.SubtitleProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.SubtitleProperty, value);
            }
        }

        #endregion //Subtitle
		#region public System.Windows.HorizontalAlignment SubtitleAlignment
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleAlignment" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleAlignment" />
        public static readonly DependencyProperty SubtitleAlignmentProperty = DependencyPropertyUtilities.Register("SubtitleAlignment", typeof(System.Windows.HorizontalAlignment), typeof(XamDomainChart),
            System.Windows.HorizontalAlignment.Center, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Starts at HorizontalAlignment.Center; any other alignment runs this callback.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the enum value stored under the registered HorizontalAlignment type.
                    c.Implementation.SubtitleAlignment = (System.Windows.HorizontalAlignment)v;
                }, "SubtitleAlignment");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.HorizontalAlignment">HorizontalAlignment</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleAlignment" />
        public System.Windows.HorizontalAlignment SubtitleAlignment
        {
            get
            {
                // Returns Center on a new control until changed.
                return (System.Windows.HorizontalAlignment)(this.GetValue(XamDomainChart.SubtitleAlignmentProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.SubtitleAlignmentProperty, value);
            }
        }

        #endregion //SubtitleAlignment
		#region public System.Windows.Media.FontFamily SubtitleFontFamily
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontFamily" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontFamily" />
        public static readonly DependencyProperty SubtitleFontFamilyProperty = DependencyPropertyUtilities.Register("SubtitleFontFamily", typeof(System.Windows.Media.FontFamily), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null. A FontFamily object is forwarded only when the value changes.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Reference cast; null is forwarded as null.
                    c.Implementation.SubtitleFontFamily = (System.Windows.Media.FontFamily)v;
                }, "SubtitleFontFamily");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.Media.FontFamily">FontFamily</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontFamily" />
        public System.Windows.Media.FontFamily SubtitleFontFamily
        {
            get
            {
                // Returns the stored font family, or null.
                return (System.Windows.Media.FontFamily)(this.GetValue(XamDomainChart.SubtitleFontFamilyProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.SubtitleFontFamilyProperty, value);
            }
        }

        #endregion //SubtitleFontFamily
		#region public double SubtitleFontSize
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontSize" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontSize" />
        public static readonly DependencyProperty SubtitleFontSizeProperty = DependencyPropertyUtilities.Register("SubtitleFontSize", typeof(double), typeof(XamDomainChart),
            0.0, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Registered default 0.0. Like every default it is not forwarded on creation, so
                // the implementation keeps its own starting size until this is set to something
                // other than 0.0.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the double and assigns it without any range check here.
                    c.Implementation.SubtitleFontSize = (double)v;
                }, "SubtitleFontSize");
            });

		/// <summary>
		/// <para><see cref="T:System.Double">Double</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontSize" />
        public double SubtitleFontSize
        {
            get
            {
                // Returns 0.0 until changed.
                return (double)(this.GetValue(XamDomainChart.SubtitleFontSizeProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.SubtitleFontSizeProperty, value);
            }
        }

        #endregion //SubtitleFontSize
		#region public System.Windows.FontStretch SubtitleFontStretch
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontStretch" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontStretch" />
        public static readonly DependencyProperty SubtitleFontStretchProperty = DependencyPropertyUtilities.Register("SubtitleFontStretch", typeof(System.Windows.FontStretch), typeof(XamDomainChart),
            default(System.Windows.FontStretch), delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default is default(FontStretch), the struct's zero-initialized value; forwarded
                // only when a different stretch is assigned.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the FontStretch struct stored under the registered type.
                    c.Implementation.SubtitleFontStretch = (System.Windows.FontStretch)v;
                }, "SubtitleFontStretch");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.FontStretch">FontStretch</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontStretch" />
        public System.Windows.FontStretch SubtitleFontStretch
        {
            get
            {
                // Returns the stored FontStretch value.
                return (System.Windows.FontStretch)(this.GetValue(XamDomainChart.SubtitleFontStretchProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.SubtitleFontStretchProperty, value);
            }
        }

        #endregion //SubtitleFontStretch
		#region public System.Windows.FontStyle SubtitleFontStyle
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontStyle" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontStyle" />
        public static readonly DependencyProperty SubtitleFontStyleProperty = DependencyPropertyUtilities.Register("SubtitleFontStyle", typeof(System.Windows.FontStyle), typeof(XamDomainChart),
            default(System.Windows.FontStyle), delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default is default(FontStyle); a different style runs this callback and pushes
                // it.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the FontStyle struct and assigns it under the "SubtitleFontStyle"
                    // marker.
                    c.Implementation.SubtitleFontStyle = (System.Windows.FontStyle)v;
                }, "SubtitleFontStyle");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.FontStyle">FontStyle</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontStyle" />
        public System.Windows.FontStyle SubtitleFontStyle
        {
            get
            {
                // Returns the stored FontStyle.
                return (System.Windows.FontStyle)(this.GetValue(XamDomainChart.SubtitleFontStyleProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.SubtitleFontStyleProperty, value);
            }
        }

        #endregion //SubtitleFontStyle
		#region public System.Windows.FontWeight SubtitleFontWeight
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontWeight" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontWeight" />
        public static readonly DependencyProperty SubtitleFontWeightProperty = DependencyPropertyUtilities.Register("SubtitleFontWeight", typeof(System.Windows.FontWeight), typeof(XamDomainChart),
            default(System.Windows.FontWeight), delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default is default(FontWeight); forwarded only on change.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the FontWeight struct and assigns it.
                    c.Implementation.SubtitleFontWeight = (System.Windows.FontWeight)v;
                }, "SubtitleFontWeight");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.FontWeight">FontWeight</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleFontWeight" />
        public System.Windows.FontWeight SubtitleFontWeight
        {
            get
            {
                // Returns the stored FontWeight.
                return (System.Windows.FontWeight)(this.GetValue(XamDomainChart.SubtitleFontWeightProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.SubtitleFontWeightProperty, value);
            }
        }

        #endregion //SubtitleFontWeight
		#region public System.Windows.Media.Brush SubtitleForeground
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleForeground" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleForeground" />
        public static readonly DependencyProperty SubtitleForegroundProperty = DependencyPropertyUtilities.Register("SubtitleForeground", typeof(System.Windows.Media.Brush), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null. Assigning a brush forwards that brush object; null is forwarded as
                // null.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Reference cast, so null passes through unchanged.
                    c.Implementation.SubtitleForeground = (System.Windows.Media.Brush)v;
                }, "SubtitleForeground");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.Media.Brush">Brush</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleForeground" />
        public System.Windows.Media.Brush SubtitleForeground
        {
            get
            {
                // Returns the stored brush, or null.
                return (System.Windows.Media.Brush)(this.GetValue(XamDomainChart.SubtitleForegroundProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.SubtitleForegroundProperty, value);
            }
        }

        #endregion //SubtitleForeground
		#region public System.Windows.Thickness SubtitleMargin
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleMargin" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleMargin" />
        public static readonly DependencyProperty SubtitleMarginProperty = DependencyPropertyUtilities.Register("SubtitleMargin", typeof(System.Windows.Thickness), typeof(XamDomainChart),
            default(System.Windows.Thickness), delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default is default(Thickness), zero on all four sides. Setting new Thickness(0)
                // is equal and forwards nothing; new Thickness(4) differs and is pushed.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the Thickness struct, so the implementation receives its own copy of
                    // the four values.
                    c.Implementation.SubtitleMargin = (System.Windows.Thickness)v;
                }, "SubtitleMargin");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.Thickness">Thickness</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.SubtitleMargin" />
        public System.Windows.Thickness SubtitleMargin
        {
            get
            {
                // Returns the stored margin, zero on all sides by default.
                return (System.Windows.Thickness)(this.GetValue(XamDomainChart.SubtitleMarginProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.SubtitleMarginProperty, value);
            }
        }

        #endregion //SubtitleMargin
		#region public double Thickness
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.Thickness" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Thickness" />
        public static readonly DependencyProperty ThicknessProperty = DependencyPropertyUtilities.Register("Thickness", typeof(double), typeof(XamDomainChart),
            1.0, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // A double line thickness with default 1.0, unrelated to the
                // System.Windows.Thickness struct used by the margin properties.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the double and forwards it without a range check in this code.
                    c.Implementation.Thickness = (double)v;
                }, "Thickness");
            });

		/// <summary>
		/// <para><see cref="T:System.Double">Double</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Thickness" />
        public double Thickness
        {
            get
            {
                // Returns 1.0 on a new control until changed.
                return (double)(this.GetValue(XamDomainChart.ThicknessProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.ThicknessProperty, value);
            }
        }

        #endregion //Thickness
		#region public string Title
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.Title" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Title" />
        public static readonly DependencyProperty TitleProperty = DependencyPropertyUtilities.Register("Title", typeof(string), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null; an empty string is a separate value and is forwarded as such.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Passes the title string through unchanged under the "Title" marker.
                    c.Implementation.Title = (string)v;
                }, "Title");
            });

		/// <summary>
		/// <para><see cref="T:System.String">String</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Title" />
        [TSWidgetMemberName("chartTitle")]
        public string Title
        {
            get
            {
                // Returns the stored title; the name given in the attribute above does not change
                // what this getter reads.
                return (string)(this.GetValue(XamDomainChart.TitleProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TitleProperty, value);
            }
        }

        #endregion //Title
		#region public System.Windows.HorizontalAlignment TitleAlignment
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleAlignment" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleAlignment" />
        public static readonly DependencyProperty TitleAlignmentProperty = DependencyPropertyUtilities.Register("TitleAlignment", typeof(System.Windows.HorizontalAlignment), typeof(XamDomainChart),
            System.Windows.HorizontalAlignment.Center, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default Center, as for the subtitle; the two alignments are independent
                // properties with independent callbacks.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the HorizontalAlignment enum value and assigns it.
                    c.Implementation.TitleAlignment = (System.Windows.HorizontalAlignment)v;
                }, "TitleAlignment");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.HorizontalAlignment">HorizontalAlignment</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleAlignment" />
        public System.Windows.HorizontalAlignment TitleAlignment
        {
            get
            {
                // Returns Center until changed.
                return (System.Windows.HorizontalAlignment)(this.GetValue(XamDomainChart.TitleAlignmentProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TitleAlignmentProperty, value);
            }
        }

        #endregion //TitleAlignment
		#region public System.Windows.Media.FontFamily TitleFontFamily
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontFamily" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontFamily" />
        public static readonly DependencyProperty TitleFontFamilyProperty = DependencyPropertyUtilities.Register("TitleFontFamily", typeof(System.Windows.Media.FontFamily), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null; forwarded when a different family object is assigned.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Reference cast; null reaches the implementation as null.
                    c.Implementation.TitleFontFamily = (System.Windows.Media.FontFamily)v;
                }, "TitleFontFamily");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.Media.FontFamily">FontFamily</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontFamily" />
        public System.Windows.Media.FontFamily TitleFontFamily
        {
            get
            {
                // Returns the stored family, or null.
                return (System.Windows.Media.FontFamily)(this.GetValue(XamDomainChart.TitleFontFamilyProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TitleFontFamilyProperty, value);
            }
        }

        #endregion //TitleFontFamily
		#region public double TitleFontSize
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontSize" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontSize" />
        public static readonly DependencyProperty TitleFontSizeProperty = DependencyPropertyUtilities.Register("TitleFontSize", typeof(double), typeof(XamDomainChart),
            0.0, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default 0.0, not forwarded on creation, as with the subtitle size.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the double without a range check here.
                    c.Implementation.TitleFontSize = (double)v;
                }, "TitleFontSize");
            });

		/// <summary>
		/// <para><see cref="T:System.Double">Double</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontSize" />
        public double TitleFontSize
        {
            get
            {
                // Returns 0.0 until changed.
                return (double)(this.GetValue(XamDomainChart.TitleFontSizeProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TitleFontSizeProperty, value);
            }
        }

        #endregion //TitleFontSize
		#region public System.Windows.FontStretch TitleFontStretch
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontStretch" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontStretch" />
        public static readonly DependencyProperty TitleFontStretchProperty = DependencyPropertyUtilities.Register("TitleFontStretch", typeof(System.Windows.FontStretch), typeof(XamDomainChart),
            default(System.Windows.FontStretch), delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default is default(FontStretch); forwarded only on change.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the FontStretch struct stored under the registered type.
                    c.Implementation.TitleFontStretch = (System.Windows.FontStretch)v;
                }, "TitleFontStretch");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.FontStretch">FontStretch</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontStretch" />
        public System.Windows.FontStretch TitleFontStretch
        {
            get
            {
                // Returns the stored FontStretch.
                return (System.Windows.FontStretch)(this.GetValue(XamDomainChart.TitleFontStretchProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TitleFontStretchProperty, value);
            }
        }

        #endregion //TitleFontStretch
		#region public System.Windows.FontStyle TitleFontStyle
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontStyle" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontStyle" />
        public static readonly DependencyProperty TitleFontStyleProperty = DependencyPropertyUtilities.Register("TitleFontStyle", typeof(System.Windows.FontStyle), typeof(XamDomainChart),
            default(System.Windows.FontStyle), delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default is default(FontStyle); a different value runs this callback.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the FontStyle struct and assigns it under the "TitleFontStyle"
                    // marker.
                    c.Implementation.TitleFontStyle = (System.Windows.FontStyle)v;
                }, "TitleFontStyle");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.FontStyle">FontStyle</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontStyle" />
        public System.Windows.FontStyle TitleFontStyle
        {
            get
            {
                // Returns the stored FontStyle.
                return (System.Windows.FontStyle)(this.GetValue(XamDomainChart.TitleFontStyleProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TitleFontStyleProperty, value);
            }
        }

        #endregion //TitleFontStyle
		#region public System.Windows.FontWeight TitleFontWeight
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontWeight" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontWeight" />
        public static readonly DependencyProperty TitleFontWeightProperty = DependencyPropertyUtilities.Register("TitleFontWeight", typeof(System.Windows.FontWeight), typeof(XamDomainChart),
            default(System.Windows.FontWeight), delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default is default(FontWeight); forwarded only when it changes.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the FontWeight struct and assigns it.
                    c.Implementation.TitleFontWeight = (System.Windows.FontWeight)v;
                }, "TitleFontWeight");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.FontWeight">FontWeight</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleFontWeight" />
        public System.Windows.FontWeight TitleFontWeight
        {
            get
            {
                // Returns the stored FontWeight.
                return (System.Windows.FontWeight)(this.GetValue(XamDomainChart.TitleFontWeightProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TitleFontWeightProperty, value);
            }
        }

        #endregion //TitleFontWeight
		#region public System.Windows.Media.Brush TitleForeground
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleForeground" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleForeground" />
        public static readonly DependencyProperty TitleForegroundProperty = DependencyPropertyUtilities.Register("TitleForeground", typeof(System.Windows.Media.Brush), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null; a brush is forwarded by reference when the value changes.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Reference cast, null passes through unchanged.
                    c.Implementation.TitleForeground = (System.Windows.Media.Brush)v;
                }, "TitleForeground");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.Media.Brush">Brush</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleForeground" />
        public System.Windows.Media.Brush TitleForeground
        {
            get
            {
                // Returns the stored brush, or null.
                return (System.Windows.Media.Brush)(this.GetValue(XamDomainChart.TitleForegroundProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TitleForegroundProperty, value);
            }
        }

        #endregion //TitleForeground
		#region public System.Windows.Thickness TitleMargin
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleMargin" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleMargin" />
        public static readonly DependencyProperty TitleMarginProperty = DependencyPropertyUtilities.Register("TitleMargin", typeof(System.Windows.Thickness), typeof(XamDomainChart),
            default(System.Windows.Thickness), delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default zero on all sides; an equal Thickness forwards nothing, a different one
                // is pushed.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the Thickness struct and assigns the copy to the implementation.
                    c.Implementation.TitleMargin = (System.Windows.Thickness)v;
                }, "TitleMargin");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.Thickness">Thickness</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TitleMargin" />
        public System.Windows.Thickness TitleMargin
        {
            get
            {
                // Returns the stored margin.
                return (System.Windows.Thickness)(this.GetValue(XamDomainChart.TitleMarginProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TitleMarginProperty, value);
            }
        }

        #endregion //TitleMargin
		#region public System.Collections.IList ToolTips
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.ToolTips" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.ToolTips" />
        public static readonly DependencyProperty ToolTipsProperty = DependencyPropertyUtilities.Register("ToolTips", typeof(System.Collections.IList), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null. Only replacing the list object runs this callback; adding entries
                // to the same list does not.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Forwards the IList reference, or null.
                    c.Implementation.ToolTips = (System.Collections.IList)v;
                }, "ToolTips");
            });

		/// <summary>
		/// <para><see cref="T:System.Collections.IList">IList</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.ToolTips" />
        public System.Collections.IList ToolTips
        {
            get
            {
                // Returns the list object currently stored.
                return (System.Collections.IList)(this.GetValue(XamDomainChart.ToolTipsProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.ToolTipsProperty, value);
            }
        }

        #endregion //ToolTips
		#region public System.Windows.Style ToolTipStyle
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.ToolTipStyle" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.ToolTipStyle" />
        public static readonly DependencyProperty ToolTipStyleProperty = DependencyPropertyUtilities.Register("ToolTipStyle", typeof(System.Windows.Style), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null. A Style object is forwarded by reference when a different one is
                // assigned.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Reference cast; null is forwarded as null.
                    c.Implementation.ToolTipStyle = (System.Windows.Style)v;
                }, "ToolTipStyle");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.Style">Style</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.ToolTipStyle" />
        public System.Windows.Style ToolTipStyle
        {
            get
            {
                // Returns the stored style, or null.
                return (System.Windows.Style)(this.GetValue(XamDomainChart.ToolTipStyleProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.ToolTipStyleProperty, value);
            }
        }

        #endregion //ToolTipStyle
		#region public Infragistics.Controls.Charts.ToolTipType ToolTipType
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.ToolTipType" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.ToolTipType" />
        public static readonly DependencyProperty ToolTipTypeProperty = DependencyPropertyUtilities.Register("ToolTipType", typeof(Infragistics.Controls.Charts.ToolTipType), typeof(XamDomainChart),
            Infragistics.Controls.Charts.ToolTipType.Default, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default is ToolTipType.Default; choosing any other member runs this callback.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the enum value stored under the registered ToolTipType.
                    c.Implementation.ToolTipType = (Infragistics.Controls.Charts.ToolTipType)v;
                }, "ToolTipType");
            });

		/// <summary>
		/// <para><see cref="T:Infragistics.Controls.Charts.ToolTipType">ToolTipType</see>.</para>
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.ToolTipType" />
        public Infragistics.Controls.Charts.ToolTipType ToolTipType
        {
            get
            {
                // Returns ToolTipType.Default until changed.
                return (Infragistics.Controls.Charts.ToolTipType)(this.GetValue(XamDomainChart.ToolTipTypeProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.ToolTipTypeProperty, value);
            }
        }

        #endregion //ToolTipType

		#region public event Infragistics.Controls.Charts.ChartSeriesEventHandler SeriesAdded

        /// <summary>
        /// Local handlers for SeriesAdded; the implementation's SeriesAdded is hooked only while
        /// this is non-null.
        /// </summary>
        private Infragistics.Controls.Charts.ChartSeriesEventHandler _seriesAdded;
		/// <summary>
		/// Event is raised when a series has been added.
		/// </summary>
        public event Infragistics.Controls.Charts.ChartSeriesEventHandler SeriesAdded
        {
            add
			{
				// Snapshot before combining, used to detect the first subscription.
				Infragistics.Controls.Charts.ChartSeriesEventHandler oldValue = _seriesAdded;
				_seriesAdded += value;
				// True only when this add turned an empty list into a non-empty one. For example,
				// adding handlers A then B hooks the implementation on A only; B just joins the
				// local delegate.
				if (_seriesAdded != null && oldValue == null)
				{
					// One adapter subscription covers any number of local handlers.
					this.Implementation.SeriesAdded += new Infragistics.Controls.Charts.ChartSeriesEventHandler(OnSeriesAdded);
				}
			}

            remove
			{
				// Snapshot before removal, used to detect the last unsubscription.
				Infragistics.Controls.Charts.ChartSeriesEventHandler oldValue = _seriesAdded;
				_seriesAdded -= value;
				// With A and B attached, removing B keeps the hook; removing A afterwards empties
				// the list and unhooks. Removing an unknown handler changes nothing.
				if (_seriesAdded == null && oldValue != null)
				{
					// An equal delegate over the same method and target, so this -= removes the
					// subscription added above.
					this.Implementation.SeriesAdded -= new Infragistics.Controls.Charts.ChartSeriesEventHandler(OnSeriesAdded);
				}
			}
        }

        /// <summary>
        /// Adapter that discards the implementation's sender and goes through the overridable
        /// method below.
        /// </summary>
        private void OnSeriesAdded(object sender, Infragistics.Controls.Charts.ChartSeriesEventArgs args)
        {
            // Passes the implementation's event arguments on unchanged, so subscribers see the
            // same args object.
            OnSeriesAdded(args);
        }

		/// <summary>
		/// Raises the <see cref="SeriesAdded"/> event.
		/// </summary>
		/// <param name="e">Event data associated with this event.</param>
		/// <seealso cref="SeriesAdded"/>
		/// <seealso cref="ChartSeriesEventArgs"/>
		/// <seealso cref="ChartSeriesEventHandler"/>
        protected virtual void OnSeriesAdded(Infragistics.Controls.Charts.ChartSeriesEventArgs e)
        {
            // Local copy so a concurrent removal between the check and the call cannot cause an
            // invocation on null.
            Infragistics.Controls.Charts.ChartSeriesEventHandler h = _seriesAdded;
            if (h != null)
            {
                // Raised with this control as sender. An override that skips the base call stops
                // the event reaching subscribers.
                h(this, e);
            }
        }

        #endregion //SeriesAdded

		#region public event Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler SeriesPointerDown

        /// <summary>
        /// Local handlers for SeriesPointerDown; the implementation's event is hooked only while
        /// this is non-null.
        /// </summary>
        private DomainChartSeriesPointerEventHandler _seriesPointerDown;
		/// <summary>
		/// Event fires when the pointer down event occurs.
		/// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerDown
        {
            add
			{
				DomainChartSeriesPointerEventHandler oldValue = _seriesPointerDown;
				_seriesPointerDown += value;
				// Hooks the implementation only on the first handler added; later ones join the
				// local delegate only.
				if (_seriesPointerDown != null && oldValue == null)
				{
					// The adapter is the single subscription this control keeps on the
					// implementation's SeriesPointerDown.
					this.Implementation.SeriesPointerDown += new DomainChartSeriesPointerEventHandler(OnSeriesPointerDown);
				}
			}

            remove
			{
				DomainChartSeriesPointerEventHandler oldValue = _seriesPointerDown;
				_seriesPointerDown -= value;
				// Unhooks only when the removal empties the local list; removing a handler that
				// was never added changes nothing.
				if (_seriesPointerDown == null && oldValue != null)
				{
					// Equal delegate over the same method and target, so exactly the earlier
					// subscription is removed.
					this.Implementation.SeriesPointerDown -= new DomainChartSeriesPointerEventHandler(OnSeriesPointerDown);
				}
			}
        }

        /// <summary>
        /// Replaces the implementation's sender with this control by routing through the virtual
        /// raiser.
        /// </summary>
        private void OnSeriesPointerDown(object sender, DomainChartSeriesPointerEventArgs args)
        {
            OnSeriesPointerDown(args);
        }

		/// <summary>
		/// Raises the <see cref="SeriesPointerDown"/> event.
		/// </summary>
		/// <param name="e">Event data associated with this event.</param>
		/// <seealso cref="SeriesPointerDown"/>
		/// <seealso cref="DomainChartSeriesPointerEventArgs"/>
		/// <seealso cref="DomainChartSeriesPointerEventHandler"/>
        protected virtual void OnSeriesPointerDown(DomainChartSeriesPointerEventArgs e)
        {
            // Snapshot of the delegate so a concurrent unsubscribe cannot null it between the
            // check and the call.
            DomainChartSeriesPointerEventHandler h = _seriesPointerDown;
            if (h != null)
            {
                // Sender is this control, so handlers attached here never receive the
                // implementation object as sender.
                h(this, e);
            }
        }

        #endregion //SeriesPointerDown

		#region public event Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler SeriesPointerEnter

        /// <summary>
        /// Local handlers for SeriesPointerEnter, hooked lazily like the other forwarded events.
        /// </summary>
        private DomainChartSeriesPointerEventHandler _seriesPointerEnter;
		/// <summary>
		/// Event fires when the pointer enters into a hot spot in a chart.
		/// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerEnter
        {
            add
			{
				DomainChartSeriesPointerEventHandler oldValue = _seriesPointerEnter;
				_seriesPointerEnter += value;
				// The null to non-null transition is the only case that subscribes to the
				// implementation.
				if (_seriesPointerEnter != null && oldValue == null)
				{
					// One adapter subscription no matter how many handlers are attached here.
					this.Implementation.SeriesPointerEnter += new DomainChartSeriesPointerEventHandler(OnSeriesPointerEnter);
				}
			}

            remove
			{
				DomainChartSeriesPointerEventHandler oldValue = _seriesPointerEnter;
				_seriesPointerEnter -= value;
				// The non-null to null transition is the only case that unsubscribes.
				if (_seriesPointerEnter == null && oldValue != null)
				{
					// Built from the same method and target as the add, so the removal matches.
					this.Implementation.SeriesPointerEnter -= new DomainChartSeriesPointerEventHandler(OnSeriesPointerEnter);
				}
			}
        }

        /// <summary>
        /// Routes through the protected virtual so a subclass override can intercept enter
        /// notifications.
        /// </summary>
        private void OnSeriesPointerEnter(object sender, DomainChartSeriesPointerEventArgs args)
        {
            OnSeriesPointerEnter(args);
        }

		/// <summary>
		/// Raises the <see cref="SeriesPointerEnter"/> event.
		/// </summary>
		/// <param name="e">Event data associated with this event.</param>
		/// <seealso cref="SeriesPointerEnter"/>
		/// <seealso cref="DomainChartSeriesPointerEventArgs"/>
		/// <seealso cref="DomainChartSeriesPointerEventHandler"/>
        protected virtual void OnSeriesPointerEnter(DomainChartSeriesPointerEventArgs e)
        {
            // Local copy before the null check so the invocation cannot hit a delegate cleared in
            // between.
            DomainChartSeriesPointerEventHandler h = _seriesPointerEnter;
            if (h != null)
            {
                // Raised with this control as sender and the implementation's args unchanged.
                h(this, e);
            }
        }

        #endregion //SeriesPointerEnter

		#region public event Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler SeriesPointerLeave

        /// <summary>
        /// Local handlers for SeriesPointerLeave, hooked on the implementation only while non-null.
        /// </summary>
        private DomainChartSeriesPointerEventHandler _seriesPointerLeave;
		/// <summary>
		/// Event fires when the pointer leaves a hot spot in a chart.
		/// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerLeave
        {
            add
			{
				DomainChartSeriesPointerEventHandler oldValue = _seriesPointerLeave;
				_seriesPointerLeave += value;
				// Subscribes to the implementation only when the first handler arrives.
				if (_seriesPointerLeave != null && oldValue == null)
				{
					// Single adapter subscription for all leave handlers.
					this.Implementation.SeriesPointerLeave += new DomainChartSeriesPointerEventHandler(OnSeriesPointerLeave);
				}
			}

            remove
			{
				DomainChartSeriesPointerEventHandler oldValue = _seriesPointerLeave;
				_seriesPointerLeave -= value;
				// Unsubscribes only when the last handler leaves.
				if (_seriesPointerLeave == null && oldValue != null)
				{
					// Delegate equality on method and target makes this removal match the earlier
					// add.
					this.Implementation.SeriesPointerLeave -= new DomainChartSeriesPointerEventHandler(OnSeriesPointerLeave);
				}
			}
        }

        /// <summary>
        /// Adapter that swaps the sender for this control.
        /// </summary>
        private void OnSeriesPointerLeave(object sender, DomainChartSeriesPointerEventArgs args)
        {
            OnSeriesPointerLeave(args);
        }

		/// <summary>
		/// Raises the <see cref="SeriesPointerLeave"/> event.
		/// </summary>
		/// <param name="e">Event data associated with this event.</param>
		/// <seealso cref="SeriesPointerLeave"/>
		/// <seealso cref="DomainChartSeriesPointerEventArgs"/>
		/// <seealso cref="DomainChartSeriesPointerEventHandler"/>
        protected virtual void OnSeriesPointerLeave(DomainChartSeriesPointerEventArgs e)
        {
            // Snapshot guards the call against a concurrent unsubscribe.
            DomainChartSeriesPointerEventHandler h = _seriesPointerLeave;
            if (h != null)
            {
                // This control is the sender seen by subscribers.
                h(this, e);
            }
        }

        #endregion //SeriesPointerLeave

		#region public event Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler SeriesPointerMove

        /// <summary>
        /// Local handlers for SeriesPointerMove, hooked on the implementation only while at least
        /// one exists.
        /// </summary>
        private DomainChartSeriesPointerEventHandler _seriesPointerMove;
		/// <summary>
		/// Event fires when a pointer move occurred.
		/// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerMove
        {
            add
			{
				DomainChartSeriesPointerEventHandler oldValue = _seriesPointerMove;
				_seriesPointerMove += value;
				// Only the first handler triggers the implementation subscription, so move
				// notifications are not forwarded while nobody listens here.
				if (_seriesPointerMove != null && oldValue == null)
				{
					// Single adapter subscription regardless of handler count.
					this.Implementation.SeriesPointerMove += new DomainChartSeriesPointerEventHandler(OnSeriesPointerMove);
				}
			}

            remove
			{
				DomainChartSeriesPointerEventHandler oldValue = _seriesPointerMove;
				_seriesPointerMove -= value;
				if (_seriesPointerMove == null && oldValue != null)
				{
					// Removed only when the last local handler goes, with an equal delegate so the
					// match succeeds.
					this.Implementation.SeriesPointerMove -= new DomainChartSeriesPointerEventHandler(OnSeriesPointerMove);
				}
			}
        }

        /// <summary>
        /// Adapter that hands the args to the virtual raiser with this control as the future
        /// sender.
        /// </summary>
        private void OnSeriesPointerMove(object sender, DomainChartSeriesPointerEventArgs args)
        {
            OnSeriesPointerMove(args);
        }

		/// <summary>
		/// Raises the <see cref="SeriesPointerMove"/> event.
		/// </summary>
		/// <param name="e">Event data associated with this event.</param>
		/// <seealso cref="SeriesPointerMove"/>
		/// <seealso cref="DomainChartSeriesPointerEventArgs"/>
		/// <seealso cref="DomainChartSeriesPointerEventHandler"/>
        protected virtual void OnSeriesPointerMove(DomainChartSeriesPointerEventArgs e)
        {
            // Local copy before invoking, as in the other raisers.
            DomainChartSeriesPointerEventHandler h = _seriesPointerMove;
            if (h != null)
            {
                h(this, e);
            }
        }

        #endregion //SeriesPointerMove

		#region public event Infragistics.Controls.Charts.DomainChartSeriesPointerEventHandler SeriesPointerUp

        /// <summary>
        /// Local handlers for SeriesPointerUp, hooked on the implementation only while non-null.
        /// </summary>
        private DomainChartSeriesPointerEventHandler _seriesPointerUp;
		/// <summary>
		/// Event fires when the pointer up occurs in a chart.
		/// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerUp
        {
            add
			{
				DomainChartSeriesPointerEventHandler oldValue = _seriesPointerUp;
				_seriesPointerUp += value;
				// Subscribes to the implementation only on the null to non-null transition.
				if (_seriesPointerUp != null && oldValue == null)
				{
					// One adapter subscription shared by all local handlers.
					this.Implementation.SeriesPointerUp += new DomainChartSeriesPointerEventHandler(OnSeriesPointerUp);
				}
			}

            remove
			{
				DomainChartSeriesPointerEventHandler oldValue = _seriesPointerUp;
				_seriesPointerUp -= value;
				if (_seriesPointerUp == null && oldValue != null)
				{
					// Unsubscribes only when the removal leaves no local handlers.
					this.Implementation.SeriesPointerUp -= new DomainChartSeriesPointerEventHandler(OnSeriesPointerUp);
				}
			}
        }

        /// <summary>
        /// Adapter that drops the implementation's sender.
        /// </summary>
        private void OnSeriesPointerUp(object sender, DomainChartSeriesPointerEventArgs args)
        {
            OnSeriesPointerUp(args);
        }

		/// <summary>
		/// Raises the <see cref="SeriesPointerUp"/> event.
		/// </summary>
		/// <param name="e">Event data associated with this event.</param>
		/// <seealso cref="SeriesPointerUp"/>
		/// <seealso cref="DomainChartSeriesPointerEventArgs"/>
		/// <seealso cref="DomainChartSeriesPointerEventHandler"/>
        protected virtual void OnSeriesPointerUp(DomainChartSeriesPointerEventArgs e)
        {
            // Snapshot before the null check so the call cannot hit a cleared delegate.
            DomainChartSeriesPointerEventHandler h = _seriesPointerUp;
            if (h != null)
            {
                h(this, e);
            }
        }

        #endregion //SeriesPointerUp

		#region public event Infragistics.Controls.Charts.ChartSeriesEventHandler SeriesRemoved

        /// <summary>
        /// Local handlers for SeriesRemoved, hooked lazily like SeriesAdded.
        /// </summary>
        private Infragistics.Controls.Charts.ChartSeriesEventHandler _seriesRemoved;
		/// <summary>
		/// Event is raised when a series has been removed.
		/// </summary>
        public event Infragistics.Controls.Charts.ChartSeriesEventHandler SeriesRemoved
        {
            add
			{
				Infragistics.Controls.Charts.ChartSeriesEventHandler oldValue = _seriesRemoved;
				_seriesRemoved += value;
				// Only the first handler added subscribes this control to the implementation's
				// SeriesRemoved.
				if (_seriesRemoved != null && oldValue == null)
				{
					// A single adapter serves all handlers attached here.
					this.Implementation.SeriesRemoved += new Infragistics.Controls.Charts.ChartSeriesEventHandler(OnSeriesRemoved);
				}
			}

            remove
			{
				Infragistics.Controls.Charts.ChartSeriesEventHandler oldValue = _seriesRemoved;
				_seriesRemoved -= value;
				if (_seriesRemoved == null && oldValue != null)
				{
					// Only the last removal unsubscribes; the equal delegate matches the one
					// added.
					this.Implementation.SeriesRemoved -= new Infragistics.Controls.Charts.ChartSeriesEventHandler(OnSeriesRemoved);
				}
			}
        }

        /// <summary>
        /// Adapter routing through the virtual raiser so overrides see every removal notification.
        /// </summary>
        private void OnSeriesRemoved(object sender, Infragistics.Controls.Charts.ChartSeriesEventArgs args)
        {
            OnSeriesRemoved(args);
        }

		/// <summary>
		/// Raises the <see cref="SeriesRemoved"/> event.
		/// </summary>
		/// <param name="e">Event data associated with this event.</param>
		/// <seealso cref="SeriesRemoved"/>
		/// <seealso cref="ChartSeriesEventArgs"/>
		/// <seealso cref="ChartSeriesEventHandler"/>
        protected virtual void OnSeriesRemoved(Infragistics.Controls.Charts.ChartSeriesEventArgs e)
        {
            // Local copy guards against a concurrent unsubscribe between check and call.
            Infragistics.Controls.Charts.ChartSeriesEventHandler h = _seriesRemoved;
            if (h != null)
            {
                // Raised with this control as sender and the implementation's args unchanged.
                h(this, e);
            }
        }

        #endregion //SeriesRemoved
		#region public System.TimeSpan TransitionDuration
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TransitionDuration" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TransitionDuration" />
        public static readonly DependencyProperty TransitionDurationProperty = DependencyPropertyUtilities.Register("TransitionDuration", typeof(System.TimeSpan), typeof(XamDomainChart),
            default(System.TimeSpan), delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default is default(TimeSpan), a duration of zero. Setting TimeSpan.Zero on a new
                // control forwards nothing; setting 500 ms runs this callback and pushes it.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the TimeSpan struct; no check against negative durations happens
                    // here.
                    c.Implementation.TransitionDuration = (System.TimeSpan)v;
                }, "TransitionDuration");
            });

		/// <summary>
		/// <para><see cref="T:System.TimeSpan">TimeSpan</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TransitionDuration" />
        public System.TimeSpan TransitionDuration
        {
            get
            {
                // Returns zero duration until changed.
                return (System.TimeSpan)(this.GetValue(XamDomainChart.TransitionDurationProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TransitionDurationProperty, value);
            }
        }

        #endregion //TransitionDuration
		#region public System.Windows.Media.Animation.EasingFunctionBase TransitionEasingFunction
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TransitionEasingFunction" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TransitionEasingFunction" />
        public static readonly DependencyProperty TransitionEasingFunctionProperty = DependencyPropertyUtilities.Register("TransitionEasingFunction", typeof(System.Windows.Media.Animation.EasingFunctionBase), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null. An easing function object is forwarded by reference when a
                // different one is assigned.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Reference cast; null reaches the implementation as null.
                    c.Implementation.TransitionEasingFunction = (System.Windows.Media.Animation.EasingFunctionBase)v;
                }, "TransitionEasingFunction");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.Media.Animation.EasingFunctionBase">EasingFunctionBase</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TransitionEasingFunction" />
        public System.Windows.Media.Animation.EasingFunctionBase TransitionEasingFunction
        {
            get
            {
                // Returns the stored easing function, or null.
                return (System.Windows.Media.Animation.EasingFunctionBase)(this.GetValue(XamDomainChart.TransitionEasingFunctionProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TransitionEasingFunctionProperty, value);
            }
        }

        #endregion //TransitionEasingFunction
		#region public System.TimeSpan TransitionInDuration
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TransitionInDuration" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TransitionInDuration" />
        public static readonly DependencyProperty TransitionInDurationProperty = DependencyPropertyUtilities.Register("TransitionInDuration", typeof(System.TimeSpan), typeof(XamDomainChart),
            default(System.TimeSpan), delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Separate from TransitionDuration, with its own zero default and its own
                // callback, so changing one never forwards the other.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the TimeSpan and assigns it under the "TransitionInDuration" marker.
                    c.Implementation.TransitionInDuration = (System.TimeSpan)v;
                }, "TransitionInDuration");
            });

		/// <summary>
		/// <para><see cref="T:System.TimeSpan">TimeSpan</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TransitionInDuration" />
        public System.TimeSpan TransitionInDuration
        {
            get
            {
                // Returns zero until changed.
                return (System.TimeSpan)(this.GetValue(XamDomainChart.TransitionInDurationProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TransitionInDurationProperty, value);
            }
        }

        #endregion //TransitionInDuration
		#region public System.Windows.Media.Animation.EasingFunctionBase TransitionInEasingFunction
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TransitionInEasingFunction" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TransitionInEasingFunction" />
        public static readonly DependencyProperty TransitionInEasingFunctionProperty = DependencyPropertyUtilities.Register("TransitionInEasingFunction", typeof(System.Windows.Media.Animation.EasingFunctionBase), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null; independent of TransitionEasingFunction.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Reference cast; null is passed through.
                    c.Implementation.TransitionInEasingFunction = (System.Windows.Media.Animation.EasingFunctionBase)v;
                }, "TransitionInEasingFunction");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.Media.Animation.EasingFunctionBase">EasingFunctionBase</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TransitionInEasingFunction" />
        public System.Windows.Media.Animation.EasingFunctionBase TransitionInEasingFunction
        {
            get
            {
                // Returns the stored easing function, or null.
                return (System.Windows.Media.Animation.EasingFunctionBase)(this.GetValue(XamDomainChart.TransitionInEasingFunctionProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TransitionInEasingFunctionProperty, value);
            }
        }

        #endregion //TransitionInEasingFunction
		#region public Infragistics.BrushCollection TrendLineBrushes
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TrendLineBrushes" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TrendLineBrushes" />
        public static readonly DependencyProperty TrendLineBrushesProperty = DependencyPropertyUtilities.Register("TrendLineBrushes", typeof(Infragistics.BrushCollection), typeof(XamDomainChart),
            null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default null. Only a different collection object runs this callback; editing the
                // current one does not.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Forwards the collection reference, or null.
                    c.Implementation.TrendLineBrushes = (Infragistics.BrushCollection)v;
                }, "TrendLineBrushes");
            });

		/// <summary>
		/// <para><see cref="T:Infragistics.BrushCollection">BrushCollection</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TrendLineBrushes" />
        public Infragistics.BrushCollection TrendLineBrushes
        {
            get
            {
                // Returns the collection reference currently stored.
                return (Infragistics.BrushCollection)(this.GetValue(XamDomainChart.TrendLineBrushesProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TrendLineBrushesProperty, value);
            }
        }

        #endregion //TrendLineBrushes
		#region public int TrendLinePeriod
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TrendLinePeriod" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TrendLinePeriod" />
        public static readonly DependencyProperty TrendLinePeriodProperty = DependencyPropertyUtilities.Register("TrendLinePeriod", typeof(int), typeof(XamDomainChart),
            7, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Registered default 7. No range check runs here, so 0 or a negative period is
                // forwarded exactly as given.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the int and assigns it under the "TrendLinePeriod" marker.
                    c.Implementation.TrendLinePeriod = (int)v;
                }, "TrendLinePeriod");
            });

		/// <summary>
		/// <para><see cref="T:System.Int32">int</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TrendLinePeriod" />
        public int TrendLinePeriod
        {
            get
            {
                // Returns 7 on a new control until changed.
                return (int)(this.GetValue(XamDomainChart.TrendLinePeriodProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TrendLinePeriodProperty, value);
            }
        }

        #endregion //TrendLinePeriod
		#region public double TrendLineThickness
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TrendLineThickness" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TrendLineThickness" />
        public static readonly DependencyProperty TrendLineThicknessProperty = DependencyPropertyUtilities.Register("TrendLineThickness", typeof(double), typeof(XamDomainChart),
            1.5, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default 1.5, distinct from the series Thickness default of 1.0; each has its own
                // callback.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the double without a range check here.
                    c.Implementation.TrendLineThickness = (double)v;
                }, "TrendLineThickness");
            });

		/// <summary>
		/// <para><see cref="T:System.Double">Double</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TrendLineThickness" />
        public double TrendLineThickness
        {
            get
            {
                // Returns 1.5 until changed.
                return (double)(this.GetValue(XamDomainChart.TrendLineThicknessProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TrendLineThicknessProperty, value);
            }
        }

        #endregion //TrendLineThickness
		#region public Infragistics.Controls.Charts.TrendLineType TrendLineType
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.TrendLineType" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TrendLineType" />
        public static readonly DependencyProperty TrendLineTypeProperty = DependencyPropertyUtilities.Register("TrendLineType", typeof(Infragistics.Controls.Charts.TrendLineType), typeof(XamDomainChart),
            Infragistics.Controls.Charts.TrendLineType.None, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default TrendLineType.None. Selecting another member runs this callback, and the
                // trend line period, brushes and thickness are forwarded separately by their own
                // callbacks.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the enum stored under the registered TrendLineType.
                    c.Implementation.TrendLineType = (Infragistics.Controls.Charts.TrendLineType)v;
                }, "TrendLineType");
            });

		/// <summary>
		/// <para><see cref="T:Infragistics.Controls.Charts.TrendLineType">TrendLineType</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.TrendLineType" />
        public Infragistics.Controls.Charts.TrendLineType TrendLineType
        {
            get
            {
                // Returns TrendLineType.None until changed.
                return (Infragistics.Controls.Charts.TrendLineType)(this.GetValue(XamDomainChart.TrendLineTypeProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.TrendLineTypeProperty, value);
            }
        }

        #endregion //TrendLineType
		#region public Infragistics.Controls.Charts.UnknownValuePlotting UnknownValuePlotting
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.UnknownValuePlotting" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.UnknownValuePlotting" />
        public static readonly DependencyProperty UnknownValuePlottingProperty = DependencyPropertyUtilities.Register("UnknownValuePlotting", typeof(Infragistics.Controls.Charts.UnknownValuePlotting), typeof(XamDomainChart),
            Infragistics.Controls.Charts.UnknownValuePlotting.LinearInterpolate, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default UnknownValuePlotting.LinearInterpolate; any other member runs this
                // callback.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Unboxes the enum and assigns it under the "UnknownValuePlotting" marker.
                    c.Implementation.UnknownValuePlotting = (Infragistics.Controls.Charts.UnknownValuePlotting)v;
                }, "UnknownValuePlotting");
            });

		/// <summary>
		/// <para><see cref="T:Infragistics.Controls.Charts.UnknownValuePlotting">UnknownValuePlotting</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.UnknownValuePlotting" />
        public Infragistics.Controls.Charts.UnknownValuePlotting UnknownValuePlotting
        {
            get
            {
                // Returns LinearInterpolate until changed.
                return (Infragistics.Controls.Charts.UnknownValuePlotting)(this.GetValue(XamDomainChart.UnknownValuePlottingProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.UnknownValuePlottingProperty, value);
            }
        }

        #endregion //UnknownValuePlotting

		#region public System.Windows.Rect Viewport
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.Viewport" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.Viewport" />
        private static readonly DependencyPropertyKey ViewportPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("Viewport", typeof(System.Windows.Rect), typeof(XamDomainChart),
            default(System.Windows.Rect), null);
        /// <summary>
        /// Public identifier for reading and binding. Writing requires ViewportPropertyKey, which
        /// only this class holds. With no change callback registered, the value only ever flows
        /// from the implementation to the control.
        /// </summary>
        public static readonly DependencyProperty ViewportProperty = ViewportPropertyKey.DependencyProperty;
/// <summary>
/// A read-only mirror: it is updated only by OnImplementation_PropertyChanged, on a full refresh or
/// a "Viewport" notification, and is never written back into the implementation.
/// </summary>
public System.Windows.Rect Viewport
        {
            get
            {
                // Returns the last viewport copied from the implementation, or an empty default
                // Rect before any copy.
                return (System.Windows.Rect)(this.GetValue(XamDomainChart.ViewportProperty));
            }
            // Private, so code outside this class cannot set the viewport through the property.
            private set
            {
                // Writing a read-only dependency property needs the key; the public identifier
                // alone cannot set it.
                this.SetValue(XamDomainChart.ViewportPropertyKey, value);
            }
        }

        #endregion //Viewport
		#region public System.Windows.Rect WindowRect
		/// <summary>
		/// Identifies the <see cref="P:Infragistics.Controls.Charts.XamDomainChart.WindowRect" /> dependency property.
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.WindowRect" />
        public static readonly DependencyProperty WindowRectProperty = DependencyPropertyUtilities.Register("WindowRect", typeof(System.Windows.Rect), typeof(XamDomainChart),
            new System.Windows.Rect(0, 0, 1, 1), delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                // Default Rect(0, 0, 1, 1): x 0, y 0, width 1, height 1. Rects compare by their
                // four values, so assigning another Rect(0, 0, 1, 1) forwards nothing, while
                // Rect(0, 0, 0.5, 0.5) runs this callback and is pushed.
                SetInnerProperty<XamDomainChart>((XamDomainChart)(object)d, e.NewValue, delegate(XamDomainChart c, object v)
                {
                    // Two-way in effect: a value set here is pushed to the implementation, and a
                    // "WindowRect" change reported by the implementation is copied back with
                    // SetCurrentValue, which keeps any binding on this property in place.
                    c.Implementation.WindowRect = (System.Windows.Rect)v;
                }, "WindowRect");
            });

		/// <summary>
		/// <para><see cref="T:System.Windows.Rect">Rect</see>.</para>
		/// 
		/// </summary>
		/// <seealso cref="P:Infragistics.Controls.Charts.XamDomainChart.WindowRect" />
        public System.Windows.Rect WindowRect
        {
            get
            {
                // Returns the stored window rectangle, (0, 0, 1, 1) until changed.
                return (System.Windows.Rect)(this.GetValue(XamDomainChart.WindowRectProperty));
            }
            set
            {
                this.SetValue(XamDomainChart.WindowRectProperty, value);
            }
        }

        #endregion //WindowRect 
        #endregion //Properties

		/// <summary>
		/// Returns a ChartVisualData object that represents the data visuals
		/// found in the chart.
		/// </summary>
		/// <returns>A ChartVisualData object.</returns>
		public Infragistics.Controls.Charts.VisualData.ChartVisualData ExportVisualData()
		{
			// Straight delegation. No property syncing happens here; whatever the implementation
			// returns is handed to the caller as is.
			return this.Implementation.ExportVisualData();
		}

		/// <summary>
		/// Bring graphical rendering up to date.
		/// </summary>
		public void Flush()
		{
			// Delegates to the implementation; any property the implementation changes while
			// flushing reaches this control only if it raises PropertyChanged.
			this.Implementation.Flush();
		}

		/// <summary>
		/// Hides the tooltip popup.
		/// </summary>
		public void HideToolTip()
		{
			// Delegates directly; no mirrored property is touched here.
			this.Implementation.HideToolTip();
		}

		/// <summary>
		/// Tells the chart that it will be, or has, resized.
		/// </summary>
		public void NotifyResized()
		{
			// Delegates directly; this control keeps no size state of its own that would need
			// updating.
			this.Implementation.NotifyResized();
		}

		/// <summary>
		/// Notifies the chart that properties affecting its visual display have changed.
		/// </summary>
		public void NotifyVisualPropertiesChanged()
		{
			// Delegates directly; the mirrored visual properties on this control are not re-read
			// as part of this call.
			this.Implementation.NotifyVisualPropertiesChanged();
		}

        /// <summary>
        /// Entry point for every PropertyChanged raised by the implementation. Its only job is to
        /// drop the echo of a value this control is pushing right now.
        /// </summary>
        private void OnImplementation_PropertyChangedImpl(object sender, PropertyChangedEventArgs e)
        {
            // Example: setting Title runs SetInnerProperty with "Title" recorded; if the
            // implementation raises "Title" during the assignment, the names match and the call
            // returns. Copying it back would be redundant at best, since the control already holds
            // that value. A different name, or an empty name, still gets through.
            if (e.PropertyName == _innerPropertyBeingSet)
            {
                // skipping pcs because it was raised during a set call on the dependency property
                return;
            }
            // Anything not filtered is synced onto the control and re-raised by the method below.
            this.OnImplementation_PropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Internal and virtual, so a subclass in this assembly can sync its own extra properties.
        /// Names it adds must be handled by the override, because the final switch below ignores
        /// names it does not list.
        /// </summary>
        internal virtual void OnImplementation_PropertyChanged(string propertyName)
        {
            // An empty name is treated as "everything may have changed", so every mirrored
            // property is copied from the implementation in one pass.
            if (string.IsNullOrEmpty(propertyName))
            {
                // SetCurrentValue changes the effective value without replacing its source, so
                // bindings and styles set by the application survive the refresh. Any copy that
                // changes a value runs that property's callback, which writes the same value back
                // into the implementation under SetInnerProperty, and the resulting echo is
                // dropped.
                this.SetCurrentValue(AlignsGridLinesToPixelsProperty, Implementation.AlignsGridLinesToPixels);
                this.SetCurrentValue(AnimateSeriesWhenAxisRangeChangesProperty, Implementation.AnimateSeriesWhenAxisRangeChanges);
                this.SetCurrentValue(BrushesProperty, Implementation.Brushes);
                this.SetCurrentValue(CalloutsContentMemberPathProperty, Implementation.CalloutsContentMemberPath);
                this.SetCurrentValue(CalloutsItemsSourceProperty, Implementation.CalloutsItemsSource);
                this.SetCurrentValue(CalloutsLabelMemberPathProperty, Implementation.CalloutsLabelMemberPath);
                this.SetCurrentValue(CalloutStyleUpdatingEventEnabledProperty, Implementation.CalloutStyleUpdatingEventEnabled);
                this.SetCurrentValue(CalloutsVisibleProperty, Implementation.CalloutsVisible);
                this.SetCurrentValue(CalloutsXMemberPathProperty, Implementation.CalloutsXMemberPath);
                this.SetCurrentValue(CalloutsYMemberPathProperty, Implementation.CalloutsYMemberPath);
                this.SetCurrentValue(CrosshairsAnnotationEnabledProperty, Implementation.CrosshairsAnnotationEnabled);
                this.SetCurrentValue(CrosshairsDisplayModeProperty, Implementation.CrosshairsDisplayMode);
                this.SetCurrentValue(CrosshairsSnapToDataProperty, Implementation.CrosshairsSnapToData);
                this.SetCurrentValue(ExcludedPropertiesProperty, Implementation.ExcludedProperties);
                this.SetCurrentValue(FinalValueAnnotationsVisibleProperty, Implementation.FinalValueAnnotationsVisible);
                this.SetCurrentValue(IncludedPropertiesProperty, Implementation.IncludedProperties);
                this.SetCurrentValue(IsHorizontalZoomEnabledProperty, Implementation.IsHorizontalZoomEnabled);
                this.SetCurrentValue(IsSeriesHighlightingEnabledProperty, Implementation.IsSeriesHighlightingEnabled);
                this.SetCurrentValue(IsVerticalZoomEnabledProperty, Implementation.IsVerticalZoomEnabled);
                this.SetCurrentValue(ItemsSourceProperty, Implementation.ItemsSource);
                this.SetCurrentValue(LegendProperty, Implementation.Legend);
                this.SetCurrentValue(MarkerBrushesProperty, Implementation.MarkerBrushes);
                this.SetCurrentValue(MarkerMaxCountProperty, Implementation.MarkerMaxCount);
                this.SetCurrentValue(MarkerOutlinesProperty, Implementation.MarkerOutlines);
                this.SetCurrentValue(MarkerTypesProperty, Implementation.MarkerTypes);
                this.SetCurrentValue(OutlinesProperty, Implementation.Outlines);
                this.SetCurrentValue(ResolutionProperty, Implementation.Resolution);
                this.SetCurrentValue(SubtitleProperty, Implementation.Subtitle);
                this.SetCurrentValue(SubtitleAlignmentProperty, Implementation.SubtitleAlignment);
                this.SetCurrentValue(SubtitleFontFamilyProperty, Implementation.SubtitleFontFamily);
                this.SetCurrentValue(SubtitleFontSizeProperty, Implementation.SubtitleFontSize);
                this.SetCurrentValue(SubtitleFontStretchProperty, Implementation.SubtitleFontStretch);
                this.SetCurrentValue(SubtitleFontStyleProperty, Implementation.SubtitleFontStyle);
                this.SetCurrentValue(SubtitleFontWeightProperty, Implementation.SubtitleFontWeight);
                this.SetCurrentValue(SubtitleForegroundProperty, Implementation.SubtitleForeground);
                this.SetCurrentValue(SubtitleMarginProperty, Implementation.SubtitleMargin);
                this.SetCurrentValue(ThicknessProperty, Implementation.Thickness);
                this.SetCurrentValue(TitleProperty, Implementation.Title);
                this.SetCurrentValue(TitleAlignmentProperty, Implementation.TitleAlignment);
                this.SetCurrentValue(TitleFontFamilyProperty, Implementation.TitleFontFamily);
                this.SetCurrentValue(TitleFontSizeProperty, Implementation.TitleFontSize);
                this.SetCurrentValue(TitleFontStretchProperty, Implementation.TitleFontStretch);
                this.SetCurrentValue(TitleFontStyleProperty, Implementation.TitleFontStyle);
                this.SetCurrentValue(TitleFontWeightProperty, Implementation.TitleFontWeight);
                this.SetCurrentValue(TitleForegroundProperty, Implementation.TitleForeground);
                this.SetCurrentValue(TitleMarginProperty, Implementation.TitleMargin);
                this.SetCurrentValue(ToolTipsProperty, Implementation.ToolTips);
                this.SetCurrentValue(ToolTipStyleProperty, Implementation.ToolTipStyle);
                this.SetCurrentValue(ToolTipTypeProperty, Implementation.ToolTipType);
                this.SetCurrentValue(TransitionDurationProperty, Implementation.TransitionDuration);
                this.SetCurrentValue(TransitionEasingFunctionProperty, Implementation.TransitionEasingFunction);
                this.SetCurrentValue(TransitionInDurationProperty, Implementation.TransitionInDuration);
                this.SetCurrentValue(TransitionInEasingFunctionProperty, Implementation.TransitionInEasingFunction);
                this.SetCurrentValue(TrendLineBrushesProperty, Implementation.TrendLineBrushes);
                this.SetCurrentValue(TrendLinePeriodProperty, Implementation.TrendLinePeriod);
                this.SetCurrentValue(TrendLineThicknessProperty, Implementation.TrendLineThickness);
                this.SetCurrentValue(TrendLineTypeProperty, Implementation.TrendLineType);
                this.SetCurrentValue(UnknownValuePlottingProperty, Implementation.UnknownValuePlotting);
                // Viewport is read-only, so it needs SetValue with its key; SetCurrentValue has no
                // overload taking a key.
                this.SetValue(ViewportPropertyKey, Implementation.Viewport);
                // Last in the alphabetical copy order, so it is applied after every other property
                // has been copied from the implementation.
                this.SetCurrentValue(WindowRectProperty, Implementation.WindowRect);
            }
            else

            switch (propertyName)
            {
                // The else above has no braces, so this whole switch is its body and runs only for
                // a non-empty name. Each case copies just the one reported property; a name with
                // no case copies nothing.
                case "AlignsGridLinesToPixels":
                    this.SetCurrentValue(AlignsGridLinesToPixelsProperty, Implementation.AlignsGridLinesToPixels);
                    break;
                case "AnimateSeriesWhenAxisRangeChanges":
                    this.SetCurrentValue(AnimateSeriesWhenAxisRangeChangesProperty, Implementation.AnimateSeriesWhenAxisRangeChanges);
                    break;
                case "Brushes":
                    this.SetCurrentValue(BrushesProperty, Implementation.Brushes);
                    break;
                case "CalloutsContentMemberPath":
                    this.SetCurrentValue(CalloutsContentMemberPathProperty, Implementation.CalloutsContentMemberPath);
                    break;
                case "CalloutsItemsSource":
                    this.SetCurrentValue(CalloutsItemsSourceProperty, Implementation.CalloutsItemsSource);
                    break;
                case "CalloutsLabelMemberPath":
                    this.SetCurrentValue(CalloutsLabelMemberPathProperty, Implementation.CalloutsLabelMemberPath);
                    break;
                case "CalloutStyleUpdatingEventEnabled":
                    this.SetCurrentValue(CalloutStyleUpdatingEventEnabledProperty, Implementation.CalloutStyleUpdatingEventEnabled);
                    break;
                case "CalloutsVisible":
                    this.SetCurrentValue(CalloutsVisibleProperty, Implementation.CalloutsVisible);
                    break;
                case "CalloutsXMemberPath":
                    this.SetCurrentValue(CalloutsXMemberPathProperty, Implementation.CalloutsXMemberPath);
                    break;
                case "CalloutsYMemberPath":
                    this.SetCurrentValue(CalloutsYMemberPathProperty, Implementation.CalloutsYMemberPath);
                    break;
                case "CrosshairsAnnotationEnabled":
                    this.SetCurrentValue(CrosshairsAnnotationEnabledProperty, Implementation.CrosshairsAnnotationEnabled);
                    break;
                case "CrosshairsDisplayMode":
                    this.SetCurrentValue(CrosshairsDisplayModeProperty, Implementation.CrosshairsDisplayMode);
                    break;
                case "CrosshairsSnapToData":
                    this.SetCurrentValue(CrosshairsSnapToDataProperty, Implementation.CrosshairsSnapToData);
                    break;
                case "ExcludedProperties":
                    this.SetCurrentValue(ExcludedPropertiesProperty, Implementation.ExcludedProperties);
                    break;
                case "FinalValueAnnotationsVisible":
                    this.SetCurrentValue(FinalValueAnnotationsVisibleProperty, Implementation.FinalValueAnnotationsVisible);
                    break;
                case "IncludedProperties":
                    this.SetCurrentValue(IncludedPropertiesProperty, Implementation.IncludedProperties);
                    break;
                case "IsHorizontalZoomEnabled":
                    this.SetCurrentValue(IsHorizontalZoomEnabledProperty, Implementation.IsHorizontalZoomEnabled);
                    break;
                case "IsSeriesHighlightingEnabled":
                    this.SetCurrentValue(IsSeriesHighlightingEnabledProperty, Implementation.IsSeriesHighlightingEnabled);
                    break;
                case "IsVerticalZoomEnabled":
                    this.SetCurrentValue(IsVerticalZoomEnabledProperty, Implementation.IsVerticalZoomEnabled);
                    break;
                case "ItemsSource":
                    this.SetCurrentValue(ItemsSourceProperty, Implementation.ItemsSource);
                    break;
                case "Legend":
                    this.SetCurrentValue(LegendProperty, Implementation.Legend);
                    break;
                case "MarkerBrushes":
                    this.SetCurrentValue(MarkerBrushesProperty, Implementation.MarkerBrushes);
                    break;
                case "MarkerMaxCount":
                    this.SetCurrentValue(MarkerMaxCountProperty, Implementation.MarkerMaxCount);
                    break;
                case "MarkerOutlines":
                    this.SetCurrentValue(MarkerOutlinesProperty, Implementation.MarkerOutlines);
                    break;
                case "MarkerTypes":
                    this.SetCurrentValue(MarkerTypesProperty, Implementation.MarkerTypes);
                    break;
                case "Outlines":
                    this.SetCurrentValue(OutlinesProperty, Implementation.Outlines);
                    break;
                case "Resolution":
                    this.SetCurrentValue(ResolutionProperty, Implementation.Resolution);
                    break;
                case "Subtitle":
                    this.SetCurrentValue(SubtitleProperty, Implementation.Subtitle);
                    break;
                case "SubtitleAlignment":
                    this.SetCurrentValue(SubtitleAlignmentProperty, Implementation.SubtitleAlignment);
                    break;
                case "SubtitleFontFamily":
                    this.SetCurrentValue(SubtitleFontFamilyProperty, Implementation.SubtitleFontFamily);
                    break;
                case "SubtitleFontSize":
                    this.SetCurrentValue(SubtitleFontSizeProperty, Implementation.SubtitleFontSize);
                    break;
                case "SubtitleFontStretch":
                    this.SetCurrentValue(SubtitleFontStretchProperty, Implementation.SubtitleFontStretch);
                    break;
                case "SubtitleFontStyle":
                    this.SetCurrentValue(SubtitleFontStyleProperty, Implementation.SubtitleFontStyle);
                    break;
                case "SubtitleFontWeight":
                    this.SetCurrentValue(SubtitleFontWeightProperty, Implementation.SubtitleFontWeight);
                    break;
                case "SubtitleForeground":
                    this.SetCurrentValue(SubtitleForegroundProperty, Implementation.SubtitleForeground);
                    break;
                case "SubtitleMargin":
                    this.SetCurrentValue(SubtitleMarginProperty, Implementation.SubtitleMargin);
                    break;
                case "Thickness":
                    this.SetCurrentValue(ThicknessProperty, Implementation.Thickness);
                    break;
                case "Title":
                    this.SetCurrentValue(TitleProperty, Implementation.Title);
                    break;
                case "TitleAlignment":
                    this.SetCurrentValue(TitleAlignmentProperty, Implementation.TitleAlignment);
                    break;
                case "TitleFontFamily":
                    this.SetCurrentValue(TitleFontFamilyProperty, Implementation.TitleFontFamily);
                    break;
                case "TitleFontSize":
                    this.SetCurrentValue(TitleFontSizeProperty, Implementation.TitleFontSize);
                    break;
                case "TitleFontStretch":
                    this.SetCurrentValue(TitleFontStretchProperty, Implementation.TitleFontStretch);
                    break;
                case "TitleFontStyle":
                    this.SetCurrentValue(TitleFontStyleProperty, Implementation.TitleFontStyle);
                    break;
                case "TitleFontWeight":
                    this.SetCurrentValue(TitleFontWeightProperty, Implementation.TitleFontWeight);
                    break;
                case "TitleForeground":
                    this.SetCurrentValue(TitleForegroundProperty, Implementation.TitleForeground);
                    break;
                case "TitleMargin":
                    this.SetCurrentValue(TitleMarginProperty, Implementation.TitleMargin);
                    break;
                case "ToolTips":
                    this.SetCurrentValue(ToolTipsProperty, Implementation.ToolTips);
                    break;
                case "ToolTipStyle":
                    this.SetCurrentValue(ToolTipStyleProperty, Implementation.ToolTipStyle);
                    break;
                case "ToolTipType":
                    this.SetCurrentValue(ToolTipTypeProperty, Implementation.ToolTipType);
                    break;
                case "TransitionDuration":
                    this.SetCurrentValue(TransitionDurationProperty, Implementation.TransitionDuration);
                    break;
                case "TransitionEasingFunction":
                    this.SetCurrentValue(TransitionEasingFunctionProperty, Implementation.TransitionEasingFunction);
                    break;
                case "TransitionInDuration":
                    this.SetCurrentValue(TransitionInDurationProperty, Implementation.TransitionInDuration);
                    break;
                case "TransitionInEasingFunction":
                    this.SetCurrentValue(TransitionInEasingFunctionProperty, Implementation.TransitionInEasingFunction);
                    break;
                case "TrendLineBrushes":
                    this.SetCurrentValue(TrendLineBrushesProperty, Implementation.TrendLineBrushes);
                    break;
                case "TrendLinePeriod":
                    this.SetCurrentValue(TrendLinePeriodProperty, Implementation.TrendLinePeriod);
                    break;
                case "TrendLineThickness":
                    this.SetCurrentValue(TrendLineThicknessProperty, Implementation.TrendLineThickness);
                    break;
                case "TrendLineType":
                    this.SetCurrentValue(TrendLineTypeProperty, Implementation.TrendLineType);
                    break;
                case "UnknownValuePlotting":
                    this.SetCurrentValue(UnknownValuePlottingProperty, Implementation.UnknownValuePlotting);
                    break;
                // The single place a named change updates the read-only viewport, again through
                // the key.
                case "Viewport":
                    this.SetValue(ViewportPropertyKey, Implementation.Viewport);
                    break;
                // Copied with SetCurrentValue, so a binding the application put on WindowRect
                // stays attached while the value follows the implementation.
                case "WindowRect":
                    this.SetCurrentValue(WindowRectProperty, Implementation.WindowRect);
                    break;
            }
            // Second pass: after copying, notify this control's own listeners.
            if (string.IsNullOrEmpty(propertyName))
            {
                // An empty property name tells PropertyChanged listeners that all properties may
                // have changed, matching the full copy done above.
                this.OnPropertyChanged("");
                return;
            }
            // Only names this class mirrors are re-raised. The listed names match the copy cases
            // above one for one, so listeners are never told of a change that was not copied.
            switch (propertyName)
            {
                case "AlignsGridLinesToPixels":
                case "AnimateSeriesWhenAxisRangeChanges":
                case "Brushes":
                case "CalloutsContentMemberPath":
                case "CalloutsItemsSource":
                case "CalloutsLabelMemberPath":
                case "CalloutStyleUpdatingEventEnabled":
                case "CalloutsVisible":
                case "CalloutsXMemberPath":
                case "CalloutsYMemberPath":
                case "CrosshairsAnnotationEnabled":
                case "CrosshairsDisplayMode":
                case "CrosshairsSnapToData":
                case "ExcludedProperties":
                case "FinalValueAnnotationsVisible":
                case "IncludedProperties":
                case "IsHorizontalZoomEnabled":
                case "IsSeriesHighlightingEnabled":
                case "IsVerticalZoomEnabled":
                case "ItemsSource":
                case "Legend":
                case "MarkerBrushes":
                case "MarkerMaxCount":
                case "MarkerOutlines":
                case "MarkerTypes":
                case "Outlines":
                case "Resolution":
                case "Subtitle":
                case "SubtitleAlignment":
                case "SubtitleFontFamily":
                case "SubtitleFontSize":
                case "SubtitleFontStretch":
                case "SubtitleFontStyle":
                case "SubtitleFontWeight":
                case "SubtitleForeground":
                case "SubtitleMargin":
                case "Thickness":
                case "Title":
                case "TitleAlignment":
                case "TitleFontFamily":
                case "TitleFontSize":
                case "TitleFontStretch":
                case "TitleFontStyle":
                case "TitleFontWeight":
                case "TitleForeground":
                case "TitleMargin":
                case "ToolTips":
                case "ToolTipStyle":
                case "ToolTipType":
                case "TransitionDuration":
                case "TransitionEasingFunction":
                case "TransitionInDuration":
                case "TransitionInEasingFunction":
                case "TrendLineBrushes":
                case "TrendLinePeriod":
                case "TrendLineThickness":
                case "TrendLineType":
                case "UnknownValuePlotting":
                case "Viewport":
                case "WindowRect":
                    // Raised after the value was copied, so a listener reading the property during
                    // the event already sees the new value.
                    OnPropertyChanged(propertyName);
                    break;
                default:
                    // Names the implementation reports but this class does not mirror are
                    // swallowed here and never reach this control's PropertyChanged listeners.
                    return;
            }
        }

        /// <summary>
        /// Static and generic, constrained to XamDomainChart, so any subclass can push its own
        /// properties with its own typed setter lambda and get the same echo suppression.
        /// </summary>
        internal static void SetInnerProperty<T>(T d, object newValue, Action<T, object> setter, string propertyName) where T : XamDomainChart
        {
            // The previous marker is saved so nested pushes work. If pushing "Title" causes
            // "Subtitle" to be pushed inside it, the marker goes "Title", then "Subtitle", then
            // back to "Title", then back to null.
            string oldPropertyName = d._innerPropertyBeingSet;
            // From here until the finally block, a PropertyChanged notification for this name
            // raised by the implementation is ignored.
            d._innerPropertyBeingSet = propertyName;
            try
            {
                // Runs the property's lambda, which casts newValue and assigns the implementation
                // property. Any exception it throws propagates to the code that set the dependency
                // property, after the finally block has run.
                setter(d, newValue);
            }
            finally
            {
                // Restoring in finally means a throwing setter cannot leave the marker set, which
                // would otherwise silently filter later genuine notifications for that name.
                d._innerPropertyBeingSet = oldPropertyName;
            }
        }

		#region INotifyPropertyChanged Members

        /// <summary>
        /// Backing delegate for this control's own PropertyChanged, separate from the
        /// implementation's event, which the constructor hooks.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Notifies of a property change.
		/// </summary>
		/// <seealso cref="E:Infragistics.Controls.Charts.XamDomainChart.PropertyChanged" />
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Local copy so a handler removed between the check and the call cannot cause an
            // invocation on null.
            var h = _propertyChanged;
            if(h != null)
            {
                // Sender is this control; a new args object is created for each notification.
                h(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		/// <summary>
		/// Notifies of a property change.
		/// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // A plain combine. Unlike the series events there is nothing to hook lazily,
                // because this event is raised by this class itself from the sync method.
                _propertyChanged += value;
            }
            remove
            {
                // Removing a handler that is not attached leaves the delegate unchanged.
                _propertyChanged -= value;
            }
        }

        #endregion //INotifyPropertyChanged Members
        #region Preempt overrides

		/// <summary>
		/// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call ApplyTemplate. In simplest terms, this means the method is called just before a UI element displays in an application.
		/// </summary>
        public override void OnApplyTemplate()
        {
            // The base implementation runs first, before the template part is looked up below.
            base.OnApplyTemplate();
            // GetTemplateChild finds the part by the shared constant name, and the as cast yields
            // null when the part is missing or is not a XamDataChart. That null is assigned to the
            // implementation too. Each time a template is applied, the implementation is handed
            // the new part.
            this.Implementation.DataChart = this.GetTemplateChild(DataChartElementName) as XamDataChart;
        }

		/// <summary>
		/// Represents the internal data chart inside the DomainChart control.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public XamDataChart DataChart
        {
            get
            {
                // Reads through to the implementation, so it reflects the part handed over by the
                // most recent OnApplyTemplate rather than anything cached on this control.
                return this.Implementation.DataChart;
            }
        }

        /// <summary>
        /// One constant feeds both the TemplatePart attribute on the class and the GetTemplateChild
        /// lookup, so the declared part name and the name looked up cannot drift apart.
        /// </summary>
        private const string DataChartElementName = "DataChart";

        #endregion //Preempt overrides
    }
}
