/*
 * Prints the due-dates journal. GetDictionary packs the conditions, the chosen listing and the
 * generic journal options. GetDatos keeps the dictionary, picks the .rpt and the PDF name from the
 * listing and asks the presenter for the rows. SetDatosEspecificos then reads the options back
 * through Valor to set the title, grouping, detail, user and print date. GetDatos has to run
 * before SetDatosEspecificos on the same instance, since both use DictDatos.
 */
using System;
using System.Collections.Generic;
using BelteFen;
using Aplicacion.Presenters;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Impresión del diario de vencimientos (ctlInformesVencimientos): los vencimientos de las
    /// condiciones de la pantalla, del servicio de impresión, con el informe del listado pedido
    /// (Listados\DiarioVencimientos.rpt o Listados\DiarioVencimientosCuentaCliente.rpt) y las
    /// opciones del diario genérico (título, agrupación, detalle, usuario y fecha).
    /// </summary>
    public class ImpresionDiarioVencimientosBehavior : IImpresionBehavior
    {
        public const string __KEY_CONDICIONES = "KEY_CONDICIONES";
        public const string __KEY_LISTADO = "KEY_LISTADO";
        public const string __KEY_TIPO_AGRUPACION = "KEY_TIPO_AGRUPACION";
        public const string __KEY_DETALLE_LINEAS = "KEY_DETALLE_LINEAS";
        public const string __KEY_TITULO = "KEY_TITULO";
        public const string __KEY_IMPRIMIR_FECHA = "KEY_IMPRIMIR_FECHA";
        public const string __KEY_IMPRIMIR_USUARIO = "KEY_IMPRIMIR_USUARIO";

        private readonly InformesVencimientosPresenter Presenter = new InformesVencimientosPresenter();
        /// <summary>
        /// Set by GetDatos and read by Valor; it is null if the data passed was not a dictionary.
        /// </summary>
        private Dictionary<string, object> DictDatos;

        public object DataSource { get; set; }
        public string NombreInforme { get; private set; }
        public string NamePDF { get; private set; }

        /// <summary>Lo que la pantalla pasa a ImpresorDocumentos.</summary>
        public static Dictionary<string, object> GetDictionary(List<VencimientosCondicion> condiciones, DiarioGenericoParametros parametros, ListadosEnum listado)
        {
            return new Dictionary<string, object>
            {
                { __KEY_CONDICIONES, condiciones },
                { __KEY_LISTADO, listado },
                { __KEY_TIPO_AGRUPACION, parametros.TipoGrupo },
                { __KEY_DETALLE_LINEAS, parametros.DetalleLineas },
                { __KEY_TITULO, parametros.Titulo },
                { __KEY_IMPRIMIR_FECHA, parametros.ImprimirFecha },
                { __KEY_IMPRIMIR_USUARIO, parametros.ImprimirUsuario }
            };
        }

        public object GetDatos(object data)
        {
            DictDatos = data as Dictionary<string, object>;
            // Without a condition list there is nothing to query, so GetDatos returns before it
            // sets the report file or the PDF name.
            if (DictDatos == null || !DictDatos.ContainsKey(__KEY_CONDICIONES) || !(DictDatos[__KEY_CONDICIONES] is List<VencimientosCondicion>))
            {
                return null;
            }
            // A missing listing key, or a value that is not a ListadosEnum, falls back to
            // DiarioVencimientos.
            var listado = DictDatos.ContainsKey(__KEY_LISTADO) && DictDatos[__KEY_LISTADO] is ListadosEnum l ? l : ListadosEnum.DiarioVencimientos;
            // The file is the enum name plus .rpt; for example, DiarioVencimientosCuentaCliente
            // gives Listados\DiarioVencimientosCuentaCliente.rpt.
            NombreInforme = Funciones.PathAplicacion() + @"Listados\" + listado + ".rpt";
            NamePDF = listado == ListadosEnum.DiarioVencimientosCuentaCliente ? "Diario vencimientos por cuenta" : "Diario vencimientos";
            return Presenter.GetDiarioVencimientos((List<VencimientosCondicion>)DictDatos[__KEY_CONDICIONES]);
        }

        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            string titulo = Valor<string>(__KEY_TITULO) ?? string.Empty;
            loader.CargaParametrosYFormulasGenericas(titulo);
            // The grouping goes in as formula text; if the stored value is not a boxed byte, Valor
            // yields 0 and the formula gets "0".
            loader.AddFormulaValue("TipoGrupo", Valor<byte>(__KEY_TIPO_AGRUPACION).ToString());
            loader.AddParameter("DetalleLineas", Valor<bool>(__KEY_DETALLE_LINEAS));
            // With the option off, or with no user loaded, the parameter is an empty string.
            loader.AddParameter("Usuario", Valor<bool>(__KEY_IMPRIMIR_USUARIO) ? OAS.Usuari?.Id_usuario ?? string.Empty : string.Empty);
            loader.AddParameter("Fecha_impresion", Valor<bool>(__KEY_IMPRIMIR_FECHA) ? DateTime.Now.ToString() : string.Empty);
            loader.reporte.SetDatabaseLogon("usuario", "pass");
        }

        private T Valor<T>(string clave)
        {
            // The type test must match exactly, so a missing key, a null dictionary or a value of
            // another type gives default(T), for example false for the bool options.
            return DictDatos != null && DictDatos.ContainsKey(clave) && DictDatos[clave] is T v ? v : default(T);
        }
    }
}
