using BelteFen;
using Aplicacion.Views.Impresion;
using Globales;
using System;
using System.Collections.Generic;
using System.IO;

namespace Aplicacion.Clases
{
    /// <summary>
    /// Generador de certificados de renta
    /// </summary>
    public class GeneradorCertificadosRenta : Aplicacion.Interfaces.IGeneradorDocumentos
    {
        /// <summary>
        /// Código del tipo de documento
        /// </summary>
        public string CodigoTipo
        {
            get { return "CR"; }
        }


        /// <summary>
        /// Descripción del tipo de documento
        /// </summary>
        public string DescripcionTipo
        {
            get
            {
                return "Certificados renta";
            }
        }

        /// <summary>
        /// Parámetros del informe
        /// </summary>
        public ImpresionRetenciones.formulasInformeCertificadosIRC Params { get; set; }


        /// <summary>
        /// Constructor
        /// </summary>
        public GeneradorCertificadosRenta()
        {
        }

        public void AsignaParametrosInforme(object aux)
        {
            // Any other type leaves Params null, and null then reaches the certificate extract
            // below.
            Params = aux as ImpresionRetenciones.formulasInformeCertificadosIRC;
        }

        /// <summary>
        /// Generar fichero a partir de un documento
        /// </summary>
        public string GenerarFicherodoc(SerieNumeroRespDto documento)
        {
            // This type has no per-document file; this overload always throws.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Generar fichero a partir de un documento
        /// </summary>
        public string GenerarFicherodoc(string cliente, DateTime fecha_inicio, DateTime fecha_fin)
        {
            // Certificates are built per member over a date range, not per series and number.
            var imprimirInformeRetencionesIRPF = new ImpresionRetenciones();
            var filtro = new FacturacionCondicion();
            filtro.FechaInicio = fecha_inicio;
            filtro.FechaFin = fecha_fin;
            // The filter always holds exactly this one member.
            filtro.ListClientes = new List<string> { cliente };

            var carpetaTemporal = Path.GetTempPath();
            return imprimirInformeRetencionesIRPF.CertificadoRetencionesExtract(filtro, carpetaTemporal, DateTime.Now.ToString("yyyyMMddHHmmss"), Params);
        }

        /// <summary>
        /// Actualizar la generación de fichero de un documento
        /// </summary>
        public string ActualizarFicheroDoc(SerieNumeroRespDto documento, int id_buzon)
        {
            // No record is linked to the mailbox entry for this type, so this always reports
            // success.
            return "";
        }

        /// <summary>
        /// Obtener listado de documentos a enviar
        /// </summary>
        public List<SerieNumeroRespDto> ObtenerDocumentos(int TipoProcesoGeneracion, string[] Series, DateTime? FechaDesde = null, DateTime? FechaHasta = null,
            int? NumDesde = null, int? NumHasta = null, List<string> personas = null, bool Sobreescribir = false, bool IncluirBasesConIrpfCero = false)
        {
            // Only the dates, the member list and the zero-withholding flag are used; Series, the
            // number range and Sobreescribir are ignored.
            FiltroGetListSerieNumeroByCondicionDto filtro = new FiltroGetListSerieNumeroByCondicionDto()
            {
                FechaInicio = FechaDesde,
                FechaFin = FechaHasta,
                ListClientes = personas,
                AuxBool = IncluirBasesConIrpfCero,
            };
            return OAS.Uow.V_RetencionesCompras.GetPersonasDiarioRetenciones(filtro);
        }
    }
}
