/*
 * Holds one row of movement data with change notification and change-state tracking. Each
 * [DataMember] property setter compares the new value with its backing field and, only on a real
 * change, stores it and calls OnPropertyChanged. That call marks the tracker Modified unless it is
 * Added or Deleted, raises PropertyChanged, then clears PuedeCerrar. A few properties are not
 * serialized: Saldo and PuedeCerrar, plus CantidadEntrada and CantidadSalida, which split
 * Cantidad_final by the E_S flag. The ChangeTracker is created lazily and hooked for state
 * changes, and the deserialization callbacks switch tracking on, after which Id can only change in
 * the Added state.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write object identities, so one instance
    /// referenced twice in a graph is written once and read back as one object. The contract is
    /// opt-in, so only members marked [DataMember] cross it; Saldo, CantidadEntrada,
    /// CantidadSalida, PuedeCerrar and their fields are not carried and must be filled again after
    /// a round trip.
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [System.Serializable()]
    public class V_LibrosMovimientos : INotifyPropertyChanged, IObjectWithChangeTracker
    {
        /// <summary>
        /// Public backing store for Saldo with no [DataMember], so it is neither serialized nor
        /// guarded by the setter's notification; writing the field directly bypasses
        /// OnPropertyChanged entirely.
        /// </summary>
        public Nullable<decimal> _Saldo;
        public Nullable<decimal> _CantidadEntrada;
        public Nullable<decimal> _CantidadSalida;
        /// <summary>
        /// Starts true for instances built through a constructor; OnPropertyChanged sets it to
        /// false on every notified change. DataContractSerializer builds instances without running
        /// field initializers, so on a restored object this starts false instead.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Unlike the [DataMember] properties, this setter has no equality check: assigning the
        /// same value again still calls OnPropertyChanged, which marks the tracker Modified and
        /// clears PuedeCerrar.
        /// </summary>
        public Nullable<decimal> Saldo
        {
            get
            {
                return _Saldo;
            }
            set
            {
                _Saldo = value;
                OnPropertyChanged("Saldo");
            }
        }
        /// <summary>
        /// Derived, not stored: the value is Cantidad_final when the row is an entry and null
        /// otherwise. Example: E_S = "E" and Cantidad_final = 12.5 give 12.5 here and null from
        /// CantidadSalida. No notification is raised under this name when E_S or Cantidad_final
        /// changes, so bound views see the new value only when they re-read it.
        /// </summary>
        public Nullable<decimal> CantidadEntrada
        {
            get
            {
                // String != is an ordinal, case-sensitive comparison, so "e", "E " or a null E_S
                // all fall through to null.
                if (E_S != "E") return null;
                return _cantidad_final;
            }
            set
            {
                _CantidadEntrada = value;
            }
        }
        /// <summary>
        /// Mirror of CantidadEntrada keyed on "S". Because E_S holds one value, at most one of the
        /// pair is non-null for a row, and both are null when E_S is anything other than "E" or
        /// "S".
        /// </summary>
        public Nullable<decimal> CantidadSalida
        {
            get
            {
                if (E_S != "S") return null;
                return _cantidad_final;
            }
            set
            {
                _CantidadSalida = value;
            }
        }


        /// <summary>
        /// Plain flag: setting it raises no notification and leaves the tracker state alone.
        /// OnPropertyChanged is what turns it false; only an explicit assignment turns it back to
        /// true.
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
        #region Primitive Properties
    
        /// <summary>
        /// Key property. A same-value assignment is skipped by the outer comparison, so it never
        /// reaches the key guard below.
        /// </summary>
        [DataMember]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Key changes are refused only while tracking is on and the object is not
                    // Added. Example: a new object whose tracker is Added may receive a fresh
                    // Guid, but after OnDeserializedMethod enables tracking, an object in any
                    // other state throws here. With tracking off, any state may change the key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Id" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; the Id setter is the only place in this class that writes it.
        /// </summary>
        private global::System.Guid _id;
    
        /// <summary>
        /// Non-nullable int, so a fresh instance already holds 0 and assigning 0 raises no
        /// notification and leaves the tracker untouched.
        /// </summary>
        [DataMember]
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
                    _fk_centro = value;
                    // Every setter passes its own property name as a string literal, and listeners
                    // match on that text, so renaming a property without updating its literal
                    // silently breaks notification for it.
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        /// <summary>
        /// The lifted != on Nullable&lt;long&gt; treats two nulls as equal and null versus any
        /// value as different. Example: null to null does nothing, while null to 5 or 5 to null
        /// stores the value and notifies.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_movimiento
        {
            get
            {
                return _fk_movimiento;
            }
            set
            {
                if (_fk_movimiento != value)
                {
                    _fk_movimiento = value;
                    OnPropertyChanged("Fk_movimiento");
                }
            }
        }
        private Nullable<long> _fk_movimiento;
    
        /// <summary>
        /// String != compares contents ordinally, so an equal string in a new instance is ignored,
        /// but null and "" differ: switching between them notifies and marks the row Modified.
        /// </summary>
        [DataMember]
        public string Fk_tipo_movimiento
        {
            get
            {
                return _fk_tipo_movimiento;
            }
            set
            {
                if (_fk_tipo_movimiento != value)
                {
                    _fk_tipo_movimiento = value;
                    OnPropertyChanged("Fk_tipo_movimiento");
                }
            }
        }
        private string _fk_tipo_movimiento;

        [DataMember]
        public string Desc_tipo_movimiento
        {
            get
            {
                return _desc_tipo_movimiento;
            }
            set
            {
                if (_desc_tipo_movimiento != value)
                {
                    _desc_tipo_movimiento = value;
                    OnPropertyChanged("Desc_tipo_movimiento");
                }
            }
        }
        private string _desc_tipo_movimiento;

        [DataMember]
        public Nullable<int> Fk_libro
        {
            get
            {
                return _fk_libro;
            }
            set
            {
                if (_fk_libro != value)
                {
                    _fk_libro = value;
                    OnPropertyChanged("Fk_libro");
                }
            }
        }
        /// <summary>
        /// Same lifted-nullable rule as Fk_movimiento: only a change in presence or value is stored
        /// and reported.
        /// </summary>
        private Nullable<int> _fk_libro;

        [DataMember]
        public string Desc_libro
        {
            get
            {
                return _desc_libro;
            }
            set
            {
                if (_desc_libro != value)
                {
                    _desc_libro = value;
                    OnPropertyChanged("Desc_libro");
                }
            }
        }
        private string _desc_libro;
    
        [DataMember]
        public Nullable<long> Orden
        {
            get
            {
                return _orden;
            }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<long> _orden;
    
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so assigning the same instant with
        /// only a different Kind is treated as no change: the old value, Kind included, is kept and
        /// nothing is raised.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        /// <summary>
        /// Holds the date exactly as assigned; no conversion or truncation happens here.
        /// </summary>
        private Nullable<global::System.DateTime> _fecha;
    
        [DataMember]
        public string Fk_clase_doc_acomp
        {
            get
            {
                return _fk_clase_doc_acomp;
            }
            set
            {
                if (_fk_clase_doc_acomp != value)
                {
                    _fk_clase_doc_acomp = value;
                    OnPropertyChanged("Fk_clase_doc_acomp");
                }
            }
        }
        private string _fk_clase_doc_acomp;

        [DataMember]
        public string Desc_clase_doc_acomp
        {
            get
            {
                return _desc_clase_doc_acomp;
            }
            set
            {
                if (_desc_clase_doc_acomp != value)
                {
                    _desc_clase_doc_acomp = value;
                    OnPropertyChanged("Desc_clase_doc_acomp");
                }
            }
        }
        private string _desc_clase_doc_acomp;
    
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_doc_acomp
        {
            get
            {
                return _fecha_doc_acomp;
            }
            set
            {
                if (_fecha_doc_acomp != value)
                {
                    _fecha_doc_acomp = value;
                    OnPropertyChanged("Fecha_doc_acomp");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_doc_acomp;
    
        [DataMember]
        public string Numero_doc_acomp
        {
            get
            {
                return _numero_doc_acomp;
            }
            set
            {
                if (_numero_doc_acomp != value)
                {
                    _numero_doc_acomp = value;
                    OnPropertyChanged("Numero_doc_acomp");
                }
            }
        }
        private string _numero_doc_acomp;
    
        [DataMember]
        public string Numero_control_validacion
        {
            get
            {
                return _numero_control_validacion;
            }
            set
            {
                if (_numero_control_validacion != value)
                {
                    _numero_control_validacion = value;
                    OnPropertyChanged("Numero_control_validacion");
                }
            }
        }
        private string _numero_control_validacion;
    
        [DataMember]
        public string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        /// <summary>
        /// Same string rule as Fk_tipo_movimiento; case-only edits such as "ana" to "Ana" count as
        /// changes.
        /// </summary>
        [DataMember]
        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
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
        public Nullable<global::System.Guid> Fk_municipio
        {
            get
            {
                return _fk_municipio;
            }
            set
            {
                if (_fk_municipio != value)
                {
                    _fk_municipio = value;
                    OnPropertyChanged("Fk_municipio");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_municipio;

        [DataMember]
        public string Municipio_descripcion
        {
            get
            {
                return _municipio_descripcion;
            }
            set
            {
                if (_municipio_descripcion != value)
                {
                    _municipio_descripcion = value;
                    OnPropertyChanged("Municipio_descripcion");
                }
            }
        }
        private string _municipio_descripcion;
    
        [DataMember]
        public Nullable<short> Fk_denom_origen
        {
            get
            {
                return _fk_denom_origen;
            }
            set
            {
                if (_fk_denom_origen != value)
                {
                    _fk_denom_origen = value;
                    OnPropertyChanged("Fk_denom_origen");
                }
            }
        }
        private Nullable<short> _fk_denom_origen;
    
        [DataMember]
        public string Desc_denom_origen
        {
            get
            {
                return _desc_denom_origen;
            }
            set
            {
                if (_desc_denom_origen != value)
                {
                    _desc_denom_origen = value;
                    OnPropertyChanged("Desc_denom_origen");
                }
            }
        }
        private string _desc_denom_origen;
    
        [DataMember]
        public string Fk_color
        {
            get
            {
                return _fk_color;
            }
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
            get
            {
                return _desc_color;
            }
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
        public string Fk_variedad
        {
            get
            {
                return _fk_variedad;
            }
            set
            {
                if (_fk_variedad != value)
                {
                    _fk_variedad = value;
                    OnPropertyChanged("Fk_variedad");
                }
            }
        }
        private string _fk_variedad;
    
        [DataMember]
        public string Desc_variedad
        {
            get
            {
                return _desc_variedad;
            }
            set
            {
                if (_desc_variedad != value)
                {
                    _desc_variedad = value;
                    OnPropertyChanged("Desc_variedad");
                }
            }
        }
        private string _desc_variedad;
    
        /// <summary>
        /// Nullable&lt;int&gt;: any int may be stored; no range check is made for year-like values.
        /// </summary>
        [DataMember]
        public Nullable<int> Anyada
        {
            get
            {
                return _anyada;
            }
            set
            {
                if (_anyada != value)
                {
                    _anyada = value;
                    OnPropertyChanged("Anyada");
                }
            }
        }
        private Nullable<int> _anyada;
    
        /// <summary>
        /// Decimal equality is numeric and ignores scale, so 12.5 and 12.50 compare equal: the
        /// assignment is skipped and the previously stored scale stays in the field. The same holds
        /// for every decimal property below that uses this pattern.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Grado_adquirido
        {
            get
            {
                return _grado_adquirido;
            }
            set
            {
                if (_grado_adquirido != value)
                {
                    _grado_adquirido = value;
                    OnPropertyChanged("Grado_adquirido");
                }
            }
        }
        private Nullable<decimal> _grado_adquirido;
    
        [DataMember]
        public Nullable<decimal> Grado_total
        {
            get
            {
                return _grado_total;
            }
            set
            {
                if (_grado_total != value)
                {
                    _grado_total = value;
                    OnPropertyChanged("Grado_total");
                }
            }
        }
        private Nullable<decimal> _grado_total;
    
        [DataMember]
        public string Fk_zona_vinicola
        {
            get
            {
                return _fk_zona_vinicola;
            }
            set
            {
                if (_fk_zona_vinicola != value)
                {
                    _fk_zona_vinicola = value;
                    OnPropertyChanged("Fk_zona_vinicola");
                }
            }
        }
        private string _fk_zona_vinicola;
    
        [DataMember]
        public string Fk_almacen
        {
            get
            {
                return _fk_almacen;
            }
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
            get
            {
                return _desc_almacen;
            }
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
        public Nullable<decimal> Acidez_total
        {
            get
            {
                return _acidez_total;
            }
            set
            {
                if (_acidez_total != value)
                {
                    _acidez_total = value;
                    OnPropertyChanged("Acidez_total");
                }
            }
        }
        private Nullable<decimal> _acidez_total;
    
        [DataMember]
        public Nullable<decimal> Hierro_calcio
        {
            get
            {
                return _hierro_calcio;
            }
            set
            {
                if (_hierro_calcio != value)
                {
                    _hierro_calcio = value;
                    OnPropertyChanged("Hierro_calcio");
                }
            }
        }
        private Nullable<decimal> _hierro_calcio;
    
        [DataMember]
        public Nullable<decimal> Dosis
        {
            get
            {
                return _dosis;
            }
            set
            {
                if (_dosis != value)
                {
                    _dosis = value;
                    OnPropertyChanged("Dosis");
                }
            }
        }
        private Nullable<decimal> _dosis;
    
        /// <summary>
        /// Serialized stored value, separate from the derived CantidadEntrada above, which reads
        /// Cantidad_final and E_S and never this field.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_entrada
        {
            get
            {
                return _cantidad_entrada;
            }
            set
            {
                if (_cantidad_entrada != value)
                {
                    _cantidad_entrada = value;
                    OnPropertyChanged("Cantidad_entrada");
                }
            }
        }
        private Nullable<decimal> _cantidad_entrada;
    
        [DataMember]
        public Nullable<decimal> Cantidad_mermas
        {
            get
            {
                return _cantidad_mermas;
            }
            set
            {
                if (_cantidad_mermas != value)
                {
                    _cantidad_mermas = value;
                    OnPropertyChanged("Cantidad_mermas");
                }
            }
        }
        private Nullable<decimal> _cantidad_mermas;
    
        [DataMember]
        public Nullable<decimal> Cantidad_Posos
        {
            get
            {
                return _cantidad_Posos;
            }
            set
            {
                if (_cantidad_Posos != value)
                {
                    _cantidad_Posos = value;
                    OnPropertyChanged("Cantidad_Posos");
                }
            }
        }
        private Nullable<decimal> _cantidad_Posos;
    
        /// <summary>
        /// Source of the derived CantidadEntrada and CantidadSalida. Its setter notifies only under
        /// "Cantidad_final", so listeners that display the derived pair must refresh them on this
        /// name too.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_final
        {
            get
            {
                return _cantidad_final;
            }
            set
            {
                if (_cantidad_final != value)
                {
                    _cantidad_final = value;
                    OnPropertyChanged("Cantidad_final");
                }
            }
        }
        private Nullable<decimal> _cantidad_final;
    
        [DataMember]
        public string Otros
        {
            get
            {
                return _otros;
            }
            set
            {
                if (_otros != value)
                {
                    _otros = value;
                    OnPropertyChanged("Otros");
                }
            }
        }
        private string _otros;
    
        [DataMember]
        public string Numero_registro
        {
            get
            {
                return _numero_registro;
            }
            set
            {
                if (_numero_registro != value)
                {
                    _numero_registro = value;
                    OnPropertyChanged("Numero_registro");
                }
            }
        }
        private string _numero_registro;
    
        [DataMember]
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
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _lote;
    
        [DataMember]
        public Nullable<decimal> Capacidad_unitaria
        {
            get
            {
                return _capacidad_unitaria;
            }
            set
            {
                if (_capacidad_unitaria != value)
                {
                    _capacidad_unitaria = value;
                    OnPropertyChanged("Capacidad_unitaria");
                }
            }
        }
        private Nullable<decimal> _capacidad_unitaria;
    
        /// <summary>
        /// Nullable&lt;int&gt;, independent of Capacidad_unitaria: nothing here multiplies or
        /// checks the two against each other.
        /// </summary>
        [DataMember]
        public Nullable<int> Numero_botellas
        {
            get
            {
                return _numero_botellas;
            }
            set
            {
                if (_numero_botellas != value)
                {
                    _numero_botellas = value;
                    OnPropertyChanged("Numero_botellas");
                }
            }
        }
        private Nullable<int> _numero_botellas;
    
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_cualificacion
        {
            get
            {
                return _fecha_cualificacion;
            }
            set
            {
                if (_fecha_cualificacion != value)
                {
                    _fecha_cualificacion = value;
                    OnPropertyChanged("Fecha_cualificacion");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_cualificacion;
    
        /// <summary>
        /// Non-nullable bool, false on a fresh instance; assigning false to it first time raises
        /// nothing.
        /// </summary>
        [DataMember]
        public bool Descualificado
        {
            get
            {
                return _descualificado;
            }
            set
            {
                if (_descualificado != value)
                {
                    _descualificado = value;
                    OnPropertyChanged("Descualificado");
                }
            }
        }
        private bool _descualificado;
    
        [DataMember]
        public string Numero_doc_certificacion
        {
            get
            {
                return _numero_doc_certificacion;
            }
            set
            {
                if (_numero_doc_certificacion != value)
                {
                    _numero_doc_certificacion = value;
                    OnPropertyChanged("Numero_doc_certificacion");
                }
            }
        }
        private string _numero_doc_certificacion;
    
        [DataMember]
        public string Tipo_prod_azucar_resifual
        {
            get
            {
                return _tipo_prod_azucar_resifual;
            }
            set
            {
                if (_tipo_prod_azucar_resifual != value)
                {
                    _tipo_prod_azucar_resifual = value;
                    OnPropertyChanged("Tipo_prod_azucar_resifual");
                }
            }
        }
        private string _tipo_prod_azucar_resifual;
    
        [DataMember]
        public string Fk_tipo_practica
        {
            get
            {
                return _fk_tipo_practica;
            }
            set
            {
                if (_fk_tipo_practica != value)
                {
                    _fk_tipo_practica = value;
                    OnPropertyChanged("Fk_tipo_practica");
                }
            }
        }
        private string _fk_tipo_practica;

        [DataMember]
        public string Desc_tipo_practica
        {
            get
            {
                return _desc_tipo_practica;
            }
            set
            {
                if (_desc_tipo_practica != value)
                {
                    _desc_tipo_practica = value;
                    OnPropertyChanged("Desc_tipo_practica");
                }
            }
        }
        private string _desc_tipo_practica;

        [DataMember]
        public Nullable<global::System.Guid> Fk_id_origen
        {
            get
            {
                return _fk_id_origen;
            }
            set
            {
                if (_fk_id_origen != value)
                {
                    _fk_id_origen = value;
                    OnPropertyChanged("Fk_id_origen");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_id_origen;
    
        /// <summary>
        /// Its value decides which of CantidadEntrada and CantidadSalida exposes Cantidad_final:
        /// only the exact strings "E" and "S" matter there. The setter notifies only under "E_S",
        /// not under the derived names.
        /// </summary>
        [DataMember]
        public string E_S
        {
            get
            {
                return _e_S;
            }
            set
            {
                if (_e_S != value)
                {
                    _e_S = value;
                    OnPropertyChanged("E_S");
                }
            }
        }
        private string _e_S;
    
        /// <summary>
        /// Nullable&lt;short&gt;, so the stored line number is limited to the short range; an int
        /// source must be cast before assignment.
        /// </summary>
        [DataMember]
        public Nullable<short> Linea
        {
            get
            {
                return _linea;
            }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private Nullable<short> _linea;
    
        [DataMember]
        public string Fk_categoria
        {
            get
            {
                return _fk_categoria;
            }
            set
            {
                if (_fk_categoria != value)
                {
                    _fk_categoria = value;
                    OnPropertyChanged("Fk_categoria");
                }
            }
        }
        private string _fk_categoria;

        [DataMember]
        public string Desc_categoria
        {
            get
            {
                return _desc_categoria;
            }
            set
            {
                if (_desc_categoria != value)
                {
                    _desc_categoria = value;
                    OnPropertyChanged("Desc_categoria");
                }
            }
        }
        private string _desc_categoria;
    
        [DataMember]
        public string Fk_tipo_producto
        {
            get
            {
                return _fk_tipo_producto;
            }
            set
            {
                if (_fk_tipo_producto != value)
                {
                    _fk_tipo_producto = value;
                    OnPropertyChanged("Fk_tipo_producto");
                }
            }
        }
        private string _fk_tipo_producto;

        [DataMember]
        public string Desc_tipo_producto
        {
            get
            {
                return _desc_tipo_producto;
            }
            set
            {
                if (_desc_tipo_producto != value)
                {
                    _desc_tipo_producto = value;
                    OnPropertyChanged("Desc_tipo_producto");
                }
            }
        }
        private string _desc_tipo_producto;
    
        [DataMember]
        public string Fk_manipulacion
        {
            get
            {
                return _fk_manipulacion;
            }
            set
            {
                if (_fk_manipulacion != value)
                {
                    _fk_manipulacion = value;
                    OnPropertyChanged("Fk_manipulacion");
                }
            }
        }
        private string _fk_manipulacion;
    
        [DataMember]
        public string Fk_formato
        {
            get
            {
                return _fk_formato;
            }
            set
            {
                if (_fk_formato != value)
                {
                    _fk_formato = value;
                    OnPropertyChanged("Fk_formato");
                }
            }
        }
        private string _fk_formato;

        [DataMember]
        public string Desc_formato
        {
            get
            {
                return _desc_formato;
            }
            set
            {
                if (_desc_formato != value)
                {
                    _desc_formato = value;
                    OnPropertyChanged("Desc_formato");
                }
            }
        }
        private string _desc_formato;
    
        /// <summary>
        /// The notification string repeats the identifier character for character, including its
        /// non-ASCII letter, so listeners must match that exact text.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_campaña
        {
            get
            {
                return _fk_campaña;
            }
            set
            {
                if (_fk_campaña != value)
                {
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private Nullable<int> _fk_campaña;
    
        [DataMember]
        public string Desc_manipulaciones
        {
            get
            {
                return _desc_manipulaciones;
            }
            set
            {
                if (_desc_manipulaciones != value)
                {
                    _desc_manipulaciones = value;
                    OnPropertyChanged("Desc_manipulaciones");
                }
            }
        }
        private string _desc_manipulaciones;
    
        [DataMember]
        public string Desc_zona_vinicola
        {
            get
            {
                return _desc_zona_vinicola;
            }
            set
            {
                if (_desc_zona_vinicola != value)
                {
                    _desc_zona_vinicola = value;
                    OnPropertyChanged("Desc_zona_vinicola");
                }
            }
        }
        private string _desc_zona_vinicola;
    
        [DataMember]
        public string SerieTipoDoc_asociado
        {
            get
            {
                return _serieTipoDoc_asociado;
            }
            set
            {
                if (_serieTipoDoc_asociado != value)
                {
                    _serieTipoDoc_asociado = value;
                    OnPropertyChanged("SerieTipoDoc_asociado");
                }
            }
        }
        private string _serieTipoDoc_asociado;
    
        [DataMember]
        public string Serie_doc_asociado
        {
            get
            {
                return _serie_doc_asociado;
            }
            set
            {
                if (_serie_doc_asociado != value)
                {
                    _serie_doc_asociado = value;
                    OnPropertyChanged("Serie_doc_asociado");
                }
            }
        }
        private string _serie_doc_asociado;
    
        /// <summary>
        /// Same lifted-nullable rule as the other Nullable&lt;long&gt; fields.
        /// </summary>
        [DataMember]
        public Nullable<long> Numero_doc_asociado
        {
            get
            {
                return _numero_doc_asociado;
            }
            set
            {
                if (_numero_doc_asociado != value)
                {
                    _numero_doc_asociado = value;
                    OnPropertyChanged("Numero_doc_asociado");
                }
            }
        }
        private Nullable<long> _numero_doc_asociado;
    
        [DataMember]
        public Nullable<short> Linea_doc_asociado
        {
            get
            {
                return _linea_doc_asociado;
            }
            set
            {
                if (_linea_doc_asociado != value)
                {
                    _linea_doc_asociado = value;
                    OnPropertyChanged("Linea_doc_asociado");
                }
            }
        }
        private Nullable<short> _linea_doc_asociado;
    
        /// <summary>
        /// Plain string slot like the other Silicie_ properties that follow: stored and reported as
        /// given, with no format or code check in this class.
        /// </summary>
        [DataMember]
        public string Silicie_diferencia_menos
        {
            get
            {
                return _silicie_diferencia_menos;
            }
            set
            {
                if (_silicie_diferencia_menos != value)
                {
                    _silicie_diferencia_menos = value;
                    OnPropertyChanged("Silicie_diferencia_menos");
                }
            }
        }
        private string _silicie_diferencia_menos;
    
        [DataMember]
        public string Silicie_tipo_movimiento
        {
            get
            {
                return _silicie_tipo_movimiento;
            }
            set
            {
                if (_silicie_tipo_movimiento != value)
                {
                    _silicie_tipo_movimiento = value;
                    OnPropertyChanged("Silicie_tipo_movimiento");
                }
            }
        }
        private string _silicie_tipo_movimiento;
    
        [DataMember]
        public string Silicie_tipo_operacion
        {
            get
            {
                return _silicie_tipo_operacion;
            }
            set
            {
                if (_silicie_tipo_operacion != value)
                {
                    _silicie_tipo_operacion = value;
                    OnPropertyChanged("Silicie_tipo_operacion");
                }
            }
        }
        private string _silicie_tipo_operacion;
    
        [DataMember]
        public string Silicie_tipo_justificante
        {
            get
            {
                return _silicie_tipo_justificante;
            }
            set
            {
                if (_silicie_tipo_justificante != value)
                {
                    _silicie_tipo_justificante = value;
                    OnPropertyChanged("Silicie_tipo_justificante");
                }
            }
        }
        private string _silicie_tipo_justificante;
    
        [DataMember]
        public string Silicie_tipo_asiento
        {
            get
            {
                return _silicie_tipo_asiento;
            }
            set
            {
                if (_silicie_tipo_asiento != value)
                {
                    _silicie_tipo_asiento = value;
                    OnPropertyChanged("Silicie_tipo_asiento");
                }
            }
        }
        private string _silicie_tipo_asiento;
    
        [DataMember]
        public string Silicie_clave_producto
        {
            get
            {
                return _silicie_clave_producto;
            }
            set
            {
                if (_silicie_clave_producto != value)
                {
                    _silicie_clave_producto = value;
                    OnPropertyChanged("Silicie_clave_producto");
                }
            }
        }
        private string _silicie_clave_producto;
    
        [DataMember]
        public string Silicie_epigrafe_producto
        {
            get
            {
                return _silicie_epigrafe_producto;
            }
            set
            {
                if (_silicie_epigrafe_producto != value)
                {
                    _silicie_epigrafe_producto = value;
                    OnPropertyChanged("Silicie_epigrafe_producto");
                }
            }
        }
        private string _silicie_epigrafe_producto;
    
        [DataMember]
        public string Silicie_tipo_envase
        {
            get
            {
                return _silicie_tipo_envase;
            }
            set
            {
                if (_silicie_tipo_envase != value)
                {
                    _silicie_tipo_envase = value;
                    OnPropertyChanged("Silicie_tipo_envase");
                }
            }
        }
        private string _silicie_tipo_envase;
    
        [DataMember]
        public string Silicie_unidad_medida
        {
            get
            {
                return _silicie_unidad_medida;
            }
            set
            {
                if (_silicie_unidad_medida != value)
                {
                    _silicie_unidad_medida = value;
                    OnPropertyChanged("Silicie_unidad_medida");
                }
            }
        }
        private string _silicie_unidad_medida;
    
        [DataMember]
        public string Tipo_identificacion
        {
            get
            {
                return _tipo_identificacion;
            }
            set
            {
                if (_tipo_identificacion != value)
                {
                    _tipo_identificacion = value;
                    OnPropertyChanged("Tipo_identificacion");
                }
            }
        }
        private string _tipo_identificacion;
    
        [DataMember]
        public string Silicie_regimen_fiscal
        {
            get
            {
                return _silicie_regimen_fiscal;
            }
            set
            {
                if (_silicie_regimen_fiscal != value)
                {
                    _silicie_regimen_fiscal = value;
                    OnPropertyChanged("Silicie_regimen_fiscal");
                }
            }
        }
        private string _silicie_regimen_fiscal;
    
        [DataMember]
        public string Fk_art_solrelor
        {
            get
            {
                return _fk_art_solrelor;
            }
            set
            {
                if (_fk_art_solrelor != value)
                {
                    _fk_art_solrelor = value;
                    OnPropertyChanged("Fk_art_solrelor");
                }
            }
        }
        private string _fk_art_solrelor;
    
        [DataMember]
        public string Silicie_num_operacion
        {
            get
            {
                return _silicie_num_operacion;
            }
            set
            {
                if (_silicie_num_operacion != value)
                {
                    _silicie_num_operacion = value;
                    OnPropertyChanged("Silicie_num_operacion");
                }
            }
        }
        private string _silicie_num_operacion;
    
        /// <summary>
        /// Nullable Guid compared by value; null versus any Guid counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Guid> Id_doc_asociado
        {
            get
            {
                return _id_doc_asociado;
            }
            set
            {
                if (_id_doc_asociado != value)
                {
                    _id_doc_asociado = value;
                    OnPropertyChanged("Id_doc_asociado");
                }
            }
        }
        private Nullable<global::System.Guid> _id_doc_asociado;
        #endregion

        #region !CUSTOM EVENTS

        /// <summary>
        /// Shared tail of the [DataMember] setters and of Saldo. Order matters: the tracker state
        /// is updated first so handlers already see Modified, then subscribers are told, and
        /// PuedeCerrar is cleared last.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are; any other state becomes Modified. Example:
            // Unchanged becomes Modified on the first edit, and an Added row stays Added however
            // often it is edited. Reading ChangeTracker here creates a tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the delegate is null, so the check is needed to avoid invoking
            // null.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Set after the handlers run, so a handler reading PuedeCerrar still sees the value it
            // had before this change.
            PuedeCerrar = false;

        }


        /// <summary>
        /// Raises PropertyChanged only; unlike OnPropertyChanged it neither touches the tracker
        /// state nor clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation: add and remove simply forward to the private event, so
        /// subscription works only through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
        /// Backing delegate for the interface event; null while nobody is subscribed.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
       
        #endregion
        #region ChangeTracking
        /// <summary>
        /// Carried by DataContractSerializer but skipped by XmlSerializer because of XmlIgnore.
        /// </summary>
        [DataMember]
        [global::System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the getter never returns null: the first read, often from a
                // setter via OnPropertyChanged, builds a tracker and hooks its state-change event.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker before replacing it stops a discarded tracker from
                // still calling this object's handler. Assigning null leaves the field null, and
                // the next read creates and hooks a new tracker.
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
        /// <summary>
        /// Null until the first read or assignment of ChangeTracker.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Reacts only to a transition into Deleted, handing off to ClearNavigationProperties;
        /// every other new state is ignored.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
       
        /// <summary>
        /// Protected, so derived types can read it; it is true from OnDeserializingMethod until
        /// OnDeserializedMethod.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Called by the serializer before any member of this object is read.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called by the serializer after all members have been set.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Switches tracking on after restore; from here on the Id setter throws for key
            // changes unless the tracker state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Empty in this class, so a transition to Deleted changes nothing here; derived types can
        /// override it to release related objects.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
        }
        #endregion
    }

}
