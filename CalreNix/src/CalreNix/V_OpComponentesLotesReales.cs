/*
 * Holds one flat record of named values for data binding and serialization, and tracks its own
 * edit state. Each property setter compares the incoming value with its backing field and returns
 * early when they are equal. Otherwise it stores the value and calls OnPropertyChanged, which
 * marks the attached ObjectChangeTracker as Modified unless it is Added or Deleted, raises
 * PropertyChanged, and then clears PuedeCerrar. The tracker is created lazily on first access, and
 * the handler subscribed to it clears navigation properties when the state becomes Deleted. The
 * deserialization hooks switch change tracking on once an instance has been rebuilt.
 */
using System;
using System.Data.Entity;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using CalreNix;

namespace CalreNix
{
/// <summary>
/// IsReference=true makes the data-contract serializer write each instance once per graph and emit
/// references for repeats, so shared instances keep their identity after a round trip.
/// </summary>
[Serializable]
[DataContract(IsReference=true)]
public class V_OpComponentesLotesReales : IObjectWithChangeTracker, INotifyPropertyChanged
{
    /// <summary>
    /// Starts true, and the first effective change through any property setter sets it to false;
    /// among the shown code only the public setter can set it back to true.
    /// </summary>
    private bool _PuedeCerrar = true;

    /// <summary>
    /// Setting this neither raises PropertyChanged nor touches ChangeTracker. It has no DataMember,
    /// so it is not part of the data-contract form.
    /// </summary>
    public bool PuedeCerrar
    {
        get{ return _PuedeCerrar; }
        set{ _PuedeCerrar = value; }
    }

    #region Primitive Properties

