using System;

namespace BelteFen
{
    /// <summary>
    /// Row for one sales invoice lot line. Id_lote is nullable while Id_linea is not, so a row may
    /// refer to a line that has no lot; Id_lote_o_linea is the non-nullable identifier for the row.
    /// </summary>
    public class V_FacVentaLineasLotesDto
    {
        public Guid Id_lote_o_linea { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public string Desc_color { get; set; }
        public decimal? Capacidad { get; set; }
        /// <summary>
        /// The property name contains a non-ASCII letter; the mapped column name must match it
        /// exactly.
        /// </summary>
        public int? Añada { get; set; }
        /// <summary>
        /// Lower-case name, unlike its neighbours; binding by convention uses this exact spelling.
        /// </summary>
        public string lote { get; set; }
        public decimal? Cantidad { get; set; }
        public string Desc_unidad { get; set; }
        public string Desc_marca { get; set; }
        public string Articulo { get; set; }//Mapeada en el FluentAPI
        public string Desc_articulo { get; set; }//Mapeada en el FluentAPI
        public Guid? Id_lote { get; set; }//Mapeada en el FluentAPI
        public Guid Id_linea { get; set; }//Mapeada en el FluentAPI
        public string Almacen { get; set; }//Mapeada en el FluentAPI
        public string Lote_etiqueta { get; set; }
        public string Desc_almacen { get; set; }
        
        public string Codigo_cliente { get; set; }
        public string NombreCompleto { get; set; }
        public string Tipo_identificacion { get; set; }
        public string Identificacion { get; set; }//Mapeada en el FluentAPI
        public string Representante1 { get; set; }

    }
}
