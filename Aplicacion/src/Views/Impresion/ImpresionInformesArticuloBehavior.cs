using System.Collections.Generic;
using BelteFen;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>Los listados de artículos que imprime la pantalla de informes de artículos.</summary>
    public enum TipoInformeArticuloEnum
    {
        APLI_01276_21_por_pag,
        Etiquetas_4_x_11_opcional_persona,
        Listado_general_tarifas_venta,
        Listado_general_tarifas_venta_comparadas,
        Etiqueta_estanteria
    }

    /// <summary>
    /// Impresión de los informes de artículos (ctlInformesArticulo): las tarifas de venta, o las
    /// etiquetas de los artículos, del servicio de impresión para las condiciones de la pantalla,
    /// con el informe del listado pedido (Listados\&lt;listado&gt;.rpt) y su título.
    /// </summary>
    public class ImpresionInformesArticuloBehavior : IImpresionBehavior
    {
        public const string __KEY_CONDICION = "KEY_CONDICION";
        public const string __KEY_TIPO_INFORME = "KEY_TIPO_INFORME";
        public const string __KEY_TITULO_LISTADO = "TITULO_LISTADO";

        private Dictionary<string, object> DictDatos;

        public object DataSource { get; set; }
        public string NombreInforme { get; private set; }
        public string NamePDF { get; private set; }

        /// <summary>Lo que la pantalla pasa a ImpresorDocumentos; el título va en TITULO_LISTADO.</summary>
        public static Dictionary<string, object> GetDictionary(ArticulosCondicion condicion, TipoInformeArticuloEnum tipo)
        {
            return new Dictionary<string, object>
            {
                { __KEY_CONDICION, condicion },
                { __KEY_TIPO_INFORME, tipo },
                { __KEY_TITULO_LISTADO, string.Empty }
            };
        }

        public object GetDatos(object data)
        {
            DictDatos = data as Dictionary<string, object>;
            if (DictDatos == null || !(DictDatos.ContainsKey(__KEY_CONDICION) && DictDatos[__KEY_CONDICION] is ArticulosCondicion condicion)
                || !(DictDatos.ContainsKey(__KEY_TIPO_INFORME) && DictDatos[__KEY_TIPO_INFORME] is TipoInformeArticuloEnum tipo))
            {
                return null;
            }
            NombreInforme = Funciones.PathAplicacion() + @"Listados\" + tipo + ".rpt";
            NamePDF = tipo.ToString();
            switch (tipo)
            {
                case TipoInformeArticuloEnum.Listado_general_tarifas_venta:
                case TipoInformeArticuloEnum.Listado_general_tarifas_venta_comparadas:
                    return OAS.Uow.Impresion.GetDataSetTarifas(condicion);
                default:
                    return OAS.Uow.Impresion.GetDataSetEtiquetasArticulos(condicion);
            }
        }

        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            string titulo = DictDatos != null && DictDatos.ContainsKey(__KEY_TITULO_LISTADO) ? DictDatos[__KEY_TITULO_LISTADO] as string : null;
            loader.CargaParametrosYFormulasGenericas(titulo);
            loader.reporte.SetDatabaseLogon("usuario", "pass");
        }
    }
}
