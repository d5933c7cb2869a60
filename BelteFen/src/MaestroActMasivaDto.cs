/*
 * Defines request bodies for bulk updates over lists of codes: set or clear one column, assign a
 * group, assign a tax with optional units, build account values from a prefix and digit count, and
 * attach a message for a date range. Each carries its own Codigos list, initialised empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class MaestroActMasivaPeticionDto
    {
        public TablaMaestroActMasiva Tabla { get; set; }

        /// <summary>
        /// Defaults to empty, not null, so an unset request names no column.
        /// </summary>
        public string Columna { get; set; } = "";

        /// <summary>Valor a asignar a la columna.</summary>
        public string? Valor { get; set; }

        public bool Vaciar { get; set; }

        public List<string> Codigos { get; set; } = new();
    }

    public class MaestroActMasivaGrupoDto
    {
        public TablaMaestroActMasiva Tabla { get; set; }

        public int CodigoGrupo { get; set; }

        public bool GrupoArticulo { get; set; }

        public List<string> Codigos { get; set; } = new();
    }

    public class MaestroActMasivaImpuestoDto
    {
        public short CodigoImpuesto { get; set; }

        public decimal? Unidades { get; set; }

        public List<string> Codigos { get; set; } = new();
    }

    public class MaestroActMasivaCuentasDto
    {
        public string Columna { get; set; } = "";

        public string Prefijo { get; set; } = "";

        /// <summary>
        /// An int with no range checks on this type; 0 or negative values are not rejected here.
        /// </summary>
        public int Digitos { get; set; }

        public bool SobrescribirExistentes { get; set; }

        public List<string> Codigos { get; set; } = new();
    }

    public class MaestroActMasivaMensajeDto
    {
        public string CodigoMensaje { get; set; } = "";

        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }

        public string? SerieTipoDoc { get; set; }

        public List<string> Codigos { get; set; } = new();
    }
}
