/*
 * Holds one row of a result set as an object that reports its own changes, with every data
 * property backed by a private field. Every setter except IsChecked compares the new value with
 * its field and does nothing when they are equal. On a real change it raises
 * ComplexPropertyChanging, writes the field, then raises PropertyChanged with the property's name.
 * Both events are private and reachable only through explicit interface implementations. The
 * static RecordComplexOriginalValues walks the same data properties in declaration order and hands
 * each current value to an ObjectChangeTracker under a key built from the parent property name.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Globalization;
using System.Runtime.Serialization;


namespace CalreNix
{
    /// <summary>
    /// Every public property except IsChecked follows one pattern. A private field holds the value,
    /// the getter returns it, and the setter skips equal values; otherwise it raises the changing
    /// notification, writes the field, then raises the changed notification. No constructor is
    /// declared, so a new instance starts with null in every string and Nullable field and with
    /// zero or false in the plain value-typed ones, and no event fires to reach that state.
    /// </summary>
    public class fn_Get_V_AlbLiqLin_Result : INotifyComplexPropertyChanging, INotifyPropertyChanged
    {
        #region Estado (no editable en entidad)
    
        /// <summary>
        /// Backing field for IsChecked, false on a new instance. Only the property below reads or
        /// writes it; RecordComplexOriginalValues never does, so its value is not among those the
        /// change tracker receives.
        /// </summary>
        private bool _isChecked;
        /// <summary>
        /// IsChecked is the only property whose setter has no equality guard. Assigning true when
        /// it is already true still raises PropertyChanged with the name IsChecked. Code that sets
        /// it repeatedly therefore notifies on every assignment, which matters to listeners that do
        /// work on each notification.
        /// </summary>
        [DataMemberAttribute()]
        public bool IsChecked 
        {
            get { return _isChecked; }
            set
            {
                // The write happens without a call to OnComplexPropertyChanging first. Subscribers
                // to ComplexPropertyChanging are never told about IsChecked changes; only
                // PropertyChanged listeners see them.
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Serie and the other string properties compare with the string != operator, which is
        /// ordinal and case-sensitive. Changing "A" to "a" counts as a change and raises both
        /// events. Assigning an equal string held in a different instance raises nothing.
        /// </summary>
        [DataMemberAttribute()]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // The guard makes the setter idempotent: assigning the value already held leaves
                // the field untouched and raises neither event. For Serie, assigning null over
                // null or "X" over "X" exits here, while null to any non-null string passes the
                // guard.
                if (_serie != value)
                {
                    // ComplexPropertyChanging is raised before the field is written, so a
                    // subscriber that reads Serie inside its handler still gets the old value. If
                    // this call moved below the assignment, handlers would see the new value and
                    // could no longer capture the previous one.
                    OnComplexPropertyChanging();
                    _serie = value;
                    // PropertyChanged follows the write, so handlers read the new value. The name
                    // passed is a string literal. If the property is renamed without editing this
                    // literal, listeners that match on the property name receive a name that no
                    // longer exists.
                    OnPropertyChanged("Serie");
                }
            }
        }
        /// <summary>
        /// Backing field for Serie. Like every backing field in this region it is declared after
        /// its property, and it stays null until a setter assigns a value.
        /// </summary>
        private string _serie;
        
        /// <summary>
        /// Numero is a non-nullable long, so it can never hold null and reads 0 on a new instance.
        /// Because it is a value type, RecordComplexOriginalValues must cast it to object before
        /// the conditional expression can mix it with null.
        /// </summary>
        [DataMemberAttribute()]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                // For value types this != is a plain numeric comparison. Assigning 0 on a fresh
                // instance is not a change and raises nothing.
                if (_numero != value)
                {
                    OnComplexPropertyChanging();
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
        
        /// <summary>
        /// Linea is a short, so only values from -32768 to 32767 fit, and a caller holding an int
        /// must cast explicitly. The setter adds no range check of its own, so negatives and zero
        /// are accepted.
        /// </summary>
        [DataMemberAttribute()]
        public short Linea
        {
            get
            {
                return _linea;
            }
            set
            {
                if (_linea != value)
                {
                    OnComplexPropertyChanging();
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
        
        /// <summary>
        /// Articulo accepts any string, including null, with no trimming or length check. "A1 " and
        /// "A1" are different values, so switching between them raises both events.
        /// </summary>
        [DataMemberAttribute()]
        public string Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
                if (_articulo != value)
                {
                    OnComplexPropertyChanging();
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;
        
        /// <summary>
        /// Tipo_seccion has no list of allowed values here. Whatever string is assigned is stored
        /// verbatim and reported under the name Tipo_seccion.
        /// </summary>
        [DataMemberAttribute()]
        public string Tipo_seccion
        {
            get
            {
                return _tipo_seccion;
            }
            set
            {
                if (_tipo_seccion != value)
                {
                    OnComplexPropertyChanging();
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
        
        /// <summary>
        /// C_postal is held as a string rather than a number. Its characters are kept exactly as
        /// assigned and nothing is parsed or validated.
        /// </summary>
        [DataMemberAttribute()]
        public string C_postal
        {
            get
            {
                return _c_postal;
            }
            set
            {
                if (_c_postal != value)
                {
                    OnComplexPropertyChanging();
                    _c_postal = value;
                    OnPropertyChanged("C_postal");
                }
            }
        }
        private string _c_postal;
        
        /// <summary>
        /// Envase is a Nullable&lt;int&gt; compared with the lifted != operator. Null against null
        /// is equal and raises nothing; null against 5, or 5 against null, is a change; 5 against 5
        /// is equal. Going from a value back to null therefore raises both events like any other
        /// change.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Envase
        {
            get
            {
                return _envase;
            }
            set
            {
                if (_envase != value)
                {
                    OnComplexPropertyChanging();
                    _envase = value;
                    OnPropertyChanged("Envase");
                }
            }
        }
        private Nullable<int> _envase;
        
        /// <summary>
        /// Bultos takes any int or null, so negative numbers and zero are stored without complaint.
        /// Zero and null stay distinct, so replacing null with 0 raises both events.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Bultos
        {
            get
            {
                return _bultos;
            }
            set
            {
                if (_bultos != value)
                {
                    OnComplexPropertyChanging();
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private Nullable<int> _bultos;
        
        /// <summary>
        /// Cantidad_con_tara and the other Nullable&lt;decimal&gt; properties compare by numeric
        /// value and ignore scale. If the field holds 10.5 and 10.50 is assigned, the guard sees
        /// equality and raises nothing. The field then keeps 10.5 with its original scale, which
        /// can change how the number is later formatted.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad_con_tara
        {
            get
            {
                return _cantidad_con_tara;
            }
            set
            {
                if (_cantidad_con_tara != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_con_tara = value;
                    OnPropertyChanged("Cantidad_con_tara");
                }
            }
        }
        private Nullable<decimal> _cantidad_con_tara;
        
        /// <summary>
        /// Cantidad_tara is stored on its own; its setter does not recompute Cantidad_con_tara,
        /// Cantidad_bruta or Cantidad_neta. For example, with Cantidad_con_tara at 120, setting
        /// Cantidad_tara to 20 leaves the other quantities as they were until each is assigned
        /// separately.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad_tara
        {
            get
            {
                return _cantidad_tara;
            }
            set
            {
                if (_cantidad_tara != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_tara = value;
                    OnPropertyChanged("Cantidad_tara");
                }
            }
        }
        private Nullable<decimal> _cantidad_tara;
        
        /// <summary>
        /// No relationship is enforced between Cantidad_bruta and the neighbouring quantities. A
        /// caller can leave it null while Cantidad_neta holds a value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad_bruta
        {
            get
            {
                return _cantidad_bruta;
            }
            set
            {
                if (_cantidad_bruta != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_bruta = value;
                    OnPropertyChanged("Cantidad_bruta");
                }
            }
        }
        private Nullable<decimal> _cantidad_bruta;
        
        /// <summary>
        /// Cantidad_neta is independent as well. Each quantity setter fires its own pair of events,
        /// so updating several of them produces one ComplexPropertyChanging and one PropertyChanged
        /// per property that actually changed.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad_neta
        {
            get
            {
                return _cantidad_neta;
            }
            set
            {
                if (_cantidad_neta != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_neta = value;
                    OnPropertyChanged("Cantidad_neta");
                }
            }
        }
        private Nullable<decimal> _cantidad_neta;
        
        /// <summary>
        /// Precio treats 0 and null as different values. On a fresh instance, where the field is
        /// null, setting 0 raises both events, while setting null raises nothing.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Precio
        {
            get
            {
                return _precio;
            }
            set
            {
                if (_precio != value)
                {
                    OnComplexPropertyChanging();
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private Nullable<decimal> _precio;
        
        /// <summary>
        /// Finca opens the first of four groups of parallel properties. This group uses the bare
        /// names Finca, Desc_finca and Parcela, while its amount is Cantidad_finca_1; the later
        /// groups add the suffixes 2, 3 and 4 to every name. No setter in a group reads or changes
        /// another, so clearing Finca leaves Cantidad_finca_1, Desc_finca and Parcela untouched.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Finca
        {
            get
            {
                return _finca;
            }
            set
            {
                if (_finca != value)
                {
                    OnComplexPropertyChanging();
                    _finca = value;
                    OnPropertyChanged("Finca");
                }
            }
        }
        private Nullable<int> _finca;
        
        /// <summary>
        /// Cantidad_finca_1 is not checked against Cantidad_neta or any other total. With
        /// Cantidad_neta at 100, amounts of 40 here and 70 in Cantidad_finca_2 are still accepted.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad_finca_1
        {
            get
            {
                return _cantidad_finca_1;
            }
            set
            {
                if (_cantidad_finca_1 != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_finca_1 = value;
                    OnPropertyChanged("Cantidad_finca_1");
                }
            }
        }
        private Nullable<decimal> _cantidad_finca_1;
        
        /// <summary>
        /// Desc_finca is stored separately from Finca, so the text and the number can disagree.
        /// Nothing here refreshes the description when Finca changes.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_finca
        {
            get
            {
                return _desc_finca;
            }
            set
            {
                if (_desc_finca != value)
                {
                    OnComplexPropertyChanging();
                    _desc_finca = value;
                    OnPropertyChanged("Desc_finca");
                }
            }
        }
        private string _desc_finca;
        
        /// <summary>
        /// Parcela is a Nullable&lt;int&gt;, unlike Parcela_f1 further down, which is a string. The
        /// two are separate fields with no conversion between them.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Parcela
        {
            get
            {
                return _parcela;
            }
            set
            {
                if (_parcela != value)
                {
                    OnComplexPropertyChanging();
                    _parcela = value;
                    OnPropertyChanged("Parcela");
                }
            }
        }
        private Nullable<int> _parcela;
        
        [DataMemberAttribute()]
        public string Desc_parcela
        {
            get
            {
                return _desc_parcela;
            }
            set
            {
                if (_desc_parcela != value)
                {
                    OnComplexPropertyChanging();
                    _desc_parcela = value;
                    OnPropertyChanged("Desc_parcela");
                }
            }
        }
        private string _desc_parcela;
        
        /// <summary>
        /// Finca2 starts the second group, which mirrors the first with the suffix 2 on every name.
        /// The same independence applies, and the second group can hold values while the first is
        /// empty.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Finca2
        {
            get
            {
                return _finca2;
            }
            set
            {
                if (_finca2 != value)
                {
                    OnComplexPropertyChanging();
                    _finca2 = value;
                    OnPropertyChanged("Finca2");
                }
            }
        }
        private Nullable<int> _finca2;
        
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad_finca_2
        {
            get
            {
                return _cantidad_finca_2;
            }
            set
            {
                if (_cantidad_finca_2 != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_finca_2 = value;
                    OnPropertyChanged("Cantidad_finca_2");
                }
            }
        }
        private Nullable<decimal> _cantidad_finca_2;
        
        [DataMemberAttribute()]
        public string Desc_finca2
        {
            get
            {
                return _desc_finca2;
            }
            set
            {
                if (_desc_finca2 != value)
                {
                    OnComplexPropertyChanging();
                    _desc_finca2 = value;
                    OnPropertyChanged("Desc_finca2");
                }
            }
        }
        private string _desc_finca2;
        
        [DataMemberAttribute()]
        public Nullable<int> Parcela2
        {
            get
            {
                return _parcela2;
            }
            set
            {
                if (_parcela2 != value)
                {
                    OnComplexPropertyChanging();
                    _parcela2 = value;
                    OnPropertyChanged("Parcela2");
                }
            }
        }
        private Nullable<int> _parcela2;
        
        [DataMemberAttribute()]
        public string Desc_parcela2
        {
            get
            {
                return _desc_parcela2;
            }
            set
            {
                if (_desc_parcela2 != value)
                {
                    OnComplexPropertyChanging();
                    _desc_parcela2 = value;
                    OnPropertyChanged("Desc_parcela2");
                }
            }
        }
        private string _desc_parcela2;
        
        /// <summary>
        /// Finca3 starts the third group. Its setters use the same guard and the same
        /// changing-then-changed order as every other data property.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Finca3
        {
            get
            {
                return _finca3;
            }
            set
            {
                if (_finca3 != value)
                {
                    OnComplexPropertyChanging();
                    _finca3 = value;
                    OnPropertyChanged("Finca3");
                }
            }
        }
        private Nullable<int> _finca3;
        
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad_finca_3
        {
            get
            {
                return _cantidad_finca_3;
            }
            set
            {
                if (_cantidad_finca_3 != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_finca_3 = value;
                    OnPropertyChanged("Cantidad_finca_3");
                }
            }
        }
        private Nullable<decimal> _cantidad_finca_3;
        
        [DataMemberAttribute()]
        public string Desc_finca3
        {
            get
            {
                return _desc_finca3;
            }
            set
            {
                if (_desc_finca3 != value)
                {
                    OnComplexPropertyChanging();
                    _desc_finca3 = value;
                    OnPropertyChanged("Desc_finca3");
                }
            }
        }
        private string _desc_finca3;
        
        [DataMemberAttribute()]
        public Nullable<int> Parcela3
        {
            get
            {
                return _parcela3;
            }
            set
            {
                if (_parcela3 != value)
                {
                    OnComplexPropertyChanging();
                    _parcela3 = value;
                    OnPropertyChanged("Parcela3");
                }
            }
        }
        private Nullable<int> _parcela3;
        
        [DataMemberAttribute()]
        public string Desc_parcela3
        {
            get
            {
                return _desc_parcela3;
            }
            set
            {
                if (_desc_parcela3 != value)
                {
                    OnComplexPropertyChanging();
                    _desc_parcela3 = value;
                    OnPropertyChanged("Desc_parcela3");
                }
            }
        }
        private string _desc_parcela3;
        
        /// <summary>
        /// Finca4 starts the last of the four groups; the class has no fields for a fifth group.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Finca4
        {
            get
            {
                return _finca4;
            }
            set
            {
                if (_finca4 != value)
                {
                    OnComplexPropertyChanging();
                    _finca4 = value;
                    OnPropertyChanged("Finca4");
                }
            }
        }
        private Nullable<int> _finca4;
        
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad_finca_4
        {
            get
            {
                return _cantidad_finca_4;
            }
            set
            {
                if (_cantidad_finca_4 != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_finca_4 = value;
                    OnPropertyChanged("Cantidad_finca_4");
                }
            }
        }
        private Nullable<decimal> _cantidad_finca_4;
        
        [DataMemberAttribute()]
        public string Desc_finca4
        {
            get
            {
                return _desc_finca4;
            }
            set
            {
                if (_desc_finca4 != value)
                {
                    OnComplexPropertyChanging();
                    _desc_finca4 = value;
                    OnPropertyChanged("Desc_finca4");
                }
            }
        }
        private string _desc_finca4;
        
        [DataMemberAttribute()]
        public Nullable<int> Parcela4
        {
            get
            {
                return _parcela4;
            }
            set
            {
                if (_parcela4 != value)
                {
                    OnComplexPropertyChanging();
                    _parcela4 = value;
                    OnPropertyChanged("Parcela4");
                }
            }
        }
        private Nullable<int> _parcela4;
        
        [DataMemberAttribute()]
        public string Desc_parcela4
        {
            get
            {
                return _desc_parcela4;
            }
            set
            {
                if (_desc_parcela4 != value)
                {
                    OnComplexPropertyChanging();
                    _desc_parcela4 = value;
                    OnPropertyChanged("Desc_parcela4");
                }
            }
        }
        private string _desc_parcela4;
        
        /// <summary>
        /// Almacen and Desc_almacen, further down, are two separate strings. Setting one does not
        /// update the other.
        /// </summary>
        [DataMemberAttribute()]
        public string Almacen
        {
            get
            {
                return _almacen;
            }
            set
            {
                if (_almacen != value)
                {
                    OnComplexPropertyChanging();
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;
        
        /// <summary>
        /// Lote is free text with no format check, and an assigned value is kept verbatim.
        /// </summary>
        [DataMemberAttribute()]
        public string Lote
        {
            get
            {
                return _lote;
            }
            set
            {
                if (_lote != value)
                {
                    OnComplexPropertyChanging();
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _lote;
        
        /// <summary>
        /// Km0 is a Nullable&lt;bool&gt;, so it has three states: null, false and true. Moving from
        /// null to false is a change and raises both events, even though a caller testing with ==
        /// true would treat both states as not set.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> Km0
        {
            get
            {
                return _km0;
            }
            set
            {
                if (_km0 != value)
                {
                    OnComplexPropertyChanging();
                    _km0 = value;
                    OnPropertyChanged("Km0");
                }
            }
        }
        private Nullable<bool> _km0;
        
        /// <summary>
        /// Observaciones accepts text of any length, and long or multi-line strings are stored
        /// unchanged.
        /// </summary>
        [DataMemberAttribute()]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                if (_observaciones != value)
                {
                    OnComplexPropertyChanging();
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;
        
        /// <summary>
        /// Destino_uva is a Nullable&lt;byte&gt;, so only null or 0 to 255 fit, and assigning an
        /// int variable needs an explicit cast. The setter does not check which byte values are
        /// meaningful.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<byte> Destino_uva
        {
            get
            {
                return _destino_uva;
            }
            set
            {
                if (_destino_uva != value)
                {
                    OnComplexPropertyChanging();
                    _destino_uva = value;
                    OnPropertyChanged("Destino_uva");
                }
            }
        }
        private Nullable<byte> _destino_uva;
        
        /// <summary>
        /// Doc_guia and Doc_relacion are independent Nullable&lt;int&gt; values. Nothing here ties
        /// either one to Serie, Numero or Linea.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Doc_guia
        {
            get
            {
                return _doc_guia;
            }
            set
            {
                if (_doc_guia != value)
                {
                    OnComplexPropertyChanging();
                    _doc_guia = value;
                    OnPropertyChanged("Doc_guia");
                }
            }
        }
        private Nullable<int> _doc_guia;
        
        [DataMemberAttribute()]
        public Nullable<int> Doc_relacion
        {
            get
            {
                return _doc_relacion;
            }
            set
            {
                if (_doc_relacion != value)
                {
                    OnComplexPropertyChanging();
                    _doc_relacion = value;
                    OnPropertyChanged("Doc_relacion");
                }
            }
        }
        private Nullable<int> _doc_relacion;
        
        /// <summary>
        /// Do_1, Do_2 and Do_3 are Nullable&lt;short&gt; values that pair by name with Desc_Do1,
        /// Desc_Do2 and Desc_Do3 further down. Each of the six is set on its own, so a Do value and
        /// its description can change separately.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<short> Do_1
        {
            get
            {
                return _do_1;
            }
            set
            {
                if (_do_1 != value)
                {
                    OnComplexPropertyChanging();
                    _do_1 = value;
                    OnPropertyChanged("Do_1");
                }
            }
        }
        private Nullable<short> _do_1;
        
        [DataMemberAttribute()]
        public Nullable<short> Do_2
        {
            get
            {
                return _do_2;
            }
            set
            {
                if (_do_2 != value)
                {
                    OnComplexPropertyChanging();
                    _do_2 = value;
                    OnPropertyChanged("Do_2");
                }
            }
        }
        private Nullable<short> _do_2;
        
        [DataMemberAttribute()]
        public Nullable<short> Do_3
        {
            get
            {
                return _do_3;
            }
            set
            {
                if (_do_3 != value)
                {
                    OnComplexPropertyChanging();
                    _do_3 = value;
                    OnPropertyChanged("Do_3");
                }
            }
        }
        private Nullable<short> _do_3;
        
        /// <summary>
        /// Traspasado_rvc and No_traspasar_rvc are separate plain bools, and each reads false on a
        /// new instance. The setters do not stop both from being true at once.
        /// </summary>
        [DataMemberAttribute()]
        public bool Traspasado_rvc
        {
            get
            {
                return _traspasado_rvc;
            }
            set
            {
                if (_traspasado_rvc != value)
                {
                    OnComplexPropertyChanging();
                    _traspasado_rvc = value;
                    OnPropertyChanged("Traspasado_rvc");
                }
            }
        }
        private bool _traspasado_rvc;
        
        [DataMemberAttribute()]
        public bool No_traspasar_rvc
        {
            get
            {
                return _no_traspasar_rvc;
            }
            set
            {
                if (_no_traspasar_rvc != value)
                {
                    OnComplexPropertyChanging();
                    _no_traspasar_rvc = value;
                    OnPropertyChanged("No_traspasar_rvc");
                }
            }
        }
        private bool _no_traspasar_rvc;
        
        /// <summary>
        /// Fecha_ult_envio_rvc compares with the lifted DateTime operator, which looks only at
        /// ticks and ignores DateTimeKind. Assigning the same instant with a different Kind is seen
        /// as equal, so the field keeps its old Kind and no event fires.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_ult_envio_rvc
        {
            get
            {
                return _fecha_ult_envio_rvc;
            }
            set
            {
                if (_fecha_ult_envio_rvc != value)
                {
                    OnComplexPropertyChanging();
                    _fecha_ult_envio_rvc = value;
                    OnPropertyChanged("Fecha_ult_envio_rvc");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_ult_envio_rvc;
        
        /// <summary>
        /// Fk_codigo_reparto accepts any short or null; the setter performs no lookup or existence
        /// check on it.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<short> Fk_codigo_reparto
        {
            get
            {
                return _fk_codigo_reparto;
            }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    OnComplexPropertyChanging();
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("Fk_codigo_reparto");
                }
            }
        }
        private Nullable<short> _fk_codigo_reparto;
        
        /// <summary>
        /// Desc_serie is not derived from Serie. The two are stored and notified independently, so
        /// a change to Serie leaves Desc_serie as it was.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_serie
        {
            get
            {
                return _desc_serie;
            }
            set
            {
                if (_desc_serie != value)
                {
                    OnComplexPropertyChanging();
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private string _desc_serie;
        
        /// <summary>
        /// Desc_articulo and Tags_articulo are plain strings alongside Articulo, and none of the
        /// three setters touches the others.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_articulo
        {
            get
            {
                return _desc_articulo;
            }
            set
            {
                if (_desc_articulo != value)
                {
                    OnComplexPropertyChanging();
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private string _desc_articulo;
        
        /// <summary>
        /// The name literal here is Desc_Do1, without the underscore that Do_1 uses. Listeners that
        /// match on names must use each spelling as written.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_Do1
        {
            get
            {
                return _desc_Do1;
            }
            set
            {
                if (_desc_Do1 != value)
                {
                    OnComplexPropertyChanging();
                    _desc_Do1 = value;
                    OnPropertyChanged("Desc_Do1");
                }
            }
        }
        private string _desc_Do1;
        
        [DataMemberAttribute()]
        public string Desc_Do2
        {
            get
            {
                return _desc_Do2;
            }
            set
            {
                if (_desc_Do2 != value)
                {
                    OnComplexPropertyChanging();
                    _desc_Do2 = value;
                    OnPropertyChanged("Desc_Do2");
                }
            }
        }
        private string _desc_Do2;
        
        [DataMemberAttribute()]
        public string Desc_Do3
        {
            get
            {
                return _desc_Do3;
            }
            set
            {
                if (_desc_Do3 != value)
                {
                    OnComplexPropertyChanging();
                    _desc_Do3 = value;
                    OnPropertyChanged("Desc_Do3");
                }
            }
        }
        private string _desc_Do3;
        
        /// <summary>
        /// Paraje is a single string field, distinct from the per-group Desc_finca and Desc_parcela
        /// texts.
        /// </summary>
        [DataMemberAttribute()]
        public string Paraje
        {
            get
            {
                return _paraje;
            }
            set
            {
                if (_paraje != value)
                {
                    OnComplexPropertyChanging();
                    _paraje = value;
                    OnPropertyChanged("Paraje");
                }
            }
        }
        private string _paraje;
        
        [DataMemberAttribute()]
        public string Desc_almacen
        {
            get
            {
                return _desc_almacen;
            }
            set
            {
                if (_desc_almacen != value)
                {
                    OnComplexPropertyChanging();
                    _desc_almacen = value;
                    OnPropertyChanged("Desc_almacen");
                }
            }
        }
        private string _desc_almacen;
        
        /// <summary>
        /// Desc_centro is text, while Fk_centro below is a non-nullable int. An instance can carry
        /// a description while Fk_centro is still 0, since nothing keeps the two aligned.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_centro
        {
            get
            {
                return _desc_centro;
            }
            set
            {
                if (_desc_centro != value)
                {
                    OnComplexPropertyChanging();
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;
        
        /// <summary>
        /// Desc_envase pairs by name with Envase but is stored independently; a new Envase value
        /// leaves it unchanged.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_envase
        {
            get
            {
                return _desc_envase;
            }
            set
            {
                if (_desc_envase != value)
                {
                    OnComplexPropertyChanging();
                    _desc_envase = value;
                    OnPropertyChanged("Desc_envase");
                }
            }
        }
        private string _desc_envase;
        
        /// <summary>
        /// Id is a non-nullable Guid, and its guard uses Guid value equality, so assigning another
        /// Guid with the same value raises nothing. The setter has no set-once rule, so Id can be
        /// changed any number of times.
        /// </summary>
        [DataMemberAttribute()]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnComplexPropertyChanging();
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
        
        [DataMemberAttribute()]
        public int Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    OnComplexPropertyChanging();
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
        
        /// <summary>
        /// Fecha is a non-nullable DateTime, written with a global:: prefix that resolves System
        /// from the root namespace. It reads DateTime.MinValue on a new instance, and like
        /// Fecha_ult_envio_rvc its guard ignores DateTimeKind.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                if (_fecha != value)
                {
                    OnComplexPropertyChanging();
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private global::System.DateTime _fecha;
        
        /// <summary>
        /// Tags_articulo is held as one string; the class does not split it into parts or check
        /// separators.
        /// </summary>
        [DataMemberAttribute()]
        public string Tags_articulo
        {
            get
            {
                return _tags_articulo;
            }
            set
            {
                if (_tags_articulo != value)
                {
                    OnComplexPropertyChanging();
                    _tags_articulo = value;
                    OnPropertyChanged("Tags_articulo");
                }
            }
        }
        private string _tags_articulo;
        
        /// <summary>
        /// Rendimiento_anterior and Fecha_cambio_rendimiento are stored independently: setting one
        /// does not stamp or clear the other. A caller that changes both produces two separate
        /// changing/changed pairs.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Rendimiento_anterior
        {
            get
            {
                return _rendimiento_anterior;
            }
            set
            {
                if (_rendimiento_anterior != value)
                {
                    OnComplexPropertyChanging();
                    _rendimiento_anterior = value;
                    OnPropertyChanged("Rendimiento_anterior");
                }
            }
        }
        private Nullable<decimal> _rendimiento_anterior;
        
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_cambio_rendimiento
        {
            get
            {
                return _fecha_cambio_rendimiento;
            }
            set
            {
                if (_fecha_cambio_rendimiento != value)
                {
                    OnComplexPropertyChanging();
                    _fecha_cambio_rendimiento = value;
                    OnPropertyChanged("Fecha_cambio_rendimiento");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cambio_rendimiento;
        
        /// <summary>
        /// Fk_seccion is a non-nullable int, 0 on a new instance, while Tipo_seccion above is a
        /// string. The two are not cross-checked.
        /// </summary>
        [DataMemberAttribute()]
        public int Fk_seccion
        {
            get
            {
                return _fk_seccion;
            }
            set
            {
                if (_fk_seccion != value)
                {
                    OnComplexPropertyChanging();
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private int _fk_seccion;
    
        [DataMemberAttribute()]
        public string Desc_seccion
        {
            get
            {
                return _desc_seccion;
            }
            set
            {
                if (_desc_seccion != value)
                {
                    OnComplexPropertyChanging();
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
        private string _desc_seccion;
        
        /// <summary>
        /// This name contains ñ in the property, its field, its notification literal and its
        /// tracker key alike. Code that refers to it by string must use that same character, not n.
        /// </summary>
        [DataMemberAttribute()]
        public int Fk_campaña
        {
            get
            {
                return _fk_campaña;
            }
            set
            {
                if (_fk_campaña != value)
                {
                    OnComplexPropertyChanging();
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private int _fk_campaña;

        [DataMemberAttribute()]
        public string Desc_campaña
        {
            get
            {
                return _desc_campaña;
            }
            set
            {
                if (_desc_campaña != value)
                {
                    OnComplexPropertyChanging();
                    _desc_campaña = value;
                    OnPropertyChanged("Desc_campaña");
                }
            }
        }
        private string _desc_campaña;
        
        /// <summary>
        /// Desc_unidad and Desc_unidad_breve are two unrelated strings; the short form is not
        /// computed from the long one.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_unidad
        {
            get
            {
                return _desc_unidad;
            }
            set
            {
                if (_desc_unidad != value)
                {
                    OnComplexPropertyChanging();
                    _desc_unidad = value;
                    OnPropertyChanged("Desc_unidad");
                }
            }
        }
        private string _desc_unidad;
        
        [DataMemberAttribute()]
        public string Desc_unidad_breve
        {
            get
            {
                return _desc_unidad_breve;
            }
            set
            {
                if (_desc_unidad_breve != value)
                {
                    OnComplexPropertyChanging();
                    _desc_unidad_breve = value;
                    OnPropertyChanged("Desc_unidad_breve");
                }
            }
        }
        private string _desc_unidad_breve;
        
        /// <summary>
        /// Fk_unidad_c_neta_corregida is a Nullable&lt;short&gt; with its own text in
        /// Desc_unidad_c_neta_corregida. No quantity is converted when either of them changes.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<short> Fk_unidad_c_neta_corregida
        {
            get
            {
                return _fk_unidad_c_neta_corregida;
            }
            set
            {
                if (_fk_unidad_c_neta_corregida != value)
                {
                    OnComplexPropertyChanging();
                    _fk_unidad_c_neta_corregida = value;
                    OnPropertyChanged("Fk_unidad_c_neta_corregida");
                }
            }
        }
        private Nullable<short> _fk_unidad_c_neta_corregida;
        
        [DataMemberAttribute()]
        public string Desc_unidad_c_neta_corregida
        {
            get
            {
                return _desc_unidad_c_neta_corregida;
            }
            set
            {
                if (_desc_unidad_c_neta_corregida != value)
                {
                    OnComplexPropertyChanging();
                    _desc_unidad_c_neta_corregida = value;
                    OnPropertyChanged("Desc_unidad_c_neta_corregida");
                }
            }
        }
        private string _desc_unidad_c_neta_corregida;
        
        /// <summary>
        /// Pc_correccion and Pc_correccion_importe are stored exactly as assigned, with no
        /// rounding, bounds or calculation. A value such as 12.345 is kept at full decimal
        /// precision, and no other property is adjusted.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Pc_correccion
        {
            get
            {
                return _pc_correccion;
            }
            set
            {
                if (_pc_correccion != value)
                {
                    OnComplexPropertyChanging();
                    _pc_correccion = value;
                    OnPropertyChanged("Pc_correccion");
                }
            }
        }
        private Nullable<decimal> _pc_correccion;
        
        [DataMemberAttribute()]
        public Nullable<decimal> Pc_correccion_importe
        {
            get
            {
                return _pc_correccion_importe;
            }
            set
            {
                if (_pc_correccion_importe != value)
                {
                    OnComplexPropertyChanging();
                    _pc_correccion_importe = value;
                    OnPropertyChanged("Pc_correccion_importe");
                }
            }
        }
        private Nullable<decimal> _pc_correccion_importe;
        
        /// <summary>
        /// Clasificacion_ECO is a Nullable&lt;byte&gt;, while its text property
        /// Desc_clasificacion_Eco spells the suffix with different casing. Each OnPropertyChanged
        /// literal follows its own property's spelling.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<byte> Clasificacion_ECO
        {
            get
            {
                return _clasificacion_ECO;
            }
            set
            {
                if (_clasificacion_ECO != value)
                {
                    OnComplexPropertyChanging();
                    _clasificacion_ECO = value;
                    OnPropertyChanged("Clasificacion_ECO");
                }
            }
        }
        private Nullable<byte> _clasificacion_ECO;
        
        [DataMemberAttribute()]
        public string Desc_clasificacion_Eco
        {
            get
            {
                return _desc_clasificacion_Eco;
            }
            set
            {
                if (_desc_clasificacion_Eco != value)
                {
                    OnComplexPropertyChanging();
                    _desc_clasificacion_Eco = value;
                    OnPropertyChanged("Desc_clasificacion_Eco");
                }
            }
        }
        private string _desc_clasificacion_Eco;
        
        /// <summary>
        /// Tipo_liq is a non-nullable short, 0 on a new instance, and like Linea it accepts any
        /// short without a range check.
        /// </summary>
        [DataMemberAttribute()]
        public short Tipo_liq
        {
            get
            {
                return _tipo_liq;
            }
            set
            {
                if (_tipo_liq != value)
                {
                    OnComplexPropertyChanging();
                    _tipo_liq = value;
                    OnPropertyChanged("Tipo_liq");
                }
            }
        }
        private short _tipo_liq;
        
        /// <summary>
        /// Poligono1 to Poligono4 use the suffixes 1 to 4, including a 1 for the first group,
        /// unlike Finca. They are strings, so their values are not validated as numbers.
        /// </summary>
        [DataMemberAttribute()]
        public string Poligono1
        {
            get
            {
                return _poligono1;
            }
            set
            {
                if (_poligono1 != value)
                {
                    OnComplexPropertyChanging();
                    _poligono1 = value;
                    OnPropertyChanged("Poligono1");
                }
            }
        }
        private string _poligono1;
        
        [DataMemberAttribute()]
        public string Poligono2
        {
            get
            {
                return _poligono2;
            }
            set
            {
                if (_poligono2 != value)
                {
                    OnComplexPropertyChanging();
                    _poligono2 = value;
                    OnPropertyChanged("Poligono2");
                }
            }
        }
        private string _poligono2;
        
        [DataMemberAttribute()]
        public string Poligono3
        {
            get
            {
                return _poligono3;
            }
            set
            {
                if (_poligono3 != value)
                {
                    OnComplexPropertyChanging();
                    _poligono3 = value;
                    OnPropertyChanged("Poligono3");
                }
            }
        }
        private string _poligono3;
        
        [DataMemberAttribute()]
        public string Poligono4
        {
            get
            {
                return _poligono4;
            }
            set
            {
                if (_poligono4 != value)
                {
                    OnComplexPropertyChanging();
                    _poligono4 = value;
                    OnPropertyChanged("Poligono4");
                }
            }
        }
        private string _poligono4;
        
        /// <summary>
        /// Id_finca1 is a string while Finca is a Nullable&lt;int&gt;. The class keeps both without
        /// conversion, so they can disagree.
        /// </summary>
        [DataMemberAttribute()]
        public string Id_finca1
        {
            get
            {
                return _id_finca1;
            }
            set
            {
                if (_id_finca1 != value)
                {
                    OnComplexPropertyChanging();
                    _id_finca1 = value;
                    OnPropertyChanged("Id_finca1");
                }
            }
        }
        private string _id_finca1;
        
        [DataMemberAttribute()]
        public string Id_finca2
        {
            get
            {
                return _id_finca2;
            }
            set
            {
                if (_id_finca2 != value)
                {
                    OnComplexPropertyChanging();
                    _id_finca2 = value;
                    OnPropertyChanged("Id_finca2");
                }
            }
        }
        private string _id_finca2;
        
        [DataMemberAttribute()]
        public string Id_finca3
        {
            get
            {
                return _id_finca3;
            }
            set
            {
                if (_id_finca3 != value)
                {
                    OnComplexPropertyChanging();
                    _id_finca3 = value;
                    OnPropertyChanged("Id_finca3");
                }
            }
        }
        private string _id_finca3;
        
        [DataMemberAttribute()]
        public string Id_finca4
        {
            get
            {
                return _id_finca4;
            }
            set
            {
                if (_id_finca4 != value)
                {
                    OnComplexPropertyChanging();
                    _id_finca4 = value;
                    OnPropertyChanged("Id_finca4");
                }
            }
        }
        private string _id_finca4;
        
        /// <summary>
        /// Parcela_f1 to Parcela_f4 are strings, separate from the Nullable&lt;int&gt; Parcela
        /// fields. Setting Parcela does not update Parcela_f1, and the reverse is also true.
        /// </summary>
        [DataMemberAttribute()]
        public string Parcela_f1
        {
            get
            {
                return _parcela_f1;
            }
            set
            {
                if (_parcela_f1 != value)
                {
                    OnComplexPropertyChanging();
                    _parcela_f1 = value;
                    OnPropertyChanged("Parcela_f1");
                }
            }
        }
        private string _parcela_f1;
        
        [DataMemberAttribute()]
        public string Parcela_f2
        {
            get
            {
                return _parcela_f2;
            }
            set
            {
                if (_parcela_f2 != value)
                {
                    OnComplexPropertyChanging();
                    _parcela_f2 = value;
                    OnPropertyChanged("Parcela_f2");
                }
            }
        }
        private string _parcela_f2;
        
        [DataMemberAttribute()]
        public string Parcela_f3
        {
            get
            {
                return _parcela_f3;
            }
            set
            {
                if (_parcela_f3 != value)
                {
                    OnComplexPropertyChanging();
                    _parcela_f3 = value;
                    OnPropertyChanged("Parcela_f3");
                }
            }
        }
        private string _parcela_f3;
        
        [DataMemberAttribute()]
        public string Parcela_f4
        {
            get
            {
                return _parcela_f4;
            }
            set
            {
                if (_parcela_f4 != value)
                {
                    OnComplexPropertyChanging();
                    _parcela_f4 = value;
                    OnPropertyChanged("Parcela_f4");
                }
            }
        }
        private string _parcela_f4;
        
        /// <summary>
        /// Recinto_f1 to Recinto_f4 are free strings, one per group, each stored and notified on
        /// its own.
        /// </summary>
        [DataMemberAttribute()]
        public string Recinto_f1
        {
            get
            {
                return _recinto_f1;
            }
            set
            {
                if (_recinto_f1 != value)
                {
                    OnComplexPropertyChanging();
                    _recinto_f1 = value;
                    OnPropertyChanged("Recinto_f1");
                }
            }
        }
        private string _recinto_f1;
        
        [DataMemberAttribute()]
        public string Recinto_f2
        {
            get
            {
                return _recinto_f2;
            }
            set
            {
                if (_recinto_f2 != value)
                {
                    OnComplexPropertyChanging();
                    _recinto_f2 = value;
                    OnPropertyChanged("Recinto_f2");
                }
            }
        }
        private string _recinto_f2;
        
        [DataMemberAttribute()]
        public string Recinto_f3
        {
            get
            {
                return _recinto_f3;
            }
            set
            {
                if (_recinto_f3 != value)
                {
                    OnComplexPropertyChanging();
                    _recinto_f3 = value;
                    OnPropertyChanged("Recinto_f3");
                }
            }
        }
        private string _recinto_f3;
        
        [DataMemberAttribute()]
        public string Recinto_f4
        {
            get
            {
                return _recinto_f4;
            }
            set
            {
                if (_recinto_f4 != value)
                {
                    OnComplexPropertyChanging();
                    _recinto_f4 = value;
                    OnPropertyChanged("Recinto_f4");
                }
            }
        }
        private string _recinto_f4;
        
        /// <summary>
        /// Tipo_agricultura_f1 to Tipo_agricultura_f4 are Nullable&lt;byte&gt; values. Each is set
        /// independently, and none is checked against a list of codes.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<byte> Tipo_agricultura_f1
        {
            get
            {
                return _tipo_agricultura_f1;
            }
            set
            {
                if (_tipo_agricultura_f1 != value)
                {
                    OnComplexPropertyChanging();
                    _tipo_agricultura_f1 = value;
                    OnPropertyChanged("Tipo_agricultura_f1");
                }
            }
        }
        private Nullable<byte> _tipo_agricultura_f1;
        
        [DataMemberAttribute()]
        public Nullable<byte> Tipo_agricultura_f2
        {
            get
            {
                return _tipo_agricultura_f2;
            }
            set
            {
                if (_tipo_agricultura_f2 != value)
                {
                    OnComplexPropertyChanging();
                    _tipo_agricultura_f2 = value;
                    OnPropertyChanged("Tipo_agricultura_f2");
                }
            }
        }
        private Nullable<byte> _tipo_agricultura_f2;
        
        [DataMemberAttribute()]
        public Nullable<byte> Tipo_agricultura_f3
        {
            get
            {
                return _tipo_agricultura_f3;
            }
            set
            {
                if (_tipo_agricultura_f3 != value)
                {
                    OnComplexPropertyChanging();
                    _tipo_agricultura_f3 = value;
                    OnPropertyChanged("Tipo_agricultura_f3");
                }
            }
        }
        private Nullable<byte> _tipo_agricultura_f3;
        
        [DataMemberAttribute()]
        public Nullable<byte> Tipo_agricultura_f4
        {
            get
            {
                return _tipo_agricultura_f4;
            }
            set
            {
                if (_tipo_agricultura_f4 != value)
                {
                    OnComplexPropertyChanging();
                    _tipo_agricultura_f4 = value;
                    OnPropertyChanged("Tipo_agricultura_f4");
                }
            }
        }
        private Nullable<byte> _tipo_agricultura_f4;
        
        /// <summary>
        /// Codigo_pv_rvc_f1 to _f4 and Codigo_pv_rvc_p1 to _p4 form two sets of four strings, one
        /// value per group in each set. The setters do not relate an _f value to its _p partner.
        /// </summary>
        [DataMemberAttribute()]
        public string Codigo_pv_rvc_f1
        {
            get
            {
                return _codigo_pv_rvc_f1;
            }
            set
            {
                if (_codigo_pv_rvc_f1 != value)
                {
                    OnComplexPropertyChanging();
                    _codigo_pv_rvc_f1 = value;
                    OnPropertyChanged("Codigo_pv_rvc_f1");
                }
            }
        }
        private string _codigo_pv_rvc_f1;
        
        [DataMemberAttribute()]
        public string Codigo_pv_rvc_f2
        {
            get
            {
                return _codigo_pv_rvc_f2;
            }
            set
            {
                if (_codigo_pv_rvc_f2 != value)
                {
                    OnComplexPropertyChanging();
                    _codigo_pv_rvc_f2 = value;
                    OnPropertyChanged("Codigo_pv_rvc_f2");
                }
            }
        }
        private string _codigo_pv_rvc_f2;
        
        [DataMemberAttribute()]
        public string Codigo_pv_rvc_f3
        {
            get
            {
                return _codigo_pv_rvc_f3;
            }
            set
            {
                if (_codigo_pv_rvc_f3 != value)
                {
                    OnComplexPropertyChanging();
                    _codigo_pv_rvc_f3 = value;
                    OnPropertyChanged("Codigo_pv_rvc_f3");
                }
            }
        }
        private string _codigo_pv_rvc_f3;
        
        [DataMemberAttribute()]
        public string Codigo_pv_rvc_f4
        {
            get
            {
                return _codigo_pv_rvc_f4;
            }
            set
            {
                if (_codigo_pv_rvc_f4 != value)
                {
                    OnComplexPropertyChanging();
                    _codigo_pv_rvc_f4 = value;
                    OnPropertyChanged("Codigo_pv_rvc_f4");
                }
            }
        }
        private string _codigo_pv_rvc_f4;
        
        [DataMemberAttribute()]
        public string Codigo_pv_rvc_p1
        {
            get
            {
                return _codigo_pv_rvc_p1;
            }
            set
            {
                if (_codigo_pv_rvc_p1 != value)
                {
                    OnComplexPropertyChanging();
                    _codigo_pv_rvc_p1 = value;
                    OnPropertyChanged("Codigo_pv_rvc_p1");
                }
            }
        }
        private string _codigo_pv_rvc_p1;
        
        [DataMemberAttribute()]
        public string Codigo_pv_rvc_p2
        {
            get
            {
                return _codigo_pv_rvc_p2;
            }
            set
            {
                if (_codigo_pv_rvc_p2 != value)
                {
                    OnComplexPropertyChanging();
                    _codigo_pv_rvc_p2 = value;
                    OnPropertyChanged("Codigo_pv_rvc_p2");
                }
            }
        }
        private string _codigo_pv_rvc_p2;
        
        [DataMemberAttribute()]
        public string Codigo_pv_rvc_p3
        {
            get
            {
                return _codigo_pv_rvc_p3;
            }
            set
            {
                if (_codigo_pv_rvc_p3 != value)
                {
                    OnComplexPropertyChanging();
                    _codigo_pv_rvc_p3 = value;
                    OnPropertyChanged("Codigo_pv_rvc_p3");
                }
            }
        }
        private string _codigo_pv_rvc_p3;
        
        [DataMemberAttribute()]
        public string Codigo_pv_rvc_p4
        {
            get
            {
                return _codigo_pv_rvc_p4;
            }
            set
            {
                if (_codigo_pv_rvc_p4 != value)
                {
                    OnComplexPropertyChanging();
                    _codigo_pv_rvc_p4 = value;
                    OnPropertyChanged("Codigo_pv_rvc_p4");
                }
            }
        }
        private string _codigo_pv_rvc_p4;
        
        /// <summary>
        /// Cava_guarda_superior is a three-state Nullable&lt;bool&gt; like Km0, and the guard
        /// treats null, false and true as three distinct values.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> Cava_guarda_superior
        {
            get
            {
                return _cava_guarda_superior;
            }
            set
            {
                if (_cava_guarda_superior != value)
                {
                    OnComplexPropertyChanging();
                    _cava_guarda_superior = value;
                    OnPropertyChanged("Cava_guarda_superior");
                }
            }
        }
        private Nullable<bool> _cava_guarda_superior;
        
        /// <summary>
        /// Sup_parcela1 to Sup_parcela4 are Nullable&lt;decimal&gt; and share the scale-ignoring
        /// comparison. Replacing 1.2 with 1.20 raises nothing and the field keeps 1.2.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Sup_parcela1
        {
            get
            {
                return _sup_parcela1;
            }
            set
            {
                if (_sup_parcela1 != value)
                {
                    OnComplexPropertyChanging();
                    _sup_parcela1 = value;
                    OnPropertyChanged("Sup_parcela1");
                }
            }
        }
        private Nullable<decimal> _sup_parcela1;
        
        [DataMemberAttribute()]
        public Nullable<decimal> Sup_parcela2
        {
            get
            {
                return _sup_parcela2;
            }
            set
            {
                if (_sup_parcela2 != value)
                {
                    OnComplexPropertyChanging();
                    _sup_parcela2 = value;
                    OnPropertyChanged("Sup_parcela2");
                }
            }
        }
        private Nullable<decimal> _sup_parcela2;
        
        [DataMemberAttribute()]
        public Nullable<decimal> Sup_parcela3
        {
            get
            {
                return _sup_parcela3;
            }
            set
            {
                if (_sup_parcela3 != value)
                {
                    OnComplexPropertyChanging();
                    _sup_parcela3 = value;
                    OnPropertyChanged("Sup_parcela3");
                }
            }
        }
        private Nullable<decimal> _sup_parcela3;
        
        [DataMemberAttribute()]
        public Nullable<decimal> Sup_parcela4
        {
            get
            {
                return _sup_parcela4;
            }
            set
            {
                if (_sup_parcela4 != value)
                {
                    OnComplexPropertyChanging();
                    _sup_parcela4 = value;
                    OnPropertyChanged("Sup_parcela4");
                }
            }
        }
        private Nullable<decimal> _sup_parcela4;
        
        /// <summary>
        /// Rvc_estado is a plain byte, 0 on a new instance. It is separate from Estado below, also
        /// a byte, and from Estado_liq_def, a Nullable&lt;int&gt;; none of the three setters
        /// affects the others.
        /// </summary>
        [DataMemberAttribute()]
        public byte Rvc_estado
        {
            get
            {
                return _rvc_estado;
            }
            set
            {
                if (_rvc_estado != value)
                {
                    OnComplexPropertyChanging();
                    _rvc_estado = value;
                    OnPropertyChanged("Rvc_estado");
                }
            }
        }
        private byte _rvc_estado;
        
        /// <summary>
        /// Rvc_error is a string with no length limit in this class. Clearing it means assigning
        /// null, which raises both events when it held text.
        /// </summary>
        [DataMemberAttribute()]
        public string Rvc_error
        {
            get
            {
                return _rvc_error;
            }
            set
            {
                if (_rvc_error != value)
                {
                    OnComplexPropertyChanging();
                    _rvc_error = value;
                    OnPropertyChanged("Rvc_error");
                }
            }
        }
        private string _rvc_error;
        
        /// <summary>
        /// CodigoPostalFinca1 and DescMunicipioFinca1 use camel case and exist only for the first
        /// group. Groups 2 to 4 have no matching properties.
        /// </summary>
        [DataMemberAttribute()]
        public string CodigoPostalFinca1
        {
            get
            {
                return _codigoPostalFinca1;
            }
            set
            {
                if (_codigoPostalFinca1 != value)
                {
                    OnComplexPropertyChanging();
                    _codigoPostalFinca1 = value;
                    OnPropertyChanged("CodigoPostalFinca1");
                }
            }
        }
        private string _codigoPostalFinca1;
        
        [DataMemberAttribute()]
        public string DescMunicipioFinca1
        {
            get
            {
                return _descMunicipioFinca1;
            }
            set
            {
                if (_descMunicipioFinca1 != value)
                {
                    OnComplexPropertyChanging();
                    _descMunicipioFinca1 = value;
                    OnPropertyChanged("DescMunicipioFinca1");
                }
            }
        }
        private string _descMunicipioFinca1;
        
        /// <summary>
        /// Replica_cantidad_original is a Nullable&lt;decimal&gt; not tied to any other quantity.
        /// Its setter neither copies from nor writes into Cantidad_neta.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Replica_cantidad_original
        {
            get
            {
                return _replica_cantidad_original;
            }
            set
            {
                if (_replica_cantidad_original != value)
                {
                    OnComplexPropertyChanging();
                    _replica_cantidad_original = value;
                    OnPropertyChanged("Replica_cantidad_original");
                }
            }
        }
        private Nullable<decimal> _replica_cantidad_original;
        
        /// <summary>
        /// Rvc_numero_pesada is a Nullable&lt;long&gt;, so it covers the full long range plus null,
        /// unlike the non-nullable long Numero.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<long> Rvc_numero_pesada
        {
            get
            {
                return _rvc_numero_pesada;
            }
            set
            {
                if (_rvc_numero_pesada != value)
                {
                    OnComplexPropertyChanging();
                    _rvc_numero_pesada = value;
                    OnPropertyChanged("Rvc_numero_pesada");
                }
            }
        }
        private Nullable<long> _rvc_numero_pesada;
        
        /// <summary>
        /// Desc_aux_finca is a single string, independent of the four Desc_finca values.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_aux_finca
        {
            get
            {
                return _desc_aux_finca;
            }
            set
            {
                if (_desc_aux_finca != value)
                {
                    OnComplexPropertyChanging();
                    _desc_aux_finca = value;
                    OnPropertyChanged("Desc_aux_finca");
                }
            }
        }
        private string _desc_aux_finca;
        
        [DataMemberAttribute()]
        public byte Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                if (_estado != value)
                {
                    OnComplexPropertyChanging();
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte _estado;
        
        /// <summary>
        /// Fk_articulo_repartir is a string, unlike the other Fk_ properties, which are numeric or
        /// Guid-typed. It pairs by name with Desc_articulo_repartir, but the two are stored
        /// independently.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_articulo_repartir
        {
            get
            {
                return _fk_articulo_repartir;
            }
            set
            {
                if (_fk_articulo_repartir != value)
                {
                    OnComplexPropertyChanging();
                    _fk_articulo_repartir = value;
                    OnPropertyChanged("Fk_articulo_repartir");
                }
            }
        }
        private string _fk_articulo_repartir;
        
        [DataMemberAttribute()]
        public string Desc_articulo_repartir
        {
            get
            {
                return _desc_articulo_repartir;
            }
            set
            {
                if (_desc_articulo_repartir != value)
                {
                    OnComplexPropertyChanging();
                    _desc_articulo_repartir = value;
                    OnPropertyChanged("Desc_articulo_repartir");
                }
            }
        }
        private string _desc_articulo_repartir;
        
        /// <summary>
        /// Porcent_vitalis keeps whatever decimal is assigned; the setter applies no bounds and no
        /// rescaling.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Porcent_vitalis
        {
            get
            {
                return _porcent_vitalis;
            }
            set
            {
                if (_porcent_vitalis != value)
                {
                    OnComplexPropertyChanging();
                    _porcent_vitalis = value;
                    OnPropertyChanged("Porcent_vitalis");
                }
            }
        }
        private Nullable<decimal> _porcent_vitalis;
        
        /// <summary>
        /// Cantidad_estoc is a non-nullable decimal, so it reads 0 on a new instance and can never
        /// be cleared to null. Assigning 0.00 over 0 is seen as equal and raises nothing.
        /// </summary>
        [DataMemberAttribute()]
        public decimal Cantidad_estoc
        {
            get
            {
                return _cantidad_estoc;
            }
            set
            {
                if (_cantidad_estoc != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_estoc = value;
                    OnPropertyChanged("Cantidad_estoc");
                }
            }
        }
        private decimal _cantidad_estoc;
        
        /// <summary>
        /// Fk_alb_liq_lin is a Nullable&lt;Guid&gt;. The lifted comparison treats null and any Guid
        /// as different, so a change either way raises both events.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.Guid> Fk_alb_liq_lin
        {
            get
            {
                return _fk_alb_liq_lin;
            }
            set
            {
                if (_fk_alb_liq_lin != value)
                {
                    OnComplexPropertyChanging();
                    _fk_alb_liq_lin = value;
                    OnPropertyChanged("Fk_alb_liq_lin");
                }
            }
        }
        private Nullable<System.Guid> _fk_alb_liq_lin;
    
        /// <summary>
        /// Estado_liq_def is a Nullable&lt;int&gt;, so unlike Estado it can be null. Null and 0 are
        /// distinct values to the guard.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Estado_liq_def
        {
            get
            {
                return _estado_liq_def;
            }
            set
            {
                if (_estado_liq_def != value)
                {
                    OnComplexPropertyChanging();
                    _estado_liq_def = value;
                    OnPropertyChanged("Estado_liq_def");
                }
            }
        }
        private Nullable<int> _estado_liq_def;

        /// <summary>
        /// Codigos_persona and Nombres_persona each hold one string despite their plural names. The
        /// class does not split either one or check that they line up.
        /// </summary>
        [DataMemberAttribute()]
        public string Codigos_persona
        {
            get
            {
                return _codigos_persona;
            }
            set
            {
                if (_codigos_persona != value)
                {
                    OnComplexPropertyChanging();
                    _codigos_persona = value;
                    OnPropertyChanged("Codigos_persona");
                }
            }
        }
        private string _codigos_persona;

        [DataMemberAttribute()]
        public string Nombres_persona
        {
            get
            {
                return _nombres_persona;
            }
            set
            {
                if (_nombres_persona != value)
                {
                    OnComplexPropertyChanging();
                    _nombres_persona = value;
                    OnPropertyChanged("Nombres_persona");

                }
            }
        }
        private string _nombres_persona;

        /// <summary>
        /// Particiones is another single string, kept verbatim.
        /// </summary>
        [DataMemberAttribute()]
        public string Particiones
        {
            get
            {
                return _particiones;
            }
            set
            {
                if (_particiones != value)
                {
                    OnComplexPropertyChanging();
                    _particiones = value;
                    OnPropertyChanged("Particiones");
                }
            }
        }
        private string _particiones;

        /// <summary>
        /// Volante_eco and Volante_otros write the getter on one line but keep the same guard and
        /// event order as the expanded properties.
        /// </summary>
        [DataMemberAttribute()]
        public string Volante_eco
        {
            get { return _volante_eco; }
            set
            {
                if (_volante_eco != value)
                {
                    OnComplexPropertyChanging();
                    _volante_eco = value;
                    OnPropertyChanged("Volante_eco");
                }
            }
        }
        private string _volante_eco;

        [DataMemberAttribute()]
        public string Volante_otros
        {
            get { return _volante_otros; }
            set
            {
                if (_volante_otros != value)
                {
                    OnComplexPropertyChanging();
                    _volante_otros = value;
                    OnPropertyChanged("Volante_otros");
                }
            }
        }
        private string _volante_otros;
        #endregion

        #region Complex Properties
        /// <summary>
        /// Raises ComplexPropertyChanging with plain EventArgs, so a subscriber learns that some
        /// data property is about to change but not which one. Every data setter calls it just
        /// before writing its field.
        /// </summary>
        private void OnComplexPropertyChanging()
        {
            // The delegate is copied to a local before the null check. If another thread removes
            // the last subscriber between the check and the call, the local copy is still invoked
            // instead of the call throwing NullReferenceException.
            EventHandler handler = _complexPropertyChanging;
            if (handler != null)
            {
                // A fresh EventArgs is passed on each call. The sender is this instance, whose
                // properties still hold their old values while the handlers run.
                handler(this, new EventArgs());
            }
        }
    
        /// <summary>
        /// Private backing event. Only the explicit add and remove accessors below change its
        /// invocation list, and only OnComplexPropertyChanging invokes it.
        /// </summary>
        private event EventHandler _complexPropertyChanging;
        /// <summary>
        /// This is an explicit interface implementation, so code must hold the instance as
        /// INotifyComplexPropertyChanging to subscribe; the event is not visible on the class type
        /// itself. A handler added twice runs twice per change, and removing it once leaves one
        /// subscription.
        /// </summary>
        event EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging
        {
            add { _complexPropertyChanging += value; }
            remove { _complexPropertyChanging -= value; }
        }
        #endregion

        /// <summary>
        /// Raises PropertyChanged with the name it is given. Every data setter and IsChecked call
        /// it after the field write, and the name is always the caller's literal, never computed.
        /// </summary>
        private void OnPropertyChanged(String propertyName)
        {
            // The same local-copy pattern as in OnComplexPropertyChanging, guarding against the
            // same race between the null check and the call.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// As with ComplexPropertyChanging, PropertyChanged is reachable only through an
        /// INotifyPropertyChanged reference. Code working through that interface subscribes
        /// normally, while code holding the class type cannot see the event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Hands the current value of every data property except IsChecked to changeTracker, one
        /// RecordOriginalValue call per property, in declaration order. Each key is the parent
        /// name, a dot and the property name. For example, with parentPropertyName "Resultado" and
        /// Numero 7, the second call passes "Resultado.Numero" and a boxed 7. A null complexObject
        /// is allowed and sends null for every key.
        /// </summary>
        public static void RecordComplexOriginalValues(string parentPropertyName, fn_Get_V_AlbLiqLin_Result complexObject, ObjectChangeTracker changeTracker)
        {
            // The argument checks run before any recording, so a null or empty parentPropertyName,
            // or a null changeTracker, throws before any call reaches the tracker. A parent name
            // made only of spaces passes, because IsNullOrEmpty does not trim.
            if (String.IsNullOrEmpty(parentPropertyName))
            {
                throw new ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
            }
    
            // complexObject itself is not validated here; a null one is handled inside each call
            // below by the null branch of the conditional.
            if (changeTracker == null)
            {
                throw new ArgumentNullException("changeTracker");
            }

            // String properties need no cast, because null and a string share the type string in
            // the conditional. InvariantCulture keeps the key formatting independent of the
            // current thread's culture.
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Serie", parentPropertyName), complexObject == null ? null : complexObject.Serie);
            // The (object) cast boxes the long so that both branches of the conditional have one
            // type. Without it, null and long have no common type and the line would not compile.
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Numero", parentPropertyName), complexObject == null ? null : (object)complexObject.Numero);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Linea", parentPropertyName), complexObject == null ? null : (object)complexObject.Linea);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Articulo", parentPropertyName), complexObject == null ? null : complexObject.Articulo);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Tipo_seccion", parentPropertyName), complexObject == null ? null : complexObject.Tipo_seccion);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.C_postal", parentPropertyName), complexObject == null ? null : complexObject.C_postal);
            // Envase is a Nullable<int>, and boxing one that has no value yields a null reference.
            // The tracker therefore receives null both when complexObject is null and when Envase
            // itself is null, and the value alone cannot tell the two apart.
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Envase", parentPropertyName), complexObject == null ? null : (object)complexObject.Envase);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Bultos", parentPropertyName), complexObject == null ? null : (object)complexObject.Bultos);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Cantidad_con_tara", parentPropertyName), complexObject == null ? null : (object)complexObject.Cantidad_con_tara);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Cantidad_tara", parentPropertyName), complexObject == null ? null : (object)complexObject.Cantidad_tara);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Cantidad_bruta", parentPropertyName), complexObject == null ? null : (object)complexObject.Cantidad_bruta);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Cantidad_neta", parentPropertyName), complexObject == null ? null : (object)complexObject.Cantidad_neta);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Precio", parentPropertyName), complexObject == null ? null : (object)complexObject.Precio);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Finca", parentPropertyName), complexObject == null ? null : (object)complexObject.Finca);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Cantidad_finca_1", parentPropertyName), complexObject == null ? null : (object)complexObject.Cantidad_finca_1);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_finca", parentPropertyName), complexObject == null ? null : complexObject.Desc_finca);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Parcela", parentPropertyName), complexObject == null ? null : (object)complexObject.Parcela);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_parcela", parentPropertyName), complexObject == null ? null : complexObject.Desc_parcela);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Finca2", parentPropertyName), complexObject == null ? null : (object)complexObject.Finca2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Cantidad_finca_2", parentPropertyName), complexObject == null ? null : (object)complexObject.Cantidad_finca_2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_finca2", parentPropertyName), complexObject == null ? null : complexObject.Desc_finca2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Parcela2", parentPropertyName), complexObject == null ? null : (object)complexObject.Parcela2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_parcela2", parentPropertyName), complexObject == null ? null : complexObject.Desc_parcela2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Finca3", parentPropertyName), complexObject == null ? null : (object)complexObject.Finca3);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Cantidad_finca_3", parentPropertyName), complexObject == null ? null : (object)complexObject.Cantidad_finca_3);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_finca3", parentPropertyName), complexObject == null ? null : complexObject.Desc_finca3);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Parcela3", parentPropertyName), complexObject == null ? null : (object)complexObject.Parcela3);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_parcela3", parentPropertyName), complexObject == null ? null : complexObject.Desc_parcela3);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Finca4", parentPropertyName), complexObject == null ? null : (object)complexObject.Finca4);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Cantidad_finca_4", parentPropertyName), complexObject == null ? null : (object)complexObject.Cantidad_finca_4);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_finca4", parentPropertyName), complexObject == null ? null : complexObject.Desc_finca4);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Parcela4", parentPropertyName), complexObject == null ? null : (object)complexObject.Parcela4);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_parcela4", parentPropertyName), complexObject == null ? null : complexObject.Desc_parcela4);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Almacen", parentPropertyName), complexObject == null ? null : complexObject.Almacen);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Lote", parentPropertyName), complexObject == null ? null : complexObject.Lote);
            // Km0, boxed from a Nullable<bool>, arrives as null, a boxed false or a boxed true. A
            // caller reading it back must cast to bool? or test for null first.
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Km0", parentPropertyName), complexObject == null ? null : (object)complexObject.Km0);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Observaciones", parentPropertyName), complexObject == null ? null : complexObject.Observaciones);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Destino_uva", parentPropertyName), complexObject == null ? null : (object)complexObject.Destino_uva);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Doc_guia", parentPropertyName), complexObject == null ? null : (object)complexObject.Doc_guia);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Doc_relacion", parentPropertyName), complexObject == null ? null : (object)complexObject.Doc_relacion);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Do_1", parentPropertyName), complexObject == null ? null : (object)complexObject.Do_1);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Do_2", parentPropertyName), complexObject == null ? null : (object)complexObject.Do_2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Do_3", parentPropertyName), complexObject == null ? null : (object)complexObject.Do_3);
            // Traspasado_rvc is a plain bool, so with a non-null complexObject it is always
            // recorded as a boxed true or false, never as null.
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Traspasado_rvc", parentPropertyName), complexObject == null ? null : (object)complexObject.Traspasado_rvc);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.No_traspasar_rvc", parentPropertyName), complexObject == null ? null : (object)complexObject.No_traspasar_rvc);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Fecha_ult_envio_rvc", parentPropertyName), complexObject == null ? null : (object)complexObject.Fecha_ult_envio_rvc);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Fk_codigo_reparto", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_codigo_reparto);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_serie", parentPropertyName), complexObject == null ? null : complexObject.Desc_serie);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_articulo", parentPropertyName), complexObject == null ? null : complexObject.Desc_articulo);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_Do1", parentPropertyName), complexObject == null ? null : complexObject.Desc_Do1);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_Do2", parentPropertyName), complexObject == null ? null : complexObject.Desc_Do2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_Do3", parentPropertyName), complexObject == null ? null : complexObject.Desc_Do3);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Paraje", parentPropertyName), complexObject == null ? null : complexObject.Paraje);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_almacen", parentPropertyName), complexObject == null ? null : complexObject.Desc_almacen);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_centro", parentPropertyName), complexObject == null ? null : complexObject.Desc_centro);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_envase", parentPropertyName), complexObject == null ? null : complexObject.Desc_envase);
            // Id is boxed from a non-nullable Guid, so it is recorded as a Guid object whenever
            // complexObject is not null.
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Id", parentPropertyName), complexObject == null ? null : (object)complexObject.Id);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Fk_centro", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_centro);
            // Fecha is boxed with its DateTimeKind intact, so the recorded value is the field as
            // stored. That includes a Kind left from before when the setter guard skipped an
            // equal-tick assignment.
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Fecha", parentPropertyName), complexObject == null ? null : (object)complexObject.Fecha);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Tags_articulo", parentPropertyName), complexObject == null ? null : complexObject.Tags_articulo);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Rendimiento_anterior", parentPropertyName), complexObject == null ? null : (object)complexObject.Rendimiento_anterior);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Fecha_cambio_rendimiento", parentPropertyName), complexObject == null ? null : (object)complexObject.Fecha_cambio_rendimiento);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Fk_seccion", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_seccion);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_seccion", parentPropertyName), complexObject == null ? null : complexObject.Desc_seccion);
            // The key literal spells Fk_campaña with ñ, matching the property, so the tracker key
            // for this property contains that character.
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Fk_campaña", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_campaña);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_campaña", parentPropertyName), complexObject == null ? null : complexObject.Desc_campaña);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_unidad", parentPropertyName), complexObject == null ? null : complexObject.Desc_unidad);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_unidad_breve", parentPropertyName), complexObject == null ? null : complexObject.Desc_unidad_breve);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Fk_unidad_c_neta_corregida", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_unidad_c_neta_corregida);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_unidad_c_neta_corregida", parentPropertyName), complexObject == null ? null : complexObject.Desc_unidad_c_neta_corregida);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Pc_correccion", parentPropertyName), complexObject == null ? null : (object)complexObject.Pc_correccion);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Pc_correccion_importe", parentPropertyName), complexObject == null ? null : (object)complexObject.Pc_correccion_importe);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Clasificacion_ECO", parentPropertyName), complexObject == null ? null : (object)complexObject.Clasificacion_ECO);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_clasificacion_Eco", parentPropertyName), complexObject == null ? null : complexObject.Desc_clasificacion_Eco);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Tipo_liq", parentPropertyName), complexObject == null ? null : (object)complexObject.Tipo_liq);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Poligono1", parentPropertyName), complexObject == null ? null : complexObject.Poligono1);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Poligono2", parentPropertyName), complexObject == null ? null : complexObject.Poligono2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Poligono3", parentPropertyName), complexObject == null ? null : complexObject.Poligono3);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Poligono4", parentPropertyName), complexObject == null ? null : complexObject.Poligono4);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Id_finca1", parentPropertyName), complexObject == null ? null : complexObject.Id_finca1);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Id_finca2", parentPropertyName), complexObject == null ? null : complexObject.Id_finca2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Id_finca3", parentPropertyName), complexObject == null ? null : complexObject.Id_finca3);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Id_finca4", parentPropertyName), complexObject == null ? null : complexObject.Id_finca4);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Parcela_f1", parentPropertyName), complexObject == null ? null : complexObject.Parcela_f1);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Parcela_f2", parentPropertyName), complexObject == null ? null : complexObject.Parcela_f2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Parcela_f3", parentPropertyName), complexObject == null ? null : complexObject.Parcela_f3);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Parcela_f4", parentPropertyName), complexObject == null ? null : complexObject.Parcela_f4);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Recinto_f1", parentPropertyName), complexObject == null ? null : complexObject.Recinto_f1);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Recinto_f2", parentPropertyName), complexObject == null ? null : complexObject.Recinto_f2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Recinto_f3", parentPropertyName), complexObject == null ? null : complexObject.Recinto_f3);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Recinto_f4", parentPropertyName), complexObject == null ? null : complexObject.Recinto_f4);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Tipo_agricultura_f1", parentPropertyName), complexObject == null ? null : (object)complexObject.Tipo_agricultura_f1);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Tipo_agricultura_f2", parentPropertyName), complexObject == null ? null : (object)complexObject.Tipo_agricultura_f2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Tipo_agricultura_f3", parentPropertyName), complexObject == null ? null : (object)complexObject.Tipo_agricultura_f3);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Tipo_agricultura_f4", parentPropertyName), complexObject == null ? null : (object)complexObject.Tipo_agricultura_f4);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Codigo_pv_rvc_f1", parentPropertyName), complexObject == null ? null : complexObject.Codigo_pv_rvc_f1);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Codigo_pv_rvc_f2", parentPropertyName), complexObject == null ? null : complexObject.Codigo_pv_rvc_f2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Codigo_pv_rvc_f3", parentPropertyName), complexObject == null ? null : complexObject.Codigo_pv_rvc_f3);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Codigo_pv_rvc_f4", parentPropertyName), complexObject == null ? null : complexObject.Codigo_pv_rvc_f4);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Codigo_pv_rvc_p1", parentPropertyName), complexObject == null ? null : complexObject.Codigo_pv_rvc_p1);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Codigo_pv_rvc_p2", parentPropertyName), complexObject == null ? null : complexObject.Codigo_pv_rvc_p2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Codigo_pv_rvc_p3", parentPropertyName), complexObject == null ? null : complexObject.Codigo_pv_rvc_p3);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Codigo_pv_rvc_p4", parentPropertyName), complexObject == null ? null : complexObject.Codigo_pv_rvc_p4);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Cava_guarda_superior", parentPropertyName), complexObject == null ? null : (object)complexObject.Cava_guarda_superior);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Sup_parcela1", parentPropertyName), complexObject == null ? null : (object)complexObject.Sup_parcela1);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Sup_parcela2", parentPropertyName), complexObject == null ? null : (object)complexObject.Sup_parcela2);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Sup_parcela3", parentPropertyName), complexObject == null ? null : (object)complexObject.Sup_parcela3);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Sup_parcela4", parentPropertyName), complexObject == null ? null : (object)complexObject.Sup_parcela4);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Rvc_estado", parentPropertyName), complexObject == null ? null : (object)complexObject.Rvc_estado);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Rvc_error", parentPropertyName), complexObject == null ? null : complexObject.Rvc_error);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.CodigoPostalFinca1", parentPropertyName), complexObject == null ? null : complexObject.CodigoPostalFinca1);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.DescMunicipioFinca1", parentPropertyName), complexObject == null ? null : complexObject.DescMunicipioFinca1);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Replica_cantidad_original", parentPropertyName), complexObject == null ? null : (object)complexObject.Replica_cantidad_original);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Rvc_numero_pesada", parentPropertyName), complexObject == null ? null : (object)complexObject.Rvc_numero_pesada);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_aux_finca", parentPropertyName), complexObject == null ? null : complexObject.Desc_aux_finca);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Estado", parentPropertyName), complexObject == null ? null : (object)complexObject.Estado);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Fk_articulo_repartir", parentPropertyName), complexObject == null ? null : complexObject.Fk_articulo_repartir);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Desc_articulo_repartir", parentPropertyName), complexObject == null ? null : complexObject.Desc_articulo_repartir);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Porcent_vitalis", parentPropertyName), complexObject == null ? null : (object)complexObject.Porcent_vitalis);
            // Cantidad_estoc is non-nullable, so a non-null complexObject always records a boxed
            // decimal; on a fresh instance that is 0, not null.
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Cantidad_estoc", parentPropertyName), complexObject == null ? null : (object)complexObject.Cantidad_estoc);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Fk_alb_liq_lin", parentPropertyName), complexObject == null ? null : (object)complexObject.Fk_alb_liq_lin);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Estado_liq_def", parentPropertyName), complexObject == null ? null : (object)complexObject.Estado_liq_def);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Codigos_persona", parentPropertyName), complexObject == null ? null : complexObject.Codigos_persona);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Nombres_persona", parentPropertyName), complexObject == null ? null : complexObject.Nombres_persona);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Particiones", parentPropertyName), complexObject == null ? null : complexObject.Particiones);
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Volante_eco", parentPropertyName), complexObject == null ? null : complexObject.Volante_eco);
            // Volante_otros is the last key. A property added to the class is left out of the
            // values sent to the tracker unless a matching call is added here, just as IsChecked
            // is left out.
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.Volante_otros", parentPropertyName), complexObject == null ? null : complexObject.Volante_otros);
 
            }
        }
}
