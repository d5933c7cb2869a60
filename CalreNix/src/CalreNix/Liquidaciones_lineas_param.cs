/*
 * Self-tracking entity that holds a string Valor for one parameter of one line. Its composite key
 * is Fk_liquidacion, Linea and Parametro, and it points to a Liquidaciones_lineas principal and a
 * Parametros_analisis principal. Primitive setters go through OnPropertyChanged, which marks the
 * ChangeTracker Modified and clears PuedeCerrar. Navigation setters run Fixup methods that keep
 * the principals' Liquidaciones_lineas_param collections, the copied key values and the tracker's
 * original values in step. Key values can change only while tracking is off or the entity is
 * Added. IsDeserializing suppresses fixup during restore, and ValorFormateado renders Valor by the
 * parameter's Tipo_valor.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using Globales;
    
    /// <summary>
    /// IsReference=true makes the data-contract serializer keep object identity, so this entity is
    /// written once even though it is reachable from both principals' collections and from its own
    /// navigation properties.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Parametros_analisis))]
    [KnownType(typeof(Liquidaciones_lineas))]
    public class Liquidaciones_lineas_param: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true through _PuedeCerrar, and every OnPropertyChanged call sets it to false;
        /// apart from this setter nothing shown sets it back. It has no DataMember, so it is not
        /// part of the serialized contract.
        /// </summary>
        public bool         PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }

        #region Primitive Properties
    
        [DataMember]
        public long Fk_liquidacion
        {
            get
            {
                return _fk_liquidacion;
            }
            set
            {
                // Only a real change goes on; assigning the current value runs neither the key
                // guard nor the event.
                if (_fk_liquidacion != value)
                {
                    // Key guard: with tracking on, the key may change only in the Added state. For
                    // example, a tracked Unchanged entity throws here even when no principal is
                    // attached.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_liquidacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // While deserializing, keys and navigation properties are restored in the
                    // serializer's order, so the mismatch check is skipped and cannot drop a
                    // reference that was restored earlier.
                    if (!IsDeserializing)
                    {
                        // Clears the principal when its key no longer matches. For example, if the
                        // principal has Fk_liquidacion 10 and 12 is assigned, the reference
                        // becomes null, and FixupLiquidaciones_lineas then removes this from that
                        // principal's collection.
                        if (this.Liquidaciones_lineas != null && this.Liquidaciones_lineas.Fk_liquidacion != value)
                        {
                            this.Liquidaciones_lineas = null;
                        }
                    }
                    _fk_liquidacion = value;
                    OnPropertyChanged("Fk_liquidacion");
                }
            }
        }
        private long _fk_liquidacion;
    
        [DataMember]
        public int Linea
        {
            get
            {
                return _linea;
            }
            set
            {
                if (_linea != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        // Same rule as for Fk_liquidacion, compared against the principal's Linea.
                        if (this.Liquidaciones_lineas != null && this.Liquidaciones_lineas.Linea != value)
                        {
                            this.Liquidaciones_lineas = null;
                        }
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private int _linea;
    
        [DataMember]
        public int Parametro
        {
            get
            {
                return _parametro;
            }
            set
            {
                if (_parametro != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Parametro' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        // Here the key part is matched against the parameter principal's Codigo
                        // instead of a like-named property.
                        if (this.Parametros_analisis != null && this.Parametros_analisis.Codigo != value)
                        {
                            this.Parametros_analisis = null;
                        }
                    }
                    _parametro = value;
                    OnPropertyChanged("Parametro");
                }
            }
        }
        private int _parametro;
    
        [DataMember]
        public string Valor
        {
            get
            {
                return _valor;
            }
            set
            {
                // String inequality compares by content, ordinally. Changing null to an empty
                // string still counts as a change, marks the entity Modified and clears
                // PuedeCerrar.
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }
        private string _valor;
    
        [DataMember]
        public string Valor_original
        {
            get
            {
                return _valor_original;
            }
            set
            {
                // Stored and tracked on its own; nothing in this class copies Valor into it or
                // back.
                if (_valor_original != value)
                {
                    _valor_original = value;
                    OnPropertyChanged("Valor_original");
                }
            }
        }
        private string _valor_original;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Parametros_analisis Parametros_analisis
        {
            get
            {
                return _parametros_analisis;
            }
            set
            {
                // Reference comparison, so assigning a different instance with the same Codigo
                // still runs the fixup.
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    // With tracking on and a non-Added state, a new principal is accepted only if
                    // its Codigo already equals Parametro. Null skips this check, which lets
                    // deletion clear the reference.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null)
                    {
                        // This the dependent end of an identifying relationship, so the principal end cannot be changed if it is already set,
                        // otherwise it can only be set to an entity with a primary key that matches the dependent.
                        if (this.Parametro != value.Codigo)
                        {
                            throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                        }
                    }
                    // The old principal is passed on so the fixup can take this out of its
                    // collection and record it as the original value.
                    var previousValue = _parametros_analisis;
                    _parametros_analisis = value;
                    FixupParametros_analisis(previousValue);
                    // Raises PropertyChanged without touching ChangeTracker.State; any state
                    // change comes from the key copies inside the fixup.
                    OnNavigationPropertyChanged("Parametros_analisis");
                }
            }
        }
        private Parametros_analisis _parametros_analisis;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Liquidaciones_lineas Liquidaciones_lineas
        {
            get
            {
                return _liquidaciones_lineas;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_lineas, value))
                {
                    // Both key parts must match. For example, if this has (10, 3) and the value
                    // has (10, 4), it throws because Linea differs.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null)
                    {
                        // This the dependent end of an identifying relationship, so the principal end cannot be changed if it is already set,
                        // otherwise it can only be set to an entity with a primary key that matches the dependent.
                        if (Fk_liquidacion != value.Fk_liquidacion ||
                            Linea != value.Linea)
                        {
                            throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                        }
                    }
                    var previousValue = _liquidaciones_lineas;
                    _liquidaciones_lineas = value;
                    FixupLiquidaciones_lineas(previousValue);
                    OnNavigationPropertyChanged("Liquidaciones_lineas");
                }
            }
        }
        private Liquidaciones_lineas _liquidaciones_lineas;

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left as they are, so editing a new entity keeps it Added and
            // editing a deleted one does not turn it back into Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Every primitive change clears PuedeCerrar, including key values that a fixup copies
            // in when they differ.
            PuedeCerrar=false;
        }
    
        /// <summary>
        /// Unlike OnPropertyChanged, this changes neither ChangeTracker.State nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation over the private _propertyChanged delegate, so
        /// subscribers must go through INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily, so reading ChangeTracker never returns null. The deletion
                // handler is attached to the new tracker at the same moment.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves HandleObjectStateChanging from the old instance to
                // the new one, so only the current tracker's deletions clear this entity's
                // references.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On a move to Deleted, both navigation references are set to null, and through the
            // fixups this is removed from each principal's collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // IsDeserializing stays true from here until OnDeserializedMethod; the fixups and the
            // key setters' reference clearing check it.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after restore, so later key edits on a non-Added entity
            // hit the key guards.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Reacts only to the sender's move to Deleted by marking this entity deleted too; all
            // other state changes are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        #endregion

        #region Association Fixup
    
        protected virtual void ClearNavigationProperties()
        {
            // Goes through the setters, so each fixup removes this from the old principal's
            // collection and records that principal as the original value.
            this.Parametros_analisis = null;
            this.Liquidaciones_lineas = null;
        }
    
        private void FixupParametros_analisis(Parametros_analisis previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps Remove from running when the old principal's collection no
            // longer holds this.
            if (previousValue != null && previousValue.Liquidaciones_lineas_param.Contains(this))
            {
                previousValue.Liquidaciones_lineas_param.Remove(this);
            }
    
            if (Parametros_analisis != null)
            {
                // Adds this to the new principal's collection and copies Codigo into Parametro.
                // The copy cannot trip the key guard, because the setter already required a
                // matching Codigo whenever tracking is on and the state is not Added.
                Parametros_analisis.Liquidaciones_lineas_param.Add(this);
                Parametro = Parametros_analisis.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Entities compare by reference here. If the stored original is the principal now
                // set, the change has been undone and the entry is dropped. For example, A
                // replaced by B records A; going back to A removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Parametros_analisis")
                    && (ChangeTracker.OriginalValues["Parametros_analisis"] == Parametros_analisis))
                {
                    ChangeTracker.OriginalValues.Remove("Parametros_analisis");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parametros_analisis", previousValue);
                }
                // A newly attached principal that is not yet tracking is started, so its own later
                // changes are tracked too.
                if (Parametros_analisis != null && !Parametros_analisis.ChangeTracker.ChangeTrackingEnabled)
                {
                        Parametros_analisis.StartTracking();
                }
            }
        }    

        private void FixupLiquidaciones_lineas(Liquidaciones_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liquidaciones_lineas_param.Contains(this))
            {
                previousValue.Liquidaciones_lineas_param.Remove(this);
            }
    
            if (Liquidaciones_lineas != null)
            {
                Liquidaciones_lineas.Liquidaciones_lineas_param.Add(this);
                // Each copy goes through the key setter, which compares against this same
                // principal, so the reference just set is not cleared.
                Fk_liquidacion = Liquidaciones_lineas.Fk_liquidacion;
                Linea = Liquidaciones_lineas.Linea;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Liquidaciones_lineas")
                    && (ChangeTracker.OriginalValues["Liquidaciones_lineas"] == Liquidaciones_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Liquidaciones_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Liquidaciones_lineas", previousValue);
                }
                if (Liquidaciones_lineas != null && !Liquidaciones_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                        Liquidaciones_lineas.StartTracking();
                }
            }
        }    

        #endregion

        /// <summary>
        /// Defaults to true, so a new instance reports PuedeCerrar until its first primitive
        /// property change.
        /// </summary>
        private bool _PuedeCerrar = true;

        [DataMember]
        public string ValorFormateado
        {
            get
            {
                // Without a Parametros_analisis reference the formatted value is empty, whatever
                // Valor holds.
                if (this.Parametros_analisis != null)
                {
                    // Tipo_valor is cast to BelteFen.TipoValorEnum; a number with no matching case
                    // falls to default and gives an empty string.
                    switch ((BelteFen.TipoValorEnum) Parametros_analisis.Tipo_valor)
                    {
                        case BelteFen.TipoValorEnum.Numerico:
                            return Valor;
                        case BelteFen.TipoValorEnum.Porcentaje:
                            // The percent sign in the custom format multiplies by 100, so a Valor
                            // converted to 0.125 shows as "12.50 %". The decimal separator follows
                            // the current culture.
                            return Extensores.ToDecimal(Valor).ToString("0.00 %");
                        case BelteFen.TipoValorEnum.SiNo:
                            // Only the exact string "0" gives "No"; "1", empty, null or any other
                            // text gives "Sí".
                            if (Valor == "0")
                                return "No";
                            else
                                return "Sí";
                        case BelteFen.TipoValorEnum.Opcion:
                            // Opcion values get no formatted text here.
                            return "";
                        case BelteFen.TipoValorEnum.Texto:
                            return Valor;
                        default:
                            return "";
                    }
                }
                return "";
            }

            // The incoming value is discarded; the getter always recomputes the text from Valor
            // and Parametros_analisis.
            set { _ValorFormateado = ""; }
        }
        private string _ValorFormateado;
    }
}
