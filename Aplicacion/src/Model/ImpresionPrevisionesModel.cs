/*
 * Prints the forecast journal report for a filter. It fetches a DataSet for the filter and loads
 * the report file from the application folder. It then binds the data, sets formulas and
 * parameters, and prints. The header text is an HTML-marked summary of the filter, built by
 * DescripcionFiltro and NombreTipo.
 */
using BelteFen;
using Aplicacion.Views.Impresion;
using Globales;
using System;
using System.Data;

namespace Aplicacion.Model
{
    public class ImpresionPrevisionesModel : BaseModel
    {
        /// <summary>
        /// Imprime el DIARIO DE PREVISIONES.
        /// </summary>
        public bool ImprimirDiario(PrevisionDiarioFiltroDto filtro,
                                   bool detalleLineas,
                                   bool saltoHoja,
                                   string tituloOpcional = "",
                                   bool imprimirFecha = true,
                                   bool imprimirUsuario = true)
        {
            DataSet data = OAS.Uow.PrevisionesVersiones.GetDataSetDiario(filtro);
            // If there is no DataSet, no tables, no "Cabecera" table or no rows in it, the method
            // returns false before any report is opened or printed.
            if (data == null || data.Tables.Count == 0 || data.Tables["Cabecera"] == null
                || data.Tables["Cabecera"].Rows.Count == 0)
                return false;

            ReportLoader rptdiario = new ReportLoader();
            rptdiario.OpenReport(Funciones.PathAplicacion() + @"Listados\Diario_previsiones.rpt");
            rptdiario.SetDataSource(data);

            // El nombre del informe ("Diario_nombre") entra fijo como "DIARIO DE PREVISIONES".
            rptdiario.CargaParametrosYFormulasGenericas(tituloOpcional);
            // Agrupacion is passed as its ToString text, and the two flags are passed as the
            // strings "1" or "0".
            rptdiario.AddFormulaValue("TipoGrupo", filtro.Agrupacion.ToString());    // nint
            rptdiario.AddFormulaValue("DetalleLineas", detalleLineas ? "1" : "0");   // nboolean
            rptdiario.AddFormulaValue("SaltoHojaPrimerGrupo", saltoHoja ? "1" : "0"); // nboolean
            rptdiario.AddFormulaText("Titulo_opcional", tituloOpcional ?? "");
            // When a print flag is off, the formula gets an empty string rather than being left
            // out.
            rptdiario.AddFormulaText("Usuario", imprimirUsuario ? OAS.Usuari.Id_usuario : "");
            rptdiario.AddFormulaText("Fecha_impresion", imprimirFecha ? DateTime.Now.ToString() : "");
            // A null ParametrosGenerales gives an empty company name, both here and in the
            // matching parameter below.
            rptdiario.AddFormulaText("Emp_nombre", OAS.ParametrosGenerales != null ? OAS.ParametrosGenerales.Descripcion : string.Empty);
            rptdiario.AddFormulaText("Diario_cabecera", DescripcionFiltro(filtro));

            rptdiario.AddParameter("Diario_nombre", "DIARIO DE PREVISIONES");
            rptdiario.AddParameter("Emp_nombre", OAS.ParametrosGenerales != null ? OAS.ParametrosGenerales.Descripcion : string.Empty);
            rptdiario.AddParameter("Titulo_opcional", tituloOpcional ?? "");
            rptdiario.AddParameter("Rep_nombre", "");
            rptdiario.RellenaParametrosSinValor();

            rptdiario.Imprimir(false, false, false, "");
            // True is returned once Imprimir returns, whatever that call did.
            return true;
        }

        /// <summary>Descripción del filtro para cabecera del informe.</summary>
        private static string DescripcionFiltro(PrevisionDiarioFiltroDto filtro)
        {
            string txt = $"Ejercicio <b>{filtro.Fk_ejercicio}</b>";
            txt += filtro.Tipo.HasValue ? $"&nbsp;&nbsp;&nbsp;Tipo <b>{NombreTipo(filtro.Tipo.Value)}</b>" : $"&nbsp;&nbsp;&nbsp;Tipo <b>todos</b>";
            if (filtro.Clase.HasValue)
            {
                // Clase 0 reads "Oficial", and any other value reads "Auxiliar".
                string nclase = filtro.Clase.Value == 0 ? "Oficial" : "Auxiliar";
                txt += $"&nbsp;&nbsp;&nbsp;Clase <b>{nclase}</b>";
            }
            else
            {
                txt += "&nbsp;&nbsp;&nbsp;Clase <b>todas</b>";
            }
            // Blank or whitespace-only identifiers are left out of the header.
            if (!string.IsNullOrWhiteSpace(filtro.Id_filtro))
                txt += $"&nbsp;&nbsp;&nbsp;Identificador <b>{filtro.Id_filtro}</b>";
            // The "Versiones vigentes" note appears only when no specific version is chosen.
            if (!filtro.Fk_version.HasValue)
                txt += "&nbsp;&nbsp;&nbsp;<b>Versiones vigentes</b>";
            return txt;
        }

        private static string NombreTipo(byte tipo)
        {
            switch ((PrevisionTipoEnum)tipo)
            {
                case PrevisionTipoEnum.Compras: return "Compras";
                case PrevisionTipoEnum.Cosecha: return "Cosecha";
                case PrevisionTipoEnum.Produccion: return "Producción";
                // Any byte that is not Compras, Cosecha or Produccion, including values outside
                // the enum, is shown as "Ventas".
                default: return "Ventas";
            }
        }
    }
}
