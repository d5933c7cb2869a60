/*
 * Partial entity class holding nullable integer figures, two nullable dates and a reference to a
 * Campañas record, with property-change notification and per-object state tracking. Each scalar
 * setter stores a value only when it differs, then calls OnPropertyChanged, which moves the
 * tracker to Modified (unless Added or Deleted), raises PropertyChanged and clears PuedeCerrar.
 * The Campañas setter goes through FixupCampañas instead, which keeps the campaign's
 * Obnero_vino_mosto collection, the Fk_campaña key and the tracker's recorded original value in
 * step. The ChangeTracker is created lazily and wired to HandleObjectStateChanging, so marking the
 * object Deleted drops its campaign link. While a data-contract deserialization is in progress,
 * IsDeserializing suppresses that fixup, and tracking is switched on once it finishes.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Entity;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class Obnero_vino_mosto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// The lifted != on int? treats null and null as equal and null and a number as different,
        /// so assigning 5 over 5 does nothing, while assigning 0 over null counts as a change and
        /// marks the object Modified.
        /// </summary>
        [DataMemberAttribute()]
        public int? M_G_SinIG_Blanco
        {
            get
            {
                return this._m_G_SinIG_Blanco;
            }
            set
            {
                // Skipping equal values keeps a rebind of identical data from flipping the tracker
                // to Modified or clearing PuedeCerrar.
                if ((this._m_G_SinIG_Blanco != value))
                {
                    this._m_G_SinIG_Blanco = value;
                    this.OnPropertyChanged("M_G_SinIG_Blanco");
                }
            }
        }

        /// <summary>
        /// Follows the same compare, store, notify pattern as M_G_SinIG_Blanco; the string passed
        /// to OnPropertyChanged must match the property name for bound listeners to refresh.
        /// </summary>
        [DataMemberAttribute()]
        public int? M_G_SinIG_Total
        {
            get
            {
                return this._m_G_SinIG_Total;
            }
            set
            {
                if ((this._m_G_SinIG_Total != value))
                {
                    this._m_G_SinIG_Total = value;
                    this.OnPropertyChanged("M_G_SinIG_Total");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_SinIG_Ssup
        {
            get
            {
                return this._m_G_SinIG_Ssup;
            }
            set
            {
                if ((this._m_G_SinIG_Ssup != value))
                {
                    this._m_G_SinIG_Ssup = value;
                    this.OnPropertyChanged("M_G_SinIG_Ssup");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_SinIG_Rend
        {
            get
            {
                return this._m_G_SinIG_Rend;
            }
            set
            {
                if ((this._m_G_SinIG_Rend != value))
                {
                    this._m_G_SinIG_Rend = value;
                    this.OnPropertyChanged("M_G_SinIG_Rend");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_Totales_Tinto
        {
            get
            {
                return this._m_G_Totales_Tinto;
            }
            set
            {
                if ((this._m_G_Totales_Tinto != value))
                {
                    this._m_G_Totales_Tinto = value;
                    this.OnPropertyChanged("M_G_Totales_Tinto");
                }
            }
        }

        /// <summary>
        /// Same pattern; none of these totals is computed from the other properties here, so
        /// callers must set each one themselves.
        /// </summary>
        [DataMemberAttribute()]
        public int? M_G_Totales_Blanco
        {
            get
            {
                return this._m_G_Totales_Blanco;
            }
            set
            {
                if ((this._m_G_Totales_Blanco != value))
                {
                    this._m_G_Totales_Blanco = value;
                    this.OnPropertyChanged("M_G_Totales_Blanco");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_Totales_Total
        {
            get
            {
                return this._m_G_Totales_Total;
            }
            set
            {
                if ((this._m_G_Totales_Total != value))
                {
                    this._m_G_Totales_Total = value;
                    this.OnPropertyChanged("M_G_Totales_Total");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_Totales_Ssup
        {
            get
            {
                return this._m_G_Totales_Ssup;
            }
            set
            {
                if ((this._m_G_Totales_Ssup != value))
                {
                    this._m_G_Totales_Ssup = value;
                    this.OnPropertyChanged("M_G_Totales_Ssup");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_Totales_Rend
        {
            get
            {
                return this._m_G_Totales_Rend;
            }
            set
            {
                if ((this._m_G_Totales_Rend != value))
                {
                    this._m_G_Totales_Rend = value;
                    this.OnPropertyChanged("M_G_Totales_Rend");
                }
            }
        }

        /// <summary>
        /// Same pattern; the value is stored exactly as given, with no range or sign check.
        /// </summary>
        [DataMemberAttribute()]
        public int? M_G_Prod_Mostocon
        {
            get
            {
                return this._m_G_Prod_Mostocon;
            }
            set
            {
                if ((this._m_G_Prod_Mostocon != value))
                {
                    this._m_G_Prod_Mostocon = value;
                    this.OnPropertyChanged("M_G_Prod_Mostocon");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_Prod_Mostorec
        {
            get
            {
                return this._m_G_Prod_Mostorec;
            }
            set
            {
                if ((this._m_G_Prod_Mostorec != value))
                {
                    this._m_G_Prod_Mostorec = value;
                    this.OnPropertyChanged("M_G_Prod_Mostorec");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_Prod_Mostofer
        {
            get
            {
                return this._m_G_Prod_Mostofer;
            }
            set
            {
                if ((this._m_G_Prod_Mostofer != value))
                {
                    this._m_G_Prod_Mostofer = value;
                    this.OnPropertyChanged("M_G_Prod_Mostofer");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_Prod_Totales
        {
            get
            {
                return this._m_G_Prod_Totales;
            }
            set
            {
                if ((this._m_G_Prod_Totales != value))
                {
                    this._m_G_Prod_Totales = value;
                    this.OnPropertyChanged("M_G_Prod_Totales");
                }
            }
        }

        /// <summary>
        /// Same pattern; the Sup group repeats the Mostocon, Mostorec, Mostofer and Totales split
        /// of the Prod group as separate stored values.
        /// </summary>
        [DataMemberAttribute()]
        public int? M_G_Sup_Mostocon
        {
            get
            {
                return this._m_G_Sup_Mostocon;
            }
            set
            {
                if ((this._m_G_Sup_Mostocon != value))
                {
                    this._m_G_Sup_Mostocon = value;
                    this.OnPropertyChanged("M_G_Sup_Mostocon");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_Sup_Mostorec
        {
            get
            {
                return this._m_G_Sup_Mostorec;
            }
            set
            {
                if ((this._m_G_Sup_Mostorec != value))
                {
                    this._m_G_Sup_Mostorec = value;
                    this.OnPropertyChanged("M_G_Sup_Mostorec");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_Sup_Mostofer
        {
            get
            {
                return this._m_G_Sup_Mostofer;
            }
            set
            {
                if ((this._m_G_Sup_Mostofer != value))
                {
                    this._m_G_Sup_Mostofer = value;
                    this.OnPropertyChanged("M_G_Sup_Mostofer");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_Sup_Totales
        {
            get
            {
                return this._m_G_Sup_Totales;
            }
            set
            {
                if ((this._m_G_Sup_Totales != value))
                {
                    this._m_G_Sup_Totales = value;
                    this.OnPropertyChanged("M_G_Sup_Totales");
                }
            }
        }

        /// <summary>
        /// Same pattern; the Rend group is stored independently, not derived from the Prod or Sup
        /// groups.
        /// </summary>
        [DataMemberAttribute()]
        public int? M_G_Rend_Mostocon
        {
            get
            {
                return this._m_G_Rend_Mostocon;
            }
            set
            {
                if ((this._m_G_Rend_Mostocon != value))
                {
                    this._m_G_Rend_Mostocon = value;
                    this.OnPropertyChanged("M_G_Rend_Mostocon");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_Rend_Mostorec
        {
            get
            {
                return this._m_G_Rend_Mostorec;
            }
            set
            {
                if ((this._m_G_Rend_Mostorec != value))
                {
                    this._m_G_Rend_Mostorec = value;
                    this.OnPropertyChanged("M_G_Rend_Mostorec");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_Rend_Mostofer
        {
            get
            {
                return this._m_G_Rend_Mostofer;
            }
            set
            {
                if ((this._m_G_Rend_Mostofer != value))
                {
                    this._m_G_Rend_Mostofer = value;
                    this.OnPropertyChanged("M_G_Rend_Mostofer");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_G_Rend_Totales
        {
            get
            {
                return this._m_G_Rend_Totales;
            }
            set
            {
                if ((this._m_G_Rend_Totales != value))
                {
                    this._m_G_Rend_Totales = value;
                    this.OnPropertyChanged("M_G_Rend_Totales");
                }
            }
        }

        /// <summary>
        /// Same pattern; the M_H group values are also plain stored integers with change
        /// notification.
        /// </summary>
        [DataMemberAttribute()]
        public int? M_H_Mostosin_Tinto
        {
            get
            {
                return this._m_H_Mostosin_Tinto;
            }
            set
            {
                if ((this._m_H_Mostosin_Tinto != value))
                {
                    this._m_H_Mostosin_Tinto = value;
                    this.OnPropertyChanged("M_H_Mostosin_Tinto");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_H_Mostosin_Blanco
        {
            get
            {
                return this._m_H_Mostosin_Blanco;
            }
            set
            {
                if ((this._m_H_Mostosin_Blanco != value))
                {
                    this._m_H_Mostosin_Blanco = value;
                    this.OnPropertyChanged("M_H_Mostosin_Blanco");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_H_Mostocon
        {
            get
            {
                return this._m_H_Mostocon;
            }
            set
            {
                if ((this._m_H_Mostocon != value))
                {
                    this._m_H_Mostocon = value;
                    this.OnPropertyChanged("M_H_Mostocon");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_H_Mostorec
        {
            get
            {
                return this._m_H_Mostorec;
            }
            set
            {
                if ((this._m_H_Mostorec != value))
                {
                    this._m_H_Mostorec = value;
                    this.OnPropertyChanged("M_H_Mostorec");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_H_Mostofer
        {
            get
            {
                return this._m_H_Mostofer;
            }
            set
            {
                if ((this._m_H_Mostofer != value))
                {
                    this._m_H_Mostofer = value;
                    this.OnPropertyChanged("M_H_Mostofer");
                }
            }
        }

        [DataMemberAttribute()]
        public int? M_H_Totales
        {
            get
            {
                return this._m_H_Totales;
            }
            set
            {
                if ((this._m_H_Totales != value))
                {
                    this._m_H_Totales = value;
                    this.OnPropertyChanged("M_H_Totales");
                }
            }
        }

        /// <summary>
        /// DateTime? comparison looks at ticks only, so the same instant with a different
        /// DateTimeKind is not a change, while any difference in time of day is.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_presentacion
        {
            get
            {
                return this._fecha_presentacion;
            }
            set
            {
                if ((this._fecha_presentacion != value))
                {
                    this._fecha_presentacion = value;
                    this.OnPropertyChanged("Fecha_presentacion");
                }
            }
        }

        /// <summary>
        /// Same compare, store, notify pattern as Fecha_presentacion.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this._fecha;
            }
            set
            {
                if ((this._fecha != value))
                {
                    this._fecha = value;
                    this.OnPropertyChanged("Fecha");
                }
            }
        }

        /// <summary>
        /// DataMember includes the campaign in data-contract serialization, while XmlIgnore leaves
        /// it out of XmlSerializer output.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Campañas Campañas
        {
            get
            {
                return this._campañas;
            }
            set
            {
                // Casting to object forces a reference comparison, so a different Campañas
                // instance with the same content still counts as a change and triggers fixup.
                if (((object)this._campañas != (object)value))
                {
                    // The old reference is kept so FixupCampañas can detach this object from the
                    // previous campaign's collection after the field already holds the new one.
                    Campañas previousValue = this._campañas;
                    this._campañas = value;
                    this.FixupCampañas(previousValue);
                    // Unlike scalar changes, this path does not set Modified or PuedeCerrar
                    // itself; the tracking work is done inside FixupCampañas through Fk_campaña
                    // and the recorded original value.
                    this.OnNavigationPropertyChanged("Campañas");
                }
            }
        }

        /// <summary>
        /// Added and Deleted are left untouched so a new object still inserts and a removed one
        /// still deletes; any other state, including Unchanged, becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted))
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            // The delegate is read once and checked for null, so no event is raised when nothing
            // has subscribed.
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs on every scalar change, even for Added or Deleted objects, after listeners have
            // been notified.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Only raises the event; the tracker state and PuedeCerrar are left as they are.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference to attach or detach handlers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Excluded from XML output, but carried by data-contract serialization, so a deserialized
        /// object can arrive with its tracker already set.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
		// Lazy creation means any read, including the one in OnPropertyChanged, yields a usable
		// tracker already hooked to HandleObjectStateChanging.
		if ((this._changeTracker == null)) 
				{ 
                this._changeTracker = new ObjectChangeTracker(); 
                this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
		} 
		return this._changeTracker; 
            }
	    set 
	{ 
				// Unhooking the old tracker first stops a replaced tracker from still clearing
				// this object's navigation when its state later changes.
				if ((this._changeTracker != null)) 
				{ 
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				} 
                // Null is accepted here; the next get then builds a fresh tracker and subscribes
                // to it.
                this._changeTracker = value;
		if ((this._changeTracker != null)) 
				{ 
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
		} 
	} 
        
        }

        /// <summary>
        /// Clearing on Deleted runs the Campañas setter with null, which removes this object from
        /// the campaign's collection and resets Fk_campaña through FixupCampañas.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if ((e.NewState == ObjectState.Deleted))
            {
                this.ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only by the two serialization callbacks below; FixupCampañas reads it to skip its
        /// work while members are being filled in.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Raised by the data-contract serializer before members are populated, so setting Campañas
        /// during that phase changes nothing else.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// Runs after members are populated; reading ChangeTracker here creates one if none was
        /// deserialized, and tracking is then enabled on it.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Virtual so a derived class can clear further references; the base version has only the
        /// single campaign link to clear.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Campañas = null;
        }

        private bool _PuedeCerrar = true;

        /// <summary>
        /// skipKeys only matters when the new campaign is null: when true, Fk_campaña keeps its
        /// current value instead of being reset.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            // During deserialization both ends of the link are being rebuilt, so the collection,
            // the key and the original values are all left alone.
            if (this.IsDeserializing)
            {
                return;
            }
            // Checking Contains first keeps Remove from running when this object is not in the old
            // campaign's collection.
            if ((previousValue != null && previousValue.Obnero_vino_mosto.Contains(this)))
            {
                previousValue.Obnero_vino_mosto.Remove(this);
            }
            if ((this.Campañas != null))
            {
                // Example: assigning a campaign whose Codigo is 7 adds this object to that
                // campaign's collection and sets Fk_campaña to 7.
                this.Campañas.Obnero_vino_mosto.Add(this);
                this.Fk_campaña = this.Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                // With no campaign and skipKeys false, the key is cleared to null so it never
                // points at a campaign that is no longer attached.
                this.Fk_campaña = default(Nullable<int>);
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // The stored entry is compared by reference. If the object started with campaign
                // A, moved to B and is set back to A, the entry matches and is removed, so the
                // link is no longer seen as changed. Any other move records the previous value.
                if (this.ChangeTracker.OriginalValues.ContainsKey("Campañas")
                            && (this.ChangeTracker.OriginalValues["Campañas"] == this.Campañas))
                {
                    this.ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if ((this.Campañas != null))
                {
                    // The newly attached campaign starts tracking as well, so its own later
                    // changes are recorded alongside this object's.
                    if (!this.Campañas.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ObjectWithChangeTrackerExtensions.StartTracking(this.Campañas);
                    }
                }
            }
        }
    }
}