    /// <summary>
    /// Because DataMember sits on the property, the data-contract serializer reads and writes
    /// through these accessors, so deserialization runs each setter and its notification path.
    /// </summary>
    [DataMember]
    public System.Guid Id
    {
        get { return _id; }
        set
        {
            // Assigning the current Guid again is a no-op, so the key check below only runs on a
            // real change.
            if (_id != value)
            {
                // Key guard: with tracking enabled and the state Unchanged or Modified, assigning
                // a different Guid throws. With tracking disabled, or in the Added state, the new
                // key is accepted.
                if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                {
                    throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                }
                // The field is stored before notifying, so PropertyChanged handlers reading Id see
                // the new value.
                _id = value;
                OnPropertyChanged("Id");
            }
        }
    }
    private System.Guid _id;
    [DataMember]
    public string Fk_articulo_componente
    {
        get { return _fk_articulo_componente; }
        set
        {
            // String != compares contents ordinally, so assigning an equal string is ignored, but
            // null and an empty string count as different and trigger a notification.
            if (_fk_articulo_componente != value)
            {
                _fk_articulo_componente = value;

                // Unlike Id, foreign-key style strings have no tracking guard and can change in
                // any state, which marks the tracker Modified unless it is Added or Deleted.
                OnPropertyChanged("Fk_articulo_componente");
            }
        }
    }
    private string _fk_articulo_componente;
    [DataMember]
    public string Desc_articulo
    {
        get { return _desc_articulo; }
        set
        {
            if (_desc_articulo != value)
            {
                _desc_articulo = value;

                OnPropertyChanged("Desc_articulo");
            }
        }
    }
    private string _desc_articulo;
    [DataMember]
    public string Desc_tipo_articulo
    {
        get { return _desc_tipo_articulo; }
        set
        {
            if (_desc_tipo_articulo != value)
            {
                _desc_tipo_articulo = value;
                OnPropertyChanged("Desc_tipo_articulo");
            }
        }
    }
    private string _desc_tipo_articulo;
    [DataMember]
    public string Fk_almacen
    {
        get { return _fk_almacen; }
        set
        {
            if (_fk_almacen != value)
            {
                _fk_almacen = value;

                OnPropertyChanged("Fk_almacen");
            }
        }
    }
    private string _fk_almacen;
    [DataMember]
    public string Desc_almacen
    {
        get { return _desc_almacen; }
        set
        {
            if (_desc_almacen != value)
            {
                _desc_almacen = value;

                OnPropertyChanged("Desc_almacen");
            }
        }
    }
    private string _desc_almacen;
    /// <summary>
    /// Lote, Lote_etiqueta, Lote_cierre, Lote_etiqueta_cierre and Lote_etiqueta_comp are
    /// independent fields, and no setter here copies or checks one against another.
    /// </summary>
    [DataMember]
    public string Lote
    {
        get { return _lote; }
        set
        {
            if (_lote != value)
            {
                _lote = value;

                OnPropertyChanged("Lote");
            }
        }
    }
    private string _lote;
    [DataMember]
    public string Lote_etiqueta
    {
        get { return _lote_etiqueta; }
        set
        {
            if (_lote_etiqueta != value)
            {
                _lote_etiqueta = value;

                OnPropertyChanged("Lote_etiqueta");
            }
        }
    }
    private string _lote_etiqueta;
    [DataMember]
    public Nullable<System.DateTime> Fecha
    {
        get { return _fecha; }
        set
        {
            // Lifted comparison on a nullable DateTime treats null and any value as different. Two
            // DateTime values are equal when their ticks match, even if their Kind differs, so
            // such an assignment raises nothing.
            if (_fecha != value)
            {
                _fecha = value;

                OnPropertyChanged("Fecha");
            }
        }
    }
    private Nullable<System.DateTime> _fecha;
    [DataMember]
    public decimal Cantidad_op
    {
        get { return _cantidad_op; }
        set
        {
            // Decimal equality is numeric, so replacing 1.0m with 1.00m counts as no change: no
            // notification is raised and the field keeps its old scale.
            if (_cantidad_op != value)
            {
                _cantidad_op = value;
                OnPropertyChanged("Cantidad_op");
            }
        }
    }
    private decimal _cantidad_op;
    [DataMember]
    public decimal Cantidad
    {
        get { return _cantidad; }
        set
        {
            // Cantidad and Cantidad_op are stored separately, and nothing here derives one from
            // the other or from Cantidad_teorica or Cantidad_cierre.
            if (_cantidad != value)
            {
                _cantidad = value;

                OnPropertyChanged("Cantidad");
            }
        }
    }
    private decimal _cantidad;
    [DataMember]
    public Nullable<decimal> Litros_componente
    {
        get { return _litros_componente; }
        set
        {
            // For a nullable decimal, going from null to 0 is a change and notifies, while setting
            // null over null does not.
            if (_litros_componente != value)
            {
                _litros_componente = value;

                OnPropertyChanged("Litros_componente");
            }
        }
    }
    private Nullable<decimal> _litros_componente;
    [DataMember]
    public Nullable<decimal> Kg_componente
    {
        get { return _kg_componente; }
        set
        {
            if (_kg_componente != value)
            {
                _kg_componente = value;

                OnPropertyChanged("Kg_componente");
            }
        }
    }
    private Nullable<decimal> _kg_componente;
    [DataMember]
    public Nullable<decimal> Cantidad_teorica
    {
        get { return _cantidad_teorica; }
        set
        {
            // A null Cantidad_teorica is kept as null; no default or zero is substituted.
            if (_cantidad_teorica != value)
            {
                _cantidad_teorica = value;
                OnPropertyChanged("Cantidad_teorica");
            }
        }
    }
    private Nullable<decimal> _cantidad_teorica;
    [DataMember]
    public decimal Cantidad_cierre
    {
        get { return _cantidad_cierre; }
        set
        {
            // Cantidad_cierre is a non-nullable decimal, so it reads 0 until assigned and can
            // never hold null.
            if (_cantidad_cierre != value)
            {
                _cantidad_cierre = value;
                OnPropertyChanged("Cantidad_cierre");
            }
        }
    }
    private decimal _cantidad_cierre;
    [DataMember]
    public Nullable<decimal> Litros_art_principal
    {
        get { return _litros_art_principal; }
        set
        {
            if (_litros_art_principal != value)
            {
                _litros_art_principal = value;

                OnPropertyChanged("Litros_art_principal");
            }
        }
    }
    private Nullable<decimal> _litros_art_principal;
    [DataMember]
    public Nullable<decimal> Precio
    {
        get { return _precio; }
        set
        {
            if (_precio != value)
            {
                _precio = value;

                OnPropertyChanged("Precio");
            }
        }
    }
    private Nullable<decimal> _precio;
    [DataMember]
    public Nullable<short> Orden
    {
        get { return _orden; }
        set
        {
            // Nullable<short> keeps null distinct from 0; going from 0 to null raises the
            // notification.
            if (_orden != value)
            {
                _orden = value;

                OnPropertyChanged("Orden");
            }
        }
    }
    private Nullable<short> _orden;
    [DataMember]
    public Nullable<long> Num_eti_desde
    {
        get { return _num_eti_desde; }
        set
        {
            // Num_eti_desde and Num_eti_hasta are set independently, and no setter enforces any
            // order between them.
            if (_num_eti_desde != value)
            {
                _num_eti_desde = value;

                OnPropertyChanged("Num_eti_desde");
            }
        }
    }
    private Nullable<long> _num_eti_desde;
    [DataMember]
    public Nullable<long> Num_eti_hasta
    {
        get { return _num_eti_hasta; }
        set
        {
            if (_num_eti_hasta != value)
            {
                _num_eti_hasta = value;

                OnPropertyChanged("Num_eti_hasta");
            }
        }
    }
    private Nullable<long> _num_eti_hasta;
    [DataMember]
    public Nullable<short> Fk_do
    {
        get { return _fk_do; }
        set
        {
            if (_fk_do != value)
            {
                _fk_do = value;

                OnPropertyChanged("Fk_do");
            }
        }
    }
    private Nullable<short> _fk_do;
    [DataMember]
    public string Desc_do
    {
        get { return _desc_do; }
        set
        {
            if (_desc_do != value)
            {
                _desc_do = value;
                OnPropertyChanged("Desc_do");
            }
        }
    }
    private string _desc_do;
    [DataMember]
    public System.Guid Fk_cierre
    {
        get { return _fk_cierre; }
        set
        {
            // Guids compare by value; unlike Id, this one has no tracking guard and may change
            // while the object is tracked.
            if (_fk_cierre != value)
            {
                _fk_cierre = value;

                OnPropertyChanged("Fk_cierre");
            }
        }
    }
    private System.Guid _fk_cierre;
    [DataMember]
    public System.Guid Fk_op
    {
        get { return _fk_op; }
        set
        {
            if (_fk_op != value)
            {
                _fk_op = value;

                OnPropertyChanged("Fk_op");
            }
        }
    }
    private System.Guid _fk_op;
    [DataMember]
    public string Fk_serie
    {
        get { return _fk_serie; }
        set
        {
            if (_fk_serie != value)
            {
                _fk_serie = value;

                OnPropertyChanged("Fk_serie");
            }
        }
    }
    private string _fk_serie;
    [DataMember]
    public long Numero
    {
        get { return _numero; }
        set
        {
            if (_numero != value)
            {
                _numero = value;

                OnPropertyChanged("Numero");
            }
        }
    }
    private long _numero;
    [DataMember]
    public System.DateTime Fecha_cierre
    {
        get { return _fecha_cierre; }
        set
        {
            // Non-nullable DateTime defaults to DateTime.MinValue until assigned, so an unset
            // Fecha_cierre reads as that value rather than null.
            if (_fecha_cierre != value)
            {
                _fecha_cierre = value;

                OnPropertyChanged("Fecha_cierre");
            }
        }
    }
    private System.DateTime _fecha_cierre;
    [DataMember]
    public System.Guid Id_cierre
    {
        get { return _id_cierre; }
        set
        {
            if (_id_cierre != value)
            {
                _id_cierre = value;

                OnPropertyChanged("Id_cierre");
            }
        }
    }
    private System.Guid _id_cierre;
    [DataMember]
    public string Lote_cierre
    {
        get { return _lote_cierre; }
        set
        {
            if (_lote_cierre != value)
            {
                _lote_cierre = value;

                OnPropertyChanged("Lote_cierre");
            }
        }
    }
    private string _lote_cierre;
    [DataMember]
    public string Lote_etiqueta_cierre
    {
        get { return _lote_etiqueta_cierre; }
        set
        {
            if (_lote_etiqueta_cierre != value)
            {
                _lote_etiqueta_cierre = value;

                OnPropertyChanged("Lote_etiqueta_cierre");
            }
        }
    }
    private string _lote_etiqueta_cierre;
    [DataMember]
    public Nullable<byte> Num_cierre
    {
        get { return _num_cierre; }
        set
        {
            // Nullable<byte> limits values to 0–255 or null; an out-of-range int must be converted
            // by the caller before assignment.
            if (_num_cierre != value)
            {
                _num_cierre = value;

                OnPropertyChanged("Num_cierre");
            }
        }
    }
    private Nullable<byte> _num_cierre;
    [DataMember]
    public System.Guid Fk_op_componentes
    {
        get { return _fk_op_componentes; }
        set
        {
            if (_fk_op_componentes != value)
            {
                _fk_op_componentes = value;

                OnPropertyChanged("Fk_op_componentes");
            }
        }
    }
    private System.Guid _fk_op_componentes;
    [DataMember]
    public Nullable<bool> Art_sello_do
    {
        get { return _art_sello_do; }
        set
        {
            // A nullable bool has three states, and moving between null, false and true each
            // counts as a change.
            if (_art_sello_do != value)
            {
                _art_sello_do = value;

                OnPropertyChanged("Art_sello_do");
            }
        }
    }
    private Nullable<bool> _art_sello_do;
    [DataMember]
    public Nullable<System.DateTime> Fecha_orden
    {
        get { return _fecha_orden; }
        set
        {
            if (_fecha_orden != value)
            {
                _fecha_orden = value;

                OnPropertyChanged("Fecha_orden");
            }
        }
    }
    private Nullable<System.DateTime> _fecha_orden;
    [DataMember]
    public Nullable<System.DateTime> Fecha_lote
    {
        get { return _fecha_lote; }
        set
        {
            if (_fecha_lote != value)
            {
                _fecha_lote = value;

                OnPropertyChanged("Fecha_lote");
            }
        }
    }
    private Nullable<System.DateTime> _fecha_lote;
    [DataMember]
    public string Codigo_persona
    {
        get { return _codigo_persona; }
        set
        {
            if (_codigo_persona != value)
            {
                _codigo_persona = value;

                OnPropertyChanged("Codigo_persona");
            }
        }
    }
    private string _codigo_persona;
    [DataMember]
    public string NombreCompleto
    {
        get { return _nombreCompleto; }
        set
        {
            if (_nombreCompleto != value)
            {
                _nombreCompleto = value;
                OnPropertyChanged("NombreCompleto");
            }
        }
    }
    private string _nombreCompleto;
    [DataMember]
    public string Codigo_proveedor
    {
        get { return _codigo_proveedor; }
        set
        {
            if (_codigo_proveedor != value)
            {
                _codigo_proveedor = value;

                OnPropertyChanged("Codigo_proveedor");
            }
        }
    }
    private string _codigo_proveedor;
    [DataMember]
    public string Desc_articulo_op
    {
        get { return _desc_articulo_op; }
        set
        {
            if (_desc_articulo_op != value)
            {
                _desc_articulo_op = value;

                OnPropertyChanged("Desc_articulo_op");
            }
        }
    }
    private string _desc_articulo_op;
    [DataMember]
    public string Fk_articulo_op
    {
        get { return _fk_articulo_op; }
        set
        {
            if (_fk_articulo_op != value)
            {
                _fk_articulo_op = value;
                OnPropertyChanged("Fk_articulo_op");
            }
        }
    }
    private string _fk_articulo_op;
    [DataMember]
    public int Centro
    {
        get { return _centro; }
        set
        {
            // Centro is a plain int, so it reads 0 when never assigned.
            if (_centro != value)
            {
                _centro = value;

                OnPropertyChanged("Centro");
            }
        }
    }
    private int _centro;
    [DataMember]
    public string Desc_centro
    {
        get { return _desc_centro; }
        set
        {
            if (_desc_centro != value)
            {
                _desc_centro = value;

                OnPropertyChanged("Desc_centro");
            }
        }
    }
    private string _desc_centro;
    [DataMember]
    public string Codigo_cliente
    {
        get { return _codigo_cliente; }
        set
        {
            if (_codigo_cliente != value)
            {
                _codigo_cliente = value;

                OnPropertyChanged("Codigo_cliente");
            }
        }
    }
    private string _codigo_cliente;
    [DataMember]
    public string Nombre_cliente
    {
        get { return _nombre_cliente; }
        set
        {
            if (_nombre_cliente != value)
            {
                _nombre_cliente = value;

                OnPropertyChanged("Nombre_cliente");
            }
        }
    }
    private string _nombre_cliente;
    [DataMember]
    public string Lote_etiqueta_comp
    {
        get { return _lote_etiqueta_comp; }
        set
        {
            if (_lote_etiqueta_comp != value)
            {
                _lote_etiqueta_comp = value;

                OnPropertyChanged("Lote_etiqueta_comp");
            }
        }
    }
    private string _lote_etiqueta_comp;
    [DataMember]
    public Nullable<int> Añada
    {
        get { return _añada; }
        set
        {
            // Añada uses the property name as it stands, including the ñ, in the PropertyChanged
            // argument, so bindings must use the same spelling.
            if (_añada != value)
            {
                _añada = value;

                OnPropertyChanged("Añada");
            }
        }
    }
    private Nullable<int> _añada;
    [DataMember]
    public Nullable<byte> Tipologia
    {
        get { return _tipologia; }
        set
        {
            if (_tipologia != value)
            {
                _tipologia = value;
                OnPropertyChanged("Tipologia");
            }
        }
    }
    private Nullable<byte> _tipologia;
    [DataMember]
    public Nullable<decimal> Importe
    {
        get { return _importe; }
        set
        {
            if (_importe != value)
            {
                _importe = value;

                OnPropertyChanged("Importe");
            }
        }
    }
    private Nullable<decimal> _importe;
    [DataMember]
    public Nullable<decimal> Pmp
    {
        get { return _pmp; }
        set
        {
            if (_pmp != value)
            {
                _pmp = value;

                OnPropertyChanged("Pmp");
            }
        }
    }
    private Nullable<decimal> _pmp;
    [DataMember]
    public Nullable<decimal> Pmp_lote
    {
        get { return _pmp_lote; }
        set
        {
            if (_pmp_lote != value)
            {
                _pmp_lote = value;

                OnPropertyChanged("Pmp_lote");
            }
        }
    }
    private Nullable<decimal> _pmp_lote;
    [DataMember]
    public Nullable<bool> Producto_supervisor
    {
        get { return _producto_supervisor; }
        set
        {
            if (_producto_supervisor != value)
            {
                _producto_supervisor = value;

                OnPropertyChanged("Producto_supervisor");
            }
        }
    }
    private Nullable<bool> _producto_supervisor;
    [DataMember]
    public byte Tipo_op
    {
        get { return _tipo_op; }
        set
        {
            // Tipo_op is a non-nullable byte and defaults to 0 until assigned.
            if (_tipo_op != value)
            {
                _tipo_op = value;

                OnPropertyChanged("Tipo_op");
            }
        }
    }
    private byte _tipo_op;
    [DataMember]
    public string Fk_envase
    {
        get { return _fk_envase; }
        set
        {
            if (_fk_envase != value)
            {
                _fk_envase = value;

                OnPropertyChanged("Fk_envase");
            }
        }
    }
    private string _fk_envase;
    [DataMember]
    public string Desc_envase
    {
        get { return _desc_envase; }
        set
        {
            if (_desc_envase != value)
            {
                _desc_envase = value;

                OnPropertyChanged("Desc_envase");
            }
        }
    }
    private string _desc_envase;
    [DataMember]
    public string Fk_color
    {
        get { return _fk_color; }
        set
        {
            if (_fk_color != value)
            {
                _fk_color = value;

                OnPropertyChanged("Fk_color");
            }
        }
    }
    private string _fk_color;
    [DataMember]
    public string Desc_color
    {
        get { return _desc_color; }
        set
        {
            if (_desc_color != value)
            {
                _desc_color = value;

                OnPropertyChanged("Desc_color");
            }
        }
    }
    private string _desc_color;
    [DataMember]
    public Nullable<short> Fk_do_art_componente
    {
        get { return _fk_do_art_componente; }
        set
        {
            if (_fk_do_art_componente != value)
            {
                _fk_do_art_componente = value;

                OnPropertyChanged("Fk_do_art_componente");
            }
        }
    }
    private Nullable<short> _fk_do_art_componente;
    [DataMember]
    public string Desc_do_art_componente
    {
        get { return _desc_do_art_componente; }
        set
        {
            if (_desc_do_art_componente != value)
            {
                _desc_do_art_componente = value;
                OnPropertyChanged("Desc_do_art_componente");
            }
        }
    }
    private string _desc_do_art_componente;

