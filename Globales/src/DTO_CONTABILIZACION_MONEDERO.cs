/*
 * Carries one DTO_CONTABILIZACION_MONEDERO row: Terminal, a Fecha_hora, Cuenta_contable_cliente
 * and Contrapartida_pagos with their Desc_ strings, an Importe, and SerieTipoDoc_origen,
 * SerieTipoMov_origen and NumeroMov_origen. Every property is a plain accessor over its own field.
 */
using System;
using Newtonsoft.Json;
namespace Globales
{

	public class DTO_CONTABILIZACION_MONEDERO
	{
		/// <summary>
		/// Non-nullable, so an unset Terminal reads as 0.
		/// </summary>
		private short _Terminal;
		private Nullable<DateTime> _Fecha_hora;
		private string _Cuenta_contable_cliente;
		private string _Contrapartida_pagos;
		private Nullable<decimal> _Importe;
		private string _SerieTipoDoc_origen;
		private string _SerieTipoMov_origen;
		private Nullable<long> _NumeroMov_origen;
		/// <summary>
		/// Both Desc_ strings are set directly, unlike Desc_clasif_ECO in
		/// DTO_Campaña_socio_articulo_importe, which a setter derives; changing an account string
		/// here leaves its description untouched.
		/// </summary>
		private string _Desc_contrapartida_pagos;
		private string _Desc_cc_cliente;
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
		public string Contrapartida_pagos
		{
			get
			{
				return _Contrapartida_pagos;
			}
			set
			{
				_Contrapartida_pagos = value;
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
		public string SerieTipoDoc_origen
		{
			get
			{
				return _SerieTipoDoc_origen;
			}
			set
			{
				_SerieTipoDoc_origen = value;
			}
		}
		public string SerieTipoMov_origen
		{
			get
			{
				return _SerieTipoMov_origen;
			}
			set
			{
				_SerieTipoMov_origen = value;
			}
		}
		public Nullable<long> NumeroMov_origen
		{
			get
			{
				return _NumeroMov_origen;
			}
			set
			{
				_NumeroMov_origen = value;
			}
		}
		public string Desc_contrapartida_pagos
		{
			get
			{
				return _Desc_contrapartida_pagos;
			}
			set
			{
				_Desc_contrapartida_pagos = value;
			}
		}
		public string Desc_cc_cliente
		{
			get
			{
				return _Desc_cc_cliente;
			}
			set
			{
				_Desc_cc_cliente = value;
			}
		}
	}
}
