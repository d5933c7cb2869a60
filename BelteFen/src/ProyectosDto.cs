/*
 * Data carriers for projects: a full project that extends ProyectoDto with lists of articles and
 * people, a code-and-description short form, and two flat row shapes with amount and hour figures.
 * None of these types has behaviour, so derived figures such as differences, percentages and
 * per-hour prices are stored as given and never computed here.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class ProyectoFullDto : ProyectoDto
    {
        /// <summary>
        /// The initializers give a new instance empty, non-null lists, but the public setters still
        /// allow null to be assigned.
        /// </summary>
        public List<Proyectos_articulosDto> Proyectos_articulos { get; set; } = new List<Proyectos_articulosDto>();
        public List<Proyectos_personasDto> Proyectos_personas { get; set; } = new List<Proyectos_personasDto>();
    }
    public class ProyectoShortDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }

    public class DTO_ProyectosClientesHorasEstadosDto
    {
        public string Fk_proyecto { get; set; }
        public string Desc_proyecto { get; set; }
        public string Fk_cliente { get; set; }
        public string Nombre_cliente { get; set; }
        public string Desc_estado { get; set; }
        public decimal? Valoracion_importe { get; set; } //IMPORTE PRESUPUESTO
        public decimal? Importe_acumulado { get; set; } //IMPORTE ALBARAN
        /// <summary>
        /// The Diferencia_ and Pc_desviacion_ values and Precio_hora_efectivo are set directly, and
        /// nothing keeps them consistent with the budget and accumulated figures.
        /// </summary>
        public decimal? Diferencia_importe { get; set; }
        public decimal? Pc_desviacion_importe { get; set; }
        public decimal? Valoracion_horas { get; set; } //HORAS PRESUPUESTO
        public decimal? Horas_acumulado { get; set; } //HORAS ALBARAN
        public decimal? Diferencia_horas { get; set; }
        public decimal? Pc_desviacion_horas { get; set; }
        public decimal? Precio_hora_efectivo { get; set; }
        public int? Fk_grupo_persona { get; set; }
        public string Desc_grupo_persona { get; set; }
    }
    public class DTO_ProyectosInfoAñoMesClienteDto
    {
        /// <summary>
        /// Año and Mes are plain ints with no range check, so values such as 0 or 13 are accepted.
        /// </summary>
        public int Año { get; set; }
        public int Mes { get; set; }
        public string Fk_cliente { get; set; }
        public string NombreCompleto { get; set; }
        /// <summary>
        /// HorasNoFact is the only non-nullable decimal in this class, so it reads 0 when unset
        /// while the other figures read null.
        /// </summary>
        public decimal HorasNoFact { get; set; }
        public decimal? HorasFact { get; set; }
        public decimal? TotalHoras { get; set; }
        public decimal? CantFactura { get; set; }
        public decimal? DifHorasFact { get; set; }
        public decimal? ImporteFacturado { get; set; }
        public decimal? PrecioHoraFacturada { get; set; }
        public decimal? PrecioHoraTotal { get; set; }
    }
}
