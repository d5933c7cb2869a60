/*
 * Holds one row of query-result values as a set of independent properties, each backed by a
 * private field, and reports edits through two notification channels. Every data property except
 * IsChecked compares the incoming value with the stored one and, only when they differ, fires
 * ComplexPropertyChanging, then stores the value, then fires PropertyChanged with the property's
 * name. Listeners on the first event therefore still see the old value, and listeners on the
 * second see the new one. Both events are private delegates reachable only through explicit
 * interface implementations, so subscribers must go through INotifyComplexPropertyChanging or
 * INotifyPropertyChanged. The static RecordComplexOriginalValues reads the same properties and
 * hands each current value to an ObjectChangeTracker under a dotted key built from a parent
 * property name. No property here validates, derives or links its value to another; everything is
 * stored as given.
 */
using System;

namespace CalreNix {
    
    #pragma warning disable 1591

    public partial class fn_Get_V_AlbLiqLinTotal_Result : INotifyComplexPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as null, like every string field in this class, so assigning null to a fresh
        /// instance counts as no change and raises neither event.
        /// </summary>
        private string _serie;

        /// <summary>
        /// Marks the public property, not the field, for data-contract serialization, so a
        /// serializer that writes values back goes through this setter and its change check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // String != compares contents ordinally: a different instance with the same
                // characters is skipped, while "A1" replacing "a1" counts as a change, and null
                // and "" are different values.
                if (_serie != value)
                {
                    // Raised before the field changes so a ComplexPropertyChanging handler can
                    // still read the old Serie; raising it after the assignment would hand
                    // handlers the new value instead.
                    OnComplexPropertyChanging();
                    _serie = value;
                    // The literal name must match the property exactly for listeners keyed on
                    // names; renaming the property without this string leaves listeners waiting
                    // for a name that is never raised.
                    OnPropertyChanged("Serie");
                }
            }
        }

        /// <summary>
        /// Non-nullable long that starts at 0, so Numero = 0 on a fresh instance raises nothing,
        /// and an unset Numero cannot be told apart from a real 0.
        /// </summary>
        private long _numero;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                // Plain numeric comparison: 5 replacing 5 is skipped, while 5 replacing 6 raises
                // both events.
                if (_numero != value)
                {
                    OnComplexPropertyChanging();
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        /// <summary>
        /// Int that starts at 0; any int, negatives included, is accepted, because the setter only
        /// tests for a change.
        /// </summary>
        private int _fk_seccion;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <summary>
        /// Starts at 0 like Fk_seccion; no range rule is enforced, so a caller that needs one must
        /// apply it before assigning.
        /// </summary>
        private int _fk_centro;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <summary>
        /// Stored separately from Fk_centro; changing one never updates or clears the other, so the
        /// filler of the object keeps them consistent.
        /// </summary>
        private string _desc_centro;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <summary>
        /// Each setter raises its own pair of events, so setting Fk_seccion and then Desc_seccion
        /// produces two ComplexPropertyChanging and two PropertyChanged notifications, in
        /// assignment order.
        /// </summary>
        private string _desc_seccion;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <summary>
        /// Non-nullable int, so unlike the nullable keys further down it can never report an absent
        /// value.
        /// </summary>
        private int _fk_campana;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Fk_campana
        {
            get
            {
                return _fk_campana;
            }
            set
            {
                if (_fk_campana != value)
                {
                    OnComplexPropertyChanging();
                    _fk_campana = value;
                    OnPropertyChanged("Fk_campana");
                }
            }
        }

        /// <summary>
        /// Kept as given with no trimming, so "X " and "X" differ and switching between them raises
        /// both events.
        /// </summary>
        private string _desc_campana;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_campana
        {
            get
            {
                return _desc_campana;
            }
            set
            {
                if (_desc_campana != value)
                {
                    OnComplexPropertyChanging();
                    _desc_campana = value;
                    OnPropertyChanged("Desc_campana");
                }
            }
        }

        /// <summary>
        /// Starts as DateTime.MinValue, not null; an unset Fecha looks the same as one deliberately
        /// set to that value.
        /// </summary>
        private global::System.DateTime _fecha;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // instant with a different Kind is skipped and the stored Kind stays as it was.
                if (_fecha != value)
                {
                    OnComplexPropertyChanging();
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }

        /// <summary>
        /// Lifted != treats two nulls as equal and null against any date as different, so clearing
        /// a set date raises both events and clearing an already-null one raises none.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _fecha_operacion;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_operacion
        {
            get
            {
                return _fecha_operacion;
            }
            set
            {
                // Compares the underlying DateTime values by ticks when both sides have a value,
                // with the same Kind-blind rule as Fecha.
                if (_fecha_operacion != value)
                {
                    OnComplexPropertyChanging();
                    _fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }
    
        /// <summary>
        /// TimeSpan values compare by ticks, so 01:30:00 and TimeSpan.FromMinutes(90) are equal and
        /// the second assignment is skipped.
        /// </summary>
        private global::System.Nullable<global::System.TimeSpan> _hora_entrada;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> Hora_entrada
        {
            get
            {
                return _hora_entrada;
            }
            set
            {
                if (_hora_entrada != value)
                {
                    OnComplexPropertyChanging();
                    _hora_entrada = value;
                    OnPropertyChanged("Hora_entrada");
                }
            }
        }
    
        /// <summary>
        /// Nothing ties Hora_salida to Hora_entrada; a salida earlier than the entrada is stored as
        /// given.
        /// </summary>
        private global::System.Nullable<global::System.TimeSpan> _hora_salida;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> Hora_salida
        {
            get
            {
                return _hora_salida;
            }
            set
            {
                if (_hora_salida != value)
                {
                    OnComplexPropertyChanging();
                    _hora_salida = value;
                    OnPropertyChanged("Hora_salida");
                }
            }
        }
    
        /// <summary>
        /// Holds three states, null, false and true; null to false counts as a change and raises
        /// both events.
        /// </summary>
        private global::System.Nullable<bool> _visto_web;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Visto_web
        {
            get
            {
                return _visto_web;
            }
            set
            {
                if (_visto_web != value)
                {
                    OnComplexPropertyChanging();
                    _visto_web = value;
                    OnPropertyChanged("Visto_web");
                }
            }
        }
    
        /// <summary>
        /// Starts as null; an ordinal comparison decides whether a new code is a change.
        /// </summary>
        private string _portador_codigo;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Portador_codigo
        {
            get
            {
                return _portador_codigo;
            }
            set
            {
                if (_portador_codigo != value)
                {
                    OnComplexPropertyChanging();
                    _portador_codigo = value;
                    OnPropertyChanged("Portador_codigo");
                }
            }
        }
    
        /// <summary>
        /// Stored exactly as given, with no trimming or case folding, so " X" and "X" are different
        /// values.
        /// </summary>
        private string _portador_nif;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Portador_nif
        {
            get
            {
                return _portador_nif;
            }
            set
            {
                if (_portador_nif != value)
                {
                    OnComplexPropertyChanging();
                    _portador_nif = value;
                    OnPropertyChanged("Portador_nif");
                }
            }
        }
    
        /// <summary>
        /// Independent of Portador_codigo and Portador_nif; this class keeps no link between the
        /// three portador strings.
        /// </summary>
        private string _portador_nombre;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Portador_nombre
        {
            get
            {
                return _portador_nombre;
            }
            set
            {
                if (_portador_nombre != value)
                {
                    OnComplexPropertyChanging();
                    _portador_nombre = value;
                    OnPropertyChanged("Portador_nombre");
                }
            }
        }
    
        /// <summary>
        /// Unlike the int Fk_ properties above, this key is a string, so its change test is the
        /// ordinal string comparison, not numeric equality; "01" and "1" differ.
        /// </summary>
        private string _fk_transportista;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_transportista
        {
            get
            {
                return _fk_transportista;
            }
            set
            {
                if (_fk_transportista != value)
                {
                    OnComplexPropertyChanging();
                    _fk_transportista = value;
                    OnPropertyChanged("Fk_transportista");
                }
            }
        }
    
        /// <summary>
        /// Not refreshed when Fk_transportista changes; both are set separately.
        /// </summary>
        private string _nombre_transportista;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre_transportista
        {
            get
            {
                return _nombre_transportista;
            }
            set
            {
                if (_nombre_transportista != value)
                {
                    OnComplexPropertyChanging();
                    _nombre_transportista = value;
                    OnPropertyChanged("Nombre_transportista");
                }
            }
        }
    
        /// <summary>
        /// Any text is accepted; no format check is made on set.
        /// </summary>
        private string _matricula;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Matricula
        {
            get
            {
                return _matricula;
            }
            set
            {
                if (_matricula != value)
                {
                    OnComplexPropertyChanging();
                    _matricula = value;
                    OnPropertyChanged("Matricula");
                }
            }
        }
    
        /// <summary>
        /// Independent of Serie; the two series strings are compared and stored separately.
        /// </summary>
        private string _serie_doc_origen;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Serie_doc_origen
        {
            get
            {
                return _serie_doc_origen;
            }
            set
            {
                if (_serie_doc_origen != value)
                {
                    OnComplexPropertyChanging();
                    _serie_doc_origen = value;
                    OnPropertyChanged("Serie_doc_origen");
                }
            }
        }
    
        /// <summary>
        /// A string, so a value with leading zeros such as "007" is kept as written and differs
        /// from "7".
        /// </summary>
        private string _doc_origen;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Doc_origen
        {
            get
            {
                return _doc_origen;
            }
            set
            {
                if (_doc_origen != value)
                {
                    OnComplexPropertyChanging();
                    _doc_origen = value;
                    OnPropertyChanged("Doc_origen");
                }
            }
        }
    
        /// <summary>
        /// Any length is accepted; equal-length strings are compared character by character, so
        /// long text makes each assignment cost grow with its length.
        /// </summary>
        private string _observaciones;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Non-nullable short starting at 0; RecordComplexOriginalValues widens it to Int16? so it
        /// can share a conditional with null.
        /// </summary>
        private short _tipo_liq;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Stored as text with no parsing; null and "" remain distinct values.
        /// </summary>
        private string _tarjeta_rvc_no_socios;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tarjeta_rvc_no_socios
        {
            get
            {
                return _tarjeta_rvc_no_socios;
            }
            set
            {
                if (_tarjeta_rvc_no_socios != value)
                {
                    OnComplexPropertyChanging();
                    _tarjeta_rvc_no_socios = value;
                    OnPropertyChanged("Tarjeta_rvc_no_socios");
                }
            }
        }
    
        /// <summary>
        /// Guids compare by all their bytes; Guid.Empty is a real value here, distinct from null,
        /// so setting Guid.Empty on a fresh instance raises both events.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _municipio_no_socios;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> Municipio_no_socios
        {
            get
            {
                return _municipio_no_socios;
            }
            set
            {
                if (_municipio_no_socios != value)
                {
                    OnComplexPropertyChanging();
                    _municipio_no_socios = value;
                    OnPropertyChanged("Municipio_no_socios");
                }
            }
        }
    
        /// <summary>
        /// Not looked up from Municipio_no_socios; the description is whatever the caller assigns.
        /// </summary>
        private string _desc_municipio_no_socios;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_municipio_no_socios
        {
            get
            {
                return _desc_municipio_no_socios;
            }
            set
            {
                if (_desc_municipio_no_socios != value)
                {
                    OnComplexPropertyChanging();
                    _desc_municipio_no_socios = value;
                    OnPropertyChanged("Desc_municipio_no_socios");
                }
            }
        }
    
        /// <summary>
        /// A string field of its own, compared ordinally like the other codes.
        /// </summary>
        private string _socio2_codigo;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Socio2_codigo
        {
            get
            {
                return _socio2_codigo;
            }
            set
            {
                if (_socio2_codigo != value)
                {
                    OnComplexPropertyChanging();
                    _socio2_codigo = value;
                    OnPropertyChanged("Socio2_codigo");
                }
            }
        }
    
        /// <summary>
        /// int? starting as null; 0 and null are different values, so 0 replacing null raises both
        /// events.
        /// </summary>
        private global::System.Nullable<int> _safata;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Safata
        {
            get
            {
                return _safata;
            }
            set
            {
                if (_safata != value)
                {
                    OnComplexPropertyChanging();
                    _safata = value;
                    OnPropertyChanged("Safata");
                }
            }
        }
    
        /// <summary>
        /// short? holds -32768 to 32767 or null; narrowing from a wider type happens, and can fail
        /// or wrap, in the caller before the setter runs.
        /// </summary>
        private global::System.Nullable<short> _vector;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> Vector
        {
            get
            {
                return _vector;
            }
            set
            {
                if (_vector != value)
                {
                    OnComplexPropertyChanging();
                    _vector = value;
                    OnPropertyChanged("Vector");
                }
            }
        }
    
        /// <summary>
        /// Stored as given; the setter only checks whether the text differs.
        /// </summary>
        private string _su_referencia;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Su_referencia
        {
            get
            {
                return _su_referencia;
            }
            set
            {
                if (_su_referencia != value)
                {
                    OnComplexPropertyChanging();
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
    
        /// <summary>
        /// Like Fecha_operacion, the lifted comparison ignores Kind, so a date that differs only in
        /// Kind is not stored.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _fecha_validacion;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_validacion
        {
            get
            {
                return _fecha_validacion;
            }
            set
            {
                if (_fecha_validacion != value)
                {
                    OnComplexPropertyChanging();
                    _fecha_validacion = value;
                    OnPropertyChanged("Fecha_validacion");
                }
            }
        }
    
        /// <summary>
        /// No link to Fecha_validacion is enforced; either may be set without the other.
        /// </summary>
        private string _usuario_validacion;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Usuario_validacion
        {
            get
            {
                return _usuario_validacion;
            }
            set
            {
                if (_usuario_validacion != value)
                {
                    OnComplexPropertyChanging();
                    _usuario_validacion = value;
                    OnPropertyChanged("Usuario_validacion");
                }
            }
        }
    
        /// <summary>
        /// Nullable short; null means no value, which a caller must test through HasValue before
        /// reading Value.
        /// </summary>
        private global::System.Nullable<short> _linea;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> Linea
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
    
        /// <summary>
        /// A string key, unlike the numeric keys elsewhere; comparison is ordinal and
        /// case-sensitive.
        /// </summary>
        private string _articulo;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Separate from Articulo and from Desc_articulo_corta; none of the three is derived from
        /// another.
        /// </summary>
        private string _desc_articulo;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Nullable Guid; Guid.Empty and null are distinct, and moving between them raises both
        /// events.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _id_alb_liq_lin;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> Id_alb_liq_lin
        {
            get
            {
                return _id_alb_liq_lin;
            }
            set
            {
                if (_id_alb_liq_lin != value)
                {
                    OnComplexPropertyChanging();
                    _id_alb_liq_lin = value;
                    OnPropertyChanged("Id_alb_liq_lin");
                }
            }
        }
    
        /// <summary>
        /// Not shortened from Desc_articulo; the two strings are set and compared separately.
        /// </summary>
        private string _desc_articulo_corta;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_articulo_corta
        {
            get
            {
                return _desc_articulo_corta;
            }
            set
            {
                if (_desc_articulo_corta != value)
                {
                    OnComplexPropertyChanging();
                    _desc_articulo_corta = value;
                    OnPropertyChanged("Desc_articulo_corta");
                }
            }
        }
    
        /// <summary>
        /// Held as one string; this class does not split or parse it.
        /// </summary>
        private string _tags_articulo;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Kept as a string, so leading zeros survive: "01234" and "1234" are different values.
        /// </summary>
        private string _c_postal;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// int? starting as null; no range is checked.
        /// </summary>
        private global::System.Nullable<int> _envase;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Envase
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
    
        /// <summary>
        /// Not derived from Envase; a caller changing one must set the other.
        /// </summary>
        private string _desc_envase;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Negative counts are accepted, because the setter only checks for change.
        /// </summary>
        private global::System.Nullable<int> _bultos;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Bultos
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
    
        /// <summary>
        /// Decimal equality ignores scale: 12.5m and 12.50m are equal, so assigning 12.50 over 12.5
        /// is skipped and the field keeps the 12.5 form, which shows when it is formatted.
        /// </summary>
        private global::System.Nullable<decimal> _cantidad_con_tara;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad_con_tara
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
    
        /// <summary>
        /// Stored independently of Cantidad_con_tara; subtracting one from the other happens
        /// nowhere in this class.
        /// </summary>
        private global::System.Nullable<decimal> _cantidad_tara;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad_tara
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
    
        /// <summary>
        /// Nullable decimal; null and 0m are different values, and 0m replacing null raises both
        /// events.
        /// </summary>
        private global::System.Nullable<decimal> _cantidad_bruta;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad_bruta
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
    
        /// <summary>
        /// Nothing here computes Cantidad_neta from Cantidad_bruta, Cantidad_con_tara or
        /// Cantidad_tara; a caller who edits one quantity must update any dependent one itself.
        /// </summary>
        private global::System.Nullable<decimal> _cantidad_neta;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad_neta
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
    
        /// <summary>
        /// Decimal keeps base-ten values exactly, so 0.1 stays 0.1; no rounding or fixed scale is
        /// applied on set.
        /// </summary>
        private global::System.Nullable<decimal> _precio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Precio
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
    
        /// <summary>
        /// int? starting as null; 0 is a real value distinct from null.
        /// </summary>
        private global::System.Nullable<int> _finca;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Finca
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
    
        /// <summary>
        /// Not looked up from Finca; both are stored as assigned.
        /// </summary>
        private string _desc_finca;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Independent of Finca; no check that a Parcela belongs to a Finca is made here.
        /// </summary>
        private global::System.Nullable<int> _parcela;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Parcela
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
    
        /// <summary>
        /// Set and compared separately from Parcela.
        /// </summary>
        private string _desc_parcela;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// A string key, so "A" and "a" are different and switching raises both events.
        /// </summary>
        private string _almacen;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Description kept apart from Almacen; neither updates the other.
        /// </summary>
        private string _desc_almacen;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Stored verbatim, with no trimming or case folding.
        /// </summary>
        private string _lote;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// A note string of its own; setting it does not touch Observaciones.
        /// </summary>
        private string _obs_linea;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Obs_linea
        {
            get
            {
                return _obs_linea;
            }
            set
            {
                if (_obs_linea != value)
                {
                    OnComplexPropertyChanging();
                    _obs_linea = value;
                    OnPropertyChanged("Obs_linea");
                }
            }
        }
    
        /// <summary>
        /// byte? holds 0 to 255 or null; RecordComplexOriginalValues passes it on as Byte?.
        /// </summary>
        private global::System.Nullable<byte> _destino_uva;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> Destino_uva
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
    
        /// <summary>
        /// int? starting as null, compared with lifted != like the other nullable ints.
        /// </summary>
        private global::System.Nullable<int> _doc_guia;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Doc_guia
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
    
        /// <summary>
        /// Independent of Doc_guia; both may hold values at once.
        /// </summary>
        private global::System.Nullable<int> _doc_relacion;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Doc_relacion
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
    
        /// <summary>
        /// short? starting as null; Do_1, Do_2 and Do_3 are three separate fields with separate
        /// events.
        /// </summary>
        private global::System.Nullable<short> _do_1;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> Do_1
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
    
        /// <summary>
        /// The field keeps the capital D of the property; the name raised is "Desc_Do1", matching
        /// the property exactly.
        /// </summary>
        private string _desc_Do1;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Changing Do_2 raises events only for Do_2; Desc_Do2 is left as it was.
        /// </summary>
        private global::System.Nullable<short> _do_2;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> Do_2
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
    
        /// <summary>
        /// Its event name is "Desc_Do2", so listeners keyed on Do_2 do not see description changes.
        /// </summary>
        private string _desc_Do2;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Third of the Do_ slots; nothing requires the slots to be filled in order.
        /// </summary>
        private global::System.Nullable<short> _do_3;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> Do_3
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
    
        /// <summary>
        /// Set and compared on its own, with no lookup from Do_3.
        /// </summary>
        private string _desc_Do3;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// bool? with three states; false and null are distinct, so moving between them raises both
        /// events.
        /// </summary>
        private global::System.Nullable<bool> _traspasado_rvc;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Traspasado_rvc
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
    
        /// <summary>
        /// Independent of Traspasado_rvc; both may be true at once, as nothing here checks one
        /// against the other.
        /// </summary>
        private global::System.Nullable<bool> _no_traspasar_rvc;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> No_traspasar_rvc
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
    
        /// <summary>
        /// Free text stored as given.
        /// </summary>
        private string _paraje;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Starts as null; compared ordinally.
        /// </summary>
        private string _persona;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Persona
        {
            get
            {
                return _persona;
            }
            set
            {
                if (_persona != value)
                {
                    OnComplexPropertyChanging();
                    _persona = value;
                    OnPropertyChanged("Persona");
                }
            }
        }
    
        /// <summary>
        /// Nullable decimal with no range limit; nothing restricts it to a fraction or a
        /// percentage.
        /// </summary>
        private global::System.Nullable<decimal> _particion;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Particion
        {
            get
            {
                return _particion;
            }
            set
            {
                if (_particion != value)
                {
                    OnComplexPropertyChanging();
                    _particion = value;
                    OnPropertyChanged("Particion");
                }
            }
        }
    
        /// <summary>
        /// Not derived from Cantidad_bruta and Particion; each is a separate stored value.
        /// </summary>
        private global::System.Nullable<decimal> _cantidad_bruta_socio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad_bruta_socio
        {
            get
            {
                return _cantidad_bruta_socio;
            }
            set
            {
                if (_cantidad_bruta_socio != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_bruta_socio = value;
                    OnPropertyChanged("Cantidad_bruta_socio");
                }
            }
        }
    
        /// <summary>
        /// Kept apart from Cantidad_neta and Cantidad_bruta_socio; editing any one of them leaves
        /// the rest unchanged.
        /// </summary>
        private global::System.Nullable<decimal> _cantidad_neta_socio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad_neta_socio
        {
            get
            {
                return _cantidad_neta_socio;
            }
            set
            {
                if (_cantidad_neta_socio != value)
                {
                    OnComplexPropertyChanging();
                    _cantidad_neta_socio = value;
                    OnPropertyChanged("Cantidad_neta_socio");
                }
            }
        }
    
        /// <summary>
        /// Three-state flag; null stays distinct from false.
        /// </summary>
        private global::System.Nullable<bool> _liquidado;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Liquidado
        {
            get
            {
                return _liquidado;
            }
            set
            {
                if (_liquidado != value)
                {
                    OnComplexPropertyChanging();
                    _liquidado = value;
                    OnPropertyChanged("Liquidado");
                }
            }
        }
    
        /// <summary>
        /// A string, not a number, so its change test is textual: "1" and "1.0" differ.
        /// </summary>
        private string _control_visual_calidad;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Control_visual_calidad
        {
            get
            {
                return _control_visual_calidad;
            }
            set
            {
                if (_control_visual_calidad != value)
                {
                    OnComplexPropertyChanging();
                    _control_visual_calidad = value;
                    OnPropertyChanged("Control_visual_calidad");
                }
            }
        }
    
        /// <summary>
        /// bool? whose initial null is not the same as false.
        /// </summary>
        private global::System.Nullable<bool> _sucio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Sucio
        {
            get
            {
                return _sucio;
            }
            set
            {
                if (_sucio != value)
                {
                    OnComplexPropertyChanging();
                    _sucio = value;
                    OnPropertyChanged("Sucio");
                }
            }
        }
    
        /// <summary>
        /// Nullable decimal stored as given; not compared with Tamanyo_grande.
        /// </summary>
        private global::System.Nullable<decimal> _tamanyo_pequenyo;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Tamanyo_pequenyo
        {
            get
            {
                return _tamanyo_pequenyo;
            }
            set
            {
                if (_tamanyo_pequenyo != value)
                {
                    OnComplexPropertyChanging();
                    _tamanyo_pequenyo = value;
                    OnPropertyChanged("Tamanyo_pequenyo");
                }
            }
        }
    
        /// <summary>
        /// Independent of Tamanyo_pequenyo; their sum is not checked.
        /// </summary>
        private global::System.Nullable<decimal> _tamanyo_grande;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Tamanyo_grande
        {
            get
            {
                return _tamanyo_grande;
            }
            set
            {
                if (_tamanyo_grande != value)
                {
                    OnComplexPropertyChanging();
                    _tamanyo_grande = value;
                    OnPropertyChanged("Tamanyo_grande");
                }
            }
        }
    
        /// <summary>
        /// Text field compared ordinally.
        /// </summary>
        private string _capas_color;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Capas_color
        {
            get
            {
                return _capas_color;
            }
            set
            {
                if (_capas_color != value)
                {
                    OnComplexPropertyChanging();
                    _capas_color = value;
                    OnPropertyChanged("Capas_color");
                }
            }
        }
    
        /// <summary>
        /// Nullable decimal; like the other decimal? measurements below, it follows the scale-blind
        /// comparison, so 3.0 over 3 is not a change.
        /// </summary>
        private global::System.Nullable<decimal> _mezcla;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Mezcla
        {
            get
            {
                return _mezcla;
            }
            set
            {
                if (_mezcla != value)
                {
                    OnComplexPropertyChanging();
                    _mezcla = value;
                    OnPropertyChanged("Mezcla");
                }
            }
        }
    
        /// <summary>
        /// Each measurement raises its own ComplexPropertyChanging, so setting several of them in a
        /// row produces one notification pair per property that actually changed.
        /// </summary>
        private global::System.Nullable<decimal> _fallado;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Fallado
        {
            get
            {
                return _fallado;
            }
            set
            {
                if (_fallado != value)
                {
                    OnComplexPropertyChanging();
                    _fallado = value;
                    OnPropertyChanged("Fallado");
                }
            }
        }
    
        /// <summary>
        /// A value equal to the stored one, by decimal comparison, produces no events.
        /// </summary>
        private global::System.Nullable<decimal> _mal_peladas;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Mal_peladas
        {
            get
            {
                return _mal_peladas;
            }
            set
            {
                if (_mal_peladas != value)
                {
                    OnComplexPropertyChanging();
                    _mal_peladas = value;
                    OnPropertyChanged("Mal_peladas");
                }
            }
        }
    
        /// <summary>
        /// No range check; negatives and values above 100 are accepted.
        /// </summary>
        private global::System.Nullable<decimal> _materia_grasa;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Materia_grasa
        {
            get
            {
                return _materia_grasa;
            }
            set
            {
                if (_materia_grasa != value)
                {
                    OnComplexPropertyChanging();
                    _materia_grasa = value;
                    OnPropertyChanged("Materia_grasa");
                }
            }
        }
    
        /// <summary>
        /// Null and 0m differ, so a measured zero is distinguishable from a missing one.
        /// </summary>
        private global::System.Nullable<decimal> _cascara;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cascara
        {
            get
            {
                return _cascara;
            }
            set
            {
                if (_cascara != value)
                {
                    OnComplexPropertyChanging();
                    _cascara = value;
                    OnPropertyChanged("Cascara");
                }
            }
        }
    
        /// <summary>
        /// The property name and the string raised here agree character for character; renaming one
        /// without the others breaks listeners and the tracker keys that use the name.
        /// </summary>
        private global::System.Nullable<decimal> _actidez_total_sulfurica;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Actidez_total_sulfurica
        {
            get
            {
                return _actidez_total_sulfurica;
            }
            set
            {
                if (_actidez_total_sulfurica != value)
                {
                    OnComplexPropertyChanging();
                    _actidez_total_sulfurica = value;
                    OnPropertyChanged("Actidez_total_sulfurica");
                }
            }
        }
    
        /// <summary>
        /// Stored on its own; nothing relates it to Actidez_total_sulfurica or Acidez.
        /// </summary>
        private global::System.Nullable<decimal> _acidez_volatil;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Acidez_volatil
        {
            get
            {
                return _acidez_volatil;
            }
            set
            {
                if (_acidez_volatil != value)
                {
                    OnComplexPropertyChanging();
                    _acidez_volatil = value;
                    OnPropertyChanged("Acidez_volatil");
                }
            }
        }
    
        /// <summary>
        /// Separate from Grado_laboratorio; neither overrides the other.
        /// </summary>
        private global::System.Nullable<decimal> _grado;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Grado
        {
            get
            {
                return _grado;
            }
            set
            {
                if (_grado != value)
                {
                    OnComplexPropertyChanging();
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
    
        /// <summary>
        /// Nullable decimal with exact base-ten storage; the scale of the first assigned value is
        /// kept until a numerically different value arrives.
        /// </summary>
        private global::System.Nullable<decimal> _densidad;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Densidad
        {
            get
            {
                return _densidad;
            }
            set
            {
                if (_densidad != value)
                {
                    OnComplexPropertyChanging();
                    _densidad = value;
                    OnPropertyChanged("Densidad");
                }
            }
        }
    
        /// <summary>
        /// Independent of Acidez_volatil and Actidez_total_sulfurica; three separate fields.
        /// </summary>
        private global::System.Nullable<decimal> _acidez;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Acidez
        {
            get
            {
                return _acidez;
            }
            set
            {
                if (_acidez != value)
                {
                    OnComplexPropertyChanging();
                    _acidez = value;
                    OnPropertyChanged("Acidez");
                }
            }
        }
    
        /// <summary>
        /// Separate from Gluconico_laboratorio; both may hold different values.
        /// </summary>
        private global::System.Nullable<decimal> _gluconico;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Gluconico
        {
            get
            {
                return _gluconico;
            }
            set
            {
                if (_gluconico != value)
                {
                    OnComplexPropertyChanging();
                    _gluconico = value;
                    OnPropertyChanged("Gluconico");
                }
            }
        }
    
        /// <summary>
        /// Nullable decimal, no bounds checked.
        /// </summary>
        private global::System.Nullable<decimal> _podrido;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Podrido
        {
            get
            {
                return _podrido;
            }
            set
            {
                if (_podrido != value)
                {
                    OnComplexPropertyChanging();
                    _podrido = value;
                    OnPropertyChanged("Podrido");
                }
            }
        }
    
        /// <summary>
        /// Stored as given; no rounding is applied.
        /// </summary>
        private global::System.Nullable<decimal> _humedad;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Humedad
        {
            get
            {
                return _humedad;
            }
            set
            {
                if (_humedad != value)
                {
                    OnComplexPropertyChanging();
                    _humedad = value;
                    OnPropertyChanged("Humedad");
                }
            }
        }
    
        /// <summary>
        /// Not computed from any other measurement here; it holds whatever is assigned.
        /// </summary>
        private global::System.Nullable<decimal> _rendimiento;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Rendimiento
        {
            get
            {
                return _rendimiento;
            }
            set
            {
                if (_rendimiento != value)
                {
                    OnComplexPropertyChanging();
                    _rendimiento = value;
                    OnPropertyChanged("Rendimiento");
                }
            }
        }
    
        /// <summary>
        /// Independent of Rendimiento and of Estimacion_rendimiento_industrial.
        /// </summary>
        private global::System.Nullable<decimal> _rendimiento_industrial;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Rendimiento_industrial
        {
            get
            {
                return _rendimiento_industrial;
            }
            set
            {
                if (_rendimiento_industrial != value)
                {
                    OnComplexPropertyChanging();
                    _rendimiento_industrial = value;
                    OnPropertyChanged("Rendimiento_industrial");
                }
            }
        }
    
        /// <summary>
        /// Kept beside Rendimiento_industrial; nothing copies one into the other.
        /// </summary>
        private global::System.Nullable<decimal> _estimacion_rendimiento_industrial;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Estimacion_rendimiento_industrial
        {
            get
            {
                return _estimacion_rendimiento_industrial;
            }
            set
            {
                if (_estimacion_rendimiento_industrial != value)
                {
                    OnComplexPropertyChanging();
                    _estimacion_rendimiento_industrial = value;
                    OnPropertyChanged("Estimacion_rendimiento_industrial");
                }
            }
        }
    
        /// <summary>
        /// Nullable decimal stored without conversion.
        /// </summary>
        private global::System.Nullable<decimal> _aceite_sobre_seco;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Aceite_sobre_seco
        {
            get
            {
                return _aceite_sobre_seco;
            }
            set
            {
                if (_aceite_sobre_seco != value)
                {
                    OnComplexPropertyChanging();
                    _aceite_sobre_seco = value;
                    OnPropertyChanged("Aceite_sobre_seco");
                }
            }
        }
    
        /// <summary>
        /// Not looked up from any code field; the name is whatever the caller sets.
        /// </summary>
        private string _nombre_socio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre_socio
        {
            get
            {
                return _nombre_socio;
            }
            set
            {
                if (_nombre_socio != value)
                {
                    OnComplexPropertyChanging();
                    _nombre_socio = value;
                    OnPropertyChanged("Nombre_socio");
                }
            }
        }
    
        /// <summary>
        /// One string, not split or parsed here.
        /// </summary>
        private string _tags_socio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tags_socio
        {
            get
            {
                return _tags_socio;
            }
            set
            {
                if (_tags_socio != value)
                {
                    OnComplexPropertyChanging();
                    _tags_socio = value;
                    OnPropertyChanged("Tags_socio");
                }
            }
        }
    
        /// <summary>
        /// Cascall and Cascallot are separate fields with separate event names; "Cascall" is a
        /// prefix of "Cascallot", so a listener matching names by prefix rather than equality would
        /// react to both.
        /// </summary>
        private global::System.Nullable<decimal> _cascall;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cascall
        {
            get
            {
                return _cascall;
            }
            set
            {
                if (_cascall != value)
                {
                    OnComplexPropertyChanging();
                    _cascall = value;
                    OnPropertyChanged("Cascall");
                }
            }
        }
    
        /// <summary>
        /// Raised as "Cascallot"; an exact-name listener for Cascall ignores it.
        /// </summary>
        private global::System.Nullable<decimal> _cascallot;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cascallot
        {
            get
            {
                return _cascallot;
            }
            set
            {
                if (_cascallot != value)
                {
                    OnComplexPropertyChanging();
                    _cascallot = value;
                    OnPropertyChanged("Cascallot");
                }
            }
        }
    
        /// <summary>
        /// Nullable decimal compared with the scale-blind rule.
        /// </summary>
        private global::System.Nullable<decimal> _piedras;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Piedras
        {
            get
            {
                return _piedras;
            }
            set
            {
                if (_piedras != value)
                {
                    OnComplexPropertyChanging();
                    _piedras = value;
                    OnPropertyChanged("Piedras");
                }
            }
        }
    
        /// <summary>
        /// Stored independently; nothing sums it with the other defect measurements.
        /// </summary>
        private global::System.Nullable<decimal> _otros;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Otros
        {
            get
            {
                return _otros;
            }
            set
            {
                if (_otros != value)
                {
                    OnComplexPropertyChanging();
                    _otros = value;
                    OnPropertyChanged("Otros");
                }
            }
        }
    
        /// <summary>
        /// Nullable decimal; null and 0 remain distinct.
        /// </summary>
        private global::System.Nullable<decimal> _apolilladas;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Apolilladas
        {
            get
            {
                return _apolilladas;
            }
            set
            {
                if (_apolilladas != value)
                {
                    OnComplexPropertyChanging();
                    _apolilladas = value;
                    OnPropertyChanged("Apolilladas");
                }
            }
        }
    
        /// <summary>
        /// Set and compared on its own.
        /// </summary>
        private global::System.Nullable<decimal> _engomadas;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Engomadas
        {
            get
            {
                return _engomadas;
            }
            set
            {
                if (_engomadas != value)
                {
                    OnComplexPropertyChanging();
                    _engomadas = value;
                    OnPropertyChanged("Engomadas");
                }
            }
        }
    
        /// <summary>
        /// No range applied on set.
        /// </summary>
        private global::System.Nullable<decimal> _rancias;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Rancias
        {
            get
            {
                return _rancias;
            }
            set
            {
                if (_rancias != value)
                {
                    OnComplexPropertyChanging();
                    _rancias = value;
                    OnPropertyChanged("Rancias");
                }
            }
        }
    
        /// <summary>
        /// Stored as given; raises events only on a real numeric change.
        /// </summary>
        private global::System.Nullable<decimal> _florecidas;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Florecidas
        {
            get
            {
                return _florecidas;
            }
            set
            {
                if (_florecidas != value)
                {
                    OnComplexPropertyChanging();
                    _florecidas = value;
                    OnPropertyChanged("Florecidas");
                }
            }
        }
    
        /// <summary>
        /// Nullable decimal, independent of the others in this group.
        /// </summary>
        private global::System.Nullable<decimal> _gemelas;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Gemelas
        {
            get
            {
                return _gemelas;
            }
            set
            {
                if (_gemelas != value)
                {
                    OnComplexPropertyChanging();
                    _gemelas = value;
                    OnPropertyChanged("Gemelas");
                }
            }
        }
    
        /// <summary>
        /// Equal values by decimal comparison are skipped.
        /// </summary>
        private global::System.Nullable<decimal> _rascadas;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Rascadas
        {
            get
            {
                return _rascadas;
            }
            set
            {
                if (_rascadas != value)
                {
                    OnComplexPropertyChanging();
                    _rascadas = value;
                    OnPropertyChanged("Rascadas");
                }
            }
        }
    
        /// <summary>
        /// Null replacing a value raises both events.
        /// </summary>
        private global::System.Nullable<decimal> _viejas;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Viejas
        {
            get
            {
                return _viejas;
            }
            set
            {
                if (_viejas != value)
                {
                    OnComplexPropertyChanging();
                    _viejas = value;
                    OnPropertyChanged("Viejas");
                }
            }
        }
    
        /// <summary>
        /// Separate from Mal_peladas; neither is derived from the other.
        /// </summary>
        private global::System.Nullable<decimal> _peladas;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Peladas
        {
            get
            {
                return _peladas;
            }
            set
            {
                if (_peladas != value)
                {
                    OnComplexPropertyChanging();
                    _peladas = value;
                    OnPropertyChanged("Peladas");
                }
            }
        }
    
        /// <summary>
        /// Nullable decimal stored verbatim.
        /// </summary>
        private global::System.Nullable<decimal> _migradas;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Migradas
        {
            get
            {
                return _migradas;
            }
            set
            {
                if (_migradas != value)
                {
                    OnComplexPropertyChanging();
                    _migradas = value;
                    OnPropertyChanged("Migradas");
                }
            }
        }
    
        /// <summary>
        /// No bounds checked; any decimal or null is accepted.
        /// </summary>
        private global::System.Nullable<decimal> _aflatoxinas;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Aflatoxinas
        {
            get
            {
                return _aflatoxinas;
            }
            set
            {
                if (_aflatoxinas != value)
                {
                    OnComplexPropertyChanging();
                    _aflatoxinas = value;
                    OnPropertyChanged("Aflatoxinas");
                }
            }
        }
    
        /// <summary>
        /// Stored on its own with the usual change test.
        /// </summary>
        private global::System.Nullable<decimal> _trozo;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Trozo
        {
            get
            {
                return _trozo;
            }
            set
            {
                if (_trozo != value)
                {
                    OnComplexPropertyChanging();
                    _trozo = value;
                    OnPropertyChanged("Trozo");
                }
            }
        }
    
        /// <summary>
        /// The identifier and the event string contain ñ; a listener comparing names with ==
        /// against a spelling without the tilde never matches, since string equality is ordinal.
        /// </summary>
        private global::System.Nullable<decimal> _tamaño_bajo_9;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Tamaño_bajo_9
        {
            get
            {
                return _tamaño_bajo_9;
            }
            set
            {
                if (_tamaño_bajo_9 != value)
                {
                    OnComplexPropertyChanging();
                    _tamaño_bajo_9 = value;
                    OnPropertyChanged("Tamaño_bajo_9");
                }
            }
        }
    
        /// <summary>
        /// Each size bucket is an independent decimal?; no code here checks that the buckets sum to
        /// any total.
        /// </summary>
        private global::System.Nullable<decimal> _tamaño_9_10;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Tamaño_9_10
        {
            get
            {
                return _tamaño_9_10;
            }
            set
            {
                if (_tamaño_9_10 != value)
                {
                    OnComplexPropertyChanging();
                    _tamaño_9_10 = value;
                    OnPropertyChanged("Tamaño_9_10");
                }
            }
        }
    
        /// <summary>
        /// Same scale-blind comparison as the other buckets: 4 over 4.00 raises nothing.
        /// </summary>
        private global::System.Nullable<decimal> _tamaño_10_11;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Tamaño_10_11
        {
            get
            {
                return _tamaño_10_11;
            }
            set
            {
                if (_tamaño_10_11 != value)
                {
                    OnComplexPropertyChanging();
                    _tamaño_10_11 = value;
                    OnPropertyChanged("Tamaño_10_11");
                }
            }
        }
    
        /// <summary>
        /// Set independently; changing one bucket leaves its neighbours unchanged.
        /// </summary>
        private global::System.Nullable<decimal> _tamaño_11_12;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Tamaño_11_12
        {
            get
            {
                return _tamaño_11_12;
            }
            set
            {
                if (_tamaño_11_12 != value)
                {
                    OnComplexPropertyChanging();
                    _tamaño_11_12 = value;
                    OnPropertyChanged("Tamaño_11_12");
                }
            }
        }
    
        /// <summary>
        /// Null means no value for this bucket and differs from 0.
        /// </summary>
        private global::System.Nullable<decimal> _tamaño_12_13;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Tamaño_12_13
        {
            get
            {
                return _tamaño_12_13;
            }
            set
            {
                if (_tamaño_12_13 != value)
                {
                    OnComplexPropertyChanging();
                    _tamaño_12_13 = value;
                    OnPropertyChanged("Tamaño_12_13");
                }
            }
        }
    
        /// <summary>
        /// Stored as given, without rounding.
        /// </summary>
        private global::System.Nullable<decimal> _tamaño_13_14;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Tamaño_13_14
        {
            get
            {
                return _tamaño_13_14;
            }
            set
            {
                if (_tamaño_13_14 != value)
                {
                    OnComplexPropertyChanging();
                    _tamaño_13_14 = value;
                    OnPropertyChanged("Tamaño_13_14");
                }
            }
        }
    
        /// <summary>
        /// Raises "Tamaño_14_15", including the ñ, as its event name.
        /// </summary>
        private global::System.Nullable<decimal> _tamaño_14_15;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Tamaño_14_15
        {
            get
            {
                return _tamaño_14_15;
            }
            set
            {
                if (_tamaño_14_15 != value)
                {
                    OnComplexPropertyChanging();
                    _tamaño_14_15 = value;
                    OnPropertyChanged("Tamaño_14_15");
                }
            }
        }
    
        /// <summary>
        /// Independent decimal? bucket.
        /// </summary>
        private global::System.Nullable<decimal> _tamaño_15_16;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Tamaño_15_16
        {
            get
            {
                return _tamaño_15_16;
            }
            set
            {
                if (_tamaño_15_16 != value)
                {
                    OnComplexPropertyChanging();
                    _tamaño_15_16 = value;
                    OnPropertyChanged("Tamaño_15_16");
                }
            }
        }
    
        /// <summary>
        /// No ordering between buckets is enforced.
        /// </summary>
        private global::System.Nullable<decimal> _tamaño_16_17;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Tamaño_16_17
        {
            get
            {
                return _tamaño_16_17;
            }
            set
            {
                if (_tamaño_16_17 != value)
                {
                    OnComplexPropertyChanging();
                    _tamaño_16_17 = value;
                    OnPropertyChanged("Tamaño_16_17");
                }
            }
        }
    
        /// <summary>
        /// Nullable decimal stored as assigned.
        /// </summary>
        private global::System.Nullable<decimal> _tamaño_17_18;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Tamaño_17_18
        {
            get
            {
                return _tamaño_17_18;
            }
            set
            {
                if (_tamaño_17_18 != value)
                {
                    OnComplexPropertyChanging();
                    _tamaño_17_18 = value;
                    OnPropertyChanged("Tamaño_17_18");
                }
            }
        }
    
        /// <summary>
        /// Upper bucket, stored like the rest with no range check.
        /// </summary>
        private global::System.Nullable<decimal> _tamaño_sobre_18;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Tamaño_sobre_18
        {
            get
            {
                return _tamaño_sobre_18;
            }
            set
            {
                if (_tamaño_sobre_18 != value)
                {
                    OnComplexPropertyChanging();
                    _tamaño_sobre_18 = value;
                    OnPropertyChanged("Tamaño_sobre_18");
                }
            }
        }
    
        /// <summary>
        /// Independent of Grado; both can be set to different values.
        /// </summary>
        private global::System.Nullable<decimal> _grado_laboratorio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Grado_laboratorio
        {
            get
            {
                return _grado_laboratorio;
            }
            set
            {
                if (_grado_laboratorio != value)
                {
                    OnComplexPropertyChanging();
                    _grado_laboratorio = value;
                    OnPropertyChanged("Grado_laboratorio");
                }
            }
        }
    
        /// <summary>
        /// The field lowercases only the first letter of the property name; the event string uses
        /// the property spelling "ATS_laboratorio".
        /// </summary>
        private global::System.Nullable<decimal> _aTS_laboratorio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ATS_laboratorio
        {
            get
            {
                return _aTS_laboratorio;
            }
            set
            {
                if (_aTS_laboratorio != value)
                {
                    OnComplexPropertyChanging();
                    _aTS_laboratorio = value;
                    OnPropertyChanged("ATS_laboratorio");
                }
            }
        }
    
        /// <summary>
        /// Kept apart from Gluconico.
        /// </summary>
        private global::System.Nullable<decimal> _gluconico_laboratorio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Gluconico_laboratorio
        {
            get
            {
                return _gluconico_laboratorio;
            }
            set
            {
                if (_gluconico_laboratorio != value)
                {
                    OnComplexPropertyChanging();
                    _gluconico_laboratorio = value;
                    OnPropertyChanged("Gluconico_laboratorio");
                }
            }
        }
    
        /// <summary>
        /// Three-state flag; null is distinct from false.
        /// </summary>
        private global::System.Nullable<bool> _gastos_almacenaje;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Gastos_almacenaje
        {
            get
            {
                return _gastos_almacenaje;
            }
            set
            {
                if (_gastos_almacenaje != value)
                {
                    OnComplexPropertyChanging();
                    _gastos_almacenaje = value;
                    OnPropertyChanged("Gastos_almacenaje");
                }
            }
        }
    
        /// <summary>
        /// bool? stored as given; null to false raises both events.
        /// </summary>
        private global::System.Nullable<bool> _maquina;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Maquina
        {
            get
            {
                return _maquina;
            }
            set
            {
                if (_maquina != value)
                {
                    OnComplexPropertyChanging();
                    _maquina = value;
                    OnPropertyChanged("Maquina");
                }
            }
        }
    
        /// <summary>
        /// Nullable decimal with no range check.
        /// </summary>
        private global::System.Nullable<decimal> _rancimat;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Rancimat
        {
            get
            {
                return _rancimat;
            }
            set
            {
                if (_rancimat != value)
                {
                    OnComplexPropertyChanging();
                    _rancimat = value;
                    OnPropertyChanged("Rancimat");
                }
            }
        }
    
        /// <summary>
        /// Stored as given; the setter only tests for a numeric change.
        /// </summary>
        private global::System.Nullable<decimal> _piezas_onza;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Piezas_onza
        {
            get
            {
                return _piezas_onza;
            }
            set
            {
                if (_piezas_onza != value)
                {
                    OnComplexPropertyChanging();
                    _piezas_onza = value;
                    OnPropertyChanged("Piezas_onza");
                }
            }
        }
    
        /// <summary>
        /// Non-nullable byte starting at 0; unlike Destino_uva it cannot be null, though
        /// RecordComplexOriginalValues still records it as Byte?.
        /// </summary>
        private byte _tipo;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                if (_tipo != value)
                {
                    OnComplexPropertyChanging();
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }
    
        /// <summary>
        /// Serie and Numero are non-nullable, but the padre pair is a nullable string and a long?,
        /// so a row can carry its own Serie and Numero with no padre values at all.
        /// </summary>
        private string _fk_serie_padre;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_serie_padre
        {
            get
            {
                return _fk_serie_padre;
            }
            set
            {
                if (_fk_serie_padre != value)
                {
                    OnComplexPropertyChanging();
                    _fk_serie_padre = value;
                    OnPropertyChanged("Fk_serie_padre");
                }
            }
        }
    
        /// <summary>
        /// long? starting as null; 0 is a real value distinct from null.
        /// </summary>
        private global::System.Nullable<long> _fk_numero_padre;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Fk_numero_padre
        {
            get
            {
                return _fk_numero_padre;
            }
            set
            {
                if (_fk_numero_padre != value)
                {
                    OnComplexPropertyChanging();
                    _fk_numero_padre = value;
                    OnPropertyChanged("Fk_numero_padre");
                }
            }
        }
    
        /// <summary>
        /// String key compared ordinally.
        /// </summary>
        private string _libro_tipo_mov;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Libro_tipo_mov
        {
            get
            {
                return _libro_tipo_mov;
            }
            set
            {
                if (_libro_tipo_mov != value)
                {
                    OnComplexPropertyChanging();
                    _libro_tipo_mov = value;
                    OnPropertyChanged("Libro_tipo_mov");
                }
            }
        }
    
        /// <summary>
        /// Nullable long, independent of Numero and Fk_numero_padre.
        /// </summary>
        private global::System.Nullable<long> _libro_num_mov;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Libro_num_mov
        {
            get
            {
                return _libro_num_mov;
            }
            set
            {
                if (_libro_num_mov != value)
                {
                    OnComplexPropertyChanging();
                    _libro_num_mov = value;
                    OnPropertyChanged("Libro_num_mov");
                }
            }
        }
    
        /// <summary>
        /// short? in -32768 to 32767 or null.
        /// </summary>
        private global::System.Nullable<short> _libro_linea;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> Libro_linea
        {
            get
            {
                return _libro_linea;
            }
            set
            {
                if (_libro_linea != value)
                {
                    OnComplexPropertyChanging();
                    _libro_linea = value;
                    OnPropertyChanged("Libro_linea");
                }
            }
        }
    
        /// <summary>
        /// Nullable Guid; Guid.Empty and null are different values.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _libro_Id;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> Libro_Id
        {
            get
            {
                return _libro_Id;
            }
            set
            {
                if (_libro_Id != value)
                {
                    OnComplexPropertyChanging();
                    _libro_Id = value;
                    OnPropertyChanged("Libro_Id");
                }
            }
        }
    
        /// <summary>
        /// A non-nullable decimal starting at 0m, so an unset quantity looks the same as a real
        /// zero; it is recorded through a Decimal? cast.
        /// </summary>
        private decimal _cantidad_estoc;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Separate from Id_alb_liq_lin; setting one does not affect the other.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _fk_alb_liq_lin;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> Fk_alb_liq_lin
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
    
        /// <summary>
        /// int? starting as null, compared with lifted !=.
        /// </summary>
        private global::System.Nullable<int> _estado_liq_def;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Estado_liq_def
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

        /// <summary>
        /// Raises the ComplexPropertyChanging event.
        /// </summary>
        private void OnComplexPropertyChanging()
        {
            // Invokes the delegate only when a handler is attached, so no EventArgs is allocated
            // without subscribers. A handler that throws propagates out of the setter before the
            // field is assigned, leaving the old value and raising no PropertyChanged.
            if (_complexPropertyChanging != null)
            {
                // Handlers get an empty EventArgs and learn only which object is about to change,
                // not which property, because the name is sent only later with PropertyChanged.
                _complexPropertyChanging(this, new global::System.EventArgs());
            }
        }

        /// <summary>
        /// Private backing delegate; only the interface accessors below add or remove handlers.
        /// </summary>
        private event global::System.EventHandler _complexPropertyChanging;
        /// <summary>
        /// Explicit interface implementation: code holding this class as its own type must cast to
        /// INotifyComplexPropertyChanging to subscribe.
        /// </summary>
        event global::System.EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging
        {
            add
            {
                // += combines delegates, so subscribing the same handler twice makes it run twice
                // per change, and one -= removes only one copy.
                _complexPropertyChanging += value;
            }
            remove
            {
                // Removing a handler that was never added leaves the delegate unchanged and raises
                // no error.
                _complexPropertyChanging -= value;
            }
        }

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            // Runs after the field is assigned, so handlers reading the property see the new
            // value. A handler exception reaches the setter's caller after the value is already
            // stored.
            if (_propertyChanged != null)
            {
                // Each raise builds a new PropertyChangedEventArgs carrying the literal name the
                // setter passed.
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Private delegate behind INotifyPropertyChanged.PropertyChanged; the class itself has no
        /// public PropertyChanged member.
        /// </summary>
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Listeners that look for INotifyPropertyChanged find it through this explicit
        /// implementation; direct access needs a cast to the interface.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        /// <summary>
        /// Records the original values of properties within a parent property referenced by related classes.
        /// </summary>
        /// <param name="parentPropertyName">The name of the parent property.</param>
        /// <param name="complexObject">The complex class associated with the changes.</param>
        /// <param name="changeTracker">The ObjectChangeTracker referenced by the object context.</param>

        public static void RecordComplexOriginalValues(string parentPropertyName, fn_Get_V_AlbLiqLinTotal_Result complexObject, ObjectChangeTracker changeTracker)
        {
            // String.IsNullOrEmpty rejects null and "" but accepts whitespace, so a parent name of
            // " " produces keys such as " .Serie".
            if (String.IsNullOrEmpty(parentPropertyName))
            {
                // Checked before changeTracker, so when both arguments are bad the caller gets
                // this ArgumentException for parentPropertyName.
                throw new System.ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
            }
            if (changeTracker == null)
            {
                // Both checks run before any value is recorded, so bad arguments leave the tracker
                // untouched.
                throw new System.ArgumentNullException("changeTracker");
            }
            // Each key is parentPropertyName, a dot and the property name, formatted with the
            // invariant culture; with parent "Total" this line records "Total.Serie". A null
            // complexObject still gets every key recorded, each with null.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Serie", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Serie));
            // The cast to Int64? gives both branches a common type; for a real object Numero = 0
            // is recorded as 0, while a null object records null, so the two cases stay apart.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Numero", parentPropertyName), (complexObject == null ? null : (global::System.Int64?)complexObject.Numero));
            // Fk_seccion is an int, widened to Int32? only to share the conditional with null.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_seccion", parentPropertyName), (complexObject == null ? null : (global::System.Int32?)complexObject.Fk_seccion));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_centro", parentPropertyName), (complexObject == null ? null : (global::System.Int32?)complexObject.Fk_centro));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_centro", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Desc_centro));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_seccion", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Desc_seccion));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_campana", parentPropertyName), (complexObject == null ? null : (global::System.Int32?)complexObject.Fk_campana));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_campana", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Desc_campana));
            // Fecha is widened to DateTime?; a never-set Fecha is recorded as DateTime.MinValue,
            // not null.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fecha", parentPropertyName), (complexObject == null ? null : (global::System.DateTime?)complexObject.Fecha));
            // Fecha_operacion is already DateTime?, so a stored null is recorded as null, the same
            // as when complexObject itself is null.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fecha_operacion", parentPropertyName), (complexObject == null ? null : (global::System.DateTime?)complexObject.Fecha_operacion));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Hora_entrada", parentPropertyName), (complexObject == null ? null : (global::System.TimeSpan?)complexObject.Hora_entrada));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Hora_salida", parentPropertyName), (complexObject == null ? null : (global::System.TimeSpan?)complexObject.Hora_salida));
            // A null Visto_web and a missing complexObject both record null under
            // "parent.Visto_web".
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Visto_web", parentPropertyName), (complexObject == null ? null : (global::System.Boolean?)complexObject.Visto_web));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Portador_codigo", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Portador_codigo));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Portador_nif", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Portador_nif));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Portador_nombre", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Portador_nombre));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_transportista", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Fk_transportista));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Nombre_transportista", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Nombre_transportista));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Matricula", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Matricula));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Serie_doc_origen", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Serie_doc_origen));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Doc_origen", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Doc_origen));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Observaciones", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Observaciones));
            // The short Tipo_liq is boxed as Int16?, so a real 0 is recorded as 0.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tipo_liq", parentPropertyName), (complexObject == null ? null : (global::System.Int16?)complexObject.Tipo_liq));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tarjeta_rvc_no_socios", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Tarjeta_rvc_no_socios));
            // Guid? values pass through; Guid.Empty is recorded as itself, distinct from null.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Municipio_no_socios", parentPropertyName), (complexObject == null ? null : (global::System.Guid?)complexObject.Municipio_no_socios));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_municipio_no_socios", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Desc_municipio_no_socios));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Socio2_codigo", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Socio2_codigo));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Safata", parentPropertyName), (complexObject == null ? null : (global::System.Int32?)complexObject.Safata));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Vector", parentPropertyName), (complexObject == null ? null : (global::System.Int16?)complexObject.Vector));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Su_referencia", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Su_referencia));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fecha_validacion", parentPropertyName), (complexObject == null ? null : (global::System.DateTime?)complexObject.Fecha_validacion));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Usuario_validacion", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Usuario_validacion));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Linea", parentPropertyName), (complexObject == null ? null : (global::System.Int16?)complexObject.Linea));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Articulo", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Articulo));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_articulo", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Desc_articulo));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Id_alb_liq_lin", parentPropertyName), (complexObject == null ? null : (global::System.Guid?)complexObject.Id_alb_liq_lin));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_articulo_corta", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Desc_articulo_corta));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tags_articulo", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Tags_articulo));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.C_postal", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.C_postal));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Envase", parentPropertyName), (complexObject == null ? null : (global::System.Int32?)complexObject.Envase));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_envase", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Desc_envase));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Bultos", parentPropertyName), (complexObject == null ? null : (global::System.Int32?)complexObject.Bultos));
            // A boxed decimal keeps its scale, so a stored 12.50 is recorded as 12.50, not 12.5.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_con_tara", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Cantidad_con_tara));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_tara", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Cantidad_tara));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_bruta", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Cantidad_bruta));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_neta", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Cantidad_neta));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Precio", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Precio));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Finca", parentPropertyName), (complexObject == null ? null : (global::System.Int32?)complexObject.Finca));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_finca", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Desc_finca));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Parcela", parentPropertyName), (complexObject == null ? null : (global::System.Int32?)complexObject.Parcela));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_parcela", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Desc_parcela));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Almacen", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Almacen));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_almacen", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Desc_almacen));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Lote", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Lote));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Obs_linea", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Obs_linea));
            // Destino_uva is already Byte?, recorded unchanged.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Destino_uva", parentPropertyName), (complexObject == null ? null : (global::System.Byte?)complexObject.Destino_uva));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Doc_guia", parentPropertyName), (complexObject == null ? null : (global::System.Int32?)complexObject.Doc_guia));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Doc_relacion", parentPropertyName), (complexObject == null ? null : (global::System.Int32?)complexObject.Doc_relacion));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Do_1", parentPropertyName), (complexObject == null ? null : (global::System.Int16?)complexObject.Do_1));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_Do1", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Desc_Do1));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Do_2", parentPropertyName), (complexObject == null ? null : (global::System.Int16?)complexObject.Do_2));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_Do2", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Desc_Do2));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Do_3", parentPropertyName), (complexObject == null ? null : (global::System.Int16?)complexObject.Do_3));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Desc_Do3", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Desc_Do3));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Traspasado_rvc", parentPropertyName), (complexObject == null ? null : (global::System.Boolean?)complexObject.Traspasado_rvc));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.No_traspasar_rvc", parentPropertyName), (complexObject == null ? null : (global::System.Boolean?)complexObject.No_traspasar_rvc));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Paraje", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Paraje));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Persona", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Persona));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Particion", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Particion));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_bruta_socio", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Cantidad_bruta_socio));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_neta_socio", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Cantidad_neta_socio));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Liquidado", parentPropertyName), (complexObject == null ? null : (global::System.Boolean?)complexObject.Liquidado));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Control_visual_calidad", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Control_visual_calidad));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Sucio", parentPropertyName), (complexObject == null ? null : (global::System.Boolean?)complexObject.Sucio));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tamanyo_pequenyo", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Tamanyo_pequenyo));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tamanyo_grande", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Tamanyo_grande));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Capas_color", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Capas_color));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Mezcla", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Mezcla));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fallado", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Fallado));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Mal_peladas", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Mal_peladas));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Materia_grasa", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Materia_grasa));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Cascara", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Cascara));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Actidez_total_sulfurica", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Actidez_total_sulfurica));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Acidez_volatil", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Acidez_volatil));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Grado", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Grado));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Densidad", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Densidad));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Acidez", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Acidez));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Gluconico", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Gluconico));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Podrido", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Podrido));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Humedad", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Humedad));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Rendimiento", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Rendimiento));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Rendimiento_industrial", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Rendimiento_industrial));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Estimacion_rendimiento_industrial", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Estimacion_rendimiento_industrial));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Aceite_sobre_seco", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Aceite_sobre_seco));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Nombre_socio", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Nombre_socio));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tags_socio", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Tags_socio));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Cascall", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Cascall));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Cascallot", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Cascallot));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Piedras", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Piedras));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Otros", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Otros));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Apolilladas", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Apolilladas));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Engomadas", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Engomadas));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Rancias", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Rancias));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Florecidas", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Florecidas));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Gemelas", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Gemelas));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Rascadas", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Rascadas));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Viejas", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Viejas));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Peladas", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Peladas));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Migradas", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Migradas));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Aflatoxinas", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Aflatoxinas));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Trozo", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Trozo));
            // The invariant-culture format copies the ñ unchanged, so the key is
            // "parent.Tamaño_bajo_9" with the tilde.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tamaño_bajo_9", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Tamaño_bajo_9));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tamaño_9_10", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Tamaño_9_10));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tamaño_10_11", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Tamaño_10_11));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tamaño_11_12", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Tamaño_11_12));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tamaño_12_13", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Tamaño_12_13));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tamaño_13_14", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Tamaño_13_14));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tamaño_14_15", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Tamaño_14_15));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tamaño_15_16", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Tamaño_15_16));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tamaño_16_17", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Tamaño_16_17));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tamaño_17_18", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Tamaño_17_18));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tamaño_sobre_18", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Tamaño_sobre_18));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Grado_laboratorio", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Grado_laboratorio));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.ATS_laboratorio", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.ATS_laboratorio));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Gluconico_laboratorio", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Gluconico_laboratorio));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Gastos_almacenaje", parentPropertyName), (complexObject == null ? null : (global::System.Boolean?)complexObject.Gastos_almacenaje));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Maquina", parentPropertyName), (complexObject == null ? null : (global::System.Boolean?)complexObject.Maquina));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Rancimat", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Rancimat));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Piezas_onza", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Piezas_onza));
            // Tipo is non-nullable, so for a real object a value is always recorded, even when it
            // is 0.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Tipo", parentPropertyName), (complexObject == null ? null : (global::System.Byte?)complexObject.Tipo));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_serie_padre", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Fk_serie_padre));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_numero_padre", parentPropertyName), (complexObject == null ? null : (global::System.Int64?)complexObject.Fk_numero_padre));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Libro_tipo_mov", parentPropertyName), (complexObject == null ? null : (global::System.String)complexObject.Libro_tipo_mov));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Libro_num_mov", parentPropertyName), (complexObject == null ? null : (global::System.Int64?)complexObject.Libro_num_mov));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Libro_linea", parentPropertyName), (complexObject == null ? null : (global::System.Int16?)complexObject.Libro_linea));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Libro_Id", parentPropertyName), (complexObject == null ? null : (global::System.Guid?)complexObject.Libro_Id));
            // Cantidad_estoc is the non-nullable decimal, widened to Decimal? so a missing object
            // can record null.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Cantidad_estoc", parentPropertyName), (complexObject == null ? null : (global::System.Decimal?)complexObject.Cantidad_estoc));
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Fk_alb_liq_lin", parentPropertyName), (complexObject == null ? null : (global::System.Guid?)complexObject.Fk_alb_liq_lin));
            // IsChecked has no entry here. If any RecordOriginalValue call throws, the calls above
            // it have already run, so the tracker keeps only part of the set.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Estado_liq_def", parentPropertyName), (complexObject == null ? null : (global::System.Int32?)complexObject.Estado_liq_def));
        }

        /// <summary>
        /// Serialized like the data properties, but its setter follows different rules from theirs.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                // No equality check and no ComplexPropertyChanging here, so assigning true over
                // true still raises PropertyChanged, and ComplexPropertyChanging listeners never
                // learn of the change.
                _isChecked = value;
                // Raised on every assignment, changed or not; listeners that update on each event
                // will run even when the value stays the same.
                OnPropertyChanged("IsChecked");
            }
        }        private bool _isChecked;
    }
}
