/*
 * Plain data carriers for an import request: a request object holds run options, a user name, a
 * flag and a list of line objects, and each line holds one row's values as text, decimal and
 * integer fields. A separate mapping object pairs a field name with a source, which is either a
 * column name or a fixed value. None of these types contain logic.
 */
using System.Collections.Generic;
namespace BelteFen
{
    public class ImportarFincasReaRequestDto
    {
        public int ModoActualizacion { get; set; }
        public string Tipo_seccion { get; set; }
        public int Plantilla_conversion { get; set; }
        public string Usuario { get; set; }
        public bool DarBajaFincasAusentes { get; set; }
        /// <summary>
        /// Lines is not initialised, so it stays null until a caller assigns a list.
        /// </summary>
        public List<ImportarFincasReaLineaDto> Lineas { get; set; }
    }
    public class ImportarFincasReaLineaDto
    {
        public int FilaExcel { get; set; }
        public string CodigoRea { get; set; }
        public string Nif { get; set; }
        public string CodigoProvincia { get; set; }
        public string DescripProvincia { get; set; }
        public string CodigoMunicipio { get; set; }
        public string DescripMunicipio { get; set; }
        public string Agregado { get; set; }
        public string Zona { get; set; }
        public string Poligono { get; set; }
        public string Parcela { get; set; }
        public string Recinto { get; set; }
        public string CodigoProducto { get; set; }
        public string TipoSeccion { get; set; }
        public string DescripProducto { get; set; }
        public string CodigoVariedad { get; set; }
        public string DescripVariedad { get; set; }
        /// <summary>
        /// The nullable numeric fields let an empty cell stay null instead of becoming zero.
        /// </summary>
        public decimal? SuperficieDeclarada { get; set; }
        public string SistemaExplotacion { get; set; }
        public int? NumAlmendros { get; set; }
        public int? NumAvellanos { get; set; }
        public int? NumAlgarrobos { get; set; }
        public int? NumPistachos { get; set; }
        public int? NumNogales { get; set; }
        public int? NumCastanos { get; set; }
        public int? NumTotalArboles { get; set; }
        public string AñoPlantacion { get; set; }
        public string AñoPlantacionAntes2010 { get; set; }
    }
    public class ImporterMappingDto
    {
        public string FieldName { get; set; } = "";
        /// <summary>
        /// Source defaults to "excel", and FieldName defaults to an empty string, never null.
        /// </summary>
        public string Source { get; set; } = "excel";
        public string ExcelColumn { get; set; }
        public string FixedValue { get; set; }
    }
}
