/*
 * Holds one row of flat data as a serializable, change-tracked object. Each public property wraps
 * a private field, and its setter does nothing when the new value equals the stored one; otherwise
 * it stores the value and calls OnPropertyChanged. OnPropertyChanged is the single funnel shared
 * by every setter: it moves the lazily created ChangeTracker to Modified unless it is Added or
 * Deleted, raises PropertyChanged, and then clears PuedeCerrar. Serie, Numero and Linea also
 * refuse changes while tracking is enabled and the state is anything but Added. The
 * deserialization callbacks switch tracking on once all members are restored, so afterwards those
 * three are locked unless the tracker reports Added.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference = true makes the data contract serializer write each instance once and refer
    /// back to it for repeats, which preserves shared references and cycles in an object graph.
    /// Only members marked DataMember travel through that serializer; PuedeCerrar and
    /// IsDeserializing carry no such mark. Serializable separately opts the type into field-based
    /// formatter serialization.
    /// </summary>
    [DataContract(IsReference = true)]
	[Serializable()]
    public class V_AlbLiqLin : IObjectWithChangeTracker, INotifyPropertyChanged
    {
		/// <summary>
		/// A plain flag kept outside the change tracker. Its own setter raises no notification and
		/// does not touch the tracker state. OnPropertyChanged sets it to false after every
		/// primitive property change, including key changes and any changes made through setters
		/// during deserialization, so a true value means no setter has changed a value since the
		/// last time a caller set it back to true.
		/// </summary>
		public bool PuedeCerrar
		{
			get
			{
				return this._PuedeCerrar;
			}
			// There is no equality check here, and nothing in this class ever sets the flag back
			// to true; a caller that wants to mark the object clean again must assign true itself.
			set
			{
				this._PuedeCerrar = value;
			}
		}
		/// <summary>
		/// The true default comes from a field initializer, so it applies to instances built with
		/// new. Data contract deserialization creates objects without running field initializers or
		/// constructors, so a deserialized instance starts with the field false.
		/// </summary>
		private bool _PuedeCerrar = true;
		

        #region Primitive Properties
    
        /// <summary>
        /// Serie is one of three properties guarded like a key; the others are Numero and Linea.
        /// String != compares contents, so assigning an equal string taken from a different source
        /// skips both the guard and the notification. Example: with tracking enabled, state
        /// Unchanged and "A" stored, setting "A" returns silently, while setting "B" throws and "A"
        /// stays in place.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Reading ChangeTracker here creates a tracker on first access, so even this
                    // check allocates one. Both conditions must hold for the throw: with tracking
                    // off any state may change the key, and in Added the key may change even while
                    // tracking is on. Because the check comes before the assignment, a throw
                    // leaves the field, the tracker state and PuedeCerrar exactly as they were.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is assigned before OnPropertyChanged runs, so PropertyChanged
                    // handlers that read Serie already see the new value.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Numero uses the same key guard as Serie, comparing long values numerically. The
        /// exception text names the property, which lets a caller tell which key member was
        /// rejected.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                // On a fresh instance the field holds the default 0, so assigning 0 neither throws
                // nor notifies, whatever the tracker state.
                if (_numero != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Linea is the third key member, with the same guard. Its range is -32768 to 32767.
        /// Callers holding an int need an explicit cast, and in an unchecked context that cast
        /// wraps: (short)40000 gives -25536, which would then be stored as the key value.
        /// </summary>
        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
    
        /// <summary>
        /// From here on the setters have no key guard. They accept a change in any tracker state,
        /// including Deleted, where OnPropertyChanged leaves the state at Deleted but still raises
        /// the event and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                // Null counts as a distinct value: null != "x" is true, so clearing a stored
                // string notifies, while assigning null over null does nothing.
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;
    
        /// <summary>
        /// Tipo_seccion and C_postal are free-form strings stored exactly as given. No trimming,
        /// length check or format check happens here, so an empty string and null are kept as two
        /// different values.
        /// </summary>
        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                if (_tipo_seccion != value)
                {
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
    
        [DataMember]
        public string C_postal
        {
            get { return _c_postal; }
            set
            {
                if (_c_postal != value)
                {
                    _c_postal = value;
                    OnPropertyChanged("C_postal");
                }
            }
        }
        private string _c_postal;
    
        /// <summary>
        /// Nullable&lt;int&gt; comparison is lifted: null and 0 differ, so replacing 0 with null,
        /// or null with 0, notifies, and null over null does not. Values are not validated, so
        /// negative numbers are stored as given.
        /// </summary>
        [DataMember]
        public Nullable<int> Envase
        {
            get { return _envase; }
            set
            {
                if (_envase != value)
                {
                    _envase = value;
                    OnPropertyChanged("Envase");
                }
            }
        }
        private Nullable<int> _envase;
    
        /// <summary>
        /// Bultos follows the same lifted comparison as Envase; for example, 3 to null notifies and
        /// null to null is a no-op.
        /// </summary>
        [DataMember]
        public Nullable<int> Bultos
        {
            get { return _bultos; }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private Nullable<int> _bultos;
    
        /// <summary>
        /// Decimal equality ignores scale: 1.0m and 1.00m compare equal. So assigning 1.00m when
        /// 1.0m is stored is skipped, and the field keeps scale 1, which shows up when the value is
        /// formatted with ToString.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_con_tara
        {
            get { return _cantidad_con_tara; }
            set
            {
                if (_cantidad_con_tara != value)
                {
                    _cantidad_con_tara = value;
                    OnPropertyChanged("Cantidad_con_tara");
                }
            }
        }
        private Nullable<decimal> _cantidad_con_tara;
    
        /// <summary>
        /// The quantity properties are independent fields. Nothing in this class derives one from
        /// another; setting Cantidad_con_tara or Cantidad_tara does not recompute Cantidad_bruta or
        /// Cantidad_neta, so callers must keep any relation between them consistent.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_tara
        {
            get { return _cantidad_tara; }
            set
            {
                if (_cantidad_tara != value)
                {
                    _cantidad_tara = value;
                    OnPropertyChanged("Cantidad_tara");
                }
            }
        }
        private Nullable<decimal> _cantidad_tara;
    
        /// <summary>
        /// Each of these quantity setters raises its own notification, so a caller updating three
        /// related quantities produces three PropertyChanged events and three passes through the
        /// state logic.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_bruta
        {
            get { return _cantidad_bruta; }
            set
            {
                if (_cantidad_bruta != value)
                {
                    _cantidad_bruta = value;
                    OnPropertyChanged("Cantidad_bruta");
                }
            }
        }
        private Nullable<decimal> _cantidad_bruta;
    
        /// <summary>
        /// Stores whatever decimal is passed, including negatives and null; no rounding is applied,
        /// so the stored scale is exactly the caller's.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_neta
        {
            get { return _cantidad_neta; }
            set
            {
                if (_cantidad_neta != value)
                {
                    _cantidad_neta = value;
                    OnPropertyChanged("Cantidad_neta");
                }
            }
        }
        private Nullable<decimal> _cantidad_neta;
    
        /// <summary>
        /// Precio uses the same scale-insensitive decimal comparison as the quantities; 2.50m over
        /// 2.5m is treated as no change and keeps the old representation.
        /// </summary>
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
    
        /// <summary>
        /// First of four parallel numbered slots (Finca, Finca2, Finca3, Finca4, with matching
        /// Cantidad_finca_N, Desc_finca, Parcela and Desc_parcela members). Each slot is a separate
        /// field; setting one never touches another, and nothing enforces that slots fill in order
        /// or that a slot's members are set together.
        /// </summary>
        [DataMember]
        public Nullable<int> Finca
        {
            get { return _finca; }
            set
            {
                if (_finca != value)
                {
                    _finca = value;
                    OnPropertyChanged("Finca");
                }
            }
        }
        private Nullable<int> _finca;
    
        /// <summary>
        /// Uses the underscore-plus-digit spelling (Cantidad_finca_1), unlike Finca2 or Desc_finca2
        /// elsewhere in the same slot group. PropertyChanged carries exactly these strings, so
        /// listeners must match each spelling as written.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_finca_1
        {
            get { return _cantidad_finca_1; }
            set
            {
                if (_cantidad_finca_1 != value)
                {
                    _cantidad_finca_1 = value;
                    OnPropertyChanged("Cantidad_finca_1");
                }
            }
        }
        private Nullable<decimal> _cantidad_finca_1;
    
        /// <summary>
        /// A description stored next to Finca but not looked up from it; changing Finca leaves
        /// Desc_finca unchanged unless the caller updates it too.
        /// </summary>
        [DataMember]
        public string Desc_finca
        {
            get { return _desc_finca; }
            set
            {
                if (_desc_finca != value)
                {
                    _desc_finca = value;
                    OnPropertyChanged("Desc_finca");
                }
            }
        }
        private string _desc_finca;
    
        /// <summary>
        /// Parcela is an int? while Parcela_f1 to Parcela_f4 further down are strings; the two sets
        /// are separate fields and are not kept in step by this class.
        /// </summary>
        [DataMember]
        public Nullable<int> Parcela
        {
            get { return _parcela; }
            set
            {
                if (_parcela != value)
                {
                    _parcela = value;
                    OnPropertyChanged("Parcela");
                }
            }
        }
        private Nullable<int> _parcela;
    
        [DataMember]
        public string Desc_parcela
        {
            get { return _desc_parcela; }
            set
            {
                if (_desc_parcela != value)
                {
                    _desc_parcela = value;
                    OnPropertyChanged("Desc_parcela");
                }
            }
        }
        private string _desc_parcela;
    
        /// <summary>
        /// Second slot of the Finca group; its members follow the same independent-field rule as
        /// slot one.
        /// </summary>
        [DataMember]
        public Nullable<int> Finca2
        {
            get { return _finca2; }
            set
            {
                if (_finca2 != value)
                {
                    _finca2 = value;
                    OnPropertyChanged("Finca2");
                }
            }
        }
        private Nullable<int> _finca2;
    
        /// <summary>
        /// Like the other slots' quantities, nothing here sums Cantidad_finca_1 to Cantidad_finca_4
        /// or checks them against any total quantity.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_finca_2
        {
            get { return _cantidad_finca_2; }
            set
            {
                if (_cantidad_finca_2 != value)
                {
                    _cantidad_finca_2 = value;
                    OnPropertyChanged("Cantidad_finca_2");
                }
            }
        }
        private Nullable<decimal> _cantidad_finca_2;
    
        [DataMember]
        public string Desc_finca2
        {
            get { return _desc_finca2; }
            set
            {
                if (_desc_finca2 != value)
                {
                    _desc_finca2 = value;
                    OnPropertyChanged("Desc_finca2");
                }
            }
        }
        private string _desc_finca2;
    
        [DataMember]
        public Nullable<int> Parcela2
        {
            get { return _parcela2; }
            set
            {
                if (_parcela2 != value)
                {
                    _parcela2 = value;
                    OnPropertyChanged("Parcela2");
                }
            }
        }
        private Nullable<int> _parcela2;
    
        [DataMember]
        public string Desc_parcela2
        {
            get { return _desc_parcela2; }
            set
            {
                if (_desc_parcela2 != value)
                {
                    _desc_parcela2 = value;
                    OnPropertyChanged("Desc_parcela2");
                }
            }
        }
        private string _desc_parcela2;
    
        /// <summary>
        /// Third slot of the Finca group; assigning it alone produces a single notification for
        /// Finca3 and nothing for its companions.
        /// </summary>
        [DataMember]
        public Nullable<int> Finca3
        {
            get { return _finca3; }
            set
            {
                if (_finca3 != value)
                {
                    _finca3 = value;
                    OnPropertyChanged("Finca3");
                }
            }
        }
        private Nullable<int> _finca3;
    
        [DataMember]
        public Nullable<decimal> Cantidad_finca_3
        {
            get { return _cantidad_finca_3; }
            set
            {
                if (_cantidad_finca_3 != value)
                {
                    _cantidad_finca_3 = value;
                    OnPropertyChanged("Cantidad_finca_3");
                }
            }
        }
        private Nullable<decimal> _cantidad_finca_3;
    
        [DataMember]
        public string Desc_finca3
        {
            get { return _desc_finca3; }
            set
            {
                if (_desc_finca3 != value)
                {
                    _desc_finca3 = value;
                    OnPropertyChanged("Desc_finca3");
                }
            }
        }
        private string _desc_finca3;
    
        [DataMember]
        public Nullable<int> Parcela3
        {
            get { return _parcela3; }
            set
            {
                if (_parcela3 != value)
                {
                    _parcela3 = value;
                    OnPropertyChanged("Parcela3");
                }
            }
        }
        private Nullable<int> _parcela3;
    
        [DataMember]
        public string Desc_parcela3
        {
            get { return _desc_parcela3; }
            set
            {
                if (_desc_parcela3 != value)
                {
                    _desc_parcela3 = value;
                    OnPropertyChanged("Desc_parcela3");
                }
            }
        }
        private string _desc_parcela3;
    
        /// <summary>
        /// Fourth and last slot of this group. The class has no fifth slot, so any further entries
        /// cannot be represented on this object.
        /// </summary>
        [DataMember]
        public Nullable<int> Finca4
        {
            get { return _finca4; }
            set
            {
                if (_finca4 != value)
                {
                    _finca4 = value;
                    OnPropertyChanged("Finca4");
                }
            }
        }
        private Nullable<int> _finca4;
    
        [DataMember]
        public Nullable<decimal> Cantidad_finca_4
        {
            get { return _cantidad_finca_4; }
            set
            {
                if (_cantidad_finca_4 != value)
                {
                    _cantidad_finca_4 = value;
                    OnPropertyChanged("Cantidad_finca_4");
                }
            }
        }
        private Nullable<decimal> _cantidad_finca_4;
    
        [DataMember]
        public string Desc_finca4
        {
            get { return _desc_finca4; }
            set
            {
                if (_desc_finca4 != value)
                {
                    _desc_finca4 = value;
                    OnPropertyChanged("Desc_finca4");
                }
            }
        }
        private string _desc_finca4;
    
        [DataMember]
        public Nullable<int> Parcela4
        {
            get { return _parcela4; }
            set
            {
                if (_parcela4 != value)
                {
                    _parcela4 = value;
                    OnPropertyChanged("Parcela4");
                }
            }
        }
        private Nullable<int> _parcela4;
    
        [DataMember]
        public string Desc_parcela4
        {
            get { return _desc_parcela4; }
            set
            {
                if (_desc_parcela4 != value)
                {
                    _desc_parcela4 = value;
                    OnPropertyChanged("Desc_parcela4");
                }
            }
        }
        private string _desc_parcela4;
    
        /// <summary>
        /// Almacen, Lote and Observaciones accept any string with no length limit here; they are
        /// stored as given and notify on any difference, including changes only in letter case,
        /// because string != is ordinal.
        /// </summary>
        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;
    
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
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;
    
        /// <summary>
        /// A Nullable&lt;byte&gt; holds 0 to 255 or null; an int value outside that range needs an
        /// explicit cast from the caller, which wraps in an unchecked context (for example
        /// (byte)300 is 44).
        /// </summary>
        [DataMember]
        public Nullable<byte> Destino_uva
        {
            get { return _destino_uva; }
            set
            {
                if (_destino_uva != value)
                {
                    _destino_uva = value;
                    OnPropertyChanged("Destino_uva");
                }
            }
        }
        private Nullable<byte> _destino_uva;
    
        /// <summary>
        /// Doc_guia and Doc_relacion are independent int? values with no lookup or check against
        /// other data in this class.
        /// </summary>
        [DataMember]
        public Nullable<int> Doc_guia
        {
            get { return _doc_guia; }
            set
            {
                if (_doc_guia != value)
                {
                    _doc_guia = value;
                    OnPropertyChanged("Doc_guia");
                }
            }
        }
        private Nullable<int> _doc_guia;
    
        [DataMember]
        public Nullable<int> Doc_relacion
        {
            get { return _doc_relacion; }
            set
            {
                if (_doc_relacion != value)
                {
                    _doc_relacion = value;
                    OnPropertyChanged("Doc_relacion");
                }
            }
        }
        private Nullable<int> _doc_relacion;
    
        /// <summary>
        /// Do_1, Do_2 and Do_3 pair by name with Desc_Do1 to Desc_Do3, but each is a separate
        /// field; changing a code does not refresh its description.
        /// </summary>
        [DataMember]
        public Nullable<short> Do_1
        {
            get { return _do_1; }
            set
            {
                if (_do_1 != value)
                {
                    _do_1 = value;
                    OnPropertyChanged("Do_1");
                }
            }
        }
        private Nullable<short> _do_1;
    
        [DataMember]
        public Nullable<short> Do_2
        {
            get { return _do_2; }
            set
            {
                if (_do_2 != value)
                {
                    _do_2 = value;
                    OnPropertyChanged("Do_2");
                }
            }
        }
        private Nullable<short> _do_2;
    
        [DataMember]
        public Nullable<short> Do_3
        {
            get { return _do_3; }
            set
            {
                if (_do_3 != value)
                {
                    _do_3 = value;
                    OnPropertyChanged("Do_3");
                }
            }
        }
        private Nullable<short> _do_3;
    
        /// <summary>
        /// A non-nullable bool that starts false. It is independent of No_traspasar_rvc: the
        /// setters do not check one against the other, so both may be true at once.
        /// </summary>
        [DataMember]
        public bool Traspasado_rvc
        {
            get { return _traspasado_rvc; }
            set
            {
                if (_traspasado_rvc != value)
                {
                    _traspasado_rvc = value;
                    OnPropertyChanged("Traspasado_rvc");
                }
            }
        }
        private bool _traspasado_rvc;
    
        /// <summary>
        /// Setting this to its current value is a no-op, so toggling it twice in a row produces two
        /// notifications and leaves the tracker Modified, even though the final value matches the
        /// original.
        /// </summary>
        [DataMember]
        public bool No_traspasar_rvc
        {
            get { return _no_traspasar_rvc; }
            set
            {
                if (_no_traspasar_rvc != value)
                {
                    _no_traspasar_rvc = value;
                    OnPropertyChanged("No_traspasar_rvc");
                }
            }
        }
        private bool _no_traspasar_rvc;
    
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so assigning the same instant
        /// with a different Kind is treated as no change and the old Kind is kept. The Nullable
        /// wrapper adds null as a separate value.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_ult_envio_rvc
        {
            get { return _fecha_ult_envio_rvc; }
            set
            {
                if (_fecha_ult_envio_rvc != value)
                {
                    _fecha_ult_envio_rvc = value;
                    OnPropertyChanged("Fecha_ult_envio_rvc");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_ult_envio_rvc;
    
        /// <summary>
        /// Nullable&lt;short&gt;: the range is -32768 to 32767, or null. No lookup against other
        /// data happens here.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("Fk_codigo_reparto");
                }
            }
        }
        private Nullable<short> _fk_codigo_reparto;
    
        /// <summary>
        /// The Desc_ strings that follow are stored independently of the codes they sit beside;
        /// changing Serie, Articulo or any other code never refreshes them.
        /// </summary>
        [DataMember]
        public string Desc_serie
        {
            get { return _desc_serie; }
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private string _desc_serie;
    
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
        public string Desc_Do1
        {
            get { return _desc_Do1; }
            set
            {
                if (_desc_Do1 != value)
                {
                    _desc_Do1 = value;
                    OnPropertyChanged("Desc_Do1");
                }
            }
        }
        private string _desc_Do1;
    
        [DataMember]
        public string Desc_Do2
        {
            get { return _desc_Do2; }
            set
            {
                if (_desc_Do2 != value)
                {
                    _desc_Do2 = value;
                    OnPropertyChanged("Desc_Do2");
                }
            }
        }
        private string _desc_Do2;
    
        [DataMember]
        public string Desc_Do3
        {
            get { return _desc_Do3; }
            set
            {
                if (_desc_Do3 != value)
                {
                    _desc_Do3 = value;
                    OnPropertyChanged("Desc_Do3");
                }
            }
        }
        private string _desc_Do3;
    
        /// <summary>
        /// Paraje is a free-form string with the same ordinal, null-aware change detection as the
        /// other strings.
        /// </summary>
        [DataMember]
        public string Paraje
        {
            get { return _paraje; }
            set
            {
                if (_paraje != value)
                {
                    _paraje = value;
                    OnPropertyChanged("Paraje");
                }
            }
        }
        private string _paraje;
    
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
    
        /// <summary>
        /// Id is not guarded like Serie, Numero and Linea: it can be replaced on a tracked
        /// Unchanged entity, which simply moves the tracker to Modified.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// A non-nullable int whose default is 0, so this field cannot express a missing value; a
        /// fresh instance assigned 0 raises nothing.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        /// <summary>
        /// A non-nullable DateTime starting at DateTime.MinValue; assigning MinValue to a fresh
        /// instance is a no-op, and the Kind note on Fecha_ult_envio_rvc applies here as well.
        /// </summary>
        [DataMember]
        public System.DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.DateTime _fecha;
    
        /// <summary>
        /// Stored as a single string; nothing here splits or parses it, so any structure inside it
        /// belongs to callers.
        /// </summary>
        [DataMember]
        public string Tags_articulo
        {
            get { return _tags_articulo; }
            set
            {
                if (_tags_articulo != value)
                {
                    _tags_articulo = value;
                    OnPropertyChanged("Tags_articulo");
                }
            }
        }
        private string _tags_articulo;
    
        /// <summary>
        /// Rendimiento_anterior and Fecha_cambio_rendimiento are separate setters; updating one
        /// does not stamp or clear the other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Rendimiento_anterior
        {
            get { return _rendimiento_anterior; }
            set
            {
                if (_rendimiento_anterior != value)
                {
                    _rendimiento_anterior = value;
                    OnPropertyChanged("Rendimiento_anterior");
                }
            }
        }
        private Nullable<decimal> _rendimiento_anterior;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cambio_rendimiento
        {
            get { return _fecha_cambio_rendimiento; }
            set
            {
                if (_fecha_cambio_rendimiento != value)
                {
                    _fecha_cambio_rendimiento = value;
                    OnPropertyChanged("Fecha_cambio_rendimiento");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cambio_rendimiento;
    
        /// <summary>
        /// Fk_seccion is a non-nullable int paired by name with Desc_seccion; like the other pairs,
        /// the description is not derived from the code.
        /// </summary>
        [DataMember]
        public int Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private int _fk_seccion;
    
        [DataMember]
        public string Desc_seccion
        {
            get { return _desc_seccion; }
            set
            {
                if (_desc_seccion != value)
                {
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
        private string _desc_seccion;
    
        /// <summary>
        /// The property name contains ñ, and that exact string is passed to OnPropertyChanged.
        /// Listeners and bindings that match on names must use the same character, not an ASCII
        /// substitute.
        /// </summary>
        [DataMember]
        public int Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private int _fk_campaña;
    
        [DataMember]
        public string Desc_campaña
        {
            get { return _desc_campaña; }
            set
            {
                if (_desc_campaña != value)
                {
                    _desc_campaña = value;
                    OnPropertyChanged("Desc_campaña");
                }
            }
        }
        private string _desc_campaña;
    
        /// <summary>
        /// Desc_unidad and Desc_unidad_breve are two independent strings; neither is produced from
        /// the other.
        /// </summary>
        [DataMember]
        public string Desc_unidad
        {
            get { return _desc_unidad; }
            set
            {
                if (_desc_unidad != value)
                {
                    _desc_unidad = value;
                    OnPropertyChanged("Desc_unidad");
                }
            }
        }
        private string _desc_unidad;
    
        [DataMember]
        public string Desc_unidad_breve
        {
            get { return _desc_unidad_breve; }
            set
            {
                if (_desc_unidad_breve != value)
                {
                    _desc_unidad_breve = value;
                    OnPropertyChanged("Desc_unidad_breve");
                }
            }
        }
        private string _desc_unidad_breve;
    
        /// <summary>
        /// Fk_unidad_c_neta_corregida and its description are kept apart from Cantidad_neta;
        /// nothing in this class applies a correction to any quantity.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_unidad_c_neta_corregida
        {
            get { return _fk_unidad_c_neta_corregida; }
            set
            {
                if (_fk_unidad_c_neta_corregida != value)
                {
                    _fk_unidad_c_neta_corregida = value;
                    OnPropertyChanged("Fk_unidad_c_neta_corregida");
                }
            }
        }
        private Nullable<short> _fk_unidad_c_neta_corregida;
    
        [DataMember]
        public string Desc_unidad_c_neta_corregida
        {
            get { return _desc_unidad_c_neta_corregida; }
            set
            {
                if (_desc_unidad_c_neta_corregida != value)
                {
                    _desc_unidad_c_neta_corregida = value;
                    OnPropertyChanged("Desc_unidad_c_neta_corregida");
                }
            }
        }
        private string _desc_unidad_c_neta_corregida;
    
        /// <summary>
        /// Pc_correccion and Pc_correccion_importe are stored as given, with no range check; this
        /// class never applies either one to Precio or to a quantity.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Pc_correccion
        {
            get { return _pc_correccion; }
            set
            {
                if (_pc_correccion != value)
                {
                    _pc_correccion = value;
                    OnPropertyChanged("Pc_correccion");
                }
            }
        }
        private Nullable<decimal> _pc_correccion;
    
        [DataMember]
        public Nullable<decimal> Pc_correccion_importe
        {
            get { return _pc_correccion_importe; }
            set
            {
                if (_pc_correccion_importe != value)
                {
                    _pc_correccion_importe = value;
                    OnPropertyChanged("Pc_correccion_importe");
                }
            }
        }
        private Nullable<decimal> _pc_correccion_importe;
    
        /// <summary>
        /// Clasificacion_ECO and Desc_clasificacion_Eco differ in letter case; event names are
        /// compared as exact strings by listeners, so each must be spelled as written.
        /// </summary>
        [DataMember]
        public Nullable<byte> Clasificacion_ECO
        {
            get { return _clasificacion_ECO; }
            set
            {
                if (_clasificacion_ECO != value)
                {
                    _clasificacion_ECO = value;
                    OnPropertyChanged("Clasificacion_ECO");
                }
            }
        }
        private Nullable<byte> _clasificacion_ECO;
    
        [DataMember]
        public string Desc_clasificacion_Eco
        {
            get { return _desc_clasificacion_Eco; }
            set
            {
                if (_desc_clasificacion_Eco != value)
                {
                    _desc_clasificacion_Eco = value;
                    OnPropertyChanged("Desc_clasificacion_Eco");
                }
            }
        }
        private string _desc_clasificacion_Eco;
    
        /// <summary>
        /// A non-nullable short starting at 0; no set of allowed values is enforced here.
        /// </summary>
        [DataMember]
        public short Tipo_liq
        {
            get { return _tipo_liq; }
            set
            {
                if (_tipo_liq != value)
                {
                    _tipo_liq = value;
                    OnPropertyChanged("Tipo_liq");
                }
            }
        }
        private short _tipo_liq;
    
        /// <summary>
        /// Start of another four-slot set, with the suffix digit written directly (Poligono1 to
        /// Poligono4). The related sets use different spellings (_f1 to _f4, _p1 to _p4, Id_finca1,
        /// Sup_parcela1), and every member is an independent field with its own notification.
        /// </summary>
        [DataMember]
        public string Poligono1
        {
            get { return _poligono1; }
            set
            {
                if (_poligono1 != value)
                {
                    _poligono1 = value;
                    OnPropertyChanged("Poligono1");
                }
            }
        }
        private string _poligono1;
    
        [DataMember]
        public string Poligono2
        {
            get { return _poligono2; }
            set
            {
                if (_poligono2 != value)
                {
                    _poligono2 = value;
                    OnPropertyChanged("Poligono2");
                }
            }
        }
        private string _poligono2;
    
        [DataMember]
        public string Poligono3
        {
            get { return _poligono3; }
            set
            {
                if (_poligono3 != value)
                {
                    _poligono3 = value;
                    OnPropertyChanged("Poligono3");
                }
            }
        }
        private string _poligono3;
    
        [DataMember]
        public string Poligono4
        {
            get { return _poligono4; }
            set
            {
                if (_poligono4 != value)
                {
                    _poligono4 = value;
                    OnPropertyChanged("Poligono4");
                }
            }
        }
        private string _poligono4;
    
        /// <summary>
        /// Parcela_f1 to Parcela_f4 are strings and are unrelated in code to the int? Parcela,
        /// Parcela2, Parcela3 and Parcela4 above.
        /// </summary>
        [DataMember]
        public string Parcela_f1
        {
            get { return _parcela_f1; }
            set
            {
                if (_parcela_f1 != value)
                {
                    _parcela_f1 = value;
                    OnPropertyChanged("Parcela_f1");
                }
            }
        }
        private string _parcela_f1;
    
        [DataMember]
        public string Parcela_f2
        {
            get { return _parcela_f2; }
            set
            {
                if (_parcela_f2 != value)
                {
                    _parcela_f2 = value;
                    OnPropertyChanged("Parcela_f2");
                }
            }
        }
        private string _parcela_f2;
    
        [DataMember]
        public string Parcela_f3
        {
            get { return _parcela_f3; }
            set
            {
                if (_parcela_f3 != value)
                {
                    _parcela_f3 = value;
                    OnPropertyChanged("Parcela_f3");
                }
            }
        }
        private string _parcela_f3;
    
        [DataMember]
        public string Parcela_f4
        {
            get { return _parcela_f4; }
            set
            {
                if (_parcela_f4 != value)
                {
                    _parcela_f4 = value;
                    OnPropertyChanged("Parcela_f4");
                }
            }
        }
        private string _parcela_f4;
    
        [DataMember]
        public string Recinto_f1
        {
            get { return _recinto_f1; }
            set
            {
                if (_recinto_f1 != value)
                {
                    _recinto_f1 = value;
                    OnPropertyChanged("Recinto_f1");
                }
            }
        }
        private string _recinto_f1;
    
        [DataMember]
        public string Recinto_f2
        {
            get { return _recinto_f2; }
            set
            {
                if (_recinto_f2 != value)
                {
                    _recinto_f2 = value;
                    OnPropertyChanged("Recinto_f2");
                }
            }
        }
        private string _recinto_f2;
    
        [DataMember]
        public string Recinto_f3
        {
            get { return _recinto_f3; }
            set
            {
                if (_recinto_f3 != value)
                {
                    _recinto_f3 = value;
                    OnPropertyChanged("Recinto_f3");
                }
            }
        }
        private string _recinto_f3;
    
        [DataMember]
        public string Recinto_f4
        {
            get { return _recinto_f4; }
            set
            {
                if (_recinto_f4 != value)
                {
                    _recinto_f4 = value;
                    OnPropertyChanged("Recinto_f4");
                }
            }
        }
        private string _recinto_f4;
    
        /// <summary>
        /// Nullable&lt;byte&gt; per slot; null and 0 are distinct, so clearing to null after 0
        /// raises a notification.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_agricultura_f1
        {
            get { return _tipo_agricultura_f1; }
            set
            {
                if (_tipo_agricultura_f1 != value)
                {
                    _tipo_agricultura_f1 = value;
                    OnPropertyChanged("Tipo_agricultura_f1");
                }
            }
        }
        private Nullable<byte> _tipo_agricultura_f1;
    
        [DataMember]
        public Nullable<byte> Tipo_agricultura_f2
        {
            get { return _tipo_agricultura_f2; }
            set
            {
                if (_tipo_agricultura_f2 != value)
                {
                    _tipo_agricultura_f2 = value;
                    OnPropertyChanged("Tipo_agricultura_f2");
                }
            }
        }
        private Nullable<byte> _tipo_agricultura_f2;
    
        [DataMember]
        public Nullable<byte> Tipo_agricultura_f3
        {
            get { return _tipo_agricultura_f3; }
            set
            {
                if (_tipo_agricultura_f3 != value)
                {
                    _tipo_agricultura_f3 = value;
                    OnPropertyChanged("Tipo_agricultura_f3");
                }
            }
        }
        private Nullable<byte> _tipo_agricultura_f3;
    
        [DataMember]
        public Nullable<byte> Tipo_agricultura_f4
        {
            get { return _tipo_agricultura_f4; }
            set
            {
                if (_tipo_agricultura_f4 != value)
                {
                    _tipo_agricultura_f4 = value;
                    OnPropertyChanged("Tipo_agricultura_f4");
                }
            }
        }
        private Nullable<byte> _tipo_agricultura_f4;
    
        /// <summary>
        /// Eight string codes, four with _f and four with _p suffixes; no format validation or
        /// cross-checking between the two sets happens here.
        /// </summary>
        [DataMember]
        public string Codigo_pv_rvc_f1
        {
            get { return _codigo_pv_rvc_f1; }
            set
            {
                if (_codigo_pv_rvc_f1 != value)
                {
                    _codigo_pv_rvc_f1 = value;
                    OnPropertyChanged("Codigo_pv_rvc_f1");
                }
            }
        }
        private string _codigo_pv_rvc_f1;
    
        [DataMember]
        public string Codigo_pv_rvc_f2
        {
            get { return _codigo_pv_rvc_f2; }
            set
            {
                if (_codigo_pv_rvc_f2 != value)
                {
                    _codigo_pv_rvc_f2 = value;
                    OnPropertyChanged("Codigo_pv_rvc_f2");
                }
            }
        }
        private string _codigo_pv_rvc_f2;
    
        [DataMember]
        public string Codigo_pv_rvc_f3
        {
            get { return _codigo_pv_rvc_f3; }
            set
            {
                if (_codigo_pv_rvc_f3 != value)
                {
                    _codigo_pv_rvc_f3 = value;
                    OnPropertyChanged("Codigo_pv_rvc_f3");
                }
            }
        }
        private string _codigo_pv_rvc_f3;
    
        [DataMember]
        public string Codigo_pv_rvc_f4
        {
            get { return _codigo_pv_rvc_f4; }
            set
            {
                if (_codigo_pv_rvc_f4 != value)
                {
                    _codigo_pv_rvc_f4 = value;
                    OnPropertyChanged("Codigo_pv_rvc_f4");
                }
            }
        }
        private string _codigo_pv_rvc_f4;
    
        [DataMember]
        public string Codigo_pv_rvc_p1
        {
            get { return _codigo_pv_rvc_p1; }
            set
            {
                if (_codigo_pv_rvc_p1 != value)
                {
                    _codigo_pv_rvc_p1 = value;
                    OnPropertyChanged("Codigo_pv_rvc_p1");
                }
            }
        }
        private string _codigo_pv_rvc_p1;
    
        [DataMember]
        public string Codigo_pv_rvc_p2
        {
            get { return _codigo_pv_rvc_p2; }
            set
            {
                if (_codigo_pv_rvc_p2 != value)
                {
                    _codigo_pv_rvc_p2 = value;
                    OnPropertyChanged("Codigo_pv_rvc_p2");
                }
            }
        }
        private string _codigo_pv_rvc_p2;
    
        [DataMember]
        public string Codigo_pv_rvc_p3
        {
            get { return _codigo_pv_rvc_p3; }
            set
            {
                if (_codigo_pv_rvc_p3 != value)
                {
                    _codigo_pv_rvc_p3 = value;
                    OnPropertyChanged("Codigo_pv_rvc_p3");
                }
            }
        }
        private string _codigo_pv_rvc_p3;
    
        [DataMember]
        public string Codigo_pv_rvc_p4
        {
            get { return _codigo_pv_rvc_p4; }
            set
            {
                if (_codigo_pv_rvc_p4 != value)
                {
                    _codigo_pv_rvc_p4 = value;
                    OnPropertyChanged("Codigo_pv_rvc_p4");
                }
            }
        }
        private string _codigo_pv_rvc_p4;
    
        /// <summary>
        /// Id_finca1 to Id_finca4 are strings, unlike the int? Finca slots, and are not kept in
        /// step with them.
        /// </summary>
        [DataMember]
        public string Id_finca1
        {
            get { return _id_finca1; }
            set
            {
                if (_id_finca1 != value)
                {
                    _id_finca1 = value;
                    OnPropertyChanged("Id_finca1");
                }
            }
        }
        private string _id_finca1;
    
        [DataMember]
        public string Id_finca2
        {
            get { return _id_finca2; }
            set
            {
                if (_id_finca2 != value)
                {
                    _id_finca2 = value;
                    OnPropertyChanged("Id_finca2");
                }
            }
        }
        private string _id_finca2;
    
        [DataMember]
        public string Id_finca3
        {
            get { return _id_finca3; }
            set
            {
                if (_id_finca3 != value)
                {
                    _id_finca3 = value;
                    OnPropertyChanged("Id_finca3");
                }
            }
        }
        private string _id_finca3;
    
        [DataMember]
        public string Id_finca4
        {
            get { return _id_finca4; }
            set
            {
                if (_id_finca4 != value)
                {
                    _id_finca4 = value;
                    OnPropertyChanged("Id_finca4");
                }
            }
        }
        private string _id_finca4;
    
        /// <summary>
        /// A three-state value: true, false or null. Each transition between any two of these
        /// notifies.
        /// </summary>
        [DataMember]
        public Nullable<bool> Cava_guarda_superior
        {
            get { return _cava_guarda_superior; }
            set
            {
                if (_cava_guarda_superior != value)
                {
                    _cava_guarda_superior = value;
                    OnPropertyChanged("Cava_guarda_superior");
                }
            }
        }
        private Nullable<bool> _cava_guarda_superior;
    
        /// <summary>
        /// Sup_parcela1 to Sup_parcela4 accept any decimal or null, including negatives, and use
        /// scale-insensitive equality.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Sup_parcela1
        {
            get { return _sup_parcela1; }
            set
            {
                if (_sup_parcela1 != value)
                {
                    _sup_parcela1 = value;
                    OnPropertyChanged("Sup_parcela1");
                }
            }
        }
        private Nullable<decimal> _sup_parcela1;
    
        [DataMember]
        public Nullable<decimal> Sup_parcela2
        {
            get { return _sup_parcela2; }
            set
            {
                if (_sup_parcela2 != value)
                {
                    _sup_parcela2 = value;
                    OnPropertyChanged("Sup_parcela2");
                }
            }
        }
        private Nullable<decimal> _sup_parcela2;
    
        [DataMember]
        public Nullable<decimal> Sup_parcela3
        {
            get { return _sup_parcela3; }
            set
            {
                if (_sup_parcela3 != value)
                {
                    _sup_parcela3 = value;
                    OnPropertyChanged("Sup_parcela3");
                }
            }
        }
        private Nullable<decimal> _sup_parcela3;
    
        [DataMember]
        public Nullable<decimal> Sup_parcela4
        {
            get { return _sup_parcela4; }
            set
            {
                if (_sup_parcela4 != value)
                {
                    _sup_parcela4 = value;
                    OnPropertyChanged("Sup_parcela4");
                }
            }
        }
        private Nullable<decimal> _sup_parcela4;
    
        /// <summary>
        /// Rvc_estado is a non-nullable byte starting at 0, and Rvc_error is a separate string;
        /// setting one does not clear or update the other.
        /// </summary>
        [DataMember]
        public byte Rvc_estado
        {
            get { return _rvc_estado; }
            set
            {
                if (_rvc_estado != value)
                {
                    _rvc_estado = value;
                    OnPropertyChanged("Rvc_estado");
                }
            }
        }
        private byte _rvc_estado;
    
        [DataMember]
        public string Rvc_error
        {
            get { return _rvc_error; }
            set
            {
                if (_rvc_error != value)
                {
                    _rvc_error = value;
                    OnPropertyChanged("Rvc_error");
                }
            }
        }
        private string _rvc_error;
    
        /// <summary>
        /// Only slot 1 has CodigoPostalFinca1 and DescMunicipioFinca1; there are no matching
        /// members for slots 2 to 4.
        /// </summary>
        [DataMember]
        public string CodigoPostalFinca1
        {
            get { return _codigoPostalFinca1; }
            set
            {
                if (_codigoPostalFinca1 != value)
                {
                    _codigoPostalFinca1 = value;
                    OnPropertyChanged("CodigoPostalFinca1");
                }
            }
        }
        private string _codigoPostalFinca1;
    
        [DataMember]
        public string DescMunicipioFinca1
        {
            get { return _descMunicipioFinca1; }
            set
            {
                if (_descMunicipioFinca1 != value)
                {
                    _descMunicipioFinca1 = value;
                    OnPropertyChanged("DescMunicipioFinca1");
                }
            }
        }
        private string _descMunicipioFinca1;
    
        /// <summary>
        /// A nullable decimal stored as given; nothing here copies a quantity into it
        /// automatically.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Replica_cantidad_original
        {
            get { return _replica_cantidad_original; }
            set
            {
                if (_replica_cantidad_original != value)
                {
                    _replica_cantidad_original = value;
                    OnPropertyChanged("Replica_cantidad_original");
                }
            }
        }
        private Nullable<decimal> _replica_cantidad_original;
    
        /// <summary>
        /// Nullable&lt;long&gt;, compared with the same lifted equality as the other nullable
        /// properties.
        /// </summary>
        [DataMember]
        public Nullable<long> Rvc_numero_pesada
        {
            get { return _rvc_numero_pesada; }
            set
            {
                if (_rvc_numero_pesada != value)
                {
                    _rvc_numero_pesada = value;
                    OnPropertyChanged("Rvc_numero_pesada");
                }
            }
        }
        private Nullable<long> _rvc_numero_pesada;
    
        [DataMember]
        public string Desc_aux_finca
        {
            get { return _desc_aux_finca; }
            set
            {
                if (_desc_aux_finca != value)
                {
                    _desc_aux_finca = value;
                    OnPropertyChanged("Desc_aux_finca");
                }
            }
        }
        private string _desc_aux_finca;
    
        /// <summary>
        /// Estado is an ordinary data byte, unrelated to ChangeTracker.State. Changing it goes
        /// through OnPropertyChanged like any other property, so it marks the tracker Modified
        /// rather than setting the tracker's state.
        /// </summary>
        [DataMember]
        public byte Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte _estado;
    
        /// <summary>
        /// Fk_articulo_repartir is a string code while Fk_codigo_reparto is a short; the two are
        /// independent fields.
        /// </summary>
        [DataMember]
        public string Fk_articulo_repartir
        {
            get { return _fk_articulo_repartir; }
            set
            {
                if (_fk_articulo_repartir != value)
                {
                    _fk_articulo_repartir = value;
                    OnPropertyChanged("Fk_articulo_repartir");
                }
            }
        }
        private string _fk_articulo_repartir;
    
        [DataMember]
        public string Desc_articulo_repartir
        {
            get { return _desc_articulo_repartir; }
            set
            {
                if (_desc_articulo_repartir != value)
                {
                    _desc_articulo_repartir = value;
                    OnPropertyChanged("Desc_articulo_repartir");
                }
            }
        }
        private string _desc_articulo_repartir;
    
        /// <summary>
        /// Three-state bool like Cava_guarda_superior; null and false are different values to the
        /// setter.
        /// </summary>
        [DataMember]
        public Nullable<bool> Km0
        {
            get { return _km0; }
            set
            {
                if (_km0 != value)
                {
                    _km0 = value;
                    OnPropertyChanged("Km0");
                }
            }
        }
        private Nullable<bool> _km0;
    
        /// <summary>
        /// No range check: 150 or -5 is stored as given.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Porcent_vitalis
        {
            get { return _porcent_vitalis; }
            set
            {
                if (_porcent_vitalis != value)
                {
                    _porcent_vitalis = value;
                    OnPropertyChanged("Porcent_vitalis");
                }
            }
        }
        private Nullable<decimal> _porcent_vitalis;
    
        #endregion

        #region ComplexTypeProperties

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking
    
        #region Change Tracking Methods
        
        /// <summary>
        /// Every primitive setter reaches this method, and in this order: the tracker state is
        /// updated first, then handlers run, then PuedeCerrar is cleared. Handlers therefore
        /// already see Modified but still see the previous PuedeCerrar, and a handler that throws
        /// leaves PuedeCerrar unchanged. An override that does not call base loses all three
        /// effects.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // ChangeTrackingEnabled is not consulted here, so even an untracked entity moves to
            // Modified. Trace: Unchanged becomes Modified; Modified stays Modified; Added stays
            // Added, so the entity is still inserted later rather than updated; Deleted stays
            // Deleted.
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event field is null, so the raise is skipped; the state
            // update above has already happened either way.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared on every successful change, including key and deserialization-driven
            // changes, so PuedeCerrar ends up false on any object that any setter has modified.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Only raises the event: unlike OnPropertyChanged it leaves the tracker state and
        /// PuedeCerrar untouched. This class declares no navigation properties.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        /// <summary>
        /// PropertyChanged event representing ChangeTracker PropertyChanged events and INotifyPropertyChanged events from complex-typed properties. This is the primary model change-notification event handled by the context.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Because the event is implemented explicitly, subscribing requires a reference typed
            // as INotifyPropertyChanged. Delegate combination allows the same handler twice, in
            // which case it runs twice per change; removing a handler that was never added has no
            // effect.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing multicast delegate that both OnPropertyChanged and OnNavigationPropertyChanged
        /// invoke directly.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;    

        /// <summary>
        /// ChangeTracker for the entity that manages its state and original/current values.
        /// </summary>
        [DataMember]
		[XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The getter never returns null. The ObjectStateChanging subscription is added once
            // per tracker it creates, so repeated reads do not stack handlers.
            get
            {
                // Lazy init to save memory because we expect that the majority
                // of entities will be untracked.
                // No lock to save perf because the object change tracker is associated
                // with a single entity which is expected to be used from a single thread.
                // It is generally a bad pattern to mutate POCO entities from multiple threads.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The handler is detached from the old tracker before replacement, so a tracker that
            // has been swapped out no longer calls back into this entity. Null is accepted, and
            // the next read then builds a fresh tracker. Assigning the same tracker again removes
            // and re-adds the handler, leaving exactly one subscription.
            set
            {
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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Only a transition to Deleted does anything here: it calls ClearNavigationProperties,
        /// which is empty in this class. Every other new state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }   
        }

        /// <summary>
        /// Indicates whether this instance is deserializing. 
        /// Used to disable notifications that occur but do not need to during deserialization.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before members are restored, so IsDeserializing is true while the DataMember
        /// setters run during deserialization; the setters shown here do not read it, so they still
        /// notify and update state.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members are restored. Reading ChangeTracker creates a tracker if none was
        /// deserialized, so afterwards it is non-null with tracking enabled, and the key setters
        /// throw on change unless its state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// An empty hook in this class, which has no navigation properties; a derived class can
        /// override it to clear its own references when the entity moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
