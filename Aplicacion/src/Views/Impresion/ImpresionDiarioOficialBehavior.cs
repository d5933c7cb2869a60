/*
 * Prints the official journal from a data source the caller has already built. GetDictionary packs
 * that data source with dates already formatted as strings and an observations text. GetDatos
 * stores the dictionary and hands the data source back unchanged. SetDatosEspecificos then reads
 * the stored dictionary, so it only works after GetDatos.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Views.Impresion
{
    class ImpresionDiarioOficialBehavior : IImpresionBehavior
    {
        public const string __NOMBRE_PDF = "DiarioOficial";

        private Dictionary<string, object> DictDatos;

        /// <summary>
        /// These key texts have no leading underscores, so they differ from the keys of the other
        /// report behaviors.
        /// </summary>
        public const string __KEY_FECHA_INICIO = "KEY_FECHA_INICIO";
        public const string __KEY_FECHA_FIN = "KEY_FECHA_FIN";
        public const string __KEY_OBSERVACIONES = "KEY_OBSERVACIONES";
        public const string __KEY_DATASOURCE = "KEY_DATASOURCE";

        #region Interfaz Implementacion

        public object DataSource { get; set; }

        public string NombreInforme
        {
            get
            {
                return Globales.Funciones.PathAplicacion() + @"Listados\DiarioOficial.rpt";
            }
        }

        public string NamePDF
        {
            get
            {
                return __NOMBRE_PDF;
            }
        }

        #endregion

        public object GetDatos(object data)
        {
            // Any input that is not a string-keyed dictionary leaves DictDatos null and returns
            // null.
            DictDatos = data as Dictionary<string, object>;
            if (DictDatos != null && DictDatos.Keys.Contains(__KEY_DATASOURCE))
                return DictDatos[__KEY_DATASOURCE];
            else
                return null;
        }

        /// <summary>
        /// Reads DictDatos, not the data argument, so GetDatos must already have stored a
        /// dictionary.
        /// </summary>
        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            string rep_Observaciones = (DictDatos.Keys.Contains(__KEY_OBSERVACIONES) ? DictDatos[__KEY_OBSERVACIONES] : string.Empty) as string;
            loader.AddParameter("Rep_Observaciones", rep_Observaciones);

            // The dates are expected as text and passed on unchanged; a DateTime stored under
            // these keys would become null through the as cast.
            string dateTimeFechaInicio = (DictDatos.Keys.Contains(__KEY_FECHA_INICIO) ? DictDatos[__KEY_FECHA_INICIO] : string.Empty) as string;
            string dateTimeFechaFin = (DictDatos.Keys.Contains(__KEY_FECHA_FIN) ? DictDatos[__KEY_FECHA_FIN] : string.Empty) as string;
            loader.AddParameter("FechaInicio", dateTimeFechaInicio);
            loader.AddParameter("FechaFin", dateTimeFechaFin);

            // The company name comes from the general parameters, or is empty when they are not
            // loaded.
            loader.AddParameter("Emp_nombre", OAS.ParametrosGenerales != null ? OAS.ParametrosGenerales.Descripcion : string.Empty);
        }

        public static Dictionary<string, object> GetDictionary(string fechaInicio, string fechaFin, string observaciones, object datasource)
        {
            return new Dictionary<string, object>()
                {
                    { __KEY_OBSERVACIONES, observaciones },
                    { __KEY_FECHA_INICIO, fechaInicio },
                    { __KEY_FECHA_FIN, fechaFin },
                    { __KEY_DATASOURCE, datasource },
                };
        }
    }
}
