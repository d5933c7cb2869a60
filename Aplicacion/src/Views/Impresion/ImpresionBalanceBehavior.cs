/*
 * Prints the balance of sums and balances. The screen packs the data source and the already
 * formatted period and observation texts into a dictionary with GetDictionary. GetDatos keeps that
 * dictionary and hands back its data source, and SetDatosEspecificos then turns each text into a
 * report parameter. Both calls share that dictionary, so GetDatos has to run first on the same
 * instance.
 */
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// El balance de sumas y saldos (ctlBalance): las filas y los periodos de detalle y acumulado,
    /// ya como texto, llegan en el diccionario de GetDictionary.
    /// </summary>
    class ImpresionBalanceBehavior : IImpresionBehavior
    {
        public const string __NOMBRE_PDF = "Balance";

        /// <summary>
        /// Kept by GetDatos for Texto; it is null when the data passed was not a
        /// Dictionary&lt;string, object&gt;.
        /// </summary>
        private Dictionary<string, object> DictDatos;

        public const string __KEY_INICIO_DETALLE = "KEY_INICIO_DETALLE";
        public const string __KEY_FIN_DETALLE = "KEY_FIN_DETALLE";
        public const string __KEY_INICIO_ACUMULADO = "KEY_INICIO_ACUMULADO";
        public const string __KEY_FIN_ACUMULADO = "KEY_FIN_ACUMULADO";
        public const string __KEY_OBSERVACIONES = "KEY_OBSERVACIONES";
        public const string __KEY_DATASOURCE = "KEY_DATASOURCE";

        #region Interfaz Implementacion

        public object DataSource { get; set; }

        public string NombreInforme
        {
            get
            {
                return Globales.Funciones.PathAplicacion() + @"Listados\Balance.rpt";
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
            DictDatos = data as Dictionary<string, object>;
            // A missing data source key, or data of another type, yields null instead of the
            // report data.
            if (DictDatos != null && DictDatos.Keys.Contains(__KEY_DATASOURCE))
                return DictDatos[__KEY_DATASOURCE];
            else
                return null;
        }

        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            // Each text goes to the parameter with the matching name, so a key left out of the
            // dictionary prints as an empty text.
            loader.AddParameter("Rep_Observaciones", Texto(__KEY_OBSERVACIONES));
            loader.AddParameter("FechaInicioDetalle", Texto(__KEY_INICIO_DETALLE));
            loader.AddParameter("FechaFinDetalle", Texto(__KEY_FIN_DETALLE));
            loader.AddParameter("FechaInicioAcumulado", Texto(__KEY_INICIO_ACUMULADO));
            loader.AddParameter("FechaFinAcumulado", Texto(__KEY_FIN_ACUMULADO));
            // The company name comes from the general parameters, and is empty if they are not
            // loaded.
            loader.AddParameter("Emp_nombre", OAS.ParametrosGenerales != null ? OAS.ParametrosGenerales.Descripcion : string.Empty);
        }

        private string Texto(string clave)
        {
            // A missing key gives the empty string, and a value that is not a string becomes null
            // through the as cast.
            return (DictDatos.Keys.Contains(clave) ? DictDatos[clave] : string.Empty) as string;
        }

        public static Dictionary<string, object> GetDictionary(string inicioDetalle, string finDetalle, string inicioAcumulado, string finAcumulado, string observaciones, object datasource)
        {
            return new Dictionary<string, object>()
                {
                    { __KEY_OBSERVACIONES, observaciones },
                    { __KEY_INICIO_DETALLE, inicioDetalle },
                    { __KEY_FIN_DETALLE, finDetalle },
                    { __KEY_INICIO_ACUMULADO, inicioAcumulado },
                    { __KEY_FIN_ACUMULADO, finAcumulado },
                    { __KEY_DATASOURCE, datasource },
                };
        }
    }
}
