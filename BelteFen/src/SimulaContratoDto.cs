/*
 * Groups four separate transfer shapes. DTO_Docs_firmar holds keys, descriptions and two optional
 * Guid ids, and derives Estado and Firmado from whether Id_doc_firmado has a value. DescuentosDTO
 * holds two numbered sets of nullable values. DTO_Generar_otra_empresa collects mostly optional
 * parameters, and V_NecesidadesProdCompras extends V_NecesidadesDto with two nullable quantities.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class DTO_Docs_firmar
    {
        /// <summary>
        /// List_personas is not initialized, so it stays null until it is set.
        /// </summary>
        public DTO_Docs_firmar() { }

        public List<string> List_personas { get; set; }

        public bool Cosechas { get; set; }

        public DateTime? FechaFiltro { get; set; }

        public DateTime? Fecha_firma { get; set; }
        public int? Fk_seccion { get; set; }
        public string Desc_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public string Desc_campaña { get; set; }
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public string Fk_persona { get; set; }
        public string Desc_persona { get; set; }
        public Guid? Id_doc_firmar { get; set; }
        public Guid? Id_doc_firmado { get; set; }
        public string Desc_documento { get; set; }
        /// <summary>
        /// Depends only on Id_doc_firmado: any value gives "Firmado" and null gives "Pendiente".
        /// Id_doc_firmar is not consulted.
        /// </summary>
        public string Estado
        {
            get
            {
                if (Id_doc_firmado.HasValue)
                {
                    return "Firmado";
                }
                return "Pendiente";
            }
        }
        /// <summary>
        /// True exactly when Estado is "Firmado", since both test the same property.
        /// </summary>
        public bool Firmado
        {
            get
            {
                if (Id_doc_firmado.HasValue)
                {
                    return true;
                }
                return false;
            }
        }
        public string Nombre_rpt { get; set; }
    }

    public class DescuentosDTO
    {
        public Guid Id { get; set; }
        public byte? Tipo_dto1 { get; set; }
        public decimal? Valor_dto1 { get; set; }
        public decimal? Importe_dto1 { get; set; }
        public byte? Aplicacion_dto2 { get; set; }
        public byte? Tipo_dto2 { get; set; }
        public decimal? Valor_dto2 { get; set; }
        public decimal? Importe_dto2 { get; set; }
        public string Descripcion_dto1 { get; set; }
        public string Descripcion_dto2 { get; set; }
    }

    public class DTO_Generar_otra_empresa
    {
        public int? Centro { get; set; }
        public int? Empresa { get; set; }
        public int? Seccion { get; set; }
        public int? Campaña { get; set; }
        public string SerieAlbCosecha { get; set; }
        public string SerieLiquidacion { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public string BBDDest { get; set; }
        public string AlmacenDestino { get; set; }
        /// <summary>
        /// MantenerAlmacenOrigen and RepetirChecked are plain bool and default to false, while the
        /// two Generar switches are nullable.
        /// </summary>
        public bool MantenerAlmacenOrigen { get; set; }
        public bool? GenerarAlbCosecha { get; set; }
        public bool? GenerarLiquidacion { get; set; }
        public bool RepetirChecked { get; set; }
        public string SerieAlbSalida { get; set; }
        public string CodigoClienteAlbSalida { get; set; }
        public DateTime? FechaAlbaranSalida { get; set; }
    }
    /// <summary>
    /// Instances can be passed wherever a V_NecesidadesDto is expected.
    /// </summary>
    public class V_NecesidadesProdCompras : V_NecesidadesDto
    {
        public decimal? Cantidad_virtual_futura_TC { get; set; }
        public decimal? Cantidad_estoc_TC { get; set; }
    }
}
