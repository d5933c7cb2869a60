/*
 * Builds the data and report settings for the daily incident report. A caller packs the filters
 * into a string-keyed dictionary with GetDictionary. GetDatos unpacks that dictionary, picks the
 * report file from the report type and asks the presenter for a DataSet of incidents.
 * SetDatosEspecificos reads the same keys again to push the display parameters and grouping
 * formulas into the report loader. GetDatos stores the dictionary in DictDatos, which
 * getDateTimeByKey and SetTipo read, so those helpers only work once GetDatos has run.
 */
using Aplicacion.Presenters;
using Aplicacion.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Aplicacion.Views.Impresion
{
    class ImpresionDiarioIncidenciasBehavior : IImpresionBehavior
    {
        /// <summary>
        /// Fixed name that NamePDF returns, whatever report type was chosen.
        /// </summary>
        public const string __NOMBRE_PDF = "DiarioIncidencias";
        /// <summary>
        /// The two report files sit under the application's Listados folder; SetTipo copies one of
        /// them into NombreInforme.
        /// </summary>
        private readonly string StringDiario = Globales.Funciones.PathAplicacion() + @"Listados\DiarioIncidencias.rpt";
        private readonly string StringDiarioPaginado = Globales.Funciones.PathAplicacion() + @"Listados\DiarioIncidenciasPaginado.rpt";

        private ImpresionIncidenciasPresenter Presenter;

        /// <summary>
        /// Keys for the filter values that GetDatos passes to the presenter; GetDictionary writes
        /// each of them.
        /// </summary>
        public const string __KEY_FECHA_INICIO = "__KEY_FECHA_INICIO";
        public const string __KEY_FECHA_FIN = "__KEY_FECHA_FIN";
        public const string __KEY_CLIENTES = "__KEY_CLIENTES";
        public const string __KEY_USUARIOS = "__KEY_USUARIOS";
        public const string __KEY_PROYECTOS = "__KEY_PROYECTOS";
        public const string __KEY_DEPARTAMENTOS = "__KEY_DEPARTAMENTOS";
        public const string __KEY_TIPOS_INCIDENCIA = "__KEY_TIPOS_INCIDENCIA";
        public const string __KEY_VISITA = "__KEY_VISITA";
        public const string __KEY_CERRADO = "__KEY_CERRADO";
        public const string __KEY_TIPO_TIEMPO = "__KEY_TIPO_TIEMPO";
        public const string __KEY_AGRUPACION = "__KEY_AGRUPACION";
        public const string __KEY_SALTO_PROYECTO = "__KEY_SALTO_PROYECTO";

        /// <summary>
        /// These keys hold readable summaries built by GetAggregateString; only SetDatosEspecificos
        /// reads them, as report parameters.
        /// </summary>
        public const string __KEY_USUARIOS_STRING = "__KEY_USUARIOS_STRING";
        public const string __KEY_PROYECTOS_STRING = "__KEY_PROYECTOS_STRING";
        public const string __KEY_DEPARTAMENTOS_STRING = "__KEY_DEPARTAMENTOS_STRING";
        public const string __KEY_TIPOS_INCIDENCIA_STRING = "__KEY_TIPOS_INCIDENCIA_STRING";
        /// <summary>
        /// Dictionary from the last GetDatos call; getDateTimeByKey and SetTipo read it instead of
        /// taking a parameter.
        /// </summary>
        private Dictionary<string, object> DictDatos;

        public const string __KEY_TIPO_INFORME = "TIPO_INFORME";

              #region Implementacion de Interfaz

        public object DataSource { get; set; }

        /// <summary>
        /// Only SetTipo writes this, so it stays null until GetDatos receives a Diario or
        /// Diario_Paginado report type.
        /// </summary>
        public string NombreInforme { get; private set; }

        public string NamePDF
        {
            get
            {
                return __NOMBRE_PDF;
            }
        }

        private Globales.TipoInformeIncidenciasEnum Tipo
        {
            get;
            set;
        }

        #endregion
       
        public ImpresionDiarioIncidenciasBehavior()
        {
            this.Presenter = new ImpresionIncidenciasPresenter();
        }

        /// <summary>
        /// Returns null for anything that is not a string-keyed dictionary. Any missing filter key
        /// becomes an open value: MinValue or MaxValue for dates, an empty list for lists and
        /// Indiferente for the two yes/no filters.
        /// </summary>
        public object GetDatos(object data)
        {
            if (data is Dictionary<string, object>)
            {
                DataSet dataSet = new DataSet();

                DictDatos = data as Dictionary<string, object>;
                // SetTipo reads DictDatos, so it has to come after the assignment above.
                SetTipo();

                // A missing, null, DBNull or non-DateTime value falls back to DateTime.MinValue
                // for the start and DateTime.MaxValue for the end.
                DateTime fechaInicio = getDateTimeByKey(__KEY_FECHA_INICIO, DateTime.MinValue);
                DateTime fechaFin = getDateTimeByKey(__KEY_FECHA_FIN, DateTime.MaxValue);
                // Only a missing key gives an empty list; a key holding some other type, such as
                // List<int> under clients, becomes null through the as cast.
                List<string> clientes = (DictDatos.Keys.Contains(__KEY_CLIENTES)) ? DictDatos[__KEY_CLIENTES] as List<string> : new List<string>();
                List<int> usuarios = (DictDatos.Keys.Contains(__KEY_USUARIOS)) ? DictDatos[__KEY_USUARIOS] as List<int> : new List<int>();
                List<int> departamentos = (DictDatos.Keys.Contains(__KEY_DEPARTAMENTOS)) ? DictDatos[__KEY_DEPARTAMENTOS] as List<int> : new List<int>();
                List<string> proyectos = (DictDatos.Keys.Contains(__KEY_PROYECTOS)) ? DictDatos[__KEY_PROYECTOS] as List<string> : new List<string>();
                List<string> tiposincidencia = (DictDatos.Keys.Contains(__KEY_TIPOS_INCIDENCIA)) ? DictDatos[__KEY_TIPOS_INCIDENCIA] as List<string> : new List<string>();
                // The type check lets a wrongly typed value fall back to Indiferente instead of
                // failing the cast.
                Globales.SiNoEnum visita = (DictDatos.Keys.Contains(__KEY_VISITA) && DictDatos[__KEY_VISITA] is Globales.SiNoEnum) ? (Globales.SiNoEnum)DictDatos[__KEY_VISITA] : Globales.SiNoEnum.Indiferente;
                Globales.SiNoEnum cerrado = (DictDatos.Keys.Contains(__KEY_CERRADO) && DictDatos[__KEY_CERRADO] is Globales.SiNoEnum) ? (Globales.SiNoEnum)DictDatos[__KEY_CERRADO] : Globales.SiNoEnum.Indiferente;

                dataSet = this.Presenter.GetIncidencias(fechaInicio, fechaFin, clientes, usuarios, tiposincidencia, proyectos, departamentos, visita, cerrado, false);

                // An empty result is still returned; this only records an error message in the
                // shared literal list.
                if (dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count == 0)
                    LiteralManager.LiteralList.AddError("No hay ninguna incidencia con los parámetros seleccionados");

                return dataSet;
            }
            else
                return null;
        }

        /// <summary>
        /// Works from the data argument, not DictDatos. The date, visit and closed keys are cast
        /// without a type check, so when present they must hold a DateTime or a SiNoEnum. Dates are
        /// printed with ToShortDateString in the current culture.
        /// </summary>
        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            loader.reporte.SetDatabaseLogon("usuario", "pass");

            Dictionary<string, object> dict = data as Dictionary<string, object>;

            string dateTimeFechaInicio = dict.Keys.Contains(__KEY_FECHA_INICIO) ? ((DateTime)dict[__KEY_FECHA_INICIO]).ToShortDateString() : string.Empty;
            string dateTimeFechaFin = dict.Keys.Contains(__KEY_FECHA_FIN) ? ((DateTime)dict[__KEY_FECHA_FIN]).ToShortDateString() : string.Empty;
            string usuarios = (dict.Keys.Contains(__KEY_USUARIOS_STRING) ? dict[__KEY_USUARIOS_STRING] : "TODOS") as string;
            string proyectos = (dict.Keys.Contains(__KEY_PROYECTOS_STRING) ? dict[__KEY_PROYECTOS_STRING] : "TODOS") as string;
            string departamentos = (dict.Keys.Contains(__KEY_DEPARTAMENTOS_STRING) ? dict[__KEY_DEPARTAMENTOS_STRING] : "TODOS") as string;
            string tiposincidencia = (dict.Keys.Contains(__KEY_TIPOS_INCIDENCIA_STRING) ? dict[__KEY_TIPOS_INCIDENCIA_STRING] : "TODOS") as string;
            Globales.SiNoEnum visita = dict.Keys.Contains(__KEY_VISITA) ? (Globales.SiNoEnum)dict[__KEY_VISITA] : Globales.SiNoEnum.Indiferente;
            Globales.SiNoEnum cerrado = dict.Keys.Contains(__KEY_CERRADO) ? (Globales.SiNoEnum)dict[__KEY_CERRADO] : Globales.SiNoEnum.Indiferente;
            Globales.TipoTiempoIncidenciasEnum tipoTiempo = dict.Keys.Contains(__KEY_TIPO_TIEMPO) && dict[__KEY_TIPO_TIEMPO] is Globales.TipoTiempoIncidenciasEnum ? (Globales.TipoTiempoIncidenciasEnum)dict[__KEY_TIPO_TIEMPO] : Globales.TipoTiempoIncidenciasEnum.Todos;
            bool saltoProyecto = dict.Keys.Contains(__KEY_SALTO_PROYECTO) && dict[__KEY_SALTO_PROYECTO] is bool ? (bool)dict[__KEY_SALTO_PROYECTO] : false;

            string strVisita;
            // Si and No get their own text; Indiferente and any other value print as Indiferente.
            switch (visita)
            {
                case Globales.SiNoEnum.Si:
                    strVisita = "Sí";
                    break;
                case Globales.SiNoEnum.No:
                    strVisita = "No";
                    break;
                default:
                    strVisita = "Indiferente";
                    break;
            }

            string strCerrado;
            switch (cerrado)
            {
                case Globales.SiNoEnum.Si:
                    strCerrado = "Sí";
                    break;
                case Globales.SiNoEnum.No:
                    strCerrado = "No";
                    break;
                default:
                    strCerrado = "Indiferente";
                    break;
            }

            loader.AddParameter("FechaInicio", dateTimeFechaInicio);
            loader.AddParameter("FechaFin", dateTimeFechaFin);
            loader.AddParameter("Usuarios", usuarios);
            loader.AddParameter("Proyectos", proyectos);
            loader.AddParameter("Departamentos", departamentos);
            loader.AddParameter("TiposIncidencia", tiposincidencia);
            loader.AddParameter("Visita", strVisita);
            loader.AddParameter("Cerrado", strCerrado);
            bool facturado = tipoTiempo == Globales.TipoTiempoIncidenciasEnum.Todos || tipoTiempo == Globales.TipoTiempoIncidenciasEnum.Facturado;
            bool actividad = tipoTiempo == Globales.TipoTiempoIncidenciasEnum.Todos || tipoTiempo == Globales.TipoTiempoIncidenciasEnum.Actividad;
            loader.AddParameter("Facturado", facturado);
            loader.AddParameter("Actividad", actividad);

            // A missing or wrongly typed grouping falls back to Sin_Agrupacion.
            DiarioIncidenciasAgrupacionEnum agrupacion = dict.Keys.Contains(__KEY_AGRUPACION) && dict[__KEY_AGRUPACION] is DiarioIncidenciasAgrupacionEnum ? (DiarioIncidenciasAgrupacionEnum)dict[__KEY_AGRUPACION] : DiarioIncidenciasAgrupacionEnum.Sin_Agrupacion;

            // The page-break flag from the dictionary goes straight to the report, whatever
            // grouping is chosen.
            loader.AddParameter("SaltoHojaPrimerGrupo", saltoProyecto);
            // With no grouping, the second group is hidden and keyed on the incident start date.
            // With Proyecto grouping, it is shown and keyed on the project key, with the project
            // description. Any other grouping value makes it visible but sets no Grupo2 formulas
            // here.
            if (agrupacion == DiarioIncidenciasAgrupacionEnum.Sin_Agrupacion)
            {
                loader.AddFormulaValue("Grupo2Visible", "false");
                loader.AddFormulaValue("Grupo2", "{V_IncidenciasDescripciones.Fecha_inicio}");
            }
            else
            {
                loader.AddFormulaValue("Grupo2Visible", "true");
                if (agrupacion == DiarioIncidenciasAgrupacionEnum.Proyecto)
                {
                    loader.AddFormulaValue("Grupo2", "{V_IncidenciasDescripciones.Fk_proyecto}");
                    loader.AddFormulaValue("Grupo2Descripcion", "{V_IncidenciasDescripciones.ProyectoDescripcion}");
                }
            }
        }

        /// <summary>
        /// Reads DictDatos, so it only works after GetDatos has stored the dictionary. Returns
        /// defaultValue for a missing key, null, DBNull or any non-DateTime value.
        /// </summary>
        private DateTime getDateTimeByKey(string key, DateTime defaultValue)
        {
            object obj = DictDatos.Keys.Contains(key) ? DictDatos[key] : null;
            return obj != null && obj != DBNull.Value && obj is DateTime ? (DateTime)obj : defaultValue;
        }
        
        /// <summary>
        /// Only Diario and Diario_Paginado set NombreInforme. Any other type, or a missing key,
        /// leaves NombreInforme as it was after the previous call, or null.
        /// </summary>
        private void SetTipo()
        {
            if (DictDatos != null && DictDatos.Keys.Contains(__KEY_TIPO_INFORME) && DictDatos[__KEY_TIPO_INFORME] is Globales.TipoInformeIncidenciasEnum)
            {
                Tipo = (Globales.TipoInformeIncidenciasEnum)DictDatos[__KEY_TIPO_INFORME];
                switch (Tipo)
                {
                    case Globales.TipoInformeIncidenciasEnum.Diario:
                        NombreInforme = StringDiario;
                        break;
                    case Globales.TipoInformeIncidenciasEnum.Diario_Paginado:
                        NombreInforme = StringDiarioPaginado;
                        break;
                }
            }
        }    

        /// <summary>
        /// Writes every key that GetDatos and SetDatosEspecificos read, and computes the readable
        /// summaries for users, projects, departments and incident types here, once.
        /// </summary>
        public static Dictionary<string,object> GetDictionary(DateTime fechaDesde, DateTime fechaHasta, List<string> clientes, List<int> usuarios, List<string> tiposIncidencia, List<string> proyectos, List<int> departamentos, Globales.SiNoEnum visita, Globales.SiNoEnum cerrado, Globales.TipoInformeIncidenciasEnum tipo, Globales.TipoTiempoIncidenciasEnum tipoTiempo, DiarioIncidenciasAgrupacionEnum agrupacion, bool saltoProyecto)
        {
            return new Dictionary<string, object>()
                {
                    { __KEY_FECHA_INICIO, fechaDesde },
                    { __KEY_FECHA_FIN, fechaHasta },
                    { __KEY_CLIENTES, clientes },
                    { __KEY_USUARIOS, usuarios },
                    { __KEY_PROYECTOS, proyectos },
                    { __KEY_DEPARTAMENTOS, departamentos },
                    { __KEY_TIPOS_INCIDENCIA, tiposIncidencia },
                    { __KEY_VISITA, visita },
                    { __KEY_CERRADO, cerrado },
                    { __KEY_TIPO_TIEMPO, tipoTiempo },
                    { __KEY_USUARIOS_STRING, GetAggregateString(usuarios) },
                    { __KEY_PROYECTOS_STRING, GetAggregateString(proyectos) },
                    { __KEY_DEPARTAMENTOS_STRING, GetAggregateString(departamentos) },
                    { __KEY_TIPOS_INCIDENCIA_STRING, GetAggregateString(tiposIncidencia) },
                    { __KEY_TIPO_INFORME, tipo},
                    { __KEY_AGRUPACION, agrupacion},
                    { __KEY_SALTO_PROYECTO, saltoProyecto},
                };
        }

        private static string GetAggregateString(List<int> list)
        {
            if (list != null && list.Count > 0)
                return list.OrderBy(x => x).Aggregate(String.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + j);
            return "TODOS";
        }

        private static string GetAggregateString(List<string> list)
        {
            if (list != null && list.Count > 0)
                return list.OrderBy(x => x).Aggregate((i, j) => i + ", " + j);
            return "TODOS";
        }
    }
}
