/*
 * Holds one Empresa, Campaña and Articulo combination with their descriptions, a Socio flag, a
 * Clasificacion_ECO code and an Importe_base. Most properties are plain accessors; the exception
 * is Clasificacion_ECO, whose setter also fills Desc_clasif_ECO from
 * EnumColecciones.colClasificacionECO.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
namespace Globales
{
	public class DTO_Campaña_socio_articulo_importe
	{
		private Nullable<int> _Empresa;
		private string _Desc_empresa;
		private Nullable<bool> _Socio;
		private Nullable<byte> _Clasificacion_ECO;
		private Nullable<int> _Campaña;
		private string _Desc_campaña;
		private string _Articulo;
		private string _Desc_articulo;
		private Nullable<decimal> _Importe_base;
		public Nullable<int> Empresa
		{
			get
			{
				return _Empresa;
			}
			set
			{
				_Empresa = value;
			}
		}
		public string Desc_empresa
		{
			get
			{
				return _Desc_empresa;
			}
			set
			{
				_Desc_empresa = value;
			}
		}
		public Nullable<bool> Socio
		{
			get
			{
				return _Socio;
			}
			set
			{
				_Socio = value;
			}
		}
		public Nullable<byte> Clasificacion_ECO
		{
			get
			{
				return _Clasificacion_ECO;
			}
			set
			{
				_Clasificacion_ECO = value;
				// Takes the Descripcion of the first entry whose byteCodigo equals the new code;
				// with no match, ?. yields null. Setting Desc_clasif_ECO afterwards overwrites
				// this, and setting Clasificacion_ECO again replaces it.
				Desc_clasif_ECO =  EnumColecciones.colClasificacionECO.FirstOrDefault(x => x.byteCodigo == Clasificacion_ECO)?.Descripcion;
			}
		}
		public string Desc_clasif_ECO { get; set; }
		public Nullable<int> Campaña
		{
			get
			{
				return _Campaña;
			}
			set
			{
				_Campaña = value;
			}
		}
		public string Desc_campaña
		{
			get
			{
				return _Desc_campaña;
			}
			set
			{
				_Desc_campaña = value;
			}
		}
		public string Articulo
		{
			get
			{
				return _Articulo;
			}
			set
			{
				_Articulo = value;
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
	}
}
