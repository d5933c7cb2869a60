/*
 * Prints one or more sales orders through a Crystal Reports file. Each public print call opens the
 * report through the loader and, unless told to reuse the instance's dataset, queries two views
 * into it: order headers first, then their lines. It then binds the dataset and prints. The loader
 * and dataset are instance state shared by every call, so opening, filling and binding must happen
 * in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows;
using CrystalDecisions.CrystalReports.Engine;
using GalaSoft.MvvmLight.Messaging;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters;
using GalaSoft.MvvmLight.Command;
using System.Drawing.Printing;
using Infragistics.Windows.Controls;
using System.Windows.Controls;
using DocumentFormat.OpenXml.Math;

namespace Aplicacion.Views.Impresion
{
    public class ImpresionPedVentaPrevio : ImpresionBase
    {
        public const string __NOMBRE_PDF = "Pedido de venta previo";
        public string NombreInforme
        {
            // The path is the application folder plus a relative part, so the .rpt file must sit
            // in a Listados folder under it.
            get { return Globales.Funciones.PathAplicacion() + @"Listados\PedVentaPrevio.rpt"; }
        }
        public string NamePDF
        {
            get { return __NOMBRE_PDF; }
        }

        public ImpresionPedVentaPrevio(string formRegistryKey)
        {
            loader = new ReportLoader(formRegistryKey);
        }

        ~ImpresionPedVentaPrevio()
        {
        }

        private void AbrirReport()
        {
            loader.OpenReport(NombreInforme);
        }

        private void ImprimirReport()
        {
            // The data is bound before printing so the report reads the dataset filled by this
            // call. SetDatosEspecificos runs after binding and does nothing here.
            loader.SetDataSource(ds);
            SetDatosEspecificos();
            loader.Imprimir(false, false, false, "");
        }

        private bool rptParaCliente = false;
        public void ImprimirPedido(Guid idPedido, bool rptCliente = false, bool usarDataSetEnMemoria = false)
        {
            rptParaCliente = rptCliente;
            AbrirReport();
            // When usarDataSetEnMemoria is true, no query runs and whatever ds the instance
            // already holds is printed, so it must have been filled beforehand.
            if (!usarDataSetEnMemoria) { ds = GetDatos(idPedido); }
            ImprimirReport();
        }

        public void ImprimirPedidos(List<Guid> idPedidos, bool rptCliente = false, bool usarDataSetEnMemoria = false)
        {
            rptParaCliente = rptCliente;
            AbrirReport();
            if (!usarDataSetEnMemoria) { ds = GetDatos(idPedidos); }
            ImprimirReport();
        }

        public void SetDatosEspecificos()
        {

        }

        public DataSet GetDatos(Guid idPedido)
        {
            DataSet dsUnPedido = null;
            // Both statements run in one batch. Table 0 holds at most one header row, and table 1
            // holds that order's lines in Num_linea order.
            string sql = string.Format(@"SELECT TOP 1 * FROM V_Ped_venta_previo WHERE Id = '{0}';
                                    SELECT * FROM V_Ped_venta_previo_lineas WHERE Fk_ped_venta_previo = '{1}' ORDER BY Num_linea;", idPedido, idPedido);
            dsUnPedido = OAS.Uow.BasesDeDatos.GetDataSet(sql);
            // The tables are renamed only when a header row came back. With no matching order, the
            // tables keep whatever names the query gave them.
            if (dsUnPedido.Tables[0].Rows.Count != 0)
            {
                dsUnPedido.Tables[0].TableName = "V_Ped_venta_previo";
                dsUnPedido.Tables[1].TableName = "V_Ped_venta_previo_lineas";
            }
            return dsUnPedido;
        }

        public DataSet GetDatos(List<Guid> idPedidos)
        {
            string sql = "SELECT * FROM V_Ped_venta_previo WHERE Id IN " + Globales.Funciones.GetAggregateListSql(idPedidos, true) + @";
                                    SELECT * FROM V_Ped_venta_previo_lineas WHERE Fk_ped_venta_previo IN " + Globales.Funciones.GetAggregateListSql(idPedidos, true) + @" ORDER BY Num_linea;";
            DataSet dsPedidos = OAS.Uow.BasesDeDatos.GetDataSet(sql);
            if (dsPedidos.Tables[0].Rows.Count != 0)
            {
                dsPedidos.Tables[0].TableName = "V_Ped_venta_previo";
                dsPedidos.Tables[1].TableName = "V_Ped_venta_previo_lineas";
            }
            return dsPedidos;
        }
    }
}