    [DataMember]
    public Nullable<int> Añada_art_principal_Cierre
    {
        get { return _añada_art_principal_Cierre; }
        set
        {
            // The PropertyChanged argument here keeps the mixed casing of the property name
            // exactly.
            if (_añada_art_principal_Cierre != value)
            {
                _añada_art_principal_Cierre = value;
                OnPropertyChanged("Añada_art_principal_Cierre");
            }
        }
    }
    private Nullable<int> _añada_art_principal_Cierre;

    [DataMember]
    public Nullable<short> Fk_articulo_tipo
    {
        get { return _fk_articulo_tipo; }
        set
        {
            if (_fk_articulo_tipo != value)
            {
                _fk_articulo_tipo = value;
                OnPropertyChanged("Fk_articulo_tipo");
            }
        }
    }
    private Nullable<short> _fk_articulo_tipo;

    [DataMember]
    public Nullable<bool> Fuera_escandallo
    {
        get { return _fuera_escandallo; }
        set
        {
            // Same compare, store and notify pattern as the other nullable bool properties, with
            // null distinct from false.
            if (_fuera_escandallo != value)
            {
                _fuera_escandallo = value;
                OnPropertyChanged("Fuera_escandallo");
            }
        }
    }
    private Nullable<bool> _fuera_escandallo;

