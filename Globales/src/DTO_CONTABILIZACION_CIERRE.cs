/*
 * Carries one DTO_CONTABILIZACION_CIERRE row: Terminal, Fk_cierre_caja, two timestamps, five
 * strings from Cuenta_contable_cliente to CC_Movs_caja_convertida, an Importe with its E_S string,
 * and the invoice series and number. Every property only reads or writes its own backing field, so
 * nothing is computed, looked up or checked on assignment.
 */
using System;
using Newtonsoft.Json;
namespace Globales
{

	public class DTO_CONTABILIZACION_CIERRE
	{
		/// <summary>
		/// Terminal is the only non-nullable member, so an unset value reads as 0 rather than null.
		/// </summary>
		private short _Terminal;
		private Nullable<Guid> _Fk_cierre_caja;
		/// <summary>
		/// Fecha_cierre and Fecha_hora are stored independently; nothing here requires them to
		/// match or to be in any order.
		/// </summary>
		private Nullable<DateTime> _Fecha_cierre;
		private Nullable<DateTime> _Fecha_hora;
		private string _Cuenta_contable_cliente;
		private string _CC_Contrapartida_contable_cobros;
		/// <summary>
		/// Sufijo_cc_cierre_caja and the two _convertida strings are stored as given; nothing in
		/// this class builds the converted values from the suffix.
		/// </summary>
		private string _Sufijo_cc_cierre_caja;
		private string _Contrapartida_convertida;
		private string _CC_Movs_caja_convertida;
		private Nullable<decimal> _Importe;
		/// <summary>
		/// E_S accepts any string, including null; no set of allowed values is enforced here.
		/// </summary>
		private string _E_S;
		private string _Serie_factura;
		private Nullable<long> _Numero_factura;
		/// <summary>
		/// A nullable flag, so null stays distinct from false and readers must decide how to treat
		/// it.
		/// </summary>
		private Nullable<bool> _Serie_sin_factura_resumen;
		public short Terminal
		{
			get
			{
				return _Terminal;
			}
			set
			{
				_Terminal = value;
			}
		}
		public Nullable<Guid> Fk_cierre_caja
		{
			get
			{
				return _Fk_cierre_caja;
			}
			set
			{
				_Fk_cierre_caja = value;
			}
		}
		public Nullable<DateTime> Fecha_cierre
		{
			get
			{
				return _Fecha_cierre;
			}
			set
			{
				_Fecha_cierre = value;
			}
		}
		public Nullable<DateTime> Fecha_hora
		{
			get
			{
				return _Fecha_hora;
			}
			set
			{
				_Fecha_hora = value;
			}
		}
		public string Cuenta_contable_cliente
		{
			get
			{
				return _Cuenta_contable_cliente;
			}
			set
			{
				_Cuenta_contable_cliente = value;
			}
		}
		public string CC_Contrapartida_contable_cobros
		{
			get
			{
				return _CC_Contrapartida_contable_cobros;
			}
			set
			{
				_CC_Contrapartida_contable_cobros = value;
			}
		}
		public string Sufijo_cc_cierre_caja
		{
			get
			{
				return _Sufijo_cc_cierre_caja;
			}
			set
			{
				_Sufijo_cc_cierre_caja = value;
			}
		}
		public string Contrapartida_convertida
		{
			get
			{
				return _Contrapartida_convertida;
			}
			set
			{
				_Contrapartida_convertida = value;
			}
		}
		public string CC_Movs_caja_convertida
		{
			get
			{
				return _CC_Movs_caja_convertida;
			}
			set
			{
				_CC_Movs_caja_convertida = value;
			}
		}
		public Nullable<decimal> Importe
		{
			get
			{
				return _Importe;
			}
			set
			{
				_Importe = value;
			}
		}
		public string E_S
		{
			get
			{
				return _E_S;
			}
			set
			{
				_E_S = value;
			}
		}
		public string Serie_factura
		{
			get
			{
				return _Serie_factura;
			}
			set
			{
				_Serie_factura = value;
			}
		}
		public Nullable<long> Numero_factura
		{
			get
			{
				return _Numero_factura;
			}
			set
			{
				_Numero_factura = value;
			}
		}
		public Nullable<bool> Serie_sin_factura_resumen
		{
			get
			{
				return _Serie_sin_factura_resumen;
			}
			set
			{
				_Serie_sin_factura_resumen = value;
			}
		}
	}
}
