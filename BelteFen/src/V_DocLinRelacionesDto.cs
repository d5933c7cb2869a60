using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	/// <summary>
	/// 
	/// Tipo: TV - Necesaria abrir tabla: true
	/// </summary>
	public class V_DocLinRelacionesDto
	{
		/// <summary>
		/// UniqueIdentifier (Optional)
		/// </summary>
		public Guid? Id_linea{get;set;}
		/// <summary>
		/// Int (Optional)
		/// </summary>
		public int? Num_relaciones{get;set;}
		/// <summary>
		/// Varchar (length: 4000)
		/// </summary>
		[StringLength(4000)]
		public String Doc_relacionado{get;set;}
		/// <summary>
		/// Varchar (length: 4000)
		/// </summary>
		[StringLength(4000)]
		public String Doc_rel_origen{get;set;}
		/// <summary>
		/// Varchar (length: 4000)
		/// </summary>
		[StringLength(4000)]
		public String Doc_rel_destino{get;set;}

	}
}
