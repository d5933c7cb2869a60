/*
 * Carries E_S, SerieTipoDoc, Fk_articulo, Lote, a nullable Cantidad, a Num_eti range and an
 * Id_cabecera Guid.
 */
using System;
using Newtonsoft.Json;

namespace Globales
{
	public class DTO_EntradasSalidasSellos
	{
		public string E_S { get; set; }

		public string SerieTipoDoc { get; set; }

		public string Fk_articulo { get; set; }

		public string Lote { get; set; }

		public decimal? Cantidad { get; set; }

		/// <summary>
		/// Nothing checks that Num_eti_desde stays at or below Num_eti_hasta.
		/// </summary>
		public long? Num_eti_desde { get; set; }

		public long? Num_eti_hasta { get; set; }

		public Guid? Id_cabecera { get; set; }
	}
}
