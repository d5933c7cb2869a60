/*
 * Builds an escandallo report for one header id and either prints it or emails it. Imprimir(Guid)
 * first offers a PMP recalculation, then loads a four-table DataSet through GetDataSetById and
 * passes it to the private Imprimir. That method opens Escandallo.rpt, sets the company name and
 * Valorado parameters, binds the data, and then emails or prints based on the constructor flag.
 * GetDataSetById runs header, line, operation and component queries in one batch. If the header is
 * not found or an exception is thrown, it records an error and returns an empty DataSet.
 */
using Aplicacion.Extensions;
using Aplicacion.Model;
using System;
using System.Collections.Generic;
using System.Data;
using Globales;
using System.Windows;

namespace Aplicacion.Views.Impresion
{
    public class ImpresionEscandallos
    {
        bool Valorado;
        bool EnviarPorEmail;
        /// <summary>
        /// One loader per instance, shared by every Imprimir call on this object.
        /// </summary>
        ReportLoader loader = new ReportLoader();
        protected ServicioClase Servicio = new ServicioClase();
        public ImpresionEscandallos(bool valorado = false, bool enviarPorEmail = false)
        {
            Valorado = valorado;
            EnviarPorEmail = enviarPorEmail;
        }
        public void Imprimir(Guid id)
        {
            // Any recalculation runs before GetDataSetById, so whatever it updates is already in
            // place when the query reads PMP.
            if(MessageBox.Show("¿Quiere realizar un cálculo de PMP antes de imprimir?\n Si ya lo ha realizado no es necesario cada vez.", "Recalculo de PMP", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                OAS.Uow.OperacionesEspeciales.RECALCULO_PMP();
            }
            var ds = GetDataSetById(id);
            Imprimir(ds);
        }

        public void Imprimir(List<Guid> listaIds)
        {
            DataSet ds = new DataSet();

            Imprimir(ds);
        }

        private void Imprimir(DataSet ds)
        {
            loader.OpenReport(Funciones.PathAplicacion() + "Listados\\Escandallo.rpt");
            loader.AddParameter("Emp_nombre", (!string.IsNullOrEmpty(OAS.ParametrosGenerales.Descripcion)) ? OAS.ParametrosGenerales.Descripcion : string.Empty);
            loader.AddParameter("Valorado", Valorado);
            loader.SetDataSource(ds);
            // The flag is fixed at construction, so a given instance either always emails or
            // always prints.
            if (this.EnviarPorEmail)
            {
                loader.EnviarMail(TiposDocumento.ESCANDALLO, "", 0, "");
            }
            else
            {
                loader.Imprimir(false, false, false, "");
            }
        }

        public DataSet GetDataSetById(Guid? id)
        {
            try
            {

                // Importe is Cantidad times PMP, and a missing PMP row from the left join counts
                // as 0. The two conditional amounts give 0 for Tipologia 2 or 3. For Tipologia 1
                // they use Cantidad times Coste_produccion rounded to 6 places, so Cantidad 2 and
                // cost 1.5 give 3. For any other Tipologia, ImporteCondicionalParaSum calls
                // GetPmpEscandallo with the header's habitual centre, while
                // ImporteParamSumSinRefCoste uses Cantidad times PMP. Tipo_valor 0 and 1 map to
                // Cantidad and Porcentaje, and any other value maps to an empty string.
                var baseQ = @"SELECT        dbo.Escandallo_linea.Id, dbo.Escandallo_linea.Fk_escandallo_cabecera, dbo.Escandallo_linea.Fk_articulo_inferior, dbo.Escandallo_linea.Orden, dbo.Escandallo_linea.Observaciones_linea, 
                         dbo.V_ArticulosNombre.Descripcion AS DescripcionArticulo, dbo.V_ArticulosNombre.Fk_articulo_agrupacion, dbo.V_ArticulosNombre.Desc_articulo_agrupacion, dbo.V_ArticulosNombre.Desc_do, 
                         dbo.V_ArticulosNombre.Desc_unidad, dbo.V_ArticulosNombre.Producto_supervisor, dbo.V_ArticulosNombre.Fk_articulo_tipo, dbo.V_ArticulosNombre.Desc_tipo_articulo, 
                         dbo.Escandallo_cabecera.Fk_articulo AS Fk_articulo_principal, dbo.Escandallo_cabecera.Fk_ficha_tecnica, dbo.Escandallo_linea.Cantidad * ISNULL(PMP.Pmp, 0) AS Importe, dbo.V_ArticulosNombre.Tipologia, 
                         dbo.V_ArticulosNombre.Desc_tipologia, dbo.V_ArticulosNombre.Coste_produccion, dbo.Escandallo_linea.Tipo_valor, DBO.escandallo_cabecera.Fk_centro_habitual, 
                         CASE WHEN dbo.Escandallo_linea.Tipo_valor = 0 THEN 'Cantidad' WHEN dbo.Escandallo_linea.Tipo_valor = 1 THEN 'Porcentaje' ELSE '' END AS Desc_tipo_valor
						 , dbo.Escandallo_linea.Grado, dbo.Escandallo_linea.Cantidad, 
                         PMP.Pmp
                         ,NULL as ImporteSegunrefCoste
						 
						 ,CASE  WHEN (dbo.V_ArticulosNombre.Tipologia = 2 OR
                         dbo.V_ArticulosNombre.Tipologia = 3) THEN 0 WHEN (dbo.V_ArticulosNombre.Tipologia = 1) THEN ROUND(dbo.Escandallo_linea.Cantidad * dbo.V_ArticulosNombre.Coste_produccion, 6) 
                         ELSE (SELECT dbo.GetPmpEscandallo(dbo.Escandallo_cabecera.Fk_centro_habitual, dbo.Escandallo_linea.Fk_articulo_inferior,dbo.Escandallo_linea.Cantidad)) END AS ImporteCondicionalParaSum, 
						 
						 CASE WHEN (dbo.V_ArticulosNombre.Tipologia = 2 OR
                         dbo.V_ArticulosNombre.Tipologia = 3) THEN 0 WHEN (dbo.V_ArticulosNombre.Tipologia = 1) THEN ROUND(dbo.Escandallo_linea.Cantidad * dbo.V_ArticulosNombre.Coste_produccion, 6) 
                         ELSE dbo.Escandallo_linea.Cantidad * ISNULL(PMP.Pmp, 0) END AS ImporteParamSumSinRefCoste
FROM            dbo.Escandallo_linea INNER JOIN
                         dbo.V_ArticulosNombre ON dbo.Escandallo_linea.Fk_articulo_inferior = dbo.V_ArticulosNombre.Codigo INNER JOIN
                         dbo.Escandallo_cabecera ON dbo.Escandallo_linea.Fk_escandallo_cabecera = dbo.Escandallo_cabecera.Id LEFT OUTER JOIN
                         dbo.V_ArticulosPMP AS PMP ON dbo.Escandallo_linea.Fk_articulo_inferior = PMP.Articulo ";

                // The line query is wrapped as a subquery so the filter can use its column names.
                // All four result sets are filtered by the same id.
                var ds = OAS.Uow.BasesDeDatos.GetDataSet(String.Format(@"SELECT * FROM V_EscandallosCabecera WHERE Id='{0}'
                    ;SELECT * FROM ({1}) A WHERE Fk_escandallo_Cabecera='{2}'
                    ;SELECT * FROM V_EscandallosOperaciones WHERE Id_escandallo='{3}'
                    ;SELECT * FROM V_EscandallosOperacionesComponentes WHERE Fk_escandallo_Cabecera='{4}'", id, baseQ, id, id, id));

                // Only the header is checked, so an escandallo with no lines still returns a full
                // DataSet.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    LiteralManager.LiteralList.AddError("No existe ningún escandallo con este Identificador");
                    return new DataSet();
                }

                // These names follow the order of the four SELECTs, so reordering the batch means
                // reordering these assignments.
                ds.Tables[0].TableName = "V_EscandallosCabecera";
                ds.Tables[1].TableName = "V_EscandallosLineas";
                ds.Tables[2].TableName = "V_EscandallosOperaciones";
                ds.Tables[3].TableName = "V_EscandallosOperacionesComponentes";
                return ds;
            }
            catch (Exception ex)
            {
                // Any failure, including a query error, ends here with an empty DataSet that the
                // caller still passes on to the report.
                LiteralManager.LiteralList.AddError("Ha habido un error al buscar el escandallo: " + ex.Message);
                return new DataSet();
            }
        }


    }
}
