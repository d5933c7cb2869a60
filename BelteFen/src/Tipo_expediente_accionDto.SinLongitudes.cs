/*
 * Fk_accion and Fk_tipo_expediente_tarea_seccion are non-nullable and read as 0 and the Guid
 * default until set. Only Orden_accion and Orden_texto can be null.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
	public  class Tipo_expediente_accionDto
	{

		public long Fk_accion { get; set; }
		public short? Orden_accion { get; set; }
		public string Orden_texto { get; set; }
		public Guid Fk_tipo_expediente_tarea_seccion { get; set; }


	}

}
