/*
 * Keeps a sales-invoice entity's associations consistent and records its changes for a
 * self-tracking change tracker. Each navigation setter stores the new reference and then calls a
 * matching Fixup method. That method removes this invoice from the old related object's inverse
 * collection, adds it to the new one's, copies the related object's key into the scalar
 * foreign-key property, and records the original reference in ChangeTracker. Scalar changes go
 * through OnPropertyChanged, which also moves the tracker to Modified, while navigation changes
 * only raise PropertyChanged. When the tracker is about to enter Deleted, every association is
 * cleared, and while the serializer populates the object, IsDeserializing makes the fixups defined
 * here return early.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using BelteFen;
    using System.Xml.Serialization;
    
    public partial class Facturas_venta : IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones, IDocumentoConFito
    {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona41
        {
            // Returns the backing field directly; reading never triggers fixup or change
            // recording.
            get { return _persona41; }
            set
            {
                // Identity check rather than equality: assigning the instance already held does
                // nothing at all, so no fixup runs, no original value is recorded and no event
                // fires. Assigning a different but equal-looking Persona still counts as a change.
                if (!ReferenceEquals(_persona41, value))
                {
                    // The old reference must be captured before the field is overwritten, because
                    // the fixup needs it to detach this invoice from the old Persona's collection
                    // and to record it as the original value.
                    var previousValue = _persona41;
                    _persona41 = value;
                    // The field is updated before the fixup runs because the fixup reads the
                    // property to find the new target. Calling it first would make it see the old
                    // value as the new one.
                    FixupPersona41(previousValue);
                    // Uses the navigation variant, so this assignment raises PropertyChanged but
                    // does not itself set the tracker to Modified or touch PuedeCerrar.
                    OnNavigationPropertyChanged("Persona41");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona5
        {
            get { return _persona5; }
            set
            {
                // Same identity guard as Persona41: re-assigning the current Persona is a no-op.
                if (!ReferenceEquals(_persona5, value))
                {
                    var previousValue = _persona5;
                    _persona5 = value;
                    // Old value is passed in so the fixup can undo the link on the previous
                    // Persona after the field already holds the new one.
                    FixupPersona5(previousValue);
                    OnNavigationPropertyChanged("Persona5");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona6
        {
            get { return _persona6; }
            set
            {
                // Same identity guard; Persona41, Persona5 and Persona6 are separate references of
                // the same type and each has its own backing field and fixup.
                if (!ReferenceEquals(_persona6, value))
                {
                    var previousValue = _persona6;
                    _persona6 = value;
                    // Fixup runs after the assignment, following the same order as the other
                    // navigation setters.
                    FixupPersona6(previousValue);
                    OnNavigationPropertyChanged("Persona6");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Only a different Articulo instance causes fixup and notification; setting null
                // when the field is already null is also a no-op.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    // Passing the previous Articulo lets the fixup detach this invoice from it
                    // after the field has changed.
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Escandallo_cabecera Escandallo_cabecera
        {
            get { return _escandallo_cabecera; }
            set
            {
                // Same identity guard for the Escandallo_cabecera reference.
                if (!ReferenceEquals(_escandallo_cabecera, value))
                {
                    var previousValue = _escandallo_cabecera;
                    _escandallo_cabecera = value;
                    // Fixup receives the replaced header so the link to it can be undone.
                    FixupEscandallo_cabecera(previousValue);
                    OnNavigationPropertyChanged("Escandallo_cabecera");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Finca Finca
        {
            get { return _finca; }
            set
            {
                // Same identity guard for the Finca reference.
                if (!ReferenceEquals(_finca, value))
                {
                    var previousValue = _finca;
                    _finca = value;
                    // Fixup runs after the field is set; ClearNavigationProperties relies on this
                    // setter path when it assigns null here.
                    FixupFinca(previousValue);
                    OnNavigationPropertyChanged("Finca");
                }
            }
        }

    	#region INotifyPropertyChanged
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are; any other state becomes Modified. For
            // example, an Unchanged invoice whose scalar property changes becomes Modified, while
            // a newly Added one stays Added.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised only when at least one handler has subscribed through the
            // explicit interface event.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared on every scalar property change, after the event has been raised; navigation
            // changes go through OnNavigationPropertyChanged and leave it as it is.
            PuedeCerrar = false;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Unlike OnPropertyChanged, this neither changes ChangeTracker.State nor clears
            // PuedeCerrar; it only notifies listeners.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so callers must hold the object as INotifyPropertyChanged to
        /// subscribe; handlers are stored on the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Private backing event shared by OnPropertyChanged and OnNavigationPropertyChanged.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    	#endregion
    	
        #region ChangeTracking
    
        /// <summary>
        /// Used to record which properties have been changed
        /// </summary>
        [DataMember]
        [XmlIgnore]
    	public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily, so the getter never returns null. The new tracker is wired to
                // HandleObjectStateChanging at once, so deletion clearing works even for trackers
                // created on first access.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set 
            {
                // The handler is removed from the outgoing tracker first, so a replaced tracker
                // entering Deleted no longer clears this invoice's associations.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null leaves no tracker attached; the next read of the getter then
                // creates a fresh one.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

    	private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    	{
    	    // Reacts only to a transition into Deleted; every other state change is ignored.
    	    if (e.NewState == ObjectState.Deleted)
    	    {
    	        // Clearing the associations here detaches this invoice from the related objects
    	        // before the deletion is recorded.
    	        ClearNavigationProperties();
    	    }
    	}
        
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Set only by the two serialization callbacks below; each fixup checks it first and
        /// returns early while it is true.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before the serializer assigns members, so every property setter that runs
            // during deserialization reaches a fixup that returns at once. No collections are
            // edited, no keys are copied and no original values are recorded for the incoming
            // graph.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so any fixup triggered afterward
            // runs in full.
            IsDeserializing = false;
    		// Tracking is switched on after every deserialized invoice, so later edits to a
    		// received object are recorded in its ChangeTracker.
    		ChangeTracker.ChangeTrackingEnabled = true;
        }
    
    	/// <summary>
    	/// Has the ObjectStateChanging handler signature: when the tracker raising the event moves
    	/// to Deleted, this invoice is marked deleted as well; other transitions do nothing.
    	/// </summary>
    	internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
    	{
    	    if (e.NewState == ObjectState.Deleted)
    	    {
    	        this.MarkAsDeleted();
    	    }
    	}
        /// <summary>
        /// Reference associations are set to null through their properties, so each runs its setter
        /// and fixup and removes this invoice from the related object's inverse collection.
        /// Collection associations are emptied with Clear.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // With skipKeys left at its default of false, this also nulls Fk_c_contable_integrada.
            this.Asientos_cuentas_contables = null;
            this.buzon_documento = null;
            this.Cuentas_banco_empresa = null;
            Divisa1 = null;
            this.Empresa = null;
            this.Facturas_simpl_cabecera.Clear();
            this.Formas_de_pago = null;
            this.Formas_envio = null;
            this.Facturas_venta_impuestos.Clear();
            this.Incoterm = null;
            this.Facturas_venta_ivas.Clear();
            this.Facturas_venta_lineas.Clear();
            this.Motivos_devolucion = null;
            Porte1 = null;
            // FixupSeries_facturas_venta has no branch for a null reference, so Serie keeps its
            // value after this line.
            this.Series_facturas_venta = null;
            this.Pagos_cuenta_lineas.Clear();
            // FixupCentro likewise never clears Fk_centro, so that key survives the clearing.
            this.Centro = null;
            this.Campañas = null;
            this.Seccione = null;
            Divisa2 = null;
            this.Personas_direcciones = null;
            // The client reference; its fixup sets Codigo_cliente to null here.
            this.Persona = null;
            Persona1 = null;
            Persona2 = null;
            Persona3 = null;
            Persona4 = null;
            this.Facturas_venta_fp.Clear();
            Persona41 = null;
            Persona5 = null;
            Persona6 = null;
            this.Articulo = null;
            this.Escandallo_cabecera = null;
            this.Finca = null;
        }

        // Association fixup
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            // While the serializer fills the object, the fixup does nothing, leaving both
            // collections and foreign keys as they were deserialized.
            if (IsDeserializing)
            {
                return;
            }
    
            // Detaches this invoice from the previous accounting entry; the Contains check means a
            // previous entry that never listed this invoice is left untouched.
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                // Links both sides: the new entry lists this invoice and the scalar key is copied
                // from the entry's Codigo.
                Asientos_cuentas_contables.Facturas_venta.Add(this);
                Fk_c_contable_integrada = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys false, clearing the reference also clears the key. A caller
                // passing true keeps Fk_c_contable_integrada as it was, so the key can outlive a
                // null reference.
                Fk_c_contable_integrada = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the association returns to its recorded original, that record is dropped so
                // the association no longer counts as changed. For example, original A set to B
                // records A; setting A again finds A stored under the key and removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    // Otherwise the replaced reference is handed to RecordOriginalValue under the
                    // property name.
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                // A newly linked entry that is not yet tracking starts tracking, so its own later
                // changes are recorded too.
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Asientos_cuentas_contables).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void Fixupbuzon_documento(buzon_documento previousValue, bool skipKeys = false)
        {
            // Same deserialization guard as the other fixups.
            if (IsDeserializing)
            {
                return;
            }
    
            // Removes this invoice from the previous mailbox document's collection when it is
            // listed there.
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (buzon_documento != null)
            {
                buzon_documento.Facturas_venta.Add(this);
                // The key copied here is the related object's id rather than a Codigo property.
                Fk_buzon_documentos = buzon_documento.id;
            }
            else if (!skipKeys)
            {
                // Cleared only when the caller has not asked to keep keys.
                Fk_buzon_documentos = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Dropping the original-value record when the reference is restored keeps a round
                // trip from appearing as a change.
                if (ChangeTracker.OriginalValues.ContainsKey("buzon_documento")
                    && ChangeTracker.OriginalValues["buzon_documento"] == buzon_documento)
                {
                    ChangeTracker.OriginalValues.Remove("buzon_documento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("buzon_documento", previousValue);
                }
                // Starts tracking on the newly linked mailbox document if it is not tracking yet.
                if (buzon_documento != null && !buzon_documento.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)buzon_documento).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupCuentas_banco_empresa(Cuentas_banco_empresa previousValue, bool skipKeys = false)
        {
            // Returns early while deserializing, like every fixup here.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Cuentas_banco_empresa != null)
            {
                Cuentas_banco_empresa.Facturas_venta.Add(this);
                // The bank account's Codigo becomes Fk_cuenta_banco_empresa.
                Fk_cuenta_banco_empresa = Cuentas_banco_empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_banco_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same revert-or-record rule as the other fixups, keyed by
                // "Cuentas_banco_empresa".
                if (ChangeTracker.OriginalValues.ContainsKey("Cuentas_banco_empresa")
                    && ChangeTracker.OriginalValues["Cuentas_banco_empresa"] == Cuentas_banco_empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Cuentas_banco_empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cuentas_banco_empresa", previousValue);
                }
                if (Cuentas_banco_empresa != null && !Cuentas_banco_empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Cuentas_banco_empresa).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupDivisa1(Divisa previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                // Divisa1 uses the currency's Facturas_venta collection; Divisa2 uses
                // Facturas_venta1, so the two currency links on one invoice stay in separate
                // collections.
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Divisa1 != null)
            {
                Divisa1.Facturas_venta.Add(this);
                // The scalar key for this association is the property named Divisa, distinct from
                // the Divisa1 reference itself.
                Divisa = Divisa1.Codigo;
            }
            else if (!skipKeys)
            {
                Divisa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Original-value entries are keyed by the navigation property name "Divisa1", not
                // by the scalar key name.
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa1")
                    && ChangeTracker.OriginalValues["Divisa1"] == Divisa1)
                {
                    ChangeTracker.OriginalValues.Remove("Divisa1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa1", previousValue);
                }
                if (Divisa1 != null && !Divisa1.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Divisa1).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Facturas_venta.Add(this);
                // The company's Codigo is copied into Fk_empresa whenever a company is linked.
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Restoring the original company removes its record; any other change records the
                // previous company.
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Empresa).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Formas_de_pago != null)
            {
                Formas_de_pago.Facturas_venta.Add(this);
                // The scalar key is Forma_pago, filled from the payment method's Codigo.
                Forma_pago = Formas_de_pago.Codigo;
            }
            else if (!skipKeys)
            {
                // Nulled with the reference unless skipKeys is true.
                Forma_pago = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago")
                    && ChangeTracker.OriginalValues["Formas_de_pago"] == Formas_de_pago)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
                }
                if (Formas_de_pago != null && !Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Formas_de_pago).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupFormas_envio(Formas_envio previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Formas_envio != null)
            {
                Formas_envio.Facturas_venta.Add(this);
                // The scalar key is Forma_envio, filled from the shipping method's Codigo.
                Forma_envio = Formas_envio.Codigo;
            }
            else if (!skipKeys)
            {
                Forma_envio = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_envio")
                    && ChangeTracker.OriginalValues["Formas_envio"] == Formas_envio)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_envio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_envio", previousValue);
                }
                if (Formas_envio != null && !Formas_envio.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Formas_envio).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupIncoterm(Incoterm previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Incoterm != null)
            {
                Incoterm.Facturas_venta.Add(this);
                // Fk_incoterm follows the linked Incoterm's Codigo.
                Fk_incoterm = Incoterm.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_incoterm = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Incoterm")
                    && ChangeTracker.OriginalValues["Incoterm"] == Incoterm)
                {
                    ChangeTracker.OriginalValues.Remove("Incoterm");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Incoterm", previousValue);
                }
                if (Incoterm != null && !Incoterm.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Incoterm).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupMotivos_devolucion(Motivos_devolucion previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Motivos_devolucion != null)
            {
                Motivos_devolucion.Facturas_venta.Add(this);
                // Fk_mot_devolucion follows the linked return reason's Codigo.
                Fk_mot_devolucion = Motivos_devolucion.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_mot_devolucion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Motivos_devolucion")
                    && ChangeTracker.OriginalValues["Motivos_devolucion"] == Motivos_devolucion)
                {
                    ChangeTracker.OriginalValues.Remove("Motivos_devolucion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Motivos_devolucion", previousValue);
                }
                if (Motivos_devolucion != null && !Motivos_devolucion.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Motivos_devolucion).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupPorte1(Porte previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Porte1 != null)
            {
                Porte1.Facturas_venta.Add(this);
                // The scalar key is the property named Porte, filled from the Porte1 reference's
                // Codigo.
                Porte = Porte1.Codigo;
            }
            else if (!skipKeys)
            {
                // Cleared along with the reference unless skipKeys is true.
                Porte = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Porte1")
                    && ChangeTracker.OriginalValues["Porte1"] == Porte1)
                {
                    ChangeTracker.OriginalValues.Remove("Porte1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Porte1", previousValue);
                }
                if (Porte1 != null && !Porte1.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Porte1).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupSeries_facturas_venta(Series_facturas_venta previousValue)
        {
            // Same deserialization guard; this fixup takes no skipKeys parameter.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Series_facturas_venta != null)
            {
                Series_facturas_venta.Facturas_venta.Add(this);
                // The key copied here is the series' Serie value rather than a Codigo.
                Serie = Series_facturas_venta.Serie;
            }
    
            // There is no else branch above, so setting the reference to null leaves Serie
            // unchanged while the original-value bookkeeping still runs.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_venta")
                    && ChangeTracker.OriginalValues["Series_facturas_venta"] == Series_facturas_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_facturas_venta", previousValue);
                }
                if (Series_facturas_venta != null && !Series_facturas_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Series_facturas_venta).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupCentro(Centro previousValue)
        {
            // Same deserialization guard; like the series fixup, this one takes no skipKeys
            // parameter.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Facturas_venta.Add(this);
                // Fk_centro is only ever assigned from a linked Centro; a null reference leaves it
                // as it was.
                Fk_centro = Centro.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Centro).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Campañas != null)
            {
                Campañas.Facturas_venta.Add(this);
                // Fk_campana follows the linked campaign's Codigo.
                Fk_campana = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campana = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && ChangeTracker.OriginalValues["Campañas"] == Campañas)
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Campañas).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Seccione != null)
            {
                Seccione.Facturas_venta.Add(this);
                // Fk_seccion follows the linked section's Codigo.
                Fk_seccion = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_seccion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && ChangeTracker.OriginalValues["Seccione"] == Seccione)
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Seccione).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupDivisa2(Divisa previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            // The second currency link uses the Divisa's Facturas_venta1 collection, kept apart
            // from Divisa1's Facturas_venta.
            if (previousValue != null && previousValue.Facturas_venta1.Contains(this))
            {
                previousValue.Facturas_venta1.Remove(this);
            }
    
            if (Divisa2 != null)
            {
                Divisa2.Facturas_venta1.Add(this);
                // Fk_divisa_cliente follows Divisa2's Codigo.
                Fk_divisa_cliente = Divisa2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_divisa_cliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa2")
                    && ChangeTracker.OriginalValues["Divisa2"] == Divisa2)
                {
                    ChangeTracker.OriginalValues.Remove("Divisa2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa2", previousValue);
                }
                if (Divisa2 != null && !Divisa2.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Divisa2).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupPersonas_direcciones(Personas_direcciones previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Personas_direcciones != null)
            {
                Personas_direcciones.Facturas_venta.Add(this);
                // Fk_direccion_destinatario follows the linked address's Codigo.
                Fk_direccion_destinatario = Personas_direcciones.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_direccion_destinatario = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones")
                    && ChangeTracker.OriginalValues["Personas_direcciones"] == Personas_direcciones)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones", previousValue);
                }
                if (Personas_direcciones != null && !Personas_direcciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Personas_direcciones).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Facturas_venta.Add(this);
                // The client link: Codigo_cliente takes the Persona's Codigo, and the Persona's
                // Facturas_venta collection lists this invoice.
                Codigo_cliente = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_cliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Persona).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            // Persona1 uses Facturas_venta1 on Persona, so one Persona can appear in several roles
            // on the same invoice without the collections mixing.
            if (previousValue != null && previousValue.Facturas_venta1.Contains(this))
            {
                previousValue.Facturas_venta1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Facturas_venta1.Add(this);
                // Fk_destinatario follows Persona1's Codigo.
                Fk_destinatario = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_destinatario = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ChangeTracker.OriginalValues["Persona1"] == Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Persona1).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            // Persona2 uses the Persona's Facturas_venta2 collection.
            if (previousValue != null && previousValue.Facturas_venta2.Contains(this))
            {
                previousValue.Facturas_venta2.Remove(this);
            }
    
            if (Persona2 != null)
            {
                Persona2.Facturas_venta2.Add(this);
                // The key for this role is Representante1, copied from Persona2's Codigo.
                Representante1 = Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                Representante1 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona2")
                    && ChangeTracker.OriginalValues["Persona2"] == Persona2)
                {
                    ChangeTracker.OriginalValues.Remove("Persona2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona2", previousValue);
                }
                if (Persona2 != null && !Persona2.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Persona2).StartTracking();
                }
            }
        }
    
        // Association fixup
        private void FixupPersona3(Persona previousValue, bool skipKeys = false)
        {
            // Same deserialization guard.
            if (IsDeserializing)
            {
                return;
            }
    
            // Persona3 uses the Persona's Facturas_venta3 collection.
            if (previousValue != null && previousValue.Facturas_venta3.Contains(this))
            {
                previousValue.Facturas_venta3.Remove(this);
            }
    
            if (Persona3 != null)
            {
                Persona3.Facturas_venta3.Add(this);
                // The key for this role is Representante2, copied from Persona3's Codigo.
                Representante2 = Persona3.Codigo;
            }
            else if (!skipKeys)
            {
                // Cleared with the reference unless skipKeys is true.
                Representante2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Restoring the original Persona3 removes its record; otherwise the previous one
                // is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona3")
                    && ChangeTracker.OriginalValues["Persona3"] == Persona3)
                {
                    ChangeTracker.OriginalValues.Remove("Persona3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona3", previousValue);
                }
                // A newly linked Persona that is not tracking yet starts tracking here, as in
                // every fixup in this class.
                if (Persona3 != null && !Persona3.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Persona3).StartTracking();
                }
            }
        }

        #endregion
    }
}
