/*
 * Holds a flat, serializable record of order-line values (dates, codes, prices, discounts, taxes,
 * commissions, weights, linked documents and representatives) and tracks its own edit state. Each
 * data property setter compares the incoming value with its backing field and, only when they
 * differ, stores it and calls OnPropertyChanged. That call marks the shared ChangeTracker as
 * Modified unless it is Added or Deleted, raises PropertyChanged to any subscriber, and clears
 * PuedeCerrar. Serie, Numero and Linea act as the key: while tracking is enabled they can change
 * only when the object is in the Added state. The tracker is created lazily on first read and
 * wired to HandleObjectStateChanging, and the deserialization callbacks switch tracking on once a
 * serialized copy has been fully read back.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write each instance once and refer
    /// back to it on repeats, so a graph holding the same line twice still has one shared instance
    /// after a round trip. [Serializable] also opts the type into field-based runtime
    /// serialization, and IObjectWithChangeTracker is met by the ChangeTracker property further
    /// down.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class PedidosVentaLinea: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true, and OnPropertyChanged sets it to false after any data property actually
        /// changes value. Nothing in this class sets it back to true, so only the public setter can
        /// restore it. It has no DataMember attribute, so it is not part of the data contract that
        /// the other values travel in.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Unlike the data properties, this wrapper raises no notification and never touches
        /// ChangeTracker, so writing it leaves the tracked state and the PropertyChanged
        /// subscribers untouched.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar;  } set { _PuedeCerrar = value; } }


        #region Primitive Properties
    
        /// <summary>
        /// Fecha is nullable, so the inequality test treats null replaced by null as equal and
        /// raises nothing, while null to a date or a date to null counts as a change. DateTime
        /// equality compares ticks only, so the same instant supplied with a different Kind is seen
        /// as unchanged and its Kind is not stored.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // This guard stops a repeated assignment of an equal value from marking the object
                // Modified or clearing PuedeCerrar. For example, binding code that writes back the
                // same date on every refresh leaves the state as it was. Every data property in
                // this class follows the same compare, store, notify order.
                if (_fecha != value)
                {
                    _fecha = value;
                    // Runs only after the field has been written, so a PropertyChanged handler
                    // that reads Fecha sees the new value, not the old one.
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha;
    
        /// <summary>
        /// String inequality here is ordinal and case-sensitive: changing "a1" to "A1" is a change,
        /// while assigning a different string instance with the same characters is not. Null and
        /// the empty string differ, so going from null to "" raises a notification and marks the
        /// object Modified.
        /// </summary>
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
        /// Id is a non-nullable Guid but, unlike Serie, Numero and Linea, has no key guard, so it
        /// can be reassigned in any tracked state. Each real change still passes through
        /// OnPropertyChanged and moves a tracked object to Modified unless it is Added or Deleted.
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
    
        [DataMember]
        public string Fk_ficha_tecnica
        {
            get { return _fk_ficha_tecnica; }
            set
            {
                if (_fk_ficha_tecnica != value)
                {
                    _fk_ficha_tecnica = value;
                    OnPropertyChanged("Fk_ficha_tecnica");
                }
            }
        }
        private string _fk_ficha_tecnica;
    
        /// <summary>
        /// Serie is the first of three guarded key properties; together with Numero and Linea it is
        /// the only data shown here whose setter can throw.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // The equality test comes before the key guard, so assigning the value already
                // held never throws, even on a tracked object that is not Added; only a real
                // change is checked.
                if (_serie != value)
                {
                    // Reading ChangeTracker here creates a tracker on first use, so a key write
                    // can be the call that first attaches HandleObjectStateChanging. The change
                    // goes through when tracking is off or the state is Added. With tracking on
                    // and State Modified, setting Serie from "A" to "B" throws and leaves _serie
                    // as "A", with no event raised and PuedeCerrar unchanged.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Reached only after the guard passes, so a thrown exception leaves the field,
                    // the tracked state and PuedeCerrar exactly as they were.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Numero is the second key property, a non-nullable long. On an Added object a change from
        /// 5 to 6 goes through, and because OnPropertyChanged leaves Added alone, the state stays
        /// Added rather than becoming Modified.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // Same rule as for Serie: tracking disabled or state Added lets the change
                    // through, and any other combination rejects it before the field is touched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Linea is the third key property, a non-nullable short, so it holds -32768 to 32767 and
        /// starts at zero until assigned.
        /// </summary>
        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    // Same guard as the other key properties; the check reads ChangeTracker.State
                    // on every real change attempt, so the outcome follows the tracker's state at
                    // the moment of the write.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
    
        /// <summary>
        /// The reference fields such as Fk_articulo are plain strings with no lookup or validation,
        /// so any text, including null or empty, is accepted and only a textual difference counts
        /// as a change.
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
        /// Nullable decimal equality compares numeric value and ignores scale. With 2.50 stored,
        /// assigning 2.5 raises no notification and keeps 2.50, so the stored scale is that of the
        /// first value written after the last real change.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Precio_tarifa
        {
            get { return _precio_tarifa; }
            set
            {
                if (_precio_tarifa != value)
                {
                    _precio_tarifa = value;
                    OnPropertyChanged("Precio_tarifa");
                }
            }
        }
        private System.Nullable<decimal> _precio_tarifa;
    
        /// <summary>
        /// The setters store exactly what they are given and derive nothing. Precio_con_dtos_linea
        /// is not recomputed from Precio_tarifa or from the discount fields, so the code that fills
        /// this object must keep these amounts consistent with each other.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Precio_con_dtos_linea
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
        private System.Nullable<decimal> _precio_con_dtos_linea;
    
        /// <summary>
        /// A non-nullable bool that defaults to false; only a flip between true and false raises a
        /// notification, and there is no unset state to tell apart from false.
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
    
        /// <summary>
        /// Fk_articulo_kit and Linea_kit are stored independently, and nothing requires one to be
        /// set when the other is.
        /// </summary>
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
        /// Unlike Linea, Linea_kit is nullable and has no key guard, so it can change in any
        /// tracked state, and null to null is not a change.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Linea_kit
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
        private System.Nullable<short> _linea_kit;
    
        [DataMember]
        public System.Nullable<decimal> Precio_coste_articulo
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
        private System.Nullable<decimal> _precio_coste_articulo;
    
        /// <summary>
        /// Precio_bruto and Precio_neto are separate stored values; the class never compares them
        /// or derives one from the other, so a caller can set either alone.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Precio_bruto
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
        private System.Nullable<decimal> _precio_bruto;
    
        [DataMember]
        public System.Nullable<decimal> Precio_neto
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
        private System.Nullable<decimal> _precio_neto;
    
        [DataMember]
        public System.Nullable<decimal> Bultos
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
        private System.Nullable<decimal> _bultos;
    
        /// <summary>
        /// Cantidad is a nullable decimal, so fractional and negative quantities are accepted as
        /// given; no range check is made on this or on Bultos.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private System.Nullable<decimal> _cantidad;
    
        /// <summary>
        /// Importe_bruto and the other Importe_ amounts below are stored, not calculated: changing
        /// Cantidad or a price leaves them at their old values until code outside this class writes
        /// them again.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Importe_bruto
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
        private System.Nullable<decimal> _importe_bruto;
    
        [DataMember]
        public System.Nullable<decimal> Imp_dto_pp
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
        private System.Nullable<decimal> _imp_dto_pp;
    
        [DataMember]
        public System.Nullable<decimal> Imp_dto_esp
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
        private System.Nullable<decimal> _imp_dto_esp;
    
        /// <summary>
        /// A nullable byte, so it holds 0 to 255 or null. The class gives the codes no meaning and
        /// does not check them against Valor_dto1 or Importe_dto1; any combination of the three is
        /// stored as given.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_dto1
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
        private System.Nullable<byte> _tipo_calculo_dto1;
    
        [DataMember]
        public System.Nullable<decimal> Valor_dto1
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
        private System.Nullable<decimal> _valor_dto1;
    
        [DataMember]
        public System.Nullable<decimal> Importe_dto1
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
        private System.Nullable<decimal> _importe_dto1;
    
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_dto2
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
        private System.Nullable<byte> _tipo_calculo_dto2;
    
        /// <summary>
        /// Aplicacion_dto2 is a second nullable byte code alongside Tipo_calculo_dto2; the two are
        /// independent fields with separate notifications.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Aplicacion_dto2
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
        private System.Nullable<byte> _aplicacion_dto2;
    
        [DataMember]
        public System.Nullable<decimal> Valor_dto2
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
        private System.Nullable<decimal> _valor_dto2;
    
        [DataMember]
        public System.Nullable<decimal> Importe_dto2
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
        private System.Nullable<decimal> _importe_dto2;
    
        /// <summary>
        /// Tipo_calculo_comisiones sits beside the separate Tipo_calculo_comision2 to
        /// Tipo_calculo_comision5 properties further down; none of them are linked, so updating one
        /// never changes the others.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comisiones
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
        private System.Nullable<byte> _tipo_calculo_comisiones;
    
        /// <summary>
        /// Each commission has a Valor_ and an Importe_ pair. Setting the value does not recompute
        /// the amount, so both halves must be written for them to agree.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Valor_comision1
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
        private System.Nullable<decimal> _valor_comision1;
    
        [DataMember]
        public System.Nullable<decimal> Importe_comision1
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
        private System.Nullable<decimal> _importe_comision1;
    
        [DataMember]
        public System.Nullable<decimal> Valor_comision2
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
        private System.Nullable<decimal> _valor_comision2;
    
        [DataMember]
        public System.Nullable<decimal> Importe_comision2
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
        private System.Nullable<decimal> _importe_comision2;
    
        /// <summary>
        /// Importe_base is stored independently of Importe_base_incrementado further down; neither
        /// setter reads or updates the other.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Importe_base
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
        private System.Nullable<decimal> _importe_base;
    
        /// <summary>
        /// Valor_iva and Importe_iva are another stored pair with no arithmetic between them, as
        /// are Valor_recargo and Importe_recargo and Valor_irpf and Importe_irpf below.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Valor_iva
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
        private System.Nullable<decimal> _valor_iva;
    
        [DataMember]
        public System.Nullable<decimal> Importe_iva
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
        private System.Nullable<decimal> _importe_iva;
    
        [DataMember]
        public System.Nullable<decimal> Valor_recargo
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
        private System.Nullable<decimal> _valor_recargo;
    
        [DataMember]
        public System.Nullable<decimal> Importe_recargo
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
        private System.Nullable<decimal> _importe_recargo;
    
        [DataMember]
        public System.Nullable<decimal> Valor_irpf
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
        private System.Nullable<decimal> _valor_irpf;
    
        [DataMember]
        public System.Nullable<decimal> Importe_irpf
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
        private System.Nullable<decimal> _importe_irpf;
    
        [DataMember]
        public System.Nullable<decimal> Importe_otros_impuestos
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
        private System.Nullable<decimal> _importe_otros_impuestos;
    
        /// <summary>
        /// Importe_total_linea is not summed from the base, tax, surcharge or withholding amounts
        /// here; whatever is assigned is what the object holds and serializes.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Importe_total_linea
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
        private System.Nullable<decimal> _importe_total_linea;
    
        /// <summary>
        /// A nullable int; zero and null are different values here, so moving from null to 0 is a
        /// change and marks the object Modified.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Centro_analitico1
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
        private System.Nullable<int> _centro_analitico1;
    
        [DataMember]
        public System.Nullable<int> Centro_analitico2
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
        private System.Nullable<int> _centro_analitico2;
    
        /// <summary>
        /// Codigo_iva is a nullable short code kept separately from Valor_iva; the class does not
        /// look one up from the other.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Codigo_iva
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
        private System.Nullable<short> _codigo_iva;
    
        /// <summary>
        /// Aplicacion_irpf is a nullable byte code stored beside Valor_irpf and Importe_irpf
        /// without any check against them.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Aplicacion_irpf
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
        private System.Nullable<byte> _aplicacion_irpf;
    
        /// <summary>
        /// Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado, Id_doc_asociado and
        /// Fecha_doc_asociado are stored independently. Nothing keeps them in step, so a partly
        /// filled set is possible and must be handled by readers.
        /// </summary>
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
        public System.Nullable<long> Numero_doc_asociado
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
        private System.Nullable<long> _numero_doc_asociado;
    
        /// <summary>
        /// A nullable Guid; null to null is not a change, while any other difference, including
        /// null to a value, notifies and marks the object Modified.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Guid> Id_doc_asociado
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
        private System.Nullable<System.Guid> _id_doc_asociado;
    
        /// <summary>
        /// Cantidad_anulada and Anular_restante are independent: setting the flag does not fill the
        /// quantity, and a non-zero quantity does not set the flag.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Cantidad_anulada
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
        private System.Nullable<decimal> _cantidad_anulada;
    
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
    
        /// <summary>
        /// Orden is a nullable short with no uniqueness or range check, so several lines may carry
        /// the same value or none.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Orden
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
        private System.Nullable<short> _orden;
    
        /// <summary>
        /// Peso_bruto and Peso_neto are free nullable decimals; the class does not check that one
        /// is not less than the other.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Peso_bruto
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
        private System.Nullable<decimal> _peso_bruto;
    
        [DataMember]
        public System.Nullable<decimal> Peso_neto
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
        private System.Nullable<decimal> _peso_neto;
    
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
        /// The backing field is _pVP; as with the other prices, equality ignores decimal scale, so
        /// 10.0 and 10.00 count as the same value.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> PVP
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
        private System.Nullable<decimal> _pVP;
    
        [DataMember]
        public System.Nullable<decimal> Importe_impuestos_incluidos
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
        private System.Nullable<decimal> _importe_impuestos_incluidos;
    
        [DataMember]
        public System.Nullable<decimal> Importe_neto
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
        private System.Nullable<decimal> _importe_neto;
    
        /// <summary>
        /// Fk_expediente, Serie_expediente and Numero_expediente form one group, while
        /// Expediente_serie and Expediente_numero further down are separate properties with
        /// separate fields. Writing one group never updates the other.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Guid> Fk_expediente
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
        private System.Nullable<System.Guid> _fk_expediente;
    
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
        public System.Nullable<decimal> Capacidad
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
        private System.Nullable<decimal> _capacidad;
    
        /// <summary>
        /// Numero_expediente is nullable, whereas Expediente_numero further down is a plain long
        /// that starts at zero and has no null state.
        /// </summary>
        [DataMember]
        public System.Nullable<long> Numero_expediente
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
        private System.Nullable<long> _numero_expediente;
    
        /// <summary>
        /// A plain bool flag; the class applies no tax arithmetic based on it, so prices are stored
        /// exactly as given whether it is true or false.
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
    
        /// <summary>
        /// Num_pales and Num_pisos_pale are decimals, so fractional counts are accepted; nothing
        /// multiplies or checks them against Bultos or Cantidad.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Num_pales
        {
            get { return _num_pales; }
            set
            {
                if (_num_pales != value)
                {
                    _num_pales = value;
                    OnPropertyChanged("Num_pales");
                }
            }
        }
        private System.Nullable<decimal> _num_pales;
    
        [DataMember]
        public System.Nullable<decimal> Num_pisos_pale
        {
            get { return _num_pisos_pale; }
            set
            {
                if (_num_pisos_pale != value)
                {
                    _num_pisos_pale = value;
                    OnPropertyChanged("Num_pisos_pale");
                }
            }
        }
        private System.Nullable<decimal> _num_pisos_pale;
    
        /// <summary>
        /// Fk_codigo_arancelario and Desc_codigo_arancelario are stored side by side with no
        /// lookup, so the description is whatever was assigned and can drift from the code.
        /// </summary>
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
    
        /// <summary>
        /// Fk_color and Desc_color follow the same code-and-description pattern: two independent
        /// strings, each with its own notification.
        /// </summary>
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
    
        /// <summary>
        /// A nullable decimal with no range check; any value, including negatives, is stored as
        /// given.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Grado_alcoholico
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
        private System.Nullable<decimal> _grado_alcoholico;
    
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
        /// Fk_articulo_tipo is a nullable short, unlike the string-typed Fk_articulo and
        /// Fk_articulo_agrupacion; the setter compares by numeric value.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Fk_articulo_tipo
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
        private System.Nullable<short> _fk_articulo_tipo;
    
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
    
        /// <summary>
        /// Like Fecha, this nullable DateTime compares by ticks, so a value differing only in Kind
        /// does not replace the stored one.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_doc_asociado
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
        private System.Nullable<System.DateTime> _fecha_doc_asociado;
    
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
        /// Desc_do is a string and Fk_do below is a nullable short; the pair is stored
        /// independently, with no check that they refer to the same thing.
        /// </summary>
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
        public System.Nullable<short> Fk_do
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
        private System.Nullable<short> _fk_do;
    
        [DataMember]
        public string Referencia
        {
            get { return _referencia; }
            set
            {
                if (_referencia != value)
                {
                    _referencia = value;
                    OnPropertyChanged("Referencia");
                }
            }
        }
        private string _referencia;
    
        [DataMember]
        public string Descripcion_FT
        {
            get { return _descripcion_FT; }
            set
            {
                if (_descripcion_FT != value)
                {
                    _descripcion_FT = value;
                    OnPropertyChanged("Descripcion_FT");
                }
            }
        }
        private string _descripcion_FT;
    
        [DataMember]
        public string Expediente_serie
        {
            get { return _expediente_serie; }
            set
            {
                if (_expediente_serie != value)
                {
                    _expediente_serie = value;
                    OnPropertyChanged("Expediente_serie");
                }
            }
        }
        private string _expediente_serie;
    
        /// <summary>
        /// Expediente_numero is a non-nullable long, so it cannot express absence and defaults to
        /// zero; assigning zero to a fresh object raises nothing because the value is already zero.
        /// </summary>
        [DataMember]
        public long Expediente_numero
        {
            get { return _expediente_numero; }
            set
            {
                if (_expediente_numero != value)
                {
                    _expediente_numero = value;
                    OnPropertyChanged("Expediente_numero");
                }
            }
        }
        private long _expediente_numero;
    
        [DataMember]
        public string Op_relacionada
        {
            get { return _op_relacionada; }
            set
            {
                if (_op_relacionada != value)
                {
                    _op_relacionada = value;
                    OnPropertyChanged("Op_relacionada");
                }
            }
        }
        private string _op_relacionada;
    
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
        public string Nombre_representante1
        {
            get { return _nombre_representante1; }
            set
            {
                if (_nombre_representante1 != value)
                {
                    _nombre_representante1 = value;
                    OnPropertyChanged("Nombre_representante1");
                }
            }
        }
        private string _nombre_representante1;
    
        /// <summary>
        /// A bool flag that defaults to false; like every data property it marks the object
        /// Modified when flipped.
        /// </summary>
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
    
        /// <summary>
        /// Representante1 to Representante5 and their Nombre_representante counterparts are
        /// separate strings. The class does not fill a name from its code, so both must be set for
        /// them to match.
        /// </summary>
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
        public string Nombre_representante2
        {
            get { return _nombre_representante2; }
            set
            {
                if (_nombre_representante2 != value)
                {
                    _nombre_representante2 = value;
                    OnPropertyChanged("Nombre_representante2");
                }
            }
        }
        private string _nombre_representante2;
    
        /// <summary>
        /// A non-nullable int that starts at zero; the class attaches no meaning to its values and
        /// accepts any int.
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
        /// Fecha_prevista_entrega, Fecha_produccion and Fecha_creacion are nullable and
        /// independent; nothing orders them or checks one against another.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_prevista_entrega
        {
            get { return _fecha_prevista_entrega; }
            set
            {
                if (_fecha_prevista_entrega != value)
                {
                    _fecha_prevista_entrega = value;
                    OnPropertyChanged("Fecha_prevista_entrega");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_prevista_entrega;
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_produccion
        {
            get { return _fecha_produccion; }
            set
            {
                if (_fecha_produccion != value)
                {
                    _fecha_produccion = value;
                    OnPropertyChanged("Fecha_produccion");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_produccion;
    
        [DataMember]
        public string Obs_cabecera
        {
            get { return _obs_cabecera; }
            set
            {
                if (_obs_cabecera != value)
                {
                    _obs_cabecera = value;
                    OnPropertyChanged("Obs_cabecera");
                }
            }
        }
        private string _obs_cabecera;
    
        /// <summary>
        /// Fk_centro is a nullable int stored beside Desc_centro with no lookup between them.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Fk_centro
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
        private System.Nullable<int> _fk_centro;
    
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
        public System.Nullable<System.DateTime> Fecha_creacion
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
        private System.Nullable<System.DateTime> _fecha_creacion;
    
        /// <summary>
        /// A nullable bool has three states, so null, false and true are all distinct: moving from
        /// null to false is a change, notifies, and marks the object Modified.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> No_mostrar_añada_en_docs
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
        private System.Nullable<bool> _no_mostrar_añada_en_docs;
    
        /// <summary>
        /// Importe_base_incrementado is stored, not derived from Importe_base, so the two can hold
        /// unrelated values.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Importe_base_incrementado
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
        private System.Nullable<decimal> _importe_base_incrementado;
    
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
    
        /// <summary>
        /// Tipo_calculo_comision2 to Tipo_calculo_comision5 are nullable byte codes, one per
        /// commission slot after the first, each holding 0 to 255 or null.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comision2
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
        private System.Nullable<byte> _tipo_calculo_comision2;
    
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comision3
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
        private System.Nullable<byte> _tipo_calculo_comision3;
    
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comision4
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
        private System.Nullable<byte> _tipo_calculo_comision4;
    
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comision5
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
        private System.Nullable<byte> _tipo_calculo_comision5;
    
        /// <summary>
        /// Valor_comision3 and Importe_comision3 continue the per-slot value and amount pairs; as
        /// with the first two slots, the amount is not computed from the value.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Valor_comision3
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
        private System.Nullable<decimal> _valor_comision3;
    
        [DataMember]
        public System.Nullable<decimal> Importe_comision3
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
        private System.Nullable<decimal> _importe_comision3;
    
        [DataMember]
        public System.Nullable<decimal> Valor_comision4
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
        private System.Nullable<decimal> _valor_comision4;
    
        [DataMember]
        public System.Nullable<decimal> Importe_comision4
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
        private System.Nullable<decimal> _importe_comision4;
    
        [DataMember]
        public System.Nullable<decimal> Valor_comision5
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
        private System.Nullable<decimal> _valor_comision5;
    
        [DataMember]
        public System.Nullable<decimal> Importe_comision5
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
        private System.Nullable<decimal> _importe_comision5;
    
        [DataMember]
        public string Nombre_representante3
        {
            get { return _nombre_representante3; }
            set
            {
                if (_nombre_representante3 != value)
                {
                    _nombre_representante3 = value;
                    OnPropertyChanged("Nombre_representante3");
                }
            }
        }
        private string _nombre_representante3;
    
        [DataMember]
        public string Nombre_representante4
        {
            get { return _nombre_representante4; }
            set
            {
                if (_nombre_representante4 != value)
                {
                    _nombre_representante4 = value;
                    OnPropertyChanged("Nombre_representante4");
                }
            }
        }
        private string _nombre_representante4;
    
        [DataMember]
        public string Nombre_representante5
        {
            get { return _nombre_representante5; }
            set
            {
                if (_nombre_representante5 != value)
                {
                    _nombre_representante5 = value;
                    OnPropertyChanged("Nombre_representante5");
                }
            }
        }
        private string _nombre_representante5;
    
        /// <summary>
        /// Fk_empresa is a nullable int; like the other foreign-key style fields it is accepted
        /// without validation.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private System.Nullable<int> _fk_empresa;
    
        [DataMember]
        public string Fk_tercero
        {
            get { return _fk_tercero; }
            set
            {
                if (_fk_tercero != value)
                {
                    _fk_tercero = value;
                    OnPropertyChanged("Fk_tercero");
                }
            }
        }
        private string _fk_tercero;
    
        /// <summary>
        /// Nombre_tercero is the last data property; like Fk_tercero it is a plain string whose
        /// change notifies, marks the object Modified, and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string Nombre_tercero
        {
            get { return _nombre_tercero; }
            set
            {
                if (_nombre_tercero != value)
                {
                    _nombre_tercero = value;
                    OnPropertyChanged("Nombre_tercero");
                }
            }
        }
        private string _nombre_tercero;

        #endregion

        #region ChangeTracking
    

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Every data property setter calls this after storing a changed value. It updates the
        /// tracked state first, then notifies subscribers, then clears PuedeCerrar, and a subclass
        /// that overrides it must keep that order for the state rules below to hold.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left alone so a new object stays Added and a deleted one stays
            // Deleted; any other state becomes Modified. The check runs before the event, so
            // handlers already see Modified. This method does not read ChangeTrackingEnabled
            // itself.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) { ChangeTracker.State = ObjectState.Modified; }
            // The event field is null when nothing has subscribed, and this test skips the call in
            // that case.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the handlers return, so a handler still reads the earlier PuedeCerrar.
            // If a handler throws, this line is not reached: the field and the tracked state have
            // changed, but PuedeCerrar keeps its old value.
            PuedeCerrar = false;
        }
        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged it neither changes the tracked
        /// state nor clears PuedeCerrar, so notifications sent through it do not make the object
        /// Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The private backing event is reached from outside only through the explicit interface
        /// member below, so subscribers must hold an INotifyPropertyChanged reference, for example
        /// ((INotifyPropertyChanged)line).PropertyChanged += handler.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit interface implementation: the event does not appear on the class's public
        /// surface, and add and remove simply forward to _propertyChanged.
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
        #endregion
        
        #region Change Tracking
    
        /// <summary>
        /// DataMember lets the tracker's state travel with the object through data contract
        /// serialization, while XmlIgnoreAttribute keeps XmlSerializer from writing it.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Any read, including those made by the key guards and OnPropertyChanged, creates
                // a tracker when none exists, so the getter never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribing here makes a move to Deleted reach HandleObjectStateChanging for
                    // lazily created trackers as well as assigned ones.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker stops it from calling back into this object when
                // its own state later changes.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted; the next read of the getter then creates and wires a fresh
                // tracker, so the property still never yields null.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Runs while the tracker's state is changing and acts only when the new state is Deleted;
        /// every other transition is ignored here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // On deletion this calls the virtual clear step, which does nothing in this class
                // but lets a subclass with references drop them.
                ClearNavigationProperties();
            }
        }
    
        #endregion

        #region Extension Methods

        /// <summary>
        /// The current deserialization context.  This instance field support the EF OnDeserializing/OnDeserialized attributes 
        /// in this class.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called by the serializer before any member is read, so IsDeserializing is true for the
        /// whole time the data properties are being filled.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called after every member has been read, which is the first point at which the object is
        /// complete.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            
            
            // Cleared before tracking is enabled so that, by the time tracking is on, the object
            // no longer reports itself as being deserialized.
            IsDeserializing = false;
            // From here on the key guards apply: a deserialized object whose tracked state is
            // Modified rejects a new Serie, Numero or Linea. Going through the getter also creates
            // a tracker when the stream carried none.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        /// <summary>
        /// Nulls out any StructuralObject or EntityObject properties (i.e. reference/navigation properties)
        /// if they are non-null and their associated ObjectStateEntry.State == Deleted
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Intentionally does nothing, because this type has no reference/navigation properties.
        }
        #endregion
    }
}