    #endregion

   
    #region INotifyPropertyChanged Members

    /// <summary>
    /// Every primitive setter funnels through here once its value has actually changed. The order
    /// is: update the tracker state, raise the event, then clear PuedeCerrar.
    /// </summary>
    protected virtual void OnPropertyChanged(String propertyName)
    {
        // Added and Deleted are left alone so a new or removed object is not downgraded to
        // Modified. Any other state, including Unchanged, becomes Modified. Reading ChangeTracker
        // here creates one if none exists yet.
        if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
        {
            ChangeTracker.State = ObjectState.Modified;
        }

        // With no subscribers the event is skipped, and the tracker update and PuedeCerrar change
        // still happen.
        if (_propertyChanged != null)
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        // This runs after the event, so handlers invoked for the first change still read
        // PuedeCerrar as true.
        PuedeCerrar = false;
    }

    /// <summary>
    /// Raises only the event, with no tracker state change and no change to PuedeCerrar.
    /// </summary>
    protected virtual void OnNavigationPropertyChanged(String propertyName)
    {
        if (_propertyChanged != null)
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged reference;
    /// binding frameworks do this. It forwards to the private delegate field.
    /// </summary>
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
        add { _propertyChanged += value; }
        remove { _propertyChanged -= value; }
    }
    /// <summary>
    /// Backing delegate for the explicit event; it is null until the first handler is added.
    /// </summary>
    private event PropertyChangedEventHandler _propertyChanged;

