using BelteFen;
using CalreNix;
using Globales;
using System.Linq;
using Aplicacion.Extensions;

namespace Aplicacion.Model
{
    /// <summary>
    /// La factura de venta que el TPV genera de un albarán o de un tiquet: la valida y la guarda
    /// en el servidor con el motor de documentos.
    /// </summary>
    public class FacturasVentaModel
    {
        /// <summary>El motor de documentos de la factura.</summary>
        public DocModel docModel = new DocModel();

        /// <summary>Opciones que se añaden a las de estoc al guardar (por ejemplo, no validar fitosanitarios).</summary>
        public OpcionesGuardadoDto OpcionesGuardado { get; set; } = new OpcionesGuardadoDto();

        /// <summary>
        /// Comprobaciones que no necesitan el servidor: serie, cliente y líneas. Los errores quedan
        /// en la lista global.
        /// </summary>
        public bool REST_ValidaLocal()
        {
            var doc = docModel.doc;
            if (doc == null)
            {
                LiteralManager.LiteralList.AddError("No hay factura que guardar.");
                return false;
            }
            if (string.IsNullOrEmpty(doc.Serie))
                LiteralManager.LiteralList.AddError("La factura no tiene serie. Configure la serie de facturas de venta en la persona, el centro, la serie del albarán o los parámetros.");
            if (string.IsNullOrEmpty(doc.Codigo_persona))
                LiteralManager.LiteralList.AddError("La factura no tiene cliente.");
            if (doc.Docs_lineas == null || !doc.Docs_lineas.Any())
                LiteralManager.LiteralList.AddError("La factura no tiene líneas.");
            return !LiteralManager.HasErrors();
        }

        /// <summary>Validación del servidor sin guardar; los mensajes quedan en la lista global.</summary>
        public bool REST_ValidaDocumento()
        {
            return docModel.ValidaDocumento(false);
        }

        /// <summary>
        /// Guarda la factura. Los mensajes del servidor quedan en la lista global; con éxito, el
        /// documento pasa a ser el guardado, con su serie y número.
        /// </summary>
        public void REST_GuardarDocumento(bool noValidarEstoc = false)
        {
            OpcionesGuardadoDto opciones = DocModel.OpcionesEstoc(noValidarEstoc);
            if (OpcionesGuardado != null)
            {
                opciones.NoValidarFitos = OpcionesGuardado.NoValidarFitos;
                opciones.SinExigirDireccionFiscal = OpcionesGuardado.SinExigirDireccionFiscal;
            }
            ApiResp resp = docModel.GuardarEnServidor(opciones);
            if (resp.LiteralList != null)
                LiteralManager.LiteralList.AddList(resp.LiteralList);
            if (resp.Error)
            {
                if (!LiteralManager.HasErrors())
                    LiteralManager.LiteralList.AddError(resp.ToString());
            }
            else
            {
                LiteralManager.LiteralList.Add("Factura " + docModel.doc.Serie + "-" + docModel.doc.Numero + " guardada correctamente", TypeLiteralEnum.Information);
            }
        }

        /// <summary>
        /// Factura de venta del tiquet guardado: se convierte con la serie de facturas de venta del
        /// TPV (la rectificativa si el tiquet lo es), se valida y se guarda; con firmar, se pide la
        /// firma digital de la factura.
        /// </summary>
        public void GeneraFacVentaFromTicket(Facturas_simpl_cabecera ticket, bool firmar)
        {
            if (ticket == null)
            {
                LiteralManager.LiteralList.AddError("No se ha podido leer el tiquet guardado para generar la factura de venta.");
                MyAppCommands.ShowAllMessages();
                return;
            }
            bool rectificativa = ticket.Fk_serie_relacionada != null || ticket.Serie == OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa;
            string serie = rectificativa ? OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta_rectificativa : OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta;
            if (!serie.HasValue())
            {
                LiteralManager.LiteralList.AddError(rectificativa
                    ? "Debe configurar la serie de facturas de venta rectificativa en el apartado TPV (por PC)"
                    : "Debe configurar la serie de facturas de venta en el apartado TPV (por PC)");
                MyAppCommands.ShowAllMessages();
                return;
            }

            var origen = new DocModel();
            origen.doc.Tipo = TipoDoc.Factura_simplificada;
            origen.CopyEntityToDoc(ticket);
            // El tiquet guarda su cliente en Fk_cliente.
            if (string.IsNullOrEmpty(origen.doc.Codigo_persona))
                origen.doc.Codigo_persona = ticket.Fk_cliente;
            docModel.doc = origen.ConvertNewFacSimplToNewFacVenta(true, serie);
            docModel.doc.RefrescaPesosLineasYTotal();
            docModel.ActualizaVencimientos();

            if (!REST_ValidaLocal() || !REST_ValidaDocumento())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }
            REST_GuardarDocumento(true);
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }
            if (firmar)
            {
                OAS.FirmaDigitalmenteDocumento(false, "FV", docModel.doc.Serie, docModel.doc.Numero, docModel.doc.Total_factura,
                    docModel.doc.Fiscal_identificacion, docModel.doc.Fiscal_razon_social).Dispose();
            }
            MyAppCommands.ShowAllMessages(true);
        }
    }
}
