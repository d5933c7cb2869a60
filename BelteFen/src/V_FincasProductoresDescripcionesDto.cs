/*
 * Holds one farm row with its location and tax-parcel data, plus the linked people's codes, names
 * and identifiers as single strings, and builds a display label from four of the fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_FincasProductoresDescripcionesDto
    {
		public Guid? Id_auto { get; set; }
		
		public int Codigo { get; set; }
		
		[StringLength(20)]
		public string Id_finca { get; set; }
		
		[StringLength(100)]
		public string Descripcion { get; set; }

		[StringLength(100)]
		public string Paraje { get; set; }
		
		public DateTime? Fecha_baja { get; set; }
		
		[StringLength(10)]
		public string Codigo_postal { get; set; }
		
		[StringLength(100)]
		public string DescMunicipio { get; set; }
		
		[StringLength(2)]
		public string Tipo_seccion { get; set; }
		
		[StringLength(50)]
		public string Desc_tipo_seccion { get; set; }
		
		[StringLength(10)]
		public string Poligono { get; set; }
		
		[StringLength(10)]
		public string Parcela { get; set; }
		
		/// <summary>
		/// Built by joining strings on each read. Id_finca "F01", Descripcion "Huerta", Poligono
		/// "7" and Parcela "12" give "F01-Huerta  Pol:7  Parc:12". A null part becomes empty text,
		/// leaving the separators in place.
		/// </summary>
		public string DisplayValue
		{
			get
			{
				return Id_finca + "-" + Descripcion + "  Pol:" + Poligono + "  Parc:" + Parcela;
			}
		}
		
		public byte Estado { get; set; }
		
		public string Codigos_persona { get; set; }
		
		public string Nombres_persona { get; set; }
		
		public string Identificadores_persona { get; set; }
    }
}
