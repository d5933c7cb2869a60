using System.Data;
using BelteFen;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Impresión de las retenciones de IRPF: el certificado de retenciones de cada persona para un
    /// periodo (informe CertificadoRetencionesIRPF.rpt con los datos de Retenciones del servicio de
    /// impresión), exportado a PDF.
    /// </summary>
    public class ImpresionRetenciones
    {
        public const string INFORME_CERTIFICADO = "CertificadoRetencionesIRPF.rpt";

        /// <summary>
        /// Las fórmulas del informe de certificados de retenciones (IRC) que el informe de cosechas
        /// guarda y el generador de certificados de renta pasa al extracto del certificado. Ningún
        /// llamador lee aún ninguna fórmula.
        /// </summary>
        public class formulasInformeCertificadosIRC
        {
        }

        /// <summary>
        /// Exporta a PDF en <paramref name="carpeta"/> (con el nombre <paramref name="nombreSinExtension"/>)
        /// el certificado de retenciones de las condiciones. Devuelve la ruta del PDF, o null (con el
        /// mensaje) si no hay retenciones o no se encuentra el informe.
        /// </summary>
        public string CertificadoRetencionesExtract(FacturacionCondicion condicion, string carpeta, string nombreSinExtension, formulasInformeCertificadosIRC formulas)
        {
            DataSet ds = OAS.Uow.Impresion.GetDataSetRetenciones(condicion);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No hay retenciones de " + string.Join(", ", condicion.ListClientes)
                    + " entre " + condicion.FechaInicioString + " y " + condicion.FechaFinString + ".");
                return null;
            }
            var loader = new ReportLoader();
            if (!loader.OpenReport(Funciones.PathAplicacion() + @"Listados\" + INFORME_CERTIFICADO)) return null;
            loader.SetDataSource(ds);
            loader.CargaParametrosYFormulasGenericas();
            loader.RellenaParametrosSinValor();
            string path = Funciones.getPathCompletoPdfString(carpeta, nombreSinExtension);
            loader.ExtractTo(path);
            return path;
        }
    }
}
