/*
 * Extends DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_VARIEDAD with Fk_persona, NombreCompleto,
 * Identificacion, Centro, Desc_centro and Socio, so one instance carries every base field plus
 * these. Each added property is a plain accessor over its own field.
 */
using Newtonsoft.Json;
using System;
namespace Globales
{
	public class DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_PERSONA_VARIEDAD : DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_VARIEDAD
	{
		private string _Fk_persona;
		private string _NombreCompleto;
		private string _Identificacion;
		private Nullable<int> _Centro;
		private string _Desc_centro;
		/// <summary>
		/// Socio here is a plain bool, unlike the nullable Socio in
		/// DTO_Campaña_socio_articulo_importe, so an unset value reads as false.
		/// </summary>
		private bool _Socio;
		public string Fk_persona
		{
			get
			{
				return _Fk_persona;
			}
			set
			{
				_Fk_persona = value;
			}
		}
		public string NombreCompleto
		{
			get
			{
				return _NombreCompleto;
			}
			set
			{
				_NombreCompleto = value;
			}
		}
		public string Identificacion
		{
			get
			{
				return _Identificacion;
			}
			set
			{
				_Identificacion = value;
			}
		}
		public Nullable<int> Centro
		{
			get
			{
				return _Centro;
			}
			set
			{
				_Centro = value;
			}
		}
		public string Desc_centro
		{
			get
			{
				return _Desc_centro;
			}
			set
			{
				_Desc_centro = value;
			}
		}
		public bool Socio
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

	}

}
