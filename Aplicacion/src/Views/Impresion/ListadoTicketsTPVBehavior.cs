/*
 * Prepares the ticket listing report for a cash register session. GetDictionary bundles the
 * closing DTO, the ticket lines and the ticket headers under fixed keys. GetDatos turns the lines
 * and headers into a DataSet with two named tables. SetDatosEspecificos reads the closing DTO from
 * the same dictionary to set the date, state and terminal parameters.
 */
using BelteFen;
using CalreNix;
using AutoMapper;
using CrystalDecisions.CrystalReports.Engine;
using Globales;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Linq;
using Infragistics.Windows.Editors;
using System.Resources;

namespace Aplicacion.Views.Impresion
{
    internal class ListadoTicketsTPVBehavior : IImpresionBehavior
    {
        public const string __NOMBRE_PDF = "ResumenCaja";
        public const string __KEY_DATASOURCE = "KEY_DATASOURCE";
        public const string __KEY_DATASOURCE_CABECERAS = "KEY_DATASOURCE_CABECERAS";

        public object DataSource { get; set; }

        public string NombreInforme => Globales.Funciones.PathAplicacion() + @"Listados\ListadoTickets.rpt";
        public string NamePDF => __NOMBRE_PDF;

        /// <summary>
        /// Builds the DataSet only when the lines key holds a List&lt;Facturas_simpl_lineas&gt;.
        /// Otherwise it returns an empty list, not a DataSet.
        /// </summary>
        public object GetDatos(object data)
        {
            if (data is Dictionary<string, object> &&
                ((Dictionary<string, object>)data).Keys.Contains(__KEY_DATASOURCE) &&
                ((Dictionary<string, object>)data)[__KEY_DATASOURCE] is List<Facturas_simpl_lineas>)
            {
                var data2 = ((Dictionary<string, object>)data)[__KEY_DATASOURCE] as List<Facturas_simpl_lineas>;
                // Read with `as`, so a missing key throws and a value of another type gives null.
                var data3 = ((Dictionary<string, object>)data)[__KEY_DATASOURCE_CABECERAS] as List<V_FacturasSimplCabecera>;
                var ds = new DataSet()
                {
                    Tables = { data2.ToDataTable() }
                };
                // Each table is renamed to its element type name, lines first at index 0 and
                // headers at index 1.
                ds.Tables[0].TableName = "Facturas_simpl_lineas";
                ds.Tables.Add(data3.ToDataTable());
                ds.Tables[1].TableName = "V_FacturasSimplCabecera";
                return ds;
            }
            return new List<Facturas_simpl_lineas>();
        }

        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            loader.reporte.SetDatabaseLogon("usuario", "pass");
            // Defaults when no closing DTO is supplied are terminal 1, an open register, and the
            // current time for both opening and closing.
            DateTime Fecha_apertura = DateTime.Now;

            int Terminal = 1;
            bool IsCajaCerrada = false;
            DateTime Fecha_cierre = DateTime.Now;
            if (data is Dictionary<string, object> && ((Dictionary<string, object>)data).Keys.Contains(__KEY_CIERRE) && ((Dictionary<string, object>)data)[__KEY_CIERRE] is Aplicacion.ViewModel.TPV.CierreCajaViewModelDTO)
            {
                var cierre = ((Dictionary<string, object>)data)[__KEY_CIERRE] as Aplicacion.ViewModel.TPV.CierreCajaViewModelDTO;

                Fecha_apertura = cierre.FechaApertura;
                IsCajaCerrada = !cierre.IsCajaAbierta;
                Terminal = cierre.Terminal;
                // A register with no closing time is stamped with the current time.
                Fecha_cierre = cierre.FechaCierre ?? DateTime.Now;
            }

            loader.AddParameter("Fecha_apertura", Fecha_apertura);
            loader.AddParameter("Fecha_cierre", Fecha_cierre);
            loader.AddParameter("IsCajaCerrada", IsCajaCerrada);
            loader.AddParameter("Terminal", Terminal);
            // Looks up the terminal description by code in OAS.colTerminales.
            loader.AddParameter("DescTerminal", OAS.colTerminales.FirstOrDefault(x=> x.Codigo == Terminal).Descripcion);
        }

        public const string __KEY_CIERRE = "KEY_CIERRE";
        /// <summary>
        /// The returned dictionary serves as the data argument for both GetDatos and
        /// SetDatosEspecificos.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(Aplicacion.ViewModel.TPV.CierreCajaViewModelDTO cierre, List<Facturas_simpl_lineas> datasource, List<V_FacturasSimplCabecera> datasourceCabeceras)
        {
            return new Dictionary<string, object>()
            {
                [__KEY_CIERRE] = cierre,
                [__KEY_DATASOURCE] = datasource,
                [__KEY_DATASOURCE_CABECERAS] = datasourceCabeceras
            };
        }
    }
}
