/*
 * Supplies the data and report path for purchase-delivery box labels through IImpresionBehavior.
 * The dictionary carries only a data source, so GetDatos reads nothing else. The report path comes
 * from general parameters rather than from the caller.
 */
using System.Collections.Generic;
using System.Linq;
using Globales;
using System;
using System.IO;

namespace Aplicacion.Views.Impresion
{
    internal class ImpresionEtiquetasCompraBehavior : IImpresionBehavior
    {
        public object DataSource { get; set; }
        /// <summary>
        /// The path is worked out again on every read. It defaults to Listados\EtiquetasCaja.rpt.
        /// If rpt_etiquetas_bulto_alb_compra names a file that exists under Listados, that file is
        /// used instead. Any exception, such as a null ParametrosGenerales, is swallowed and the
        /// default path is kept.
        /// </summary>
        public string NombreInforme
        {
            get
            {
                var nombre = Funciones.PathAplicacion() + @"Listados\EtiquetasCaja.rpt";
                try
                {
                    if (!string.IsNullOrWhiteSpace(OAS.ParametrosGenerales.rpt_etiquetas_bulto_alb_compra) && File.Exists(Funciones.PathAplicacion() + @"Listados\" + OAS.ParametrosGenerales.rpt_etiquetas_bulto_alb_compra))
                    {
                        nombre = Funciones.PathAplicacion() + @"Listados\" + OAS.ParametrosGenerales.rpt_etiquetas_bulto_alb_compra;
                    }
                }
                catch (Exception)
                {
                }

                return nombre;
            }
        }
        public string NamePDF { get; private set; }
        protected TipoFormatoEtiquetaPaletEnum Tipo { get; set; }

        public const string __KEY_DATASOURCE = "KEY_DATASOURCE";
        public const string __KEY_TIPO_INFORME = "TIPO_INFORME";

        public readonly string NombrePdf = "Etiquetas";

        private Dictionary<string, object> DictDatos;

        /// <summary>
        /// Returns null when data is not a dictionary or has no data source key.
        /// </summary>
        public object GetDatos(object data)
        {
            DictDatos = data as Dictionary<string, object>;

            if (DictDatos is Dictionary<string, object> && DictDatos.Keys.Contains(ImpresionEtiquetasCompraBehavior.__KEY_DATASOURCE))
                {
                    return DictDatos[ImpresionEtiquetasCompraBehavior.__KEY_DATASOURCE];
                }

            return null;
        }

        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            DictDatos = data as Dictionary<string, object>;
            // A null ParametrosGenerales gives an empty company name instead of throwing.
            loader.AddParameter("Emp_nombre", OAS.ParametrosGenerales != null ? OAS.ParametrosGenerales.Descripcion : string.Empty);
        }

        /// <summary>
        /// Builds the one-key dictionary that GetDatos expects.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(object datasource)
        {
            return new Dictionary<string, object> {
                { ImpresionEtiquetasCompraBehavior.__KEY_DATASOURCE, datasource },
            };
        }
    }
}
