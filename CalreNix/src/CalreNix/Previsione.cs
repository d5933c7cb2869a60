/*
 * Holds a Previsione self-tracking entity, keyed by Serie and Numero, together with its
 * Previsiones_lineas, one Centro and three Persona references. Scalar setters mark the entity
 * Modified and clear PuedeCerrar. Foreign-key setters record original values and drop a linked
 * entity whose code no longer matches. Navigation setters run Fixup methods that keep the inverse
 * collections on Centro and Persona and the matching key fields in step. The lines collection
 * relays state changes to each line's cascade-delete handler. During deserialization all fixups
 * and key checks are suspended, and tracking is switched on once it ends. AceptaFKs strips the
 * related objects while keeping their keys.
 */
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Globales;

namespace CalreNix
{

    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Previsiones_lineas))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    // Clase que obliga a ejecutar la opcion de guardar en una pantalla padre
    public partial class Previsione : INotifyPropertyChanged, IObjectWithChangeTracker
    {
        public decimal? _Total_base = 0;
        /// <summary>
        /// Starts true; any scalar property change through OnPropertyChanged sets it to false.
        /// </summary>
        private bool _PuedeCerrar = true;
        private string _serie;
        private long _numero;
        private DateTime? _fecha_hora;
        private DateTime? _fecha_hora_real;
        private string _codigo_cliente;
        private string _representante1;
        private string _representante2;
        private byte[] _bloqueo;
        private decimal? _total_factura;
        private byte _compra_venta;
        private int _fk_centro;
        private Guid _id;
        private string _usuario_creacion;
        private string _usuario_modificacion;
        private DateTime? _fecha_creacion;
        private string _notas_factura;
        private string _campo_filtro;
        /// <summary>
        /// Created on first read by the Previsiones_lineas getter, with FixupPrevisiones_lineas
        /// attached to its CollectionChanged event.
        /// </summary>
        private TrackableCollection<Previsiones_lineas> _previsiones_lineas;
        private Centro _centro;
        private Persona _persona;
        private Persona _persona1;
        private Persona _persona2;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Copies only Numero to every line; the lines' Serie is not touched. It must run again
        /// after the header's Numero changes, or the lines keep the old number.
        /// </summary>
        public void ActualizaSerieNumeroCascada()
        {
            for (int i = 0; i < Previsiones_lineas.Count; i++)
            {
                Previsiones_lineas[i].Numero = Numero;
            }
        }

        /// <summary>
        /// Busca en la coleccion de lineas los registros de la lina mayor y devolvemos el siguiente
        /// </summary>
        public short GetNumeroLineaLibre()
        {
            if (_previsiones_lineas == null)
                return 1;
            return (short)(_previsiones_lineas.OrderByDescending(obj => obj.Linea).Select(obj => obj.Linea).FirstOrDefault() + 1);
        }
        /// <summary>
        /// Detaches the header and every line from their related entities while keeping the key
        /// values, so only keys remain in the graph. Tracking is stopped first and restarted last.
        /// Uses the lines field directly, so the collection must already exist.
        /// </summary>
        public void AceptaFKs()
        {
            ObjectWithChangeTrackerExtensions.StopTracking(this);

            // Setting Persona to null runs FixupPersona, which clears Codigo_cliente. The code is
            // saved beforehand and written back afterwards, and the same is done for both
            // representatives.
            var c1 = Codigo_cliente;
            Persona = null;
            Codigo_cliente = c1;

            var c2 = Representante1;
            Persona1 = null;
            Representante1 = c2;
            var c3 = Representante2;
            Persona2 = null;
            Representante2 = c3;

            // FixupCentro does not clear Fk_centro when Centro becomes null, so restoring the
            // value here leaves it as it was.
            int? c4 = Fk_centro;
            this.Centro = null;
            this.Fk_centro = c4.ToInt();

            for (int i = 0; i < _previsiones_lineas.Count(); i++)
            {
                var c5 = _previsiones_lineas[i].Fk_cuenta_contable;
                _previsiones_lineas[i].Asientos_cuentas_contables = null;
                _previsiones_lineas[i].Fk_cuenta_contable = c5;

                var c6 = _previsiones_lineas[i].Fk_articulo;
                _previsiones_lineas[i].Articulo = null;
                _previsiones_lineas[i].Fk_articulo = c6;

                var c7 = _previsiones_lineas[i].Fk_persona;
                _previsiones_lineas[i].Persona = null;
                _previsiones_lineas[i].Fk_persona = c7;
            }

            // Clears the original values so that the detach steps above are not sent as recorded
            // changes once tracking restarts.
            ChangeTracker.OriginalValues.Clear();
            ObjectWithChangeTrackerExtensions.StartTracking(this);
        }

        /// <summary>
        /// Each line recomputes its own amounts through ActualizaImportes; the header total is not
        /// touched here.
        /// </summary>
        public void ActualizaImportesLineas()
        {
            foreach (var obj in Previsiones_lineas)
            {
                obj.ActualizaImportes();
            };
        }
        public void ActualizaTotalesFactura()
        {
            // Sum over decimal? skips nulls and gives 0 for no lines. For example, 10, null and
            // 5.5 give 15.5.
            decimal? TotalFactura = Previsiones_lineas.Select(v => v.Importe_neto).Sum();
            this.Total_factura = TotalFactura;
        }

        /// <summary>
        /// Not a DataMember, so data-contract serialization does not carry it.
        /// </summary>
        public bool PuedeCerrar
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

        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Serie is part of the key. While tracking is on, it can change only in the
                    // Added state, and otherwise the setter throws. Assigning the same value is
                    // ignored before this check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }

        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // Numero is also part of the key. Renumbering the header, and then calling
                    // ActualizaSerieNumeroCascada, works only before tracking starts or while the
                    // entity is Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_hora_real
        {
            get { return _fecha_hora_real; }
            set
            {
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }

        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_cliente", _codigo_cliente);
                    // Drops a Persona whose Codigo differs from the new value. The re-entrant
                    // trace goes like this: Persona.Codigo is "A" and "B" is assigned; Persona =
                    // null runs FixupPersona, which sets Codigo_cliente to null; the outer setter
                    // then stores "B".
                    if (!IsDeserializing && this.Persona != null && this.Persona.Codigo != value)
                    {
                        this.Persona = null;
                    }
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }

        [DataMember]
        public string Representante1
        {
            get { return _representante1; }
            set
            {
                if (_representante1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante1", _representante1);
                    // Same rule as Codigo_cliente, applied to Persona1.
                    if (!IsDeserializing && Persona1 != null && Persona1.Codigo != value)
                    {
                        Persona1 = null;
                    }
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }

        [DataMember]
        public string Representante2
        {
            get { return _representante2; }
            set
            {
                if (_representante2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante2", _representante2);
                    // Same rule as Codigo_cliente, applied to Persona2.
                    if (!IsDeserializing && Persona2 != null && Persona2.Codigo != value)
                    {
                        Persona2 = null;
                    }
                    _representante2 = value;
                    OnPropertyChanged("Representante2");
                }
            }
        }

        [DataMember]
        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                // Arrays are compared by reference, so a new array with identical bytes still
                // counts as a change and marks the entity Modified.
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }

        [DataMember]
        public decimal? Total_factura
        {
            get { return _total_factura; }
            set
            {
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }

        [DataMember]
        public byte Compra_venta
        {
            get { return _compra_venta; }
            set
            {
                if (_compra_venta != value)
                {
                    _compra_venta = value;
                    OnPropertyChanged("Compra_venta");
                }
            }
        }

        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    // Drops a Centro whose Codigo no longer matches. FixupCentro leaves the key
                    // alone when Centro becomes null, so the new value is stored without being
                    // reset.
                    if (!IsDeserializing && this.Centro != null && this.Centro.Codigo != value)
                    {
                        this.Centro = null;
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Id is not part of the key, so it may change at any tracking state.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }

        [DataMember]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }

        [DataMember]
        public string Notas_factura
        {
            get { return _notas_factura; }
            set
            {
                if (_notas_factura != value)
                {
                    _notas_factura = value;
                    OnPropertyChanged("Notas_factura");
                }
            }
        }

        [DataMember]
        public string Campo_filtro
        {
            get { return _campo_filtro; }
            set
            {
                if (_campo_filtro != value)
                {
                    _campo_filtro = value;
                    OnPropertyChanged("Campo_filtro");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsiones_lineas> Previsiones_lineas
        {
            get
            {
                if (_previsiones_lineas == null)
                {
                    _previsiones_lineas = new TrackableCollection<Previsiones_lineas>();
                    _previsiones_lineas.CollectionChanged += FixupPrevisiones_lineas;
                }
                return _previsiones_lineas;
            }
            // The collection can be replaced only while tracking is off, for example while the
            // serializer fills it. The CollectionChanged and cascade-delete subscriptions move
            // from the old collection to the new one. Items already in the new collection do not
            // raise CollectionChanged, so their Previsione is not set here.
            set
            {
                if (!ReferenceEquals(_previsiones_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_previsiones_lineas != null)
                    {
                        _previsiones_lineas.CollectionChanged -= FixupPrevisiones_lineas;
                        foreach (Previsiones_lineas item in _previsiones_lineas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _previsiones_lineas = value;
                    if (_previsiones_lineas != null)
                    {
                        _previsiones_lineas.CollectionChanged += FixupPrevisiones_lineas;
                        foreach (Previsiones_lineas item in _previsiones_lineas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Previsiones_lineas");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            // Compares by reference, so a different Centro instance with the same Codigo still
            // runs FixupCentro.
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            // Each navigation setter passes the previous value to its Fixup method, which detaches
            // this entity from that object's inverse collection.
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Persona Persona2
        {
            get { return _persona2; }
            set
            {
                if (!ReferenceEquals(_persona2, value))
                {
                    var previousValue = _persona2;
                    _persona2 = value;
                    FixupPersona2(previousValue);
                    OnNavigationPropertyChanged("Persona2");
                }
            }
        }

        /// <summary>
        /// Unchanged becomes Modified. Added and Deleted are kept, so a new or removed entity is
        /// never turned into an update. This runs even while tracking is off.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }

        /// <summary>
        /// Navigation changes neither change State nor clear PuedeCerrar. Their Fixup methods do
        /// both indirectly when they set a key property.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Subscribers are stored in the private _propertyChanged event, which both notification
        /// methods raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first access, so State and OriginalValues are always available, even
            // inside property setters.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the HandleObjectStateChanging subscription to the new tracker, so a
                // replaced tracker no longer triggers this entity.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted clears the navigations. Through the fixups, that also removes
            // this entity from the related collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// While this is true, the fixups and the foreign-key mismatch checks do nothing, so an
        /// incoming graph is not rewritten halfway through being read.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on after every deserialization, so from then on key changes and
            // collection replacement throw.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment and the line removals go through the usual setters and fixup handlers,
        /// so inverse collections and recorded originals are updated too.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Previsiones_lineas.Clear();
            Centro = null;
            Persona = null;
            Persona1 = null;
            Persona2 = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removes this entity from the old Centro's Previsiones before adding it to the new
            // one, so it never sits in two centres' lists.
            if (previousValue != null && previousValue.Previsiones.Contains(this))
            {
                previousValue.Previsiones.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Previsiones.Add(this);
                Fk_centro = Centro.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Assigning back the Centro already held as the original value removes the record,
                // so a change that was undone is not reported. Any other change records the
                // previous Centro.
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ChangeTracker.OriginalValues["Centro"] == Centro))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                // A newly attached Centro starts tracking so that its own changes are recorded
                // too.
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    ObjectWithChangeTrackerExtensions.StartTracking(Centro);
                }
            }
        }

        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Previsiones.Contains(this))
            {
                previousValue.Previsiones.Remove(this);
            }
            // Links the Persona through its Previsiones list and copies its Codigo into
            // Codigo_cliente. Every call in this class uses the default skipKeys, so a null
            // Persona also clears Codigo_cliente.
            if (Persona != null)
            {
                Persona.Previsiones.Add(this);
                Codigo_cliente = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_cliente = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    ObjectWithChangeTrackerExtensions.StartTracking(Persona);
                }
            }
        }

        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Same scheme as FixupPersona, but Persona1 uses the Previsiones1 inverse list and the
            // Representante1 key.
            if (previousValue != null && previousValue.Previsiones1.Contains(this))
            {
                previousValue.Previsiones1.Remove(this);
            }
            if (Persona1 != null)
            {
                Persona1.Previsiones1.Add(this);
                Representante1 = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Representante1 = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && (ChangeTracker.OriginalValues["Persona1"] == Persona1))
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    ObjectWithChangeTrackerExtensions.StartTracking(Persona1);
                }
            }
        }

        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Same scheme as FixupPersona, but Persona2 uses the Previsiones2 inverse list and the
            // Representante2 key.
            if (previousValue != null && previousValue.Previsiones2.Contains(this))
            {
                previousValue.Previsiones2.Remove(this);
            }
            if (Persona2 != null)
            {
                Persona2.Previsiones2.Add(this);
                Representante2 = Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                Representante2 = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona2")
                    && (ChangeTracker.OriginalValues["Persona2"] == Persona2))
                {
                    ChangeTracker.OriginalValues.Remove("Persona2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona2", previousValue);
                }
                if (Persona2 != null && !Persona2.ChangeTracker.ChangeTrackingEnabled)
                {
                    ObjectWithChangeTrackerExtensions.StartTracking(Persona2);
                }
            }
        }

        private void FixupPrevisiones_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Each added line is pointed at this header and starts tracking. It is recorded as a
            // collection addition only when the header is tracking, and it always subscribes its
            // cascade-delete handler to the header's state changes.
            if (e.NewItems != null)
            {
                foreach (Previsiones_lineas item in e.NewItems)
                {
                    item.Previsione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ObjectWithChangeTrackerExtensions.StartTracking(item);
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Previsiones_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Previsiones_lineas item in e.OldItems)
                {
                    // Unlinks a removed line only if it still points at this header. A line
                    // already moved to another header keeps its new parent.
                    if (ReferenceEquals(item.Previsione, this))
                    {
                        item.Previsione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Previsiones_lineas", item);
                    }
                    // Unsubscribing stops a later delete of this header from cascading to a line
                    // that no longer belongs to it.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    }
}
