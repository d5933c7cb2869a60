/*
 * Supplies the data and report choice for pallet label printing through IImpresionBehavior.
 * Callers pack a format and a data source with GetDictionary. GetDatos unpacks the data source
 * and, through SetTipo, sets NombreInforme and NamePDF from the format. SetDatosEspecificos adds
 * the company name parameter. NombreInforme and NamePDF stay null until GetDatos has seen the one
 * format SetTipo recognises.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;

namespace Aplicacion.Views.Impresion
{
    internal class ImpresionEtiquetasBehavior : IImpresionBehavior
    {
        public object DataSource { get; set; }
        public string NombreInforme { get; private set; }
        public string NamePDF { get; private set; }
        protected TipoFormatoEtiquetaPaletEnum Tipo { get; set; }

        public const string __KEY_DATASOURCE = "KEY_DATASOURCE";
        public const string __KEY_TIPO_INFORME = "TIPO_INFORME";

        public readonly string NombrePdfEtiqueta4xA6EnA4 = "Etiquetas";
        private readonly string StringEtqiuetas4xA6EnA4 = Funciones.PathAplicacion() + @"Listados\Eti_4xA6_5_lineas.rpt";

        private Dictionary<string, object> DictDatos;

        /// <summary>
        /// Returns null when data is not a dictionary or lacks the data source key. SetTipo still
        /// runs for any dictionary, so the report names can be set even when no data source comes
        /// back.
        /// </summary>
        public object GetDatos(object data)
        {
            DictDatos = data as Dictionary<string, object>;

            if (DictDatos is Dictionary<string, object>)
            {
                SetTipo();

                if (DictDatos.Keys.Contains(ImpresionEtiquetasBehavior.__KEY_DATASOURCE))
                {
                    return DictDatos[ImpresionEtiquetasBehavior.__KEY_DATASOURCE];
                }
            }

            return null;
        }

        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            // Only the company name is added here. A null ParametrosGenerales gives an empty name
            // instead of throwing.
            DictDatos = data as Dictionary<string, object>;
            loader.AddParameter("Emp_nombre", OAS.ParametrosGenerales != null ? OAS.ParametrosGenerales.Descripcion : string.Empty);
        }

        private void SetTipo()
        {
            // Only HojaHorizontal4EtiquetasPorA4 (four A6 labels on an A4) sets the report names. A missing or wrong-typed format, or any other
            // value, leaves them unchanged.
            if (DictDatos is Dictionary<string, object> &&
                DictDatos.Keys.Contains(ImpresionEtiquetasBehavior.__KEY_TIPO_INFORME) &&
                DictDatos[ImpresionEtiquetasBehavior.__KEY_TIPO_INFORME] is TipoFormatoEtiquetaPaletEnum)
            {
                Tipo = (TipoFormatoEtiquetaPaletEnum)DictDatos[ImpresionEtiquetasBehavior.__KEY_TIPO_INFORME];
                switch (Tipo)
                {
                    case TipoFormatoEtiquetaPaletEnum.HojaHorizontal4EtiquetasPorA4:
                        NombreInforme = StringEtqiuetas4xA6EnA4;
                        NamePDF = NombrePdfEtiqueta4xA6EnA4;
                        break;
                }
            }
        }

        /// <summary>
        /// The keys match the ones GetDatos and SetTipo read, so dictionaries built here always
        /// carry both the format and the data source.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(TipoFormatoEtiquetaPaletEnum tipo, object datasource)
        {
            return new Dictionary<string, object> {
                                { __KEY_TIPO_INFORME, tipo},
                                { __KEY_DATASOURCE, datasource },
                            };
        }
    }
}
