using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BelteFen
{
    /// <summary>
    /// Cabecera de cada asiento de las lineas devueltas por alralia
    /// </summary>
    /// 
    [Serializable]
    public class DTO_INT_CAB : INotifyPropertyChanged
    {
        /// <summary>
        /// Marking the handler field NonSerialized keeps subscribers out of the serialized object.
        /// That is also why the event has explicit add and remove accessors.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler _PropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _PropertyChanged += value; }
            remove { _PropertyChanged -= value; }
        }
        /// <summary>
        /// CallerMemberName supplies the name only when none is passed. The setters below pass it
        /// explicitly, so those literals must stay in step with the property names.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            _PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        }

        //Las mapeadas a mano
        private List<DTO_INT_LIN> _Lineas = new List<DTO_INT_LIN>();
        /// <summary>
        /// These collections start as empty lists so that lines, taxes and allocations can be added
        /// at once. The setters still accept null.
        /// </summary>
        public List<DTO_INT_LIN> Lineas
        {
            get { return _Lineas; }
            set
            {
                _Lineas = value; OnPropertyChanged("Lineas");
            }
        }
        private List<DTO_INT_IVAS> _Impuestos = new List<DTO_INT_IVAS>();
        public List<DTO_INT_IVAS> Impuestos
        {
            get { return _Impuestos; }
            set
            {
                _Impuestos = value; OnPropertyChanged("Impuestos");
            }
        }
        private List<DTO_INT_REPARTO> _Repartos = new List<DTO_INT_REPARTO>();
        public List<DTO_INT_REPARTO> Repartos
        {
            get { return _Repartos; }
            set
            {
                _Repartos = value; OnPropertyChanged("Repartos");
            }
        }
        //Fin mapeo a mano

        /// <summary>
        /// indica si está marcado para integrarse o no
        /// </summary>
        private bool _IsChecked;
        /// <summary>
        /// indica si está marcado para integrarse o no
        /// </summary>
        public bool IsChecked
        {
            // Marks whether the entry is selected for integration. The notification lets bound
            // check boxes refresh.
            get { return _IsChecked; }
            set
            {
                _IsChecked = value; 
                OnPropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// Id del asiento
        /// </summary>
        private Guid _Id;
        /// <summary>
        /// Id del asiento
        /// </summary>
        public Guid Id
        {
            // Identifies the entry on the header.
            get { return _Id; }
            set
            {
                _Id = value;
                OnPropertyChanged("Id");
            }
        }
        /// <summary>
        /// Ejercicio de la fecha de registro de la factura
        /// </summary>
        private Nullable<short> _Ejercicio;
        /// <summary>
        /// Ejercicio de la fecha de registro de la factura
        /// </summary>
        public Nullable<short> Ejercicio
        {
            // Nullable: an entry can exist without a fiscal year set.
            get { return _Ejercicio; }
            set
            {
                _Ejercicio = value;
                OnPropertyChanged("Ejercicio");
            }
        }
        /// <summary>
        /// Tipo de documento
        /// </summary>
        private string _TipoDoc;
        /// <summary>
        /// Tipo de documento
        /// </summary>
        public string TipoDoc
        {
            get { return _TipoDoc; }
            set
            {
                _TipoDoc = value;
                OnPropertyChanged("TipoDoc");
            }
        }
        /// <summary>
        /// Serie del documento
        /// </summary>
        private string _Serie;
        /// <summary>
        /// Serie del documento
        /// </summary>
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
        /// Numero del documento
        /// </summary>
        private long _Numero;
        /// <summary>
        /// Numero del documento
        /// </summary>
        public long Numero
        {
            // A value type, so it is zero until assigned rather than null.
            get { return _Numero; }
            set
            {
                _Numero = value;
                OnPropertyChanged("Numero");
            }
        }

        /// <summary>
        /// Fecha y hora
        /// </summary>
        private Nullable<DateTime> _Fecha_hora;
        /// <summary>
        /// Fecha y hora
        /// </summary>
        public Nullable<DateTime> Fecha_hora
        {
            get { return _Fecha_hora; }
            set
            {
                _Fecha_hora = value;
                OnPropertyChanged("Fecha_hora");
            }
        }

        /// <summary>
        /// Serie de la devolucion(abono) de la factura
        /// </summary>
        private string _Dev_serie;
        /// <summary>
        /// Serie de la devolucion(abono) de la factura
        /// </summary>
        public string Dev_serie
        {
            get { return _Dev_serie; }
            set
            {
                _Dev_serie = value;
                OnPropertyChanged("Dev_serie");
            }
        }

        /// <summary>
        /// Serie con la que debe integrarse el asiento
        /// </summary>
        private string _SerieDevIntegrar;
        /// <summary>
        /// Serie con la que debe integrarse el asiento
        /// </summary>
        public string SerieDevIntegrar
        {
            get { return _SerieDevIntegrar; }
            set
            {
                _SerieDevIntegrar = value;
                OnPropertyChanged("SerieDevIntegrar");
            }
        }
        
        /// <summary>
        /// Numero de la devolucion(abono) de la factura
        /// </summary>
        private string _Dev_numero;
        /// <summary>
        /// Numero de la devolucion(abono) de la factura
        /// </summary>
        public string Dev_numero
        {
            get { return _Dev_numero; }
            set
            {
                _Dev_numero = value;
                OnPropertyChanged("Dev_numero");
            }
        }

        /// <summary>
        /// Fecha de la devolucion(abono) de la factura
        /// </summary>
        private Nullable<DateTime> _Dev_fecha;
        /// <summary>
        /// Fecha de la devolucion(abono) de la factura
        /// </summary>
        public Nullable<DateTime> Dev_fecha
        {
            get { return _Dev_fecha; }
            set
            {
                _Dev_fecha = value;
                OnPropertyChanged("Dev_fecha");
            }
        }

        /// <summary>
        /// Fecha a la que apuntar la factura
        /// </summary>
        private Nullable<DateTime> _Fecha_validar_integracion;
        /// <summary>
        /// Fecha a la que apuntar la factura
        /// </summary>
        public Nullable<DateTime> Fecha_validar_integracion
        {
            // Kept separate from Fecha_registro and Fecha_operacion. Each date is set on its own.
            get { return _Fecha_validar_integracion; }
            set
            {
                _Fecha_validar_integracion = value;
                OnPropertyChanged("Fecha_validar_integracion");
            }
        }

        /// <summary>
        /// fecha registro
        /// </summary>
        private Nullable<DateTime> _Fecha_registro;
        /// <summary>
        /// fecha registro
        /// </summary>
        public Nullable<DateTime> Fecha_registro
        {
            get { return _Fecha_registro; }
            set
            {
                _Fecha_registro = value;
                OnPropertyChanged("Fecha_registro");
            }
        }

        /// <summary>
        /// fecha operacion
        /// </summary>
        private Nullable<DateTime> _Fecha_operacion;
        /// <summary>
        /// fecha operacion
        /// </summary>
        public Nullable<DateTime> Fecha_operacion
        {
            get { return _Fecha_operacion; }
            set
            {
                _Fecha_operacion = value;
                OnPropertyChanged("Fecha_operacion");
            }
        }
        /// <summary>
        /// Importe de la factura
        /// </summary>
        private Nullable<decimal> _Total_factura;
        /// <summary>
        /// Importe de la factura
        /// </summary>
        public Nullable<decimal> Total_factura
        {
            // Null is distinct from an amount of zero.
            get { return _Total_factura; }
            set
            {
                _Total_factura = value;
                OnPropertyChanged("Total_factura");
            }
        }

        /// <summary>
        /// Fk_cliente
        /// </summary>
        private string _Cuenta_contable_persona;
        /// <summary>
        /// Fk_cliente
        /// </summary>
        public string Cuenta_contable_persona
        {
            get { return _Cuenta_contable_persona; }
            set
            {
                _Cuenta_contable_persona = value;
                OnPropertyChanged("Cuenta_contable_persona");
            }
        }

        /// <summary>
        /// Desc_cliente
        /// </summary>
        private string _Desc_cuenta_contable_persona;
        /// <summary>
        /// Desc_cliente
        /// </summary>
        public string Desc_cuenta_contable_persona
        {
            get { return _Desc_cuenta_contable_persona; }
            set
            {
                _Desc_cuenta_contable_persona = value;
                OnPropertyChanged("Desc_cuenta_contable_persona");
            }
        }
        /// <summary>
        /// Forma de pago
        /// </summary>
        private Nullable<int> _Forma_pago;
        /// <summary>
        /// Forma de pago
        /// </summary>
        public Nullable<int> Forma_pago
        {
            get { return _Forma_pago; }
            set
            {
                _Forma_pago = value; OnPropertyChanged("Forma_pago");
            }
        }
        /// <summary>
        /// Criterio caja
        /// </summary>
        private Nullable<bool> _Iva_criterio_caja;
        /// <summary>
        /// Criterio caja
        /// </summary>
        public Nullable<bool> Iva_criterio_caja
        {
            get { return _Iva_criterio_caja; }
            set
            {
                _Iva_criterio_caja = value;
                OnPropertyChanged("Iva_criterio_caja");
            }
        }
        /// <summary>
        /// Fk_prolongacion Fecha de recepcion de factura
        /// </summary>
        private Nullable<DateTime> _Fecha_recepcion;
        /// <summary>
        /// Fk_prolongacion Fecha de recepcion de factura
        /// </summary>
        public Nullable<DateTime> Fecha_recepcion
        {
            get { return _Fecha_recepcion; }
            set
            {
                _Fecha_recepcion = value;
                OnPropertyChanged("Fecha_recepcion");
            }
        }
        /// <summary>
        /// Serie de factura de proveedor
        /// </summary>
        private string _Serie_fac_proveedor;
        /// <summary>
        /// Serie de factura de proveedor
        /// </summary>
        public string Serie_fac_proveedor
        {
            get { return _Serie_fac_proveedor; }
            set
            {
                _Serie_fac_proveedor = value;
                OnPropertyChanged("Serie_fac_proveedor");
            }
        }
      
        /// <summary>
        /// Numero de factura de proveedor
        /// </summary>
        private string _Numero_fac_proveedor;
        /// <summary>
        /// Numero de factura de proveedor
        /// </summary>
        public string Numero_fac_proveedor
        {
            get { return _Numero_fac_proveedor; }
            set
            {
                _Numero_fac_proveedor = value;
                OnPropertyChanged("Numero_fac_proveedor");
            }
        }
        /// <summary>
        /// Fecha de integracion
        /// </summary>
        private Nullable<DateTime> _Fecha_integracion;
        /// <summary>
        /// Fecha de integracion
        /// </summary>
        public Nullable<DateTime> Fecha_integracion
        {
            get { return _Fecha_integracion; }
            set
            {
                _Fecha_integracion = value;
                OnPropertyChanged("Fecha_integracion");
            }
        }
        /// <summary>
        /// Suma Debe
        /// </summary>
        private Nullable<decimal> _Importe_debe;
        /// <summary>
        /// Suma Debe
        /// </summary>
        public Nullable<decimal> Importe_debe
        {
            // The debit and credit sums are set independently of the lines. Nothing in this class
            // checks that they match the lines.
            get { return _Importe_debe; }
            set
            {
                _Importe_debe = value;
                OnPropertyChanged("Importe_debe");
            }
        }
        
        /// <summary>
        /// Suma Haber
        /// </summary>
        private Nullable<decimal> _Importe_haber;
        /// <summary>
        /// Suma Haber
        /// </summary>
        public Nullable<decimal> Importe_haber
        {
            get { return _Importe_haber; }
            set
            {
                _Importe_haber = value;
                OnPropertyChanged("Importe_haber");
            }
        }
        /// <summary>
        /// Libro de Iva
        /// </summary>
        private string _Fk_libro;
        /// <summary>
        /// Libro de Iva
        /// </summary>
        public string Fk_libro
        {
            get { return _Fk_libro; }
            set
            {
                _Fk_libro = value;
                OnPropertyChanged("Fk_libro");
            }
        }

        /// <summary>
        /// Libro orden
        /// </summary>
        private Nullable<Int64> _Libro_orden;
        /// <summary>
        /// Libro orden
        /// </summary>
        public Nullable<Int64> Libro_orden
        {
            get { return _Libro_orden; }
            set
            {
                _Libro_orden = value;
                OnPropertyChanged("Libro_orden");
            }
        }
        /// <summary>
        /// Cuenta de efectos
        /// </summary>
        private string _Fk_cc_efectos_pendientes;
        /// <summary>
        /// Cuenta de efectos
        /// </summary>
        public string Fk_cc_efectos_pendientes
        {
            get { return _Fk_cc_efectos_pendientes; }
            set
            {
                _Fk_cc_efectos_pendientes = value;
                OnPropertyChanged("Fk_cc_efectos_pendientes");
            }
        }
        /// <summary>
        /// Cuenta de efectos
        /// </summary>
        private string _Desc_cc_efectos_pendientes;
        /// <summary>
        /// Cuenta de efectos
        /// </summary>
        public string Desc_cc_efectos_pendientes
        {
            get { return _Desc_cc_efectos_pendientes; }
            set
            {
                _Desc_cc_efectos_pendientes = value;
                OnPropertyChanged("Desc_cc_efectos_pendientes");
            }
        }

        /// <summary>
        /// Descripcion de la forma_pago
        /// </summary>
        private string _Descripcion_forma_pago;
        /// <summary>
        /// Descripcion de la forma_pago
        /// </summary>
        public string Descripcion_forma_pago
        {
            get { return _Descripcion_forma_pago; }
            set
            {
                _Descripcion_forma_pago = value;
                OnPropertyChanged("Descripcion_forma_pago");
            }
        }

        /// <summary>
        /// Indica la cuenta contable del banco
        /// </summary>
        private string _Cuenta_banco;
        /// <summary>
        /// Indica la cuenta contable del banco
        /// </summary>
        public string Cuenta_banco
        {
            get { return _Cuenta_banco; }
            set
            {
                _Cuenta_banco = value;
                OnPropertyChanged("Cuenta_banco");
            }
        }

        /// <summary>
        /// This field has no summary of its own; it backs Desc_cuenta_banco.
        /// </summary>
        private string _Desc_cuenta_banco;
        /// <summary>
        /// Indica la descricpcion de la cuenta contable del banco
        /// </summary>
        public string Desc_cuenta_banco
        {
            get { return _Desc_cuenta_banco; }
            set
            {
                _Desc_cuenta_banco = value;
                OnPropertyChanged("Desc_cuenta_banco");
            }
        }
        /// <summary>
        /// Indica la fecha de cobro
        /// </summary>
        private Nullable<DateTime> _Fecha_cobro;
        /// <summary>
        /// Indica la fecha de cobro
        /// </summary>
        public Nullable<DateTime> Fecha_cobro
        {
            get { return _Fecha_cobro; }
            set
            {
                _Fecha_cobro = value;
                OnPropertyChanged("Fecha_cobro");
            }
        }
      
        /// <summary>
        /// Serie rectificativa
        /// </summary>
        private Nullable<bool> _Serie_rectificativa;
        /// <summary>
        /// Serie rectificativa
        /// </summary>
        public Nullable<bool> Serie_rectificativa
        {
            // Despite the name, this is a nullable flag, not a series code.
            get { return _Serie_rectificativa; }
            set
            {
                _Serie_rectificativa = value;
                OnPropertyChanged("Serie_rectificativa");
            }
        }
        /// <summary>
        /// Nombre de la persona
        /// </summary>
        private string _Nombre_persona;
        /// <summary>
        /// Nombre de la persona
        /// </summary>
        public string Nombre_persona
        {
            get { return _Nombre_persona; }
            set
            {
                _Nombre_persona = value;
                OnPropertyChanged("Nombre_persona");
            }
        }
    }

}
