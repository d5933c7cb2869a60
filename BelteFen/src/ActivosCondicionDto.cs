/*
 * Collects the filter criteria for an asset query. These include asset, document-type,
 * movement-type and supplier lists, date ranges for the period, creation and disposal, and a
 * number range, and all are simple settable properties. Only ListActivos starts as an empty list.
 * ListaTiposDoc, ListaTiposMov and ListProveedores start null, so readers must check them before
 * enumerating.
 */
using System;
using System.Collections.Generic;


namespace BelteFen
{
    public class ActivosCondicionDto
    {
        public List<string> ListActivos { get; set; } = new List<string>();
        public byte? TipoGrupo { get; set; }
        public string Titulo { get; set; }
        public bool Detalle { get; set; }
        public int? DigitosCuenta { get; set; }
        public int Id { get; set; }
        public byte? TipoFiltroActivoListado { get; set; }
        public byte? TipoActivoEnum { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public DateTime? FechaAltaInicio { get; set; }
        public DateTime? FechaAltaFin { get; set; }
        public DateTime? FechaBajaInicio { get; set; }
        public DateTime? FechaBajaFin { get; set; }
        public List<string> ListaTiposDoc {get;set;}
        public List<string> ListaTiposMov { get; set; }
        /// <summary>
        /// NumeroDesde and NumeroHasta are nullable, so either end of the range can be left unset.
        /// </summary>
        public  long?    NumeroDesde      { get; set; }
        public  long?    NumeroHasta      { get; set; }
        public List<string> ListProveedores { get; set; }
    }
}
