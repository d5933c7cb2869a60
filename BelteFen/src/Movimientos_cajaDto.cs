/*
 * Holds one record's values behind properties that write through the inherited SetField, plus a
 * read-only Estado string computed from the Contabilizado and En_cierre flags. Those two setters
 * check SetField's bool result and then call OnPropertyChanged with "Estado", because Estado has
 * no setter or field of its own to announce its change. The other setters ignore that result.
 */
using System;


using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Movimientos_cajaDto : DtoBase
    {

		private long _Codigo;

		private short _Terminal;

		/// <summary>
		/// Fecha is not Nullable, so an unassigned instance holds DateTime.MinValue rather than
		/// null.
		/// </summary>
		private System.DateTime _Fecha;

		private string _E_S;

		private Nullable<decimal> _Importe;

		private Nullable<bool> _Cerrado_TPV;

		private Nullable<System.Guid> _Fk_cierre_caja;

		private string _Serie_factura;

		private Nullable<long> _Numero_factura;

		private string _Concepto;

		private string _Usuario;

		private Nullable<System.DateTime> _Fecha_real;

		private string _Fk_cc_contrapartida_contable;

		private Nullable<int> _Fk_forma_pago;

		private Nullable<System.Guid> _Fk_vencimiento;

		private bool _Tpv;

		private bool _En_cierre;

		private bool _Contabilizado;

		private string _Forma_pago_descripcion;

		private string _Vencimiento_descripcion;


        public long Codigo
        {
            get { return _Codigo; }
            set
            {
                SetField(ref _Codigo, value);
            }
        }

        public short Terminal
        {
            get { return _Terminal; }
            set
            {
                SetField(ref _Terminal, value);
            }
        }

        public System.DateTime Fecha
        {
            get { return _Fecha; }
            set
            {
                SetField(ref _Fecha, value);
            }
        }

        /// <summary>
        /// One character at most under validation; the setter still accepts longer strings.
        /// </summary>
        [StringLength(1)]
        public string E_S
        {
            get { return _E_S; }
            set
            {
                SetField(ref _E_S, value);
            }
        }

        public Nullable<decimal> Importe
        {
            get { return _Importe; }
            set
            {
                SetField(ref _Importe, value);
            }
        }

        public Nullable<bool> Cerrado_TPV
        {
            get { return _Cerrado_TPV; }
            set
            {
                SetField(ref _Cerrado_TPV, value);
            }
        }

        public Nullable<System.Guid> Fk_cierre_caja
        {
            get { return _Fk_cierre_caja; }
            set
            {
                SetField(ref _Fk_cierre_caja, value);
            }
        }

        [StringLength(4)]
        public string Serie_factura
        {
            get { return _Serie_factura; }
            set
            {
                SetField(ref _Serie_factura, value);
            }
        }

        public Nullable<long> Numero_factura
        {
            get { return _Numero_factura; }
            set
            {
                SetField(ref _Numero_factura, value);
            }
        }

        [StringLength(100)]
        public string Concepto
        {
            get { return _Concepto; }
            set
            {
                SetField(ref _Concepto, value);
            }
        }

        [StringLength(50)]
        public string Usuario
        {
            get { return _Usuario; }
            set
            {
                SetField(ref _Usuario, value);
            }
        }

        public Nullable<System.DateTime> Fecha_real
        {
            get { return _Fecha_real; }
            set
            {
                SetField(ref _Fecha_real, value);
            }
        }

        [StringLength(12)]
        public string Fk_cc_contrapartida_contable
        {
            get { return _Fk_cc_contrapartida_contable; }
            set
            {
                SetField(ref _Fk_cc_contrapartida_contable, value);
            }
        }

        public Nullable<int> Fk_forma_pago
        {
            get { return _Fk_forma_pago; }
            set
            {
                SetField(ref _Fk_forma_pago, value);
            }
        }

        public Nullable<System.Guid> Fk_vencimiento
        {
            get { return _Fk_vencimiento; }
            set
            {
                SetField(ref _Fk_vencimiento, value);
            }
        }

        public bool Tpv
        {
            get { return _Tpv; }
            set
            {
                SetField(ref _Tpv, value);
            }
        }

        public bool En_cierre
        {
            get { return _En_cierre; }
            set
            {
                // Estado depends on this flag, so OnPropertyChanged for "Estado" runs only when
                // SetField returns true. Without it, anything watching Estado would keep a stale
                // value.
                if (SetField(ref _En_cierre, value))
                {
                    OnPropertyChanged("Estado");
                }
            }
        }

        public bool Contabilizado
        {
            get { return _Contabilizado; }
            set
            {
                // The same notification as in En_cierre; Contabilizado takes precedence in Estado,
                // so it must also announce the change.
                if (SetField(ref _Contabilizado, value))
                {
                    OnPropertyChanged("Estado");
                }
            }
        }

        /// <summary>
        /// Forma_pago_descripcion and Vencimiento_descripcion carry no length limit and are not
        /// linked to Fk_forma_pago or Fk_vencimiento by any code here.
        /// </summary>
        public string Forma_pago_descripcion
        {
            get { return _Forma_pago_descripcion; }
            set
            {
                SetField(ref _Forma_pago_descripcion, value);
            }
        }

        public string Vencimiento_descripcion
        {
            get { return _Vencimiento_descripcion; }
            set
            {
                SetField(ref _Vencimiento_descripcion, value);
            }
        }

        /// <summary>
        /// Computed on every read from two flags; it has no backing field and no setter.
        /// </summary>
        public string Estado
        {
            get
            {
                // Contabilizado is checked first. With both flags true the result is
                // "Contabilizado", with only En_cierre true it is "En cierre", and with both false
                // it is "Abierto".
                return (Contabilizado ? "Contabilizado" : (En_cierre ? "En cierre" : "Abierto"));
            }
           
        }

    }
}