    #endregion

    #region ChangeTracking

    /// <summary>
    /// DataMember lets the tracker travel with the data-contract form, while XmlIgnore keeps it out
    /// of XmlSerializer output.
    /// </summary>
    [DataMember]
    [XmlIgnoreAttribute()]
    public ObjectChangeTracker ChangeTracker
    {
        get
        {
            // Lazy creation means reading ChangeTracker never returns null, and the new tracker is
            // wired to HandleObjectStateChanging straight away.
            if (_changeTracker == null)
            {
                _changeTracker = new ObjectChangeTracker();
                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
            return _changeTracker;
        }
        set
        {
            // Unsubscribing from the old tracker first keeps it from calling back into this object
            // after replacement.
            if (_changeTracker != null)
            {
                _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
            }
            // Null is accepted here, and the next read of the getter then builds and subscribes a
            // fresh tracker.
            _changeTracker = value;
            if (_changeTracker != null)
            {
                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
        }
    }
    private ObjectChangeTracker _changeTracker;

    /// <summary>
    /// Reacts only to a move into Deleted; every other state change is ignored.
    /// </summary>
    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
        if (e.NewState == ObjectState.Deleted)
        {
            ClearNavigationProperties();
        }
    }
    /// <summary>
    /// True only between the OnDeserializing and OnDeserialized callbacks; only this class can set
    /// it.
    /// </summary>
    protected bool IsDeserializing { get; private set; }

    /// <summary>
    /// The serializer calls this before restoring members, which raises the flag.
    /// </summary>
    [OnDeserializing]
    public void OnDeserializingMethod(StreamingContext context)
    {
        IsDeserializing = true;
    }

    /// <summary>
    /// Runs after all members are restored: it lowers the flag and then switches tracking on,
    /// creating a tracker if the payload carried none.
    /// </summary>
    [OnDeserialized]
    public void OnDeserializedMethod(StreamingContext context)
    {
        IsDeserializing = false;
        // Until this line, tracking may be off during deserialization, so the key guard on Id does
        // not block restoring it.
        ChangeTracker.ChangeTrackingEnabled = true;
    }

    /// <summary>
    /// Empty here, so deleting this object clears nothing; a derived class can override it to
    /// release references when the state turns Deleted.
    /// </summary>
    protected virtual void ClearNavigationProperties()
    {
    }

    #endregion

}

}
