/*
 * Holds the full set of values for one document line as bindable properties. These include
 * identity and numbering, the article, prices and quantities, two discounts, two commissions, tax
 * amounts, a link to another document, a case reference, pallet and tare figures, and notes. Each
 * setter stores its value without comparing it to the old one and calls OnPropertyChanged with its
 * own name. That method notifies subscribers and then clears PuedeCerrar, so the flag is true only
 * until another property changes. No property is derived from another: every price, amount and
 * total keeps whatever was last assigned, and null stands for not set except in the few
 * non-nullable members.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Globales.Annotations;

namespace Globales
{
    public class ObjLineaDoc : INotifyPropertyChanged
    {
        /// <summary>
        /// Declared before PuedeCerrar here, but used the same way as in the other line classes.
        /// Serializers that honor NonSerialized skip this field, so a restored copy has no
        /// subscribers.
        /// </summary>
        [NonSerialized] private PropertyChangedEventHandler _PropertyChanged;

        /// <summary>
        /// Any assignment to another property sets this back to false through OnPropertyChanged.
        /// Set it last, after all other values are in place, or it will be cleared.
        /// </summary>
        private bool _PuedeCerrar = false;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;
                OnPropertyChanged("PuedeCerrar");
            }
        }

        /// <summary>
        /// Handlers are combined into one multicast delegate. Adding the same handler twice makes
        /// it run twice per change, and each remove takes off one occurrence.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _PropertyChanged += value; }
            remove { _PropertyChanged -= value; }
        }

        /// <summary>
        /// Notifies, then clears PuedeCerrar unless that is the property named. The clear re-enters
        /// once with "PuedeCerrar" and stops. Example: when Cantidad is set to 3 with PuedeCerrar
        /// true, the "Cantidad" event fires while the flag is still true, then the flag becomes
        /// false and "PuedeCerrar" fires. A handler that sets PuedeCerrar during the first event
        /// loses that value when the call returns. An override that does not call this base method
        /// drops both the event and the reset.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            _PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            if (propertyName != "PuedeCerrar") PuedeCerrar = false;
        }

        /// <summary>
        /// Nullable, so a line can exist with no identifier. Nothing here generates one.
        /// </summary>
        private Guid? _Id;

        public Guid? Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                OnPropertyChanged("Id");
            }
        }

        private string _Serie;

        public string Serie
        {
            get { return _Serie; }
            set
            {
                _Serie = value;
                OnPropertyChanged("Serie");
            }
        }

        /// <summary>
        /// Serie, Numero and Linea are separate values with no check that they agree with Id.
        /// Numero is nullable here, unlike Numero_doc_asociado.
        /// </summary>
        private long? _Numero;
        public long? Numero
        {
            get { return _Numero; }
            set
            {
                _Numero = value;
                OnPropertyChanged("Numero");
            }
        }

        /// <summary>
        /// A nullable short, so line numbers above 32767 cannot be stored.
        /// </summary>
        private short? _Linea;
        public short? Linea
        {
            get { return _Linea; }
            set
            {
                _Linea = value;
                OnPropertyChanged("Linea");
            }
        }

        private string _Fk_articulo;
        public string Fk_articulo
        {
            get { return _Fk_articulo; }
            set
            {
                _Fk_articulo = value;
                OnPropertyChanged("Fk_articulo");
            }
        }

        private string _Articulo_descripcion;

        public string Articulo_descripcion
        {
            get { return _Articulo_descripcion; }
            set
            {
                _Articulo_descripcion = value;
                OnPropertyChanged("Articulo_descripcion");
            }
        }
        /// <summary>
        /// A plain bool with a false default, so it cannot express an unknown state, unlike
        /// Promocion and Tarifa_iva_incluido.
        /// </summary>
        private bool _No_inventariable = false;
        public bool No_inventariable
        {
            get { return _No_inventariable; }
            set
            {
                _No_inventariable = value;
                OnPropertyChanged("No_inventariable");
            }
        }
        /// <summary>
        /// Fk_articulo_kit and Linea_kit are set independently, and nothing here requires both or
        /// neither.
        /// </summary>
        private string _Fk_articulo_kit;
        public string Fk_articulo_kit
        {
            get { return _Fk_articulo_kit; }
            set
            {
                _Fk_articulo_kit = value;
                OnPropertyChanged("Fk_articulo_kit");
            }
        }

        private short? _Linea_kit;

        public short? Linea_kit
        {
            get { return _Linea_kit; }
            set
            {
                _Linea_kit = value;
                OnPropertyChanged("Linea_kit");
            }
        }

        /// <summary>
        /// Precio_bruto and Precio_neto are independent: setting one leaves the other unchanged.
        /// </summary>
        private decimal? _Precio_bruto;

        public decimal? Precio_bruto
        {
            get { return _Precio_bruto; }
            set
            {
                _Precio_bruto = value;
                OnPropertyChanged("Precio_bruto");
            }
        }

        private decimal? _Precio_neto;

        public decimal? Precio_neto
        {
            get { return _Precio_neto; }
            set
            {
                _Precio_neto = value;
                OnPropertyChanged("Precio_neto");
            }
        }

        /// <summary>
        /// Decimal rather than integer, so a fractional number of packages can be stored. It is not
        /// tied to Cantidad or Cantidad_por_bulto.
        /// </summary>
        private decimal? _Bultos;
        public decimal? Bultos
        {
            get { return _Bultos; }
            set
            {
                _Bultos = value;
                OnPropertyChanged("Bultos");
            }
        }

        private decimal? _Cantidad;

        public decimal? Cantidad
        {
            get { return _Cantidad; }
            set
            {
                _Cantidad = value;
                OnPropertyChanged("Cantidad");
            }
        }

        /// <summary>
        /// Not computed. With Cantidad 2 and Precio_bruto 10, this keeps its old value until 20 or
        /// another figure is assigned explicitly.
        /// </summary>
        private decimal? _Importe_bruto;
        public decimal? Importe_bruto
        {
            get { return _Importe_bruto; }
            set
            {
                _Importe_bruto = value;
                OnPropertyChanged("Importe_bruto");
            }
        }


        /// <summary>
        /// Imp_dto_pp and Imp_dto_esp are two stored amounts, separate from the numbered discounts
        /// that follow.
        /// </summary>
        private decimal? _Imp_dto_pp;

        public decimal? Imp_dto_pp
        {
            get { return _Imp_dto_pp; }
            set
            {
                _Imp_dto_pp = value;
                OnPropertyChanged("Imp_dto_pp");
            }
        }

        private decimal? _Imp_dto_esp;

        public decimal? Imp_dto_esp
        {
            get { return _Imp_dto_esp; }
            set
            {
                _Imp_dto_esp = value;
                OnPropertyChanged("Imp_dto_esp");
            }
        }

        /// <summary>
        /// A nullable byte, so only 0 through 255 or null. The meaning of each value is not defined
        /// in this class.
        /// </summary>
        private byte? _Tipo_calculo_dto1;

        public byte? Tipo_calculo_dto1
        {
            get { return _Tipo_calculo_dto1; }
            set
            {
                _Tipo_calculo_dto1 = value;
                OnPropertyChanged("Tipo_calculo_dto1");
            }
        }

        /// <summary>
        /// Valor_dto1 and Importe_dto1 are kept apart, and assigning Valor_dto1 does not
        /// recalculate Importe_dto1.
        /// </summary>
        private decimal? _Valor_dto1;

        public decimal? Valor_dto1
        {
            get { return _Valor_dto1; }
            set
            {
                _Valor_dto1 = value;
                OnPropertyChanged("Valor_dto1");
            }
        }

        private decimal? _Importe_dto1;

        public decimal? Importe_dto1
        {
            get { return _Importe_dto1; }
            set
            {
                _Importe_dto1 = value;
                OnPropertyChanged("Importe_dto1");
            }
        }

        private byte? _Tipo_calculo_dto2;

        public byte? Tipo_calculo_dto2
        {
            get { return _Tipo_calculo_dto2; }
            set
            {
                _Tipo_calculo_dto2 = value;
                OnPropertyChanged("Tipo_calculo_dto2");
            }
        }

        /// <summary>
        /// Only the second discount has an Aplicacion setting; the first has just a calculation
        /// type, a value and an amount.
        /// </summary>
        private byte? _Aplicacion_dto2;

        public byte? Aplicacion_dto2
        {
            get { return _Aplicacion_dto2; }
            set
            {
                _Aplicacion_dto2 = value;
                OnPropertyChanged("Aplicacion_dto2");
            }
        }

        private decimal? _Valor_dto2;

        public decimal? Valor_dto2
        {
            get { return _Valor_dto2; }
            set
            {
                _Valor_dto2 = value;
                OnPropertyChanged("Valor_dto2");
            }
        }

        private decimal? _Importe_dto2;

        public decimal? Importe_dto2
        {
            get { return _Importe_dto2; }
            set
            {
                _Importe_dto2 = value;
                OnPropertyChanged("Importe_dto2");
            }
        }

        /// <summary>
        /// One setting shared by both commissions, since Valor_comision1 and Valor_comision2 have
        /// no type of their own.
        /// </summary>
        private byte? _Tipo_calculo_comisiones;

        public byte? Tipo_calculo_comisiones
        {
            get { return _Tipo_calculo_comisiones; }
            set
            {
                _Tipo_calculo_comisiones = value;
                OnPropertyChanged("Tipo_calculo_comisiones");
            }
        }

        private decimal? _Valor_comision1;

        public decimal? Valor_comision1
        {
            get { return _Valor_comision1; }
            set
            {
                _Valor_comision1 = value;
                OnPropertyChanged("Valor_comision1");
            }
        }

        /// <summary>
        /// Importe_comision1 and Importe_comision2 are stored as given and are not derived from the
        /// matching Valor fields.
        /// </summary>
        private decimal? _Importe_comision1;

        public decimal? Importe_comision1
        {
            get { return _Importe_comision1; }
            set
            {
                _Importe_comision1 = value;
                OnPropertyChanged("Importe_comision1");
            }
        }

        private decimal? _Valor_comision2;

        public decimal? Valor_comision2
        {
            get { return _Valor_comision2; }
            set
            {
                _Valor_comision2 = value;
                OnPropertyChanged("Valor_comision2");
            }
        }

        private decimal? _Importe_comision2;

        public decimal? Importe_comision2
        {
            get { return _Importe_comision2; }
            set
            {
                _Importe_comision2 = value;
                OnPropertyChanged("Importe_comision2");
            }
        }

        /// <summary>
        /// A stored value, not recomputed from Importe_bruto or the discounts.
        /// </summary>
        private decimal? _Importe_base;

        public decimal? Importe_base
        {
            get { return _Importe_base; }
            set
            {
                _Importe_base = value;
                OnPropertyChanged("Importe_base");
            }
        }

        private decimal? _Valor_iva;

        public decimal? Valor_iva
        {
            get { return _Valor_iva; }
            set
            {
                _Valor_iva = value;
                OnPropertyChanged("Valor_iva");
            }
        }

        /// <summary>
        /// Importe_iva is not recalculated from Importe_base and Valor_iva; each is assigned on its
        /// own.
        /// </summary>
        private decimal? _Importe_iva;

        public decimal? Importe_iva
        {
            get { return _Importe_iva; }
            set
            {
                _Importe_iva = value;
                OnPropertyChanged("Importe_iva");
            }
        }

        private decimal? _Valor_recargo;

        public decimal? Valor_recargo
        {
            get { return _Valor_recargo; }
            set
            {
                _Valor_recargo = value;
                OnPropertyChanged("Valor_recargo");
            }
        }

        private decimal? _Importe_recargo;

        public decimal? Importe_recargo
        {
            get { return _Importe_recargo; }
            set
            {
                _Importe_recargo = value;
                OnPropertyChanged("Importe_recargo");
            }
        }

        private decimal? _Valor_irpf;

        public decimal? Valor_irpf
        {
            get { return _Valor_irpf; }
            set
            {
                _Valor_irpf = value;
                OnPropertyChanged("Valor_irpf");
            }
        }

        private decimal? _Importe_irpf;

        public decimal? Importe_irpf
        {
            get { return _Importe_irpf; }
            set
            {
                _Importe_irpf = value;
                OnPropertyChanged("Importe_irpf");
            }
        }

        /// <summary>
        /// A single stored amount. Nothing in this class sums it from other values.
        /// </summary>
        private decimal? _Importe_otros_impuestos;

        public decimal? Importe_otros_impuestos
        {
            get { return _Importe_otros_impuestos; }
            set
            {
                _Importe_otros_impuestos = value;
                OnPropertyChanged("Importe_otros_impuestos");
            }
        }

        /// <summary>
        /// Not kept in step with its parts. Changing Importe_base, Importe_iva, Importe_recargo,
        /// Importe_irpf or Importe_otros_impuestos leaves it as last assigned.
        /// </summary>
        private decimal? _Importe_total_linea;

        public decimal? Importe_total_linea
        {
            get { return _Importe_total_linea; }
            set
            {
                _Importe_total_linea = value;
                OnPropertyChanged("Importe_total_linea");
            }
        }

        /// <summary>
        /// Non-nullable with a default of 0, so a line with no code cannot be told apart from one
        /// whose code is 0.
        /// </summary>
        private short _Codigo_iva = 0;

        public short Codigo_iva
        {
            get { return _Codigo_iva; }
            set
            {
                _Codigo_iva = value;
                OnPropertyChanged("Codigo_iva");
            }
        }

        private byte? _Aplicacion_irpf;

        public byte? Aplicacion_irpf
        {
            get { return _Aplicacion_irpf; }
            set
            {
                _Aplicacion_irpf = value;
                OnPropertyChanged("Aplicacion_irpf");
            }
        }

        private string _Tipo_doc_asociado;

        public string Tipo_doc_asociado
        {
            get { return _Tipo_doc_asociado; }
            set
            {
                _Tipo_doc_asociado = value;
                OnPropertyChanged("Tipo_doc_asociado");
            }
        }

        private string _Serie_doc_asociado;

        public string Serie_doc_asociado
        {
            get { return _Serie_doc_asociado; }
            set
            {
                _Serie_doc_asociado = value;
                OnPropertyChanged("Serie_doc_asociado");
            }
        }

        /// <summary>
        /// A non-nullable long with a default of 0, unlike the nullable Numero, so an unset
        /// associated number reads as 0.
        /// </summary>
        private long _Numero_doc_asociado;

        public long Numero_doc_asociado
        {
            get { return _Numero_doc_asociado; }
            set
            {
                _Numero_doc_asociado = value;
                OnPropertyChanged("Numero_doc_asociado");
            }
        }

        /// <summary>
        /// Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado and Id_doc_asociado are set
        /// one by one, and nothing here keeps them consistent.
        /// </summary>
        private Guid? _Id_doc_asociado;

        public Guid? Id_doc_asociado
        {
            get { return _Id_doc_asociado; }
            set
            {
                _Id_doc_asociado = value;
                OnPropertyChanged("Id_doc_asociado");
            }
        }

        /// <summary>
        /// Stored without checking it against Cantidad, so it may be larger than the line quantity
        /// or negative.
        /// </summary>
        private decimal? _Cantidad_anulada;

        public decimal? Cantidad_anulada
        {
            get { return _Cantidad_anulada; }
            set
            {
                _Cantidad_anulada = value;
                OnPropertyChanged("Cantidad_anulada");
            }
        }

        /// <summary>
        /// A plain bool with a false default. It has no effect on Cantidad_anulada in this class.
        /// </summary>
        private bool _Anular_restante = false;

        public bool Anular_restante
        {
            get { return _Anular_restante; }
            set
            {
                _Anular_restante = value;
                OnPropertyChanged("Anular_restante");
            }
        }

        private string _Observaciones;

        public string Observaciones
        {
            get { return _Observaciones; }
            set
            {
                _Observaciones = value;
                OnPropertyChanged("Observaciones");
            }
        }

        /// <summary>
        /// A nullable byte, so an order above 255 cannot be held.
        /// </summary>
        private byte? _Orden;

        public byte? Orden
        {
            get { return _Orden; }
            set
            {
                _Orden = value;
                OnPropertyChanged("Orden");
            }
        }

        private string _Fk_cuenta_contable;

        public string Fk_cuenta_contable
        {
            get { return _Fk_cuenta_contable; }
            set
            {
                _Fk_cuenta_contable = value;
                OnPropertyChanged("Fk_cuenta_contable");
            }
        }

        private decimal? _Peso_bruto;

        public decimal? Peso_bruto
        {
            get { return _Peso_bruto; }
            set
            {
                _Peso_bruto = value;
                OnPropertyChanged("Peso_bruto");
            }
        }

        private decimal? _Peso_neto;
        public decimal? Peso_neto
        {
            get { return _Peso_neto; }
            set
            {
                _Peso_neto = value;
                OnPropertyChanged("Peso_neto");
            }
        }

        private string _Descripcion_dto1;
        public string Descripcion_dto1
        {
            get { return _Descripcion_dto1; }
            set
            {
                _Descripcion_dto1 = value;
                OnPropertyChanged("Descripcion_dto1");
            }
        }

        private string _Descripcion_dto2;
        public string Descripcion_dto2
        {
            get { return _Descripcion_dto2; }
            set
            {
                _Descripcion_dto2 = value;
                OnPropertyChanged("Descripcion_dto2");
            }
        }

        /// <summary>
        /// A nullable bool, so null is a third state, separate from false.
        /// </summary>
        private bool? _Promocion;
        public bool? Promocion
        {
            get { return _Promocion; }
            set
            {
                _Promocion = value;
                OnPropertyChanged("Promocion");
            }
        }

        private decimal? _PVP;
        public decimal? PVP
        {
            get { return _PVP; }
            set
            {
                _PVP = value;
                OnPropertyChanged("PVP");
            }
        }

        /// <summary>
        /// Importe_impuestos_incluidos and Importe_neto are stored values with no link to
        /// Importe_total_linea.
        /// </summary>
        private decimal? _Importe_impuestos_incluidos;
        public decimal? Importe_impuestos_incluidos
        {
            get { return _Importe_impuestos_incluidos; }
            set
            {
                _Importe_impuestos_incluidos = value;
                OnPropertyChanged("Importe_impuestos_incluidos");
            }
        }

        private decimal? _Importe_neto;
        public decimal? Importe_neto
        {
            get { return _Importe_neto; }
            set
            {
                _Importe_neto = value;
                OnPropertyChanged("Importe_neto");
            }
        }


        /// <summary>
        /// Fk_expediente, Serie_expediente and Numero_expediente are assigned separately, and any
        /// of them may be null while the others are set.
        /// </summary>
        private Guid? _Fk_expediente;

        public Guid? Fk_expediente
        {
            get { return _Fk_expediente; }
            set
            {
                _Fk_expediente = value;
                OnPropertyChanged("Fk_expediente");
            }
        }

        private string _Serie_expediente;

        public string Serie_expediente
        {
            get { return _Serie_expediente; }
            set
            {
                _Serie_expediente = value;
                OnPropertyChanged("Serie_expediente");
            }
        }

        private long? _Numero_expediente;

        public long? Numero_expediente
        {
            get { return _Numero_expediente; }
            set
            {
                _Numero_expediente = value;
                OnPropertyChanged("Numero_expediente");
            }
        }

        /// <summary>
        /// Null is distinct from false here, so code that reads it must decide what an unset value
        /// means.
        /// </summary>
        private bool? _Tarifa_iva_incluido;

        public bool? Tarifa_iva_incluido
        {
            get { return _Tarifa_iva_incluido; }
            set
            {
                _Tarifa_iva_incluido = value;
                OnPropertyChanged("Tarifa_iva_incluido");
            }
        }

        /// <summary>
        /// Num_pales and Num_pisos_pale are decimals, so fractional counts are accepted.
        /// </summary>
        private decimal? _Num_pales;

        public decimal? Num_pales
        {
            get { return _Num_pales; }
            set
            {
                _Num_pales = value;
                OnPropertyChanged("Num_pales");
            }
        }

        private decimal? _Num_pisos_pale;

        public decimal? Num_pisos_pale
        {
            get { return _Num_pisos_pale; }
            set
            {
                _Num_pisos_pale = value;
                OnPropertyChanged("Num_pisos_pale");
            }
        }

        /// <summary>
        /// Precio_tarifa and Precio_con_dtos_linea are stored alongside Precio_bruto and
        /// Precio_neto, and none of the four updates another.
        /// </summary>
        private decimal? _Precio_tarifa;
        public decimal? Precio_tarifa
        {
            get { return _Precio_tarifa; }
            set
            {
                _Precio_tarifa = value;
                OnPropertyChanged("Precio_tarifa");
            }
        }

        private decimal? _Precio_con_dtos_linea;
        public decimal? Precio_con_dtos_linea
        {
            get { return _Precio_con_dtos_linea; }
            set
            {
                _Precio_con_dtos_linea = value;
                OnPropertyChanged("Precio_con_dtos_linea");
            }
        }

        private decimal? _Cantidad_por_bulto;

        public decimal? Cantidad_por_bulto
        {
            get { return _Cantidad_por_bulto; }
            set
            {
                _Cantidad_por_bulto = value;
                OnPropertyChanged("Cantidad_por_bulto");
            }
        }

        /// <summary>
        /// Cantidad2 and Precio2 are a second quantity and price pair with no tie to Cantidad or
        /// the other prices.
        /// </summary>
        private decimal? _Cantidad2;

        public decimal? Cantidad2
        {
            get { return _Cantidad2; }
            set
            {
                _Cantidad2 = value;
                OnPropertyChanged("Cantidad2");
            }
        }

        private decimal? _Precio2;

        public decimal? Precio2
        {
            get { return _Precio2; }
            set
            {
                _Precio2 = value;
                OnPropertyChanged("Precio2");
            }
        }

        private long? _Remesa_gasoil;

        public long? Remesa_gasoil
        {
            get { return _Remesa_gasoil; }
            set
            {
                _Remesa_gasoil = value;
                OnPropertyChanged("Remesa_gasoil");
            }
        }

        /// <summary>
        /// Not linked to Cantidad_tara or Cantidad: storing 120 here and 20 in Cantidad_tara does
        /// not make Cantidad 100.
        /// </summary>
        private decimal? _Cantidad_con_Tara;
        public decimal? Cantidad_con_Tara
        {
            get { return _Cantidad_con_Tara; }
            set
            {
                _Cantidad_con_Tara = value;
                OnPropertyChanged("Cantidad_con_Tara");
            }
        }

        private decimal? _Cantidad_tara;
        public decimal? Cantidad_tara
        {
            get { return _Cantidad_tara; }
            set
            {
                _Cantidad_tara = value;
                OnPropertyChanged("Cantidad_tara");
            }
        }

        /// <summary>
        /// Kept apart from Observaciones and, like every string here, accepts null or empty text.
        /// </summary>
        private string _Observaciones_internas;
        public string Observaciones_internas
        {
            get { return _Observaciones_internas; }
            set
            {
                _Observaciones_internas = value;
                OnPropertyChanged("Observaciones_internas");
            }
        }
    }
}
