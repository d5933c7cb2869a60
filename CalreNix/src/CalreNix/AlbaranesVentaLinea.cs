/*
 * Holds the values of one AlbaranesVentaLinea row as a serializable object that tracks its own
 * changes. Each primitive property keeps a private backing field. When a new value differs from
 * the stored one, the setter stores it and calls OnPropertyChanged. That call moves the attached
 * ObjectChangeTracker to Modified unless it is Added or Deleted, raises
 * INotifyPropertyChanged.PropertyChanged and clears PuedeCerrar. Serie, Numero and Linea also
 * refuse changes while tracking is enabled and the state is anything but Added. The tracker is
 * created lazily, re-wired whenever it is replaced and enabled after DataContract deserialization,
 * and a move to Deleted runs ClearNavigationProperties.
 */
using System;
using System.Data.OleDb;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using Mapster;
using CalreNix;

namespace CalreNix
{
    /// <summary>
    /// Carries both [Serializable] and [DataContract(IsReference = true)]. With IsReference,
    /// DataContractSerializer writes a shared instance once and refers back to it afterwards. Only
    /// members marked [DataMember] take part in that format, so PuedeCerrar, which has no such
    /// attribute, is not written by it. No setter in the class writes any field other than its own
    /// backing field; side effects go only through OnPropertyChanged.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class AlbaranesVentaLinea : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {        private bool _PuedeCerrar = true;
        /// <summary>
        /// Starts true, and OnPropertyChanged sets it to false after any primitive property takes a
        /// new value. Only an explicit assignment brings it back to true. Neither accessor touches
        /// the change tracker, and assigning it raises no PropertyChanged, so anything bound to it
        /// is not refreshed automatically.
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
        /// A new instance has Guid.Empty here. Unlike Serie, Numero and Linea, Id has no key guard,
        /// so it can be reassigned in any tracker state. A real change still goes through
        /// OnPropertyChanged, so an Unchanged entity becomes Modified.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Guid inequality compares the value, so assigning an equal Guid built from
                // another source does nothing: no notification, no state change, and PuedeCerrar
                // stays as it was.
                if (_id != value)
                {
                    _id = value;

                    // The string passed here must match the property name exactly, or listeners
                    // that filter PropertyChanged by name, such as data bindings, miss the change.
                    // The same rule applies to the literal in every setter below.
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Serie is one of three guarded properties, together with Numero and Linea. A change is
        /// accepted only while tracking is disabled or the entity is in the Added state.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // String != is an ordinal, case-sensitive comparison, so setting the same text
                // again does nothing. Null and the empty string count as different, though:
                // replacing null with "" reaches the guard and throws on a tracked line that is
                // not Added.
                if (_serie != value)
                {
                    // The change is rejected only when both conditions hold. Example: on a line
                    // loaded with tracking enabled and state Unchanged, setting Serie from "A" to
                    // "B" throws. The same line with ChangeTrackingEnabled false accepts it, and
                    // so does a new line in the Added state. Reading ChangeTracker here also
                    // creates a tracker if there is none yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The exception is thrown before the field is written, so a rejected
                        // assignment leaves the old value, the tracker state and PuedeCerrar
                        // exactly as they were.
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");                    }

                    // The field is written before OnPropertyChanged, so a handler that reads Serie
                    // during the event sees the new value.
                    _serie = value;

                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Numero is a non-nullable long that defaults to 0. It belongs to the same guarded group
        /// as Serie and Linea.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                // Numero is not nullable, so this is a plain exact comparison of two longs with no
                // null case to consider.
                if (_numero != value)
                {
                    // Same guard as Serie. The equality test above runs first, so assigning the
                    // value already held, for example 100 over 100 on an Unchanged tracked line,
                    // never reaches this check and never throws. Only a real change, such as 100
                    // to 101, does.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");                    }

                    _numero = value;

                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Fecha is a nullable DateTime, so null means no value and is kept apart from
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // Lifted != on DateTime? treats two nulls as equal and treats null against a date
                // as different. DateTime equality compares ticks and ignores Kind. So assigning
                // the same tick count tagged Utc over one tagged Local raises no change and keeps
                // the stored Kind.
                if (_fecha != value)
                {
                    _fecha = value;

                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;
    
        /// <summary>
        /// Codigo_cliente is a plain string with no guard, so a change is accepted in any tracker
        /// state. In Deleted, OnPropertyChanged leaves the state as Deleted but still notifies
        /// listeners and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                // The comparison is ordinal and case-sensitive, so changing only letter case, such
                // as "c1" to "C1", counts as a change and marks an Unchanged entity Modified.
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;

                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente;
    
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
    
        /// <summary>
        /// Linea is a short, so it holds -32768 to 32767. It is the third guarded property.
        /// </summary>
        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    // Same guard as Serie and Numero. To renumber lines on a tracked entity,
                    // either switch tracking off first or have the entity in the Added state.
                    // Otherwise the first differing assignment throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");                    }

                    _linea = value;

                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
    
        /// <summary>
        /// Fk_articulo is stored as given. The setter looks nothing up and validates nothing, and
        /// fields such as Articulo_descripcion are not refreshed when it changes.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;

                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        [DataMember]
        public string Articulo_descripcion
        {
            get { return _articulo_descripcion; }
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
        /// Prices and amounts here are Nullable&lt;decimal&gt;, so null is kept apart from 0. A
        /// setter raises a change only when the value, or whether it is null, differs.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_tarifa
        {
            get { return _precio_tarifa; }
            set
            {
                // Decimal equality ignores scale: 1.0m equals 1.00m. So assigning 1.00 over a
                // stored 1.0 is skipped, and the stored value keeps its original scale, which
                // shows when it is formatted with ToString.
                if (_precio_tarifa != value)
                {
                    _precio_tarifa = value;

                    OnPropertyChanged("Precio_tarifa");
                }
            }
        }
        private Nullable<decimal> _precio_tarifa;
    
        [DataMember]
        public Nullable<decimal> Precio_con_dtos_linea
        {
            get { return _precio_con_dtos_linea; }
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
        /// A non-nullable bool that defaults to false. Only a real flip, false to true or true to
        /// false, reaches OnPropertyChanged.
        /// </summary>
        [DataMember]
        public bool No_inventariable
        {
            get { return _no_inventariable; }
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
    
        [DataMember]
        public string Fk_articulo_kit
        {
            get { return _fk_articulo_kit; }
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
        /// Linea_kit is a nullable short, unlike the key Linea. It has no guard and can be changed
        /// in every tracker state.
        /// </summary>
        [DataMember]
        public Nullable<short> Linea_kit
        {
            get { return _linea_kit; }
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
    
        [DataMember]
        public Nullable<decimal> Precio_coste_articulo
        {
            get { return _precio_coste_articulo; }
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
    
        [DataMember]
        public Nullable<decimal> Precio_bruto
        {
            get { return _precio_bruto; }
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
        public Nullable<decimal> Precio_neto
        {
            get { return _precio_neto; }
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
    
        [DataMember]
        public Nullable<decimal> Bultos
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
        private Nullable<decimal> _bultos;
    
        /// <summary>
        /// Worked example of the usual setter path on an entity whose tracker is Unchanged.
        /// Cantidad is null and 5 is assigned: null != 5 is true, so the field becomes 5.
        /// OnPropertyChanged then sets the state to Modified, raises PropertyChanged("Cantidad")
        /// and sets PuedeCerrar to false. Assigning 5 again stops at the comparison and does none
        /// of this.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Nothing recalculates after this assignment. Amounts such as Importe_bruto or
                // Importe_total_linea keep their old values until some caller assigns them.
                if (_cantidad != value)
                {
                    _cantidad = value;

                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
        [DataMember]
        public Nullable<decimal> Importe_bruto
        {
            get { return _importe_bruto; }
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
    
        [DataMember]
        public Nullable<decimal> Imp_dto_pp
        {
            get { return _imp_dto_pp; }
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
        public Nullable<decimal> Imp_dto_esp
        {
            get { return _imp_dto_esp; }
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
        /// Tipo_calculo_dto1 is a nullable byte, so any stored code is between 0 and 255. The
        /// setter accepts every value in that range without checking it.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_calculo_dto1
        {
            get { return _tipo_calculo_dto1; }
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
        public Nullable<decimal> Valor_dto1
        {
            get { return _valor_dto1; }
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
        public Nullable<decimal> Importe_dto1
        {
            get { return _importe_dto1; }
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
    
        [DataMember]
        public Nullable<byte> Tipo_calculo_dto2
        {
            get { return _tipo_calculo_dto2; }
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
        public Nullable<byte> Aplicacion_dto2
        {
            get { return _aplicacion_dto2; }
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
        public Nullable<decimal> Valor_dto2
        {
            get { return _valor_dto2; }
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
        public Nullable<decimal> Importe_dto2
        {
            get { return _importe_dto2; }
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
        public Nullable<byte> Tipo_calculo_comisiones
        {
            get { return _tipo_calculo_comisiones; }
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
    
        [DataMember]
        public Nullable<decimal> Valor_comision1
        {
            get { return _valor_comision1; }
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
        public Nullable<decimal> Importe_comision1
        {
            get { return _importe_comision1; }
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
        public Nullable<decimal> Valor_comision2
        {
            get { return _valor_comision2; }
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
        public Nullable<decimal> Importe_comision2
        {
            get { return _importe_comision2; }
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
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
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
        /// Valor_iva and Importe_iva are independent fields. With Importe_base 100 and Valor_iva
        /// 21, this class does not set Importe_iva to 21; it keeps its last assigned value until a
        /// caller writes it.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Valor_iva
        {
            get { return _valor_iva; }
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
        public Nullable<decimal> Importe_iva
        {
            get { return _importe_iva; }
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
    
        [DataMember]
        public Nullable<decimal> Valor_recargo
        {
            get { return _valor_recargo; }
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
        public Nullable<decimal> Importe_recargo
        {
            get { return _importe_recargo; }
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
        public Nullable<decimal> Valor_irpf
        {
            get { return _valor_irpf; }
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
        public Nullable<decimal> Importe_irpf
        {
            get { return _importe_irpf; }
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
        public Nullable<decimal> Importe_otros_impuestos
        {
            get { return _importe_otros_impuestos; }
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
        /// Importe_total_linea is stored, not computed. The getter returns whatever was last
        /// assigned, and nothing here keeps it consistent with Importe_base, Importe_iva or the
        /// other amounts.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_total_linea
        {
            get { return _importe_total_linea; }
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
        /// Centro_analitico1 and Centro_analitico2 are nullable ints set independently. Neither
        /// setter compares them with each other or with Fk_centro.
        /// </summary>
        [DataMember]
        public Nullable<int> Centro_analitico1
        {
            get { return _centro_analitico1; }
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
        public Nullable<int> Centro_analitico2
        {
            get { return _centro_analitico2; }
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
    
        [DataMember]
        public Nullable<short> Codigo_iva
        {
            get { return _codigo_iva; }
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
    
        [DataMember]
        public Nullable<byte> Aplicacion_irpf
        {
            get { return _aplicacion_irpf; }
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
    
        [DataMember]
        public string Tipo_doc_asociado
        {
            get { return _tipo_doc_asociado; }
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
            get { return _serie_doc_asociado; }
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
        public Nullable<long> Numero_doc_asociado
        {
            get { return _numero_doc_asociado; }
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
        /// A nullable Guid, so null and Guid.Empty are different values. Replacing null with
        /// Guid.Empty counts as a change and marks an Unchanged entity Modified.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Id_doc_asociado
        {
            get { return _id_doc_asociado; }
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
    
        /// <summary>
        /// Cantidad_anulada is independent of Cantidad. The setter does not compare the two, so any
        /// decimal, negative, or null is stored as given.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_anulada
        {
            get { return _cantidad_anulada; }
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
        /// A non-nullable bool that defaults to false. It is written on its own and changes neither
        /// Cantidad_anulada nor any other field.
        /// </summary>
        [DataMember]
        public bool Anular_restante
        {
            get { return _anular_restante; }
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
    
        [DataMember]
        public Nullable<short> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;

                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<short> _orden;
    
        [DataMember]
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    _fk_cuenta_contable = value;

                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        private string _fk_cuenta_contable;
    
        [DataMember]
        public Nullable<decimal> Peso_bruto
        {
            get { return _peso_bruto; }
            set
            {
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;

                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
        private Nullable<decimal> _peso_bruto;
    
        [DataMember]
        public Nullable<decimal> Peso_neto
        {
            get { return _peso_neto; }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;

                    OnPropertyChanged("Peso_neto");
                }
            }
        }
        private Nullable<decimal> _peso_neto;
    
        [DataMember]
        public string Descripcion_dto1
        {
            get { return _descripcion_dto1; }
            set
            {
                if (_descripcion_dto1 != value)
                {
                    _descripcion_dto1 = value;

                    OnPropertyChanged("Descripcion_dto1");
                }
            }
        }
        private string _descripcion_dto1;
    
        [DataMember]
        public string Descripcion_dto2
        {
            get { return _descripcion_dto2; }
            set
            {
                if (_descripcion_dto2 != value)
                {
                    _descripcion_dto2 = value;

                    OnPropertyChanged("Descripcion_dto2");
                }
            }
        }
        private string _descripcion_dto2;
    
        /// <summary>
        /// A non-nullable bool that defaults to false. Storing it has no effect on PVP,
        /// Precio_tarifa or any amount.
        /// </summary>
        [DataMember]
        public bool Promocion
        {
            get { return _promocion; }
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
        /// The backing field is _pVP, while the notification string is "PVP". Bindings depend on
        /// the string matching the property name, not on the field name.
        /// </summary>
        [DataMember]
        public Nullable<decimal> PVP
        {
            get { return _pVP; }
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
        public Nullable<decimal> Importe_impuestos_incluidos
        {
            get { return _importe_impuestos_incluidos; }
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
    
        [DataMember]
        public Nullable<decimal> Importe_neto
        {
            get { return _importe_neto; }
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
    
        [DataMember]
        public Nullable<System.Guid> Fk_expediente
        {
            get { return _fk_expediente; }
            set
            {
                if (_fk_expediente != value)
                {
                    _fk_expediente = value;

                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private Nullable<System.Guid> _fk_expediente;
    
        [DataMember]
        public string Serie_expediente
        {
            get { return _serie_expediente; }
            set
            {
                if (_serie_expediente != value)
                {
                    _serie_expediente = value;

                    OnPropertyChanged("Serie_expediente");
                }
            }
        }
        private string _serie_expediente;
    
        [DataMember]
        public Nullable<byte> Tipo_articulo_libros
        {
            get { return _tipo_articulo_libros; }
            set
            {
                if (_tipo_articulo_libros != value)
                {
                    _tipo_articulo_libros = value;

                    OnPropertyChanged("Tipo_articulo_libros");
                }
            }
        }
        private Nullable<byte> _tipo_articulo_libros;
    
        [DataMember]
        public Nullable<long> Numero_expediente
        {
            get { return _numero_expediente; }
            set
            {
                if (_numero_expediente != value)
                {
                    _numero_expediente = value;

                    OnPropertyChanged("Numero_expediente");
                }
            }
        }
        private Nullable<long> _numero_expediente;
    
        /// <summary>
        /// A non-nullable bool that defaults to false. Setting it does not convert or adjust any
        /// price field in this class.
        /// </summary>
        [DataMember]
        public bool Tarifa_iva_incluido
        {
            get { return _tarifa_iva_incluido; }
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
        public string Aux_codigo
        {
            get { return _aux_codigo; }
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
        /// Fk_articulo_tipo is a nullable short, so null is kept apart from 0. It is not checked
        /// against Fk_articulo.
        /// </summary>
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
        public string Fk_articulo_agrupacion
        {
            get { return _fk_articulo_agrupacion; }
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
        public Nullable<decimal> Capacidad
        {
            get { return _capacidad; }
            set
            {
                if (_capacidad != value)
                {
                    _capacidad = value;

                    OnPropertyChanged("Capacidad");
                }
            }
        }
        private Nullable<decimal> _capacidad;
    
        [DataMember]
        public string Desc_art_agrupacion
        {
            get { return _desc_art_agrupacion; }
            set
            {
                if (_desc_art_agrupacion != value)
                {
                    _desc_art_agrupacion = value;

                    OnPropertyChanged("Desc_art_agrupacion");
                }
            }
        }
        private string _desc_art_agrupacion;
    
        [DataMember]
        public string Su_referencia_doc_asociado
        {
            get { return _su_referencia_doc_asociado; }
            set
            {
                if (_su_referencia_doc_asociado != value)
                {
                    _su_referencia_doc_asociado = value;

                    OnPropertyChanged("Su_referencia_doc_asociado");
                }
            }
        }
        private string _su_referencia_doc_asociado;
    
        /// <summary>
        /// Same nullable DateTime rules as Fecha: ticks are compared, Kind is not, and two nulls
        /// are equal.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_doc_asociado
        {
            get { return _fecha_doc_asociado; }
            set
            {
                if (_fecha_doc_asociado != value)
                {
                    _fecha_doc_asociado = value;

                    OnPropertyChanged("Fecha_doc_asociado");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_doc_asociado;
    
        [DataMember]
        public Nullable<short> Fito_categoria
        {
            get { return _fito_categoria; }
            set
            {
                if (_fito_categoria != value)
                {
                    _fito_categoria = value;

                    OnPropertyChanged("Fito_categoria");
                }
            }
        }
        private Nullable<short> _fito_categoria;
    
        [DataMember]
        public string Fito_registro
        {
            get { return _fito_registro; }
            set
            {
                if (_fito_registro != value)
                {
                    _fito_registro = value;

                    OnPropertyChanged("Fito_registro");
                }
            }
        }
        private string _fito_registro;
    
        [DataMember]
        public string Fk_codigo_arancelario
        {
            get { return _fk_codigo_arancelario; }
            set
            {
                if (_fk_codigo_arancelario != value)
                {
                    _fk_codigo_arancelario = value;

                    OnPropertyChanged("Fk_codigo_arancelario");
                }
            }
        }
        private string _fk_codigo_arancelario;
    
        [DataMember]
        public string Desc_codigo_arancelario
        {
            get { return _desc_codigo_arancelario; }
            set
            {
                if (_desc_codigo_arancelario != value)
                {
                    _desc_codigo_arancelario = value;

                    OnPropertyChanged("Desc_codigo_arancelario");
                }
            }
        }
        private string _desc_codigo_arancelario;
    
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
        public Nullable<decimal> Grado_alcoholico
        {
            get { return _grado_alcoholico; }
            set
            {
                if (_grado_alcoholico != value)
                {
                    _grado_alcoholico = value;

                    OnPropertyChanged("Grado_alcoholico");
                }
            }
        }
        private Nullable<decimal> _grado_alcoholico;
    
        [DataMember]
        public string Desc_articulo_traduccion
        {
            get { return _desc_articulo_traduccion; }
            set
            {
                if (_desc_articulo_traduccion != value)
                {
                    _desc_articulo_traduccion = value;

                    OnPropertyChanged("Desc_articulo_traduccion");
                }
            }
        }
        private string _desc_articulo_traduccion;
    
        [DataMember]
        public string Ref_articulo_persona
        {
            get { return _ref_articulo_persona; }
            set
            {
                if (_ref_articulo_persona != value)
                {
                    _ref_articulo_persona = value;

                    OnPropertyChanged("Ref_articulo_persona");
                }
            }
        }
        private string _ref_articulo_persona;
    
        [DataMember]
        public string Desc_ref_articulo_persona
        {
            get { return _desc_ref_articulo_persona; }
            set
            {
                if (_desc_ref_articulo_persona != value)
                {
                    _desc_ref_articulo_persona = value;

                    OnPropertyChanged("Desc_ref_articulo_persona");
                }
            }
        }
        private string _desc_ref_articulo_persona;
    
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
        /// EsFitosanitario is a non-nullable int that defaults to 0, not a bool. Any int is
        /// accepted, and each distinct value raises a change.
        /// </summary>
        [DataMember]
        public int EsFitosanitario
        {
            get { return _esFitosanitario; }
            set
            {
                if (_esFitosanitario != value)
                {
                    _esFitosanitario = value;

                    OnPropertyChanged("EsFitosanitario");
                }
            }
        }
        private int _esFitosanitario;
    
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
    
        /// <summary>
        /// Unlike the other properties, this name starts with a lowercase letter. The data member
        /// name and the notification string follow it as fk_do, so anything that binds or
        /// serializes by name must use that exact spelling.
        /// </summary>
        [DataMember]
        public Nullable<short> fk_do
        {
            get { return _fk_do; }
            set
            {
                if (_fk_do != value)
                {
                    _fk_do = value;

                    OnPropertyChanged("fk_do");
                }
            }
        }
        private Nullable<short> _fk_do;
    
        [DataMember]
        public Nullable<decimal> Articulo_peso_neto
        {
            get { return _articulo_peso_neto; }
            set
            {
                if (_articulo_peso_neto != value)
                {
                    _articulo_peso_neto = value;

                    OnPropertyChanged("Articulo_peso_neto");
                }
            }
        }
        private Nullable<decimal> _articulo_peso_neto;
    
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
        /// Cliente_interno is a three-state bool?: null, false and true are all distinct. Going
        /// from null to false therefore counts as a change and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public Nullable<bool> Cliente_interno
        {
            get { return _cliente_interno; }
            set
            {
                if (_cliente_interno != value)
                {
                    _cliente_interno = value;

                    OnPropertyChanged("Cliente_interno");
                }
            }
        }
        private Nullable<bool> _cliente_interno;
    
        [DataMember]
        public Nullable<byte> Tipo_formato
        {
            get { return _tipo_formato; }
            set
            {
                if (_tipo_formato != value)
                {
                    _tipo_formato = value;

                    OnPropertyChanged("Tipo_formato");
                }
            }
        }
        private Nullable<byte> _tipo_formato;
    
        /// <summary>
        /// Cantidad_Kg, Cantidad_litros and Cantidad2 are stored separately from Cantidad. No
        /// setter converts or copies between them, so each keeps only what was assigned to it.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_Kg
        {
            get { return _cantidad_Kg; }
            set
            {
                if (_cantidad_Kg != value)
                {
                    _cantidad_Kg = value;

                    OnPropertyChanged("Cantidad_Kg");
                }
            }
        }
        private Nullable<decimal> _cantidad_Kg;
    
        [DataMember]
        public Nullable<int> Fk_centro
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
        private Nullable<int> _fk_centro;
    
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
    
        /// <summary>
        /// Cantidad_por_bulto is not used to derive Bultos or Cantidad here. With Cantidad 12 and
        /// Cantidad_por_bulto 6, Bultos still holds whatever was last assigned, not 2.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_por_bulto
        {
            get { return _cantidad_por_bulto; }
            set
            {
                if (_cantidad_por_bulto != value)
                {
                    _cantidad_por_bulto = value;

                    OnPropertyChanged("Cantidad_por_bulto");
                }
            }
        }
        private Nullable<decimal> _cantidad_por_bulto;
    
        [DataMember]
        public bool No_imprimir_caducidad_docs
        {
            get { return _no_imprimir_caducidad_docs; }
            set
            {
                if (_no_imprimir_caducidad_docs != value)
                {
                    _no_imprimir_caducidad_docs = value;

                    OnPropertyChanged("No_imprimir_caducidad_docs");
                }
            }
        }
        private bool _no_imprimir_caducidad_docs;
    
        [DataMember]
        public string Libro_tipo_mov
        {
            get { return _libro_tipo_mov; }
            set
            {
                if (_libro_tipo_mov != value)
                {
                    _libro_tipo_mov = value;

                    OnPropertyChanged("Libro_tipo_mov");
                }
            }
        }
        private string _libro_tipo_mov;
    
        [DataMember]
        public Nullable<long> Libro_num_mov
        {
            get { return _libro_num_mov; }
            set
            {
                if (_libro_num_mov != value)
                {
                    _libro_num_mov = value;

                    OnPropertyChanged("Libro_num_mov");
                }
            }
        }
        private Nullable<long> _libro_num_mov;
    
        [DataMember]
        public Nullable<short> Libro_linea_mov
        {
            get { return _libro_linea_mov; }
            set
            {
                if (_libro_linea_mov != value)
                {
                    _libro_linea_mov = value;

                    OnPropertyChanged("Libro_linea_mov");
                }
            }
        }
        private Nullable<short> _libro_linea_mov;
    
        /// <summary>
        /// Libro_Id is a nullable Guid stored apart from Libro_tipo_mov, Libro_num_mov and
        /// Libro_linea_mov. None of these setters reads the others, so they can be filled in any
        /// order.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Libro_Id
        {
            get { return _libro_Id; }
            set
            {
                if (_libro_Id != value)
                {
                    _libro_Id = value;

                    OnPropertyChanged("Libro_Id");
                }
            }
        }
        private Nullable<System.Guid> _libro_Id;
    
        /// <summary>
        /// Cantidad2 and Precio2 are two separate nullable decimals. Their product is not stored
        /// anywhere by this class.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad2
        {
            get { return _cantidad2; }
            set
            {
                if (_cantidad2 != value)
                {
                    _cantidad2 = value;

                    OnPropertyChanged("Cantidad2");
                }
            }
        }
        private Nullable<decimal> _cantidad2;
    
        [DataMember]
        public Nullable<decimal> Precio2
        {
            get { return _precio2; }
            set
            {
                if (_precio2 != value)
                {
                    _precio2 = value;

                    OnPropertyChanged("Precio2");
                }
            }
        }
        private Nullable<decimal> _precio2;
    
        /// <summary>
        /// Tpv is a nullable bool, so three values are possible. A change between any two of them,
        /// for example true to null, raises PropertyChanged("Tpv").
        /// </summary>
        [DataMember]
        public Nullable<bool> Tpv
        {
            get { return _tpv; }
            set
            {
                if (_tpv != value)
                {
                    _tpv = value;

                    OnPropertyChanged("Tpv");
                }
            }
        }
        private Nullable<bool> _tpv;
    
        [DataMember]
        public string Representante1
        {
            get { return _representante1; }
            set
            {
                if (_representante1 != value)
                {
                    _representante1 = value;

                    OnPropertyChanged("Representante1");
                }
            }
        }
        private string _representante1;
    
        [DataMember]
        public string Representante2
        {
            get { return _representante2; }
            set
            {
                if (_representante2 != value)
                {
                    _representante2 = value;

                    OnPropertyChanged("Representante2");
                }
            }
        }
        private string _representante2;
    
        [DataMember]
        public Nullable<int> Forma_pago
        {
            get { return _forma_pago; }
            set
            {
                if (_forma_pago != value)
                {
                    _forma_pago = value;

                    OnPropertyChanged("Forma_pago");
                }
            }
        }
        private Nullable<int> _forma_pago;
    
        [DataMember]
        public string Desc_articulo_original
        {
            get { return _desc_articulo_original; }
            set
            {
                if (_desc_articulo_original != value)
                {
                    _desc_articulo_original = value;

                    OnPropertyChanged("Desc_articulo_original");
                }
            }
        }
        private string _desc_articulo_original;
    
        [DataMember]
        public bool No_incluir_pesos_listados
        {
            get { return _no_incluir_pesos_listados; }
            set
            {
                if (_no_incluir_pesos_listados != value)
                {
                    _no_incluir_pesos_listados = value;

                    OnPropertyChanged("No_incluir_pesos_listados");
                }
            }
        }
        private bool _no_incluir_pesos_listados;
    
        /// <summary>
        /// Remesa_gasoil is a nullable long, so values beyond the int range are accepted, and null
        /// is kept apart from 0.
        /// </summary>
        [DataMember]
        public Nullable<long> Remesa_gasoil
        {
            get { return _remesa_gasoil; }
            set
            {
                if (_remesa_gasoil != value)
                {
                    _remesa_gasoil = value;

                    OnPropertyChanged("Remesa_gasoil");
                }
            }
        }
        private Nullable<long> _remesa_gasoil;
    
        [DataMember]
        public string Su_ref_cabecera
        {
            get { return _su_ref_cabecera; }
            set
            {
                if (_su_ref_cabecera != value)
                {
                    _su_ref_cabecera = value;

                    OnPropertyChanged("Su_ref_cabecera");
                }
            }
        }
        private string _su_ref_cabecera;
    
        /// <summary>
        /// Estado_asociado is a non-nullable int that defaults to 0. The setter stores any value
        /// without a range check.
        /// </summary>
        [DataMember]
        public int Estado_asociado
        {
            get { return _estado_asociado; }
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
        /// Hora is held as free text rather than a TimeSpan or DateTime. Nothing here parses or
        /// checks its format, and it is not tied to Fecha.
        /// </summary>
        [DataMember]
        public string Hora
        {
            get { return _hora; }
            set
            {
                if (_hora != value)
                {
                    _hora = value;

                    OnPropertyChanged("Hora");
                }
            }
        }
        private string _hora;
    
        [DataMember]
        public Nullable<bool> Autoconsumo
        {
            get { return _autoconsumo; }
            set
            {
                if (_autoconsumo != value)
                {
                    _autoconsumo = value;

                    OnPropertyChanged("Autoconsumo");
                }
            }
        }
        private Nullable<bool> _autoconsumo;
    
        [DataMember]
        public string Fk_art_agrup_autoconsumo
        {
            get { return _fk_art_agrup_autoconsumo; }
            set
            {
                if (_fk_art_agrup_autoconsumo != value)
                {
                    _fk_art_agrup_autoconsumo = value;

                    OnPropertyChanged("Fk_art_agrup_autoconsumo");
                }
            }
        }
        private string _fk_art_agrup_autoconsumo;
    
        [DataMember]
        public string Desc_art_agrup_autoconsumo
        {
            get { return _desc_art_agrup_autoconsumo; }
            set
            {
                if (_desc_art_agrup_autoconsumo != value)
                {
                    _desc_art_agrup_autoconsumo = value;

                    OnPropertyChanged("Desc_art_agrup_autoconsumo");
                }
            }
        }
        private string _desc_art_agrup_autoconsumo;
    
        [DataMember]
        public Nullable<decimal> Cantidad_litros
        {
            get { return _cantidad_litros; }
            set
            {
                if (_cantidad_litros != value)
                {
                    _cantidad_litros = value;

                    OnPropertyChanged("Cantidad_litros");
                }
            }
        }
        private Nullable<decimal> _cantidad_litros;
    
        [DataMember]
        public Nullable<bool> Remesado_bbva
        {
            get { return _remesado_bbva; }
            set
            {
                if (_remesado_bbva != value)
                {
                    _remesado_bbva = value;

                    OnPropertyChanged("Remesado_bbva");
                }
            }
        }
        private Nullable<bool> _remesado_bbva;
    
        /// <summary>
        /// Another nullable DateTime: the change test compares ticks only, so two values that
        /// differ only in Kind count as equal and do not raise.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_control
        {
            get { return _fecha_control; }
            set
            {
                if (_fecha_control != value)
                {
                    _fecha_control = value;

                    OnPropertyChanged("Fecha_control");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_control;
    
        [DataMember]
        public string Codigo_chep
        {
            get { return _codigo_chep; }
            set
            {
                if (_codigo_chep != value)
                {
                    _codigo_chep = value;

                    OnPropertyChanged("Codigo_chep");
                }
            }
        }
        private string _codigo_chep;
    
        [DataMember]
        public Nullable<bool> Bascula
        {
            get { return _bascula; }
            set
            {
                if (_bascula != value)
                {
                    _bascula = value;

                    OnPropertyChanged("Bascula");
                }
            }
        }
        private Nullable<bool> _bascula;
    
        /// <summary>
        /// Clasificacion_ECO is a nullable byte (0 to 255 or null). Desc_clasificacion_Eco is a
        /// separate string and is not updated when this changes.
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
    
        [DataMember]
        public string Observaciones_internas
        {
            get { return _observaciones_internas; }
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
    
        [DataMember]
        public Nullable<bool> No_imprimir_cant_precios_componentes
        {
            get { return _no_imprimir_cant_precios_componentes; }
            set
            {
                if (_no_imprimir_cant_precios_componentes != value)
                {
                    _no_imprimir_cant_precios_componentes = value;

                    OnPropertyChanged("No_imprimir_cant_precios_componentes");
                }
            }
        }
        private Nullable<bool> _no_imprimir_cant_precios_componentes;
    
        [DataMember]
        public Nullable<bool> No_imprimir_componentes
        {
            get { return _no_imprimir_componentes; }
            set
            {
                if (_no_imprimir_componentes != value)
                {
                    _no_imprimir_componentes = value;

                    OnPropertyChanged("No_imprimir_componentes");
                }
            }
        }
        private Nullable<bool> _no_imprimir_componentes;
    
        /// <summary>
        /// Matricula, Codigo_transportista and Nombre_transportista are plain strings set
        /// independently. Changing the code does not refresh the name.
        /// </summary>
        [DataMember]
        public string Matricula
        {
            get { return _matricula; }
            set
            {
                if (_matricula != value)
                {
                    _matricula = value;

                    OnPropertyChanged("Matricula");
                }
            }
        }
        private string _matricula;
    
        [DataMember]
        public string Codigo_transportista
        {
            get { return _codigo_transportista; }
            set
            {
                if (_codigo_transportista != value)
                {
                    _codigo_transportista = value;

                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        private string _codigo_transportista;
    
        [DataMember]
        public string Nombre_transportista
        {
            get { return _nombre_transportista; }
            set
            {
                if (_nombre_transportista != value)
                {
                    _nombre_transportista = value;

                    OnPropertyChanged("Nombre_transportista");
                }
            }
        }
        private string _nombre_transportista;
    
        [DataMember]
        public string PaisEnv
        {
            get { return _paisEnv; }
            set
            {
                if (_paisEnv != value)
                {
                    _paisEnv = value;

                    OnPropertyChanged("PaisEnv");
                }
            }
        }
        private string _paisEnv;
    
        [DataMember]
        public string Pais
        {
            get { return _pais; }
            set
            {
                if (_pais != value)
                {
                    _pais = value;

                    OnPropertyChanged("Pais");
                }
            }
        }
        private string _pais;
    
        /// <summary>
        /// GTIN13 and GTIN14 are plain strings. The setters check neither length nor digits, so any
        /// text, including null or "", is stored.
        /// </summary>
        [DataMember]
        public string GTIN13
        {
            get { return _gTIN13; }
            set
            {
                if (_gTIN13 != value)
                {
                    _gTIN13 = value;

                    OnPropertyChanged("GTIN13");
                }
            }
        }
        private string _gTIN13;
    
        [DataMember]
        public string GTIN14
        {
            get { return _gTIN14; }
            set
            {
                if (_gTIN14 != value)
                {
                    _gTIN14 = value;

                    OnPropertyChanged("GTIN14");
                }
            }
        }
        private string _gTIN14;
    
        /// <summary>
        /// The property name contains the letter ñ, and so do the data member name and the
        /// notification string. Code that refers to this member by name must use the same non-ASCII
        /// spelling.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_mostrar_añada_en_docs
        {
            get { return _no_mostrar_añada_en_docs; }
            set
            {
                if (_no_mostrar_añada_en_docs != value)
                {
                    _no_mostrar_añada_en_docs = value;

                    OnPropertyChanged("No_mostrar_añada_en_docs");
                }
            }
        }
        private Nullable<bool> _no_mostrar_añada_en_docs;
    
        /// <summary>
        /// Importe_base_incrementado is separate from Importe_base. Setting one leaves the other
        /// unchanged.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_base_incrementado
        {
            get { return _importe_base_incrementado; }
            set
            {
                if (_importe_base_incrementado != value)
                {
                    _importe_base_incrementado = value;

                    OnPropertyChanged("Importe_base_incrementado");
                }
            }
        }
        private Nullable<decimal> _importe_base_incrementado;
    
        /// <summary>
        /// Dias_pedido_albaran is a nullable int. It is not calculated from Fecha or
        /// Fecha_doc_asociado here, only stored.
        /// </summary>
        [DataMember]
        public Nullable<int> Dias_pedido_albaran
        {
            get { return _dias_pedido_albaran; }
            set
            {
                if (_dias_pedido_albaran != value)
                {
                    _dias_pedido_albaran = value;

                    OnPropertyChanged("Dias_pedido_albaran");
                }
            }
        }
        private Nullable<int> _dias_pedido_albaran;
    
        [DataMember]
        public Nullable<bool> No_incluir_packing_list
        {
            get { return _no_incluir_packing_list; }
            set
            {
                if (_no_incluir_packing_list != value)
                {
                    _no_incluir_packing_list = value;

                    OnPropertyChanged("No_incluir_packing_list");
                }
            }
        }
        private Nullable<bool> _no_incluir_packing_list;
    
        /// <summary>
        /// Dif_precio_tarifa is not derived from Precio_tarifa and another price. The getter
        /// returns the last assigned value, null until one is set.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Dif_precio_tarifa
        {
            get { return _dif_precio_tarifa; }
            set
            {
                if (_dif_precio_tarifa != value)
                {
                    _dif_precio_tarifa = value;

                    OnPropertyChanged("Dif_precio_tarifa");
                }
            }
        }
        private Nullable<decimal> _dif_precio_tarifa;
    
        /// <summary>
        /// ContenidoNeto is a nullable decimal with no link to Peso_neto, Articulo_peso_neto or
        /// Capacidad in this class.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ContenidoNeto
        {
            get { return _contenidoNeto; }
            set
            {
                if (_contenidoNeto != value)
                {
                    _contenidoNeto = value;

                    OnPropertyChanged("ContenidoNeto");
                }
            }
        }
        private Nullable<decimal> _contenidoNeto;
    
        [DataMember]
        public string Texto_alb_fac
        {
            get { return _texto_alb_fac; }
            set
            {
                if (_texto_alb_fac != value)
                {
                    _texto_alb_fac = value;

                    OnPropertyChanged("Texto_alb_fac");
                }
            }
        }
        private string _texto_alb_fac;
    
        [DataMember]
        public string Fk_proveedor_habitual
        {
            get { return _fk_proveedor_habitual; }
            set
            {
                if (_fk_proveedor_habitual != value)
                {
                    _fk_proveedor_habitual = value;

                    OnPropertyChanged("Fk_proveedor_habitual");
                }
            }
        }
        private string _fk_proveedor_habitual;
    
        [DataMember]
        public string NomProveedorHabitual
        {
            get { return _nomProveedorHabitual; }
            set
            {
                if (_nomProveedorHabitual != value)
                {
                    _nomProveedorHabitual = value;

                    OnPropertyChanged("NomProveedorHabitual");
                }
            }
        }
        private string _nomProveedorHabitual;
    
        [DataMember]
        public string Ref_articulo_proveedor
        {
            get { return _ref_articulo_proveedor; }
            set
            {
                if (_ref_articulo_proveedor != value)
                {
                    _ref_articulo_proveedor = value;

                    OnPropertyChanged("Ref_articulo_proveedor");
                }
            }
        }
        private string _ref_articulo_proveedor;
    
        [DataMember]
        public string Desc_ref_articulo_proveedor
        {
            get { return _desc_ref_articulo_proveedor; }
            set
            {
                if (_desc_ref_articulo_proveedor != value)
                {
                    _desc_ref_articulo_proveedor = value;

                    OnPropertyChanged("Desc_ref_articulo_proveedor");
                }
            }
        }
        private string _desc_ref_articulo_proveedor;
    
        /// <summary>
        /// Tipo_calculo_comision2 to Tipo_calculo_comision5 are separate nullable bytes, each with
        /// its own setter and notification. Changing one does not reset or recompute any
        /// Valor_comision or Importe_comision field.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_calculo_comision2
        {
            get { return _tipo_calculo_comision2; }
            set
            {
                if (_tipo_calculo_comision2 != value)
                {
                    _tipo_calculo_comision2 = value;

                    OnPropertyChanged("Tipo_calculo_comision2");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comision2;
    
        [DataMember]
        public Nullable<byte> Tipo_calculo_comision3
        {
            get { return _tipo_calculo_comision3; }
            set
            {
                if (_tipo_calculo_comision3 != value)
                {
                    _tipo_calculo_comision3 = value;

                    OnPropertyChanged("Tipo_calculo_comision3");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comision3;
    
        [DataMember]
        public Nullable<byte> Tipo_calculo_comision4
        {
            get { return _tipo_calculo_comision4; }
            set
            {
                if (_tipo_calculo_comision4 != value)
                {
                    _tipo_calculo_comision4 = value;

                    OnPropertyChanged("Tipo_calculo_comision4");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comision4;
    
        [DataMember]
        public Nullable<byte> Tipo_calculo_comision5
        {
            get { return _tipo_calculo_comision5; }
            set
            {
                if (_tipo_calculo_comision5 != value)
                {
                    _tipo_calculo_comision5 = value;

                    OnPropertyChanged("Tipo_calculo_comision5");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comision5;
    
        [DataMember]
        public Nullable<decimal> Valor_comision3
        {
            get { return _valor_comision3; }
            set
            {
                if (_valor_comision3 != value)
                {
                    _valor_comision3 = value;

                    OnPropertyChanged("Valor_comision3");
                }
            }
        }
        private Nullable<decimal> _valor_comision3;
    
        [DataMember]
        public Nullable<decimal> Importe_comision3
        {
            get { return _importe_comision3; }
            set
            {
                if (_importe_comision3 != value)
                {
                    _importe_comision3 = value;

                    OnPropertyChanged("Importe_comision3");
                }
            }
        }
        private Nullable<decimal> _importe_comision3;
    
        [DataMember]
        public Nullable<decimal> Valor_comision4
        {
            get { return _valor_comision4; }
            set
            {
                if (_valor_comision4 != value)
                {
                    _valor_comision4 = value;

                    OnPropertyChanged("Valor_comision4");
                }
            }
        }
        private Nullable<decimal> _valor_comision4;
    
        [DataMember]
        public Nullable<decimal> Importe_comision4
        {
            get { return _importe_comision4; }
            set
            {
                if (_importe_comision4 != value)
                {
                    _importe_comision4 = value;

                    OnPropertyChanged("Importe_comision4");
                }
            }
        }
        private Nullable<decimal> _importe_comision4;
    
        [DataMember]
        public Nullable<decimal> Valor_comision5
        {
            get { return _valor_comision5; }
            set
            {
                if (_valor_comision5 != value)
                {
                    _valor_comision5 = value;

                    OnPropertyChanged("Valor_comision5");
                }
            }
        }
        private Nullable<decimal> _valor_comision5;
    
        [DataMember]
        public Nullable<decimal> Importe_comision5
        {
            get { return _importe_comision5; }
            set
            {
                if (_importe_comision5 != value)
                {
                    _importe_comision5 = value;

                    OnPropertyChanged("Importe_comision5");
                }
            }
        }
        private Nullable<decimal> _importe_comision5;
    
        /// <summary>
        /// Representante1 to Representante5 are plain strings set independently. None is validated,
        /// and nothing requires them to differ from one another.
        /// </summary>
        [DataMember]
        public string Representante3
        {
            get { return _representante3; }
            set
            {
                if (_representante3 != value)
                {
                    _representante3 = value;

                    OnPropertyChanged("Representante3");
                }
            }
        }
        private string _representante3;
    
        [DataMember]
        public string Representante4
        {
            get { return _representante4; }
            set
            {
                if (_representante4 != value)
                {
                    _representante4 = value;

                    OnPropertyChanged("Representante4");
                }
            }
        }
        private string _representante4;
    
        [DataMember]
        public string Representante5
        {
            get { return _representante5; }
            set
            {
                if (_representante5 != value)
                {
                    _representante5 = value;

                    OnPropertyChanged("Representante5");
                }
            }
        }
        private string _representante5;
    
        [DataMember]
        public string Id_finca
        {
            get { return _id_finca; }
            set
            {
                if (_id_finca != value)
                {
                    _id_finca = value;

                    OnPropertyChanged("Id_finca");
                }
            }
        }
        private string _id_finca;
    
        /// <summary>
        /// Lectura_anterior and Lectura_actual are separate nullable decimals. No setter compares
        /// them, so the current value may be stored below, equal to or above the previous one.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Lectura_anterior
        {
            get { return _lectura_anterior; }
            set
            {
                if (_lectura_anterior != value)
                {
                    _lectura_anterior = value;

                    OnPropertyChanged("Lectura_anterior");
                }
            }
        }
        private Nullable<decimal> _lectura_anterior;
    
        [DataMember]
        public Nullable<decimal> Lectura_actual
        {
            get { return _lectura_actual; }
            set
            {
                if (_lectura_actual != value)
                {
                    _lectura_actual = value;

                    OnPropertyChanged("Lectura_actual");
                }
            }
        }
        private Nullable<decimal> _lectura_actual;
    
        /// <summary>
        /// Fiscal_identificacion, Fiscal_pais and Fiscal_fk_pais are written independently. Setting
        /// the short key does not fill in the string, or the reverse.
        /// </summary>
        [DataMember]
        public string Fiscal_identificacion
        {
            get { return _fiscal_identificacion; }
            set
            {
                if (_fiscal_identificacion != value)
                {
                    _fiscal_identificacion = value;

                    OnPropertyChanged("Fiscal_identificacion");
                }
            }
        }
        private string _fiscal_identificacion;
    
        [DataMember]
        public string Fiscal_pais
        {
            get { return _fiscal_pais; }
            set
            {
                if (_fiscal_pais != value)
                {
                    _fiscal_pais = value;

                    OnPropertyChanged("Fiscal_pais");
                }
            }
        }
        private string _fiscal_pais;
    
        [DataMember]
        public Nullable<short> Fiscal_fk_pais
        {
            get { return _fiscal_fk_pais; }
            set
            {
                if (_fiscal_fk_pais != value)
                {
                    _fiscal_fk_pais = value;

                    OnPropertyChanged("Fiscal_fk_pais");
                }
            }
        }
        private Nullable<short> _fiscal_fk_pais;
    
        [DataMember]
        public string Envio_pais
        {
            get { return _envio_pais; }
            set
            {
                if (_envio_pais != value)
                {
                    _envio_pais = value;

                    OnPropertyChanged("Envio_pais");
                }
            }
        }
        private string _envio_pais;
    
        /// <summary>
        /// Like Fiscal_fk_pais, Envio_fk_pais is a nullable short kept next to a separate string,
        /// Envio_pais. Each setter updates only its own field, so the two hold whatever was last
        /// assigned to each.
        /// </summary>
        [DataMember]
        public Nullable<short> Envio_fk_pais
        {
            get { return _envio_fk_pais; }
            set
            {
                if (_envio_fk_pais != value)
                {
                    _envio_fk_pais = value;

                    OnPropertyChanged("Envio_fk_pais");
                }
            }
        }
        private Nullable<short> _envio_fk_pais;

        #endregion
        #region Change Tracking
    
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Every primitive setter calls this after writing its field. It works in a fixed order:
        /// update the tracker state, notify listeners, then clear PuedeCerrar. It is virtual, so a
        /// derived override must call this base method to keep both state tracking and PuedeCerrar
        /// working.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left alone, so a new entity stays Added and a deleted one
            // stays Deleted. Any other state, for example Unchanged, becomes Modified. The test
            // does not read ChangeTrackingEnabled, so the state moves to Modified whether tracking
            // is enabled or not.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event field is null until someone subscribes, and then raising is skipped.
            // Subscribers reach it only through the explicit INotifyPropertyChanged event below,
            // and each raise builds a fresh PropertyChangedEventArgs carrying the property name.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // PuedeCerrar is cleared after listeners run, so a PropertyChanged handler that reads
            // it still sees its value from before this change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged like OnPropertyChanged but touches neither the tracker state nor
        /// PuedeCerrar. A navigation change reported here therefore neither marks the entity
        /// Modified nor sets PuedeCerrar to false.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so subscribing needs a reference typed as
        /// INotifyPropertyChanged, which is what data binding uses. Add and remove forward to the
        /// private _propertyChanged event.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        /// Holds the combined list of handlers. Both raise methods read it, and it stays null until
        /// the first subscription.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ChangeTracking
    
        /// <summary>
        /// Called from HandleObjectStateChanging when the tracker moves to Deleted. The body is
        /// empty, so in this class the call does nothing; a derived class can override it to detach
        /// related objects.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
    
           }

        /// <summary>
        /// True between OnDeserializingMethod and OnDeserializedMethod. The setter is private, so
        /// only those two callbacks change it, while derived classes can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before it sets members on the instance, so IsDeserializing is
        /// true while the property setters run during deserialization.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all data members have been read. It clears IsDeserializing and then enables
        /// tracking, so from this point the guards on Serie, Numero and Linea apply to the
        /// deserialized object.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // If no tracker came from the stream, reading ChangeTracker here creates one. Either
            // way, the object ends deserialization with a tracker that has tracking enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        
        /// <summary>
        /// Marked [DataMember] so DataContractSerializer carries the tracker, and [XmlIgnore] so
        /// XmlSerializer leaves it out.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The first read builds a new ObjectChangeTracker, including the reads inside the
                // key guards and OnPropertyChanged. The getter therefore never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // The new tracker is subscribed at once, so its state changes reach
                    // HandleObjectStateChanging in the same way as for a tracker assigned through
                    // the setter.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the outgoing tracker stops it from calling back into this
                // entity once replaced. This matters if the old tracker stays in use elsewhere and
                // later moves to Deleted.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Null is accepted: the field is cleared without subscribing. The next read then
                // creates a fresh tracker, and the earlier state is gone.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Backing field for ChangeTracker. It is null until the first read or assignment.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Handles the tracker's ObjectStateChanging event. It acts only when the NewState in the
        /// event args is Deleted and ignores every other transition.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
    
            }
        }

        #endregion


        #endregion
    }
}
