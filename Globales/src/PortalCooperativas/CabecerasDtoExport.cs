/*
 * Export data shapes. A CabeceraDtoExport owns a list of AlbLiqDtoExport entries, each entry owns
 * AlbLiqLinDtoExport lines, and each line owns AlbLiqLinParamDtoExport parameters. The classes
 * hold only auto-properties with no logic. Safata, Vector and Fecha_safata are nullable, and only
 * the header carries [Serializable].
 */
using System;
using System.Collections.Generic;

namespace Globales.PortalCooperativas
{
    [Serializable]
    public class CabeceraDtoExport
    {
        public string Codigo_cooperativa { get; set; }     
        public string Identificacion { get; set; }
        public string Tipo_seccion { get; set; }
        public List<AlbLiqDtoExport> ListAlbaranes { get; set; }
    }


    public class AlbLiqDtoExport
    {
        public DateTime Fecha { get; set; }
        public string Socio2_codigo { get; set; }
        public string SuReferencia { get; set; }
        public int? Safata { get; set; }
        public Int16? Vector { get; set; }
        public DateTime? Fecha_safata { get; set; }
        public List<AlbLiqLinDtoExport> ListLineas { get; set; }
    }

    public class AlbLiqLinDtoExport
    {
        public int Linea { get; set; }
        public string Fk_articulo { get; set; }       
        public decimal Cantidad_neta { get; set; }
        public List<AlbLiqLinParamDtoExport> ListParametros { get; set; }
    }

    public class AlbLiqLinParamDtoExport
    {
        public int Linea { get; set; }
        public int Parametro { get; set; }
        public string Valor { get; set; }
    }
}
