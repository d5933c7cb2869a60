/*
 * Holds one row keyed by Clase_liquidacion, Tipo_liquidacion, Fk_campaña, Mes, Semana and
 * Fk_articulo, with bruta and neta quantities, two Precio_medio values and a Rendimiento. Every
 * property is a plain accessor over its own backing field, so all figures arrive already computed
 * by whoever fills the object.
 */
using BelteFen;
using Newtonsoft.Json;
using System;
namespace Globales
{
	/// <summary>
	/// Base class of DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_PERSONA_VARIEDAD; none of its members are
	/// virtual, so the subclass only adds fields.
	/// </summary>
	public class DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_VARIEDAD
	{
		private Nullable<short> _Clase_liquidacion;
		private Nullable<short> _Tipo_liquidacion;
		/// <summary>
		/// Desc_tipo_liquidacion is not looked up from Tipo_liquidacion; both are set separately.
		/// </summary>
		private string _Desc_tipo_liquidacion;
		/// <summary>
		/// Mes and MesNombre are independent; changing Mes does not update MesNombre.
		/// </summary>
		private Nullable<int> _Mes;
		private Nullable<int> _Fk_campaña;
		private string _MesNombre;
		private Nullable<int> _Semana;
		private string _Fk_articulo;
		private string _Desc_articulo;
		private Nullable<decimal> _Cantidad_bruta;
		private Nullable<decimal> _Cantidad_neta;
		/// <summary>
		/// Both Precio_medio values are stored; nothing here divides by Cantidad_bruta or
		/// Cantidad_neta, so a zero quantity raises no error in this class.
		/// </summary>
		private Nullable<decimal> _Precio_medio_bruto;
		private Nullable<decimal> _Precio_medio_neto;
		/// <summary>
		/// Rendimiento is also stored rather than derived from the two quantities, so it can
		/// disagree with them if they are edited later.
		/// </summary>
		private Nullable<decimal> _Rendimiento;
		public Nullable<short> Clase_liquidacion
		{
			get
			{
				return _Clase_liquidacion;
			}
			set
			{
				_Clase_liquidacion = value;
			}
		}
		public Nullable<short> Tipo_liquidacion
		{
			get
			{
				return _Tipo_liquidacion;
			}
			set
			{
				_Tipo_liquidacion = value;
			}
		}
		public string Desc_tipo_liquidacion
		{
			get
			{
				return _Desc_tipo_liquidacion;
			}
			set
			{
				_Desc_tipo_liquidacion = value;
			}
		}
		public Nullable<int> Mes
		{
			get
			{
				return _Mes;
			}
			set
			{
				_Mes = value;
			}
		}
		public Nullable<int> Fk_campaña
		{
			get
			{
				return _Fk_campaña;
			}
			set
			{
				_Fk_campaña = value;
			}
		}
		public string MesNombre
		{
			get
			{
				return _MesNombre;
			}
			set
			{
				_MesNombre = value;
			}
		}
		public Nullable<int> Semana
		{
			get
			{
				return _Semana;
			}
			set
			{
				_Semana = value;
			}
		}
		public string Fk_articulo
		{
			get
			{
				return _Fk_articulo;
			}
			set
			{
				_Fk_articulo = value;
			}
		}
		public string Desc_articulo
		{
			get
			{
				return _Desc_articulo;
			}
			set
			{
				_Desc_articulo = value;
			}
		}
		public Nullable<decimal> Cantidad_bruta
		{
			get
			{
				return _Cantidad_bruta;
			}
			set
			{
				_Cantidad_bruta = value;
			}
		}
		public Nullable<decimal> Cantidad_neta
		{
			get
			{
				return _Cantidad_neta;
			}
			set
			{
				_Cantidad_neta = value;
			}
		}
		public Nullable<decimal> Precio_medio_bruto
		{
			get
			{
				return _Precio_medio_bruto;
			}
			set
			{
				_Precio_medio_bruto = value;
			}
		}
		public Nullable<decimal> Precio_medio_neto
		{
			get
			{
				return _Precio_medio_neto;
			}
			set
			{
				_Precio_medio_neto = value;
			}
		}
		public Nullable<decimal> Rendimiento
		{
			get
			{
				return _Rendimiento;
			}
			set
			{
				_Rendimiento = value;
			}
		}
	}
}
