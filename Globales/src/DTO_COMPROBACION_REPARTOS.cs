/*
 * Holds one reparto row keyed by Serie, Numero, _Id and Linea, with Fk_cuenta_contable, the
 * Reparto_obligatorio and Hay_reparto flags, and three amounts. Each property is a plain getter
 * and setter over a private field, with no validation or derived value. Every member except Serie
 * and Fk_cuenta_contable is a nullable value type, so an unset value reads as null rather than
 * zero or false.
 */
using System;
using Newtonsoft.Json;
namespace Globales
{
	public class DTO_COMPROBACION_REPARTOS
	{
		private string _Serie;
		private Nullable<long> _Numero;
		/// <summary>
		/// The naming is swapped here: the field is Id and its public property is _Id, so code that
		/// binds or serializes by property name must use _Id.
		/// </summary>
		private Nullable<Guid> Id;
		private Nullable<short> _Linea;
		private string _Fk_cuenta_contable;
		private Nullable<bool> _Reparto_obligatorio;
		/// <summary>
		/// Nothing ties these amounts to Importe_base or to the Hay_reparto flags; keeping them
		/// consistent is up to whoever fills the object.
		/// </summary>
		private Nullable<decimal> _ImporteRepartoSeccion;
		private Nullable<decimal> _ImporteRepartoProducto;
		private Nullable<decimal> _Importe_base;
		private Nullable<bool> _Hay_reparto_seccion;
		private Nullable<bool> _Hay_reparto_producto;

		public string Serie
		{
			get
			{
				return _Serie;
			}
			set
			{
				_Serie = value;
			}
		}
		public Nullable<long> Numero
		{
			get
			{
				return _Numero;
			}
			set
			{
				_Numero = value;
			}
		}
		public Nullable<Guid> _Id
		{
			get
			{
				return Id;
			}
			set
			{
				Id = value;
			}
		}
		public Nullable<short> Linea
		{
			get
			{
				return _Linea;
			}
			set
			{
				_Linea = value;
			}
		}
		public string Fk_cuenta_contable
		{
			get
			{
				return _Fk_cuenta_contable;
			}
			set
			{
				_Fk_cuenta_contable = value;
			}
		}
		public Nullable<bool> Reparto_obligatorio
		{
			get
			{
				return _Reparto_obligatorio;
			}
			set
			{
				_Reparto_obligatorio = value;
			}
		}
		public Nullable<decimal> ImporteRepartoSeccion
		{
			get
			{
				return _ImporteRepartoSeccion;
			}
			set
			{
				_ImporteRepartoSeccion = value;
			}
		}
		public Nullable<decimal> ImporteRepartoProducto
		{
			get
			{
				return _ImporteRepartoProducto;
			}
			set
			{
				_ImporteRepartoProducto = value;
			}
		}
		public Nullable<decimal> Importe_base
		{
			get
			{
				return _Importe_base;
			}
			set
			{
				_Importe_base = value;
			}
		}
		public Nullable<bool> Hay_reparto_seccion
		{
			get
			{
				return _Hay_reparto_seccion;
			}
			set
			{
				_Hay_reparto_seccion = value;
			}
		}
		public Nullable<bool> Hay_reparto_producto
		{
			get
			{
				return _Hay_reparto_producto;
			}
			set
			{
				_Hay_reparto_producto = value;
			}
		}
	}
}
