/*
 * Defines a serializable, change-tracked entity whose properties are plain fields behind setters
 * that compare, assign and then call OnPropertyChanged, which updates the tracker state and raises
 * PropertyChanged. Serie, Numero and Linea are treated as the key: once tracking is enabled and
 * the state is not Added, changing any of them throws. The ChangeTracker is created lazily on
 * first read and listens for a move to Deleted so it can call ClearNavigationProperties.
 * DataContract deserialization brackets member assignment with OnDeserializingMethod and
 * OnDeserializedMethod, and the latter switches tracking on, so key edits are blocked from then
 * on.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace CalreNix
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public partial class ContratosCompraLinea: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Nullable comparison with != is lifted, so two nulls are equal and null differs from any
        /// date. Clearing an already empty Fecha raises nothing, while clearing a set one raises a
        /// change.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                // The equality guard keeps a repeated assignment of the same value from reaching
                // OnPropertyChanged, so a caller writing back an unchanged value neither alters
                // the tracker state nor clears PuedeCerrar.
                if (_fecha != value)
                {
                    _fecha = value;
                    // The literal must match the property name exactly, because PropertyChanged
                    // listeners compare against it. Renaming the property without updating the
                    // string leaves listeners watching a name that is never raised.
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha;
    
        [DataMember]
        public string Codigo_persona
        {
            get
            {
                return _codigo_persona;
            }
            set
            {
                // String != compares contents ordinally, so a different instance with the same
                // characters is no change. "abc" replacing "ABC" is a change, and null and the
                // empty string also count as different.
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private string _codigo_persona;
    
        /// <summary>
        /// NombreCompleto is stored on its own with no link to Codigo_persona, so setting one
        /// leaves the other as it was.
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
    
        /// <summary>
        /// Id is not guarded as a key. Unlike Serie, Numero and Linea, it can change on a tracked
        /// line, and that change goes through OnPropertyChanged like any other field. A line built
        /// by its constructor holds Guid.Empty until Id is assigned.
        /// </summary>
        [DataMember]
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
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Because DataMember sits on the property, DataContract deserialization assigns through
        /// this setter. The equality test and OnPropertyChanged therefore run while a line is being
        /// read, as well as when it is edited.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // The equality test runs before the key check, so assigning the key value already
                // held never throws, even on a tracked Unchanged line.
                if (_serie != value)
                {
                    // When tracking is enabled, only an Added line may change this value. An
                    // Unchanged, Modified or Deleted line throws before anything is assigned or
                    // raised, which leaves the old key and PuedeCerrar intact. Reading
                    // ChangeTracker here creates one if none exists.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        /// <summary>
        /// The backing field is written only after the guard and the key check. Writing it directly
        /// inside the class would skip both and raise no change.
        /// </summary>
        private string _serie;
    
        [DataMember]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    // Example: a tracked Unchanged line with Numero 5 accepts Numero = 5 silently,
                    // but Numero = 6 throws InvalidOperationException. The same line in the Added
                    // state takes 6, raises "Numero" and stays Added.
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
    
        [DataMember]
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
                    // The same key rule as Serie and Numero applies. With ChangeTrackingEnabled
                    // false the check is skipped, and any short value goes through
                    // OnPropertyChanged like any other property.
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
    
        [DataMember]
        public string Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                // Fk_articulo is stored as a plain string. No related entity is loaded or checked,
                // and with the navigation region empty, nothing here keeps an object reference in
                // step with this value.
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        /// <summary>
        /// Articulo_descripcion is independent of Fk_articulo in this class, so changing one leaves
        /// the other as it was.
        /// </summary>
        [DataMember]
        public string Articulo_descripcion
        {
            get
            {
                return _articulo_descripcion;
            }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        private string _articulo_descripcion;
    
        /// <summary>
        /// This bool is not nullable, so a line built by its constructor starts false, and
        /// assigning false to it raises nothing.
        /// </summary>
        [DataMember]
        public bool No_inventariable
        {
            get
            {
                return _no_inventariable;
            }
            set
            {
                if (_no_inventariable != value)
                {
                    _no_inventariable = value;
                    OnPropertyChanged("No_inventariable");
                }
            }
        }
        private bool _no_inventariable;
    
        /// <summary>
        /// Fk_articulo_kit and Linea_kit are stored separately. One can be set while the other
        /// stays null, and no setter relates them.
        /// </summary>
        [DataMember]
        public string Fk_articulo_kit
        {
            get
            {
                return _fk_articulo_kit;
            }
            set
            {
                if (_fk_articulo_kit != value)
                {
                    _fk_articulo_kit = value;
                    OnPropertyChanged("Fk_articulo_kit");
                }
            }
        }
        private string _fk_articulo_kit;
    
        /// <summary>
        /// For this nullable short, null and 0 are distinct, so replacing null with 0 raises a
        /// change, while assigning 0 over 0 does not.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Linea_kit
        {
            get
            {
                return _linea_kit;
            }
            set
            {
                if (_linea_kit != value)
                {
                    _linea_kit = value;
                    OnPropertyChanged("Linea_kit");
                }
            }
        }
        private Nullable<short> _linea_kit;
    
        /// <summary>
        /// Decimal equality ignores scale. With 1.0m stored, assigning 1.00m compares equal, so the
        /// field keeps 1.0m and no change is raised. Code that formats trailing zeros still sees
        /// the old scale.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Precio_coste_articulo
        {
            get
            {
                return _precio_coste_articulo;
            }
            set
            {
                if (_precio_coste_articulo != value)
                {
                    _precio_coste_articulo = value;
                    OnPropertyChanged("Precio_coste_articulo");
                }
            }
        }
        private Nullable<decimal> _precio_coste_articulo;
    
        /// <summary>
        /// No setter in this class derives one amount from another. Precio_bruto, Precio_neto and
        /// the Importe fields are stored as given, and any consistency between them depends on
        /// whoever assigns them.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Precio_bruto
        {
            get
            {
                return _precio_bruto;
            }
            set
            {
                if (_precio_bruto != value)
                {
                    _precio_bruto = value;
                    OnPropertyChanged("Precio_bruto");
                }
            }
        }
        private Nullable<decimal> _precio_bruto;
    
        [DataMember]
        public System.Nullable<decimal> Precio_neto
        {
            get
            {
                return _precio_neto;
            }
            set
            {
                if (_precio_neto != value)
                {
                    _precio_neto = value;
                    OnPropertyChanged("Precio_neto");
                }
            }
        }
        private Nullable<decimal> _precio_neto;
    
        /// <summary>
        /// Bultos and Cantidad are separate nullable decimals, and this class keeps no ratio
        /// between them.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Bultos
        {
            get
            {
                return _bultos;
            }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private Nullable<decimal> _bultos;
    
        /// <summary>
        /// Example: changing Cantidad from 2 to 3 raises one PropertyChanged for "Cantidad" only.
        /// Importe_bruto and Importe_total_linea keep their values until they are set separately.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
        [DataMember]
        public System.Nullable<decimal> Importe_bruto
        {
            get
            {
                return _importe_bruto;
            }
            set
            {
                if (_importe_bruto != value)
                {
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }
        private Nullable<decimal> _importe_bruto;
    
        /// <summary>
        /// Each notification is raised synchronously inside the setter. A PropertyChanged handler
        /// that sets another amount therefore re-enters OnPropertyChanged before this setter
        /// returns.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Imp_dto_pp
        {
            get
            {
                return _imp_dto_pp;
            }
            set
            {
                if (_imp_dto_pp != value)
                {
                    _imp_dto_pp = value;
                    OnPropertyChanged("Imp_dto_pp");
                }
            }
        }
        private Nullable<decimal> _imp_dto_pp;
    
        [DataMember]
        public System.Nullable<decimal> Imp_dto_esp
        {
            get
            {
                return _imp_dto_esp;
            }
            set
            {
                if (_imp_dto_esp != value)
                {
                    _imp_dto_esp = value;
                    OnPropertyChanged("Imp_dto_esp");
                }
            }
        }
        private Nullable<decimal> _imp_dto_esp;
    
        /// <summary>
        /// This nullable byte has no range check: null or any value from 0 to 255 is accepted, and
        /// no other field reacts to it here.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_dto1
        {
            get
            {
                return _tipo_calculo_dto1;
            }
            set
            {
                if (_tipo_calculo_dto1 != value)
                {
                    _tipo_calculo_dto1 = value;
                    OnPropertyChanged("Tipo_calculo_dto1");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_dto1;
    
        [DataMember]
        public System.Nullable<decimal> Valor_dto1
        {
            get
            {
                return _valor_dto1;
            }
            set
            {
                if (_valor_dto1 != value)
                {
                    _valor_dto1 = value;
                    OnPropertyChanged("Valor_dto1");
                }
            }
        }
        private Nullable<decimal> _valor_dto1;
    
        [DataMember]
        public System.Nullable<decimal> Importe_dto1
        {
            get
            {
                return _importe_dto1;
            }
            set
            {
                if (_importe_dto1 != value)
                {
                    _importe_dto1 = value;
                    OnPropertyChanged("Importe_dto1");
                }
            }
        }
        private Nullable<decimal> _importe_dto1;
    
        /// <summary>
        /// Tipo_calculo_dto2, Aplicacion_dto2 and Valor_dto2 are stored separately and are not
        /// checked against one another in these setters.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_dto2
        {
            get
            {
                return _tipo_calculo_dto2;
            }
            set
            {
                if (_tipo_calculo_dto2 != value)
                {
                    _tipo_calculo_dto2 = value;
                    OnPropertyChanged("Tipo_calculo_dto2");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_dto2;
    
        [DataMember]
        public System.Nullable<byte> Aplicacion_dto2
        {
            get
            {
                return _aplicacion_dto2;
            }
            set
            {
                if (_aplicacion_dto2 != value)
                {
                    _aplicacion_dto2 = value;
                    OnPropertyChanged("Aplicacion_dto2");
                }
            }
        }
        private Nullable<byte> _aplicacion_dto2;
    
        [DataMember]
        public System.Nullable<decimal> Valor_dto2
        {
            get
            {
                return _valor_dto2;
            }
            set
            {
                if (_valor_dto2 != value)
                {
                    _valor_dto2 = value;
                    OnPropertyChanged("Valor_dto2");
                }
            }
        }
        private Nullable<decimal> _valor_dto2;
    
        [DataMember]
        public System.Nullable<decimal> Importe_dto2
        {
            get
            {
                return _importe_dto2;
            }
            set
            {
                if (_importe_dto2 != value)
                {
                    _importe_dto2 = value;
                    OnPropertyChanged("Importe_dto2");
                }
            }
        }
        private Nullable<decimal> _importe_dto2;
    
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comisiones
        {
            get
            {
                return _tipo_calculo_comisiones;
            }
            set
            {
                if (_tipo_calculo_comisiones != value)
                {
                    _tipo_calculo_comisiones = value;
                    OnPropertyChanged("Tipo_calculo_comisiones");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comisiones;
    
        /// <summary>
        /// The commission fields follow the same compare, assign and notify pattern. Zero or
        /// negative decimals are stored as given.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Valor_comision1
        {
            get
            {
                return _valor_comision1;
            }
            set
            {
                if (_valor_comision1 != value)
                {
                    _valor_comision1 = value;
                    OnPropertyChanged("Valor_comision1");
                }
            }
        }
        private Nullable<decimal> _valor_comision1;
    
        [DataMember]
        public System.Nullable<decimal> Importe_comision1
        {
            get
            {
                return _importe_comision1;
            }
            set
            {
                if (_importe_comision1 != value)
                {
                    _importe_comision1 = value;
                    OnPropertyChanged("Importe_comision1");
                }
            }
        }
        private Nullable<decimal> _importe_comision1;
    
        [DataMember]
        public System.Nullable<decimal> Valor_comision2
        {
            get
            {
                return _valor_comision2;
            }
            set
            {
                if (_valor_comision2 != value)
                {
                    _valor_comision2 = value;
                    OnPropertyChanged("Valor_comision2");
                }
            }
        }
        private Nullable<decimal> _valor_comision2;
    
        [DataMember]
        public System.Nullable<decimal> Importe_comision2
        {
            get
            {
                return _importe_comision2;
            }
            set
            {
                if (_importe_comision2 != value)
                {
                    _importe_comision2 = value;
                    OnPropertyChanged("Importe_comision2");
                }
            }
        }
        private Nullable<decimal> _importe_comision2;
    
        [DataMember]
        public System.Nullable<decimal> Importe_base
        {
            get
            {
                return _importe_base;
            }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;
    
        /// <summary>
        /// The Valor and Importe pairs are independent. Setting Valor_iva to 10 leaves Importe_iva
        /// as it was until Importe_iva is assigned too.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Valor_iva
        {
            get
            {
                return _valor_iva;
            }
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        private Nullable<decimal> _valor_iva;
    
        [DataMember]
        public System.Nullable<decimal> Importe_iva
        {
            get
            {
                return _importe_iva;
            }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private Nullable<decimal> _importe_iva;
    
        /// <summary>
        /// As with the other rate fields, a null rate and a zero rate are different values, so
        /// switching between them raises a change.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Valor_recargo
        {
            get
            {
                return _valor_recargo;
            }
            set
            {
                if (_valor_recargo != value)
                {
                    _valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }
        private Nullable<decimal> _valor_recargo;
    
        [DataMember]
        public System.Nullable<decimal> Importe_recargo
        {
            get
            {
                return _importe_recargo;
            }
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
        private Nullable<decimal> _importe_recargo;
    
        [DataMember]
        public System.Nullable<decimal> Valor_irpf
        {
            get
            {
                return _valor_irpf;
            }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
        private Nullable<decimal> _valor_irpf;
    
        [DataMember]
        public System.Nullable<decimal> Importe_irpf
        {
            get
            {
                return _importe_irpf;
            }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_irpf;
    
        [DataMember]
        public System.Nullable<decimal> Importe_otros_impuestos
        {
            get
            {
                return _importe_otros_impuestos;
            }
            set
            {
                if (_importe_otros_impuestos != value)
                {
                    _importe_otros_impuestos = value;
                    OnPropertyChanged("Importe_otros_impuestos");
                }
            }
        }
        private Nullable<decimal> _importe_otros_impuestos;
    
        /// <summary>
        /// Importe_total_linea is a stored value, not a sum of the fields above. A change to any of
        /// those fields leaves it untouched.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Importe_total_linea
        {
            get
            {
                return _importe_total_linea;
            }
            set
            {
                if (_importe_total_linea != value)
                {
                    _importe_total_linea = value;
                    OnPropertyChanged("Importe_total_linea");
                }
            }
        }
        private Nullable<decimal> _importe_total_linea;
    
        /// <summary>
        /// For this nullable int, the lifted != means null to 0 is a change and 0 to 0 is not.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Centro_analitico1
        {
            get
            {
                return _centro_analitico1;
            }
            set
            {
                if (_centro_analitico1 != value)
                {
                    _centro_analitico1 = value;
                    OnPropertyChanged("Centro_analitico1");
                }
            }
        }
        private Nullable<int> _centro_analitico1;
    
        [DataMember]
        public System.Nullable<int> Centro_analitico2
        {
            get
            {
                return _centro_analitico2;
            }
            set
            {
                if (_centro_analitico2 != value)
                {
                    _centro_analitico2 = value;
                    OnPropertyChanged("Centro_analitico2");
                }
            }
        }
        private Nullable<int> _centro_analitico2;
    
        /// <summary>
        /// Codigo_iva is a stored nullable short. Nothing here looks up Valor_iva from it, so the
        /// two can disagree unless the caller sets both.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Codigo_iva
        {
            get
            {
                return _codigo_iva;
            }
            set
            {
                if (_codigo_iva != value)
                {
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private Nullable<short> _codigo_iva;
    
        /// <summary>
        /// Aplicacion_irpf is a separate nullable byte. Setting it does not change how Valor_irpf
        /// or Importe_irpf are stored.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Aplicacion_irpf
        {
            get
            {
                return _aplicacion_irpf;
            }
            set
            {
                if (_aplicacion_irpf != value)
                {
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
        private Nullable<byte> _aplicacion_irpf;
    
        /// <summary>
        /// The fields naming an associated document are set independently. Clearing Id_doc_asociado
        /// does not clear Tipo_doc_asociado, Serie_doc_asociado or Numero_doc_asociado.
        /// </summary>
        [DataMember]
        public string Tipo_doc_asociado
        {
            get
            {
                return _tipo_doc_asociado;
            }
            set
            {
                if (_tipo_doc_asociado != value)
                {
                    _tipo_doc_asociado = value;
                    OnPropertyChanged("Tipo_doc_asociado");
                }
            }
        }
        private string _tipo_doc_asociado;
    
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
    
        [DataMember]
        public System.Nullable<long> Numero_doc_asociado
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
    
        /// <summary>
        /// Null and Guid.Empty are different values here, so assigning Guid.Empty to a null field
        /// raises a change.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Guid> Id_doc_asociado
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
        private Nullable<System.Guid> _id_doc_asociado;
    
        [DataMember]
        public System.Nullable<decimal> Cantidad_anulada
        {
            get
            {
                return _cantidad_anulada;
            }
            set
            {
                if (_cantidad_anulada != value)
                {
                    _cantidad_anulada = value;
                    OnPropertyChanged("Cantidad_anulada");
                }
            }
        }
        private Nullable<decimal> _cantidad_anulada;
    
        /// <summary>
        /// This non-nullable bool starts false on a constructed line. Setting it does not alter
        /// Cantidad_anulada or any amount in this class.
        /// </summary>
        [DataMember]
        public bool Anular_restante
        {
            get
            {
                return _anular_restante;
            }
            set
            {
                if (_anular_restante != value)
                {
                    _anular_restante = value;
                    OnPropertyChanged("Anular_restante");
                }
            }
        }
        private bool _anular_restante;
    
        /// <summary>
        /// Free text is stored as given, including null, empty or very long strings. The setter
        /// does no trimming or length check.
        /// </summary>
        [DataMember]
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
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;
    
        /// <summary>
        /// This is a nullable byte, so a value above 255 can reach it only through an explicit cast
        /// in the caller. That cast wraps or throws depending on the caller's checked context.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Orden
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
        private Nullable<byte> _orden;
    
        /// <summary>
        /// Promocion is a stored flag. No price or discount field changes when it is set.
        /// </summary>
        [DataMember]
        public bool Promocion
        {
            get
            {
                return _promocion;
            }
            set
            {
                if (_promocion != value)
                {
                    _promocion = value;
                    OnPropertyChanged("Promocion");
                }
            }
        }
        private bool _promocion;
    
        /// <summary>
        /// The backing field is _pVP, but the name raised is "PVP", the property name, which is
        /// what listeners compare against.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> PVP
        {
            get
            {
                return _pVP;
            }
            set
            {
                if (_pVP != value)
                {
                    _pVP = value;
                    OnPropertyChanged("PVP");
                }
            }
        }
        private Nullable<decimal> _pVP;
    
        [DataMember]
        public System.Nullable<decimal> Importe_impuestos_incluidos
        {
            get
            {
                return _importe_impuestos_incluidos;
            }
            set
            {
                if (_importe_impuestos_incluidos != value)
                {
                    _importe_impuestos_incluidos = value;
                    OnPropertyChanged("Importe_impuestos_incluidos");
                }
            }
        }
        private Nullable<decimal> _importe_impuestos_incluidos;
    
        /// <summary>
        /// Importe_neto and Importe_impuestos_incluidos are stored values. Neither is derived from
        /// the other or from Importe_total_linea in this class.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Importe_neto
        {
            get
            {
                return _importe_neto;
            }
            set
            {
                if (_importe_neto != value)
                {
                    _importe_neto = value;
                    OnPropertyChanged("Importe_neto");
                }
            }
        }
        private Nullable<decimal> _importe_neto;
    
        /// <summary>
        /// Tarifa_iva_incluido is only a stored flag. No price field is converted when it flips
        /// between true and false.
        /// </summary>
        [DataMember]
        public bool Tarifa_iva_incluido
        {
            get
            {
                return _tarifa_iva_incluido;
            }
            set
            {
                if (_tarifa_iva_incluido != value)
                {
                    _tarifa_iva_incluido = value;
                    OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }
        private bool _tarifa_iva_incluido;
    
        [DataMember]
        public System.Nullable<decimal> Precio_tarifa
        {
            get
            {
                return _precio_tarifa;
            }
            set
            {
                if (_precio_tarifa != value)
                {
                    _precio_tarifa = value;
                    OnPropertyChanged("Precio_tarifa");
                }
            }
        }
        private Nullable<decimal> _precio_tarifa;
    
        [DataMember]
        public System.Nullable<decimal> Precio_con_dtos_linea
        {
            get
            {
                return _precio_con_dtos_linea;
            }
            set
            {
                if (_precio_con_dtos_linea != value)
                {
                    _precio_con_dtos_linea = value;
                    OnPropertyChanged("Precio_con_dtos_linea");
                }
            }
        }
        private Nullable<decimal> _precio_con_dtos_linea;
    
        /// <summary>
        /// Aux_codigo is kept as given, with no format or length check in the setter.
        /// </summary>
        [DataMember]
        public string Aux_codigo
        {
            get
            {
                return _aux_codigo;
            }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;
    
        /// <summary>
        /// Fk_articulo_agrupacion and Desc_articulo_agrupacion are independent strings, and
        /// changing one never refreshes the other.
        /// </summary>
        [DataMember]
        public string Fk_articulo_agrupacion
        {
            get
            {
                return _fk_articulo_agrupacion;
            }
            set
            {
                if (_fk_articulo_agrupacion != value)
                {
                    _fk_articulo_agrupacion = value;
                    OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
        private string _fk_articulo_agrupacion;
    
        [DataMember]
        public string Desc_articulo_agrupacion
        {
            get
            {
                return _desc_articulo_agrupacion;
            }
            set
            {
                if (_desc_articulo_agrupacion != value)
                {
                    _desc_articulo_agrupacion = value;
                    OnPropertyChanged("Desc_articulo_agrupacion");
                }
            }
        }
        private string _desc_articulo_agrupacion;
    
        /// <summary>
        /// Grado_oficial and Grado are separate nullable decimals, and no relation between them is
        /// enforced here.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Grado_oficial
        {
            get
            {
                return _grado_oficial;
            }
            set
            {
                if (_grado_oficial != value)
                {
                    _grado_oficial = value;
                    OnPropertyChanged("Grado_oficial");
                }
            }
        }
        private Nullable<decimal> _grado_oficial;
    
        [DataMember]
        public System.Nullable<decimal> Grado
        {
            get
            {
                return _grado;
            }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _grado;
    
        /// <summary>
        /// This non-nullable int starts at 0, and any int, including negatives, is accepted.
        /// </summary>
        [DataMember]
        public int Estado_asociado
        {
            get
            {
                return _estado_asociado;
            }
            set
            {
                if (_estado_asociado != value)
                {
                    _estado_asociado = value;
                    OnPropertyChanged("Estado_asociado");
                }
            }
        }
        private int _estado_asociado;
    
        /// <summary>
        /// Observaciones_internas is a separate text from Observaciones. It is a DataMember like
        /// every other property here, so it is serialized along with the line.
        /// </summary>
        [DataMember]
        public string Observaciones_internas
        {
            get
            {
                return _observaciones_internas;
            }
            set
            {
                if (_observaciones_internas != value)
                {
                    _observaciones_internas = value;
                    OnPropertyChanged("Observaciones_internas");
                }
            }
        }
        private string _observaciones_internas;
    
        /// <summary>
        /// TinaAlmacenaje and NumCualificacion are plain strings using the same ordinal comparison
        /// as the other text fields.
        /// </summary>
        [DataMember]
        public string TinaAlmacenaje
        {
            get
            {
                return _tinaAlmacenaje;
            }
            set
            {
                if (_tinaAlmacenaje != value)
                {
                    _tinaAlmacenaje = value;
                    OnPropertyChanged("TinaAlmacenaje");
                }
            }
        }
        private string _tinaAlmacenaje;
    
        [DataMember]
        public string NumCualificacion
        {
            get
            {
                return _numCualificacion;
            }
            set
            {
                if (_numCualificacion != value)
                {
                    _numCualificacion = value;
                    OnPropertyChanged("NumCualificacion");
                }
            }
        }
        private string _numCualificacion;
    
        /// <summary>
        /// SistemaExtraccion and Procedencia are nullable byte codes stored as given. No set of
        /// allowed values is enforced here.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> SistemaExtraccion
        {
            get
            {
                return _sistemaExtraccion;
            }
            set
            {
                if (_sistemaExtraccion != value)
                {
                    _sistemaExtraccion = value;
                    OnPropertyChanged("SistemaExtraccion");
                }
            }
        }
        private Nullable<byte> _sistemaExtraccion;
    
        [DataMember]
        public System.Nullable<byte> Procedencia
        {
            get
            {
                return _procedencia;
            }
            set
            {
                if (_procedencia != value)
                {
                    _procedencia = value;
                    OnPropertyChanged("Procedencia");
                }
            }
        }
        private Nullable<byte> _procedencia;
    
        /// <summary>
        /// A nullable bool has three states, so changing null to false, false to null, or false to
        /// true each counts as a change and raises PropertyChanged.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> OtrosBaixos
        {
            get
            {
                return _otrosBaixos;
            }
            set
            {
                if (_otrosBaixos != value)
                {
                    _otrosBaixos = value;
                    OnPropertyChanged("OtrosBaixos");
                }
            }
        }
        private Nullable<bool> _otrosBaixos;

        #endregion
        #region Navigation Properties
        #endregion

        #region ChangeTracking
    
        #region ObjectState
    
        #endregion
    
        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through an
        /// INotifyPropertyChanged reference. Handlers are kept in _propertyChanged, which both
        /// OnPropertyChanged and OnNavigationPropertyChanged invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Adding the same handler twice subscribes it twice, so it runs twice per change,
                // and each removal takes off one copy.
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        /// <summary>
        /// The handler list is not a DataMember, so handlers never travel with a line through
        /// DataContract serialization, and a deserialized copy starts with no subscribers.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// DataMember includes the tracker in DataContract serialization, while XmlIgnore keeps it
        /// out of XmlSerializer output. Its state therefore round-trips only through the former.
        /// </summary>
        [DataMember]
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        [SuppressMessage("Microsoft.Security", "CA2107:ReviewDenyAndPermitOnlyUsage")]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Because of lazy creation, any read, including the key checks in the setters and
                // the check in OnPropertyChanged, gets a tracker already subscribed to
                // ObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unsubscribed before replacement, so its later state changes
                // no longer reach this line. Assigning null leaves no tracker, and the next read
                // of ChangeTracker creates a fresh one.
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
            // Only a move to Deleted calls ClearNavigationProperties. Since that method is empty
            // here, deleting this line has no further effect in this class.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// IsDeserializing is true between OnDeserializingMethod and OnDeserializedMethod. No
        /// setter in this class reads it, so property changes run their full logic during that
        /// span.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The serializer calls this before any member is set, which starts the span in which
        /// IsDeserializing is true.
        /// </summary>
        [OnDeserializing]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "context", Justification = "Part of the WCF Contract")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// This runs after all members are assigned. It ends the deserializing span and turns
        /// tracking on, so from then on a key change throws unless the state is Added.
        /// </summary>
        [OnDeserialized]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "context", Justification = "Part of the WCF Contract")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // IsDeserializing is cleared before tracking is enabled. Reading ChangeTracker here
            // creates and subscribes a tracker if none came from the serialized data.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// This virtual hook has an empty body and is called from HandleObjectStateChanging on
        /// deletion. A derived type can override it to drop references it holds.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
