using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	/// <summary>
	/// 
	/// Tipo: TV - Necesaria abrir tabla: true
	/// </summary>
	public class V_EntidadesAsociadasDto
	{
		/// <summary>
		/// UniqueIdentifier (Optional)
		/// </summary>
		public Guid? Id{get;set;}
		/// <summary>
		/// Varchar (length: 15)
		/// </summary>
		[StringLength(15)]
		public String CodigoPersona{get;set;}
		/// <summary>
		/// Varchar (length: 403)
		/// </summary>
		[StringLength(403)]
		public String NombreCompletoPersona{get;set;}
		/// <summary>
		/// Varchar (length: 20)
		/// </summary>
		[StringLength(20)]
		public String TipoIdentificacionPersona{get;set;}
		/// <summary>
		/// Varchar (length: 20)
		/// </summary>
		[StringLength(20)]
		public String IdentificacionPersona{get;set;}
		/// <summary>
		/// Date (Optional)
		/// </summary>
		public DateTime? Fecha_alta{get;set;}
		/// <summary>
		/// Date (Optional)
		/// </summary>
		public DateTime? Fecha_baja{get;set;}
		/// <summary>
		/// Varchar (length: 15)
		/// </summary>
		[StringLength(15)]
		public String CodigoEntidad{get;set;}
		/// <summary>
		/// Varchar (length: 403)
		/// </summary>
		[StringLength(403)]
		public String NombreCompletoEntidad{get;set;}
		/// <summary>
		/// Varchar (length: 20)
		/// </summary>
		[StringLength(20)]
		public String TipoIdentificacionEntidad{get;set;}
		/// <summary>
		/// Varchar (length: 20)
		/// </summary>
		[StringLength(20)]
		public String IdentificacionEntidad{get;set;}
		/// <summary>
		/// NText (Optional)
		/// </summary>
		public String Notas{get;set;}
		/// <summary>
		/// Varchar (length: 1000)
		/// </summary>
		[StringLength(1000)]
		public String Motivo{get;set;}

	}
}
