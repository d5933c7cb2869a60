/*
 * Prints, emails and exports documents identified by type, series and number. Each public method
 * works out a registry key, either the one passed in or the one ClaveRegistro maps from the type,
 * and hands the work to an ImpresionDocumentoGenerico built with that key. The print and mail
 * paths then show any messages LiteralManager has collected. A single-document print is routed by
 * type: sales orders go through ImprimePedidoVenta, simplified invoices go to DocPrinter, and
 * purchase delivery notes and sales contracts can add a quality print after the document prints.
 */
using System.Collections.Generic;
using Aplicacion.Extensions;
using Aplicacion.Views.Impresion;
using BelteFen;
using Aplicacion.Views.ImpresionV2;
using Globales;

namespace Aplicacion.Model;

public static class ImpresionDocumento
{

    #region // ESTÁTICO

    /// <summary>
    /// Maps a document type to the full type name of its list view, used as the registry key by the
    /// generic printer (written as text: the keys stay the same whether or not the screen is
    /// built). Types not listed give an empty string.
    /// </summary>
    public static string ClaveRegistro(TipoDoc tipo)
    {
        switch (tipo) {
            case TipoDoc.Presupuestos_venta: return "Aplicacion.Views.ctlPresupuestosVenta";
            case TipoDoc.ContratosVenta: return "Aplicacion.Views.ctlContratosVenta";
            case TipoDoc.Pedidos_venta: return "Aplicacion.Views.ctlPedidosVenta";
            case TipoDoc.Albaranes_venta: return "Aplicacion.Views.ctlAlbaranesVenta";
            case TipoDoc.Facturas_venta: return "Aplicacion.Views.ctlFacturasVenta";
            case TipoDoc.ContratosCompra: return "Aplicacion.Views.ctlContratosCompra";
            case TipoDoc.Pedidos_compra: return "Aplicacion.Views.ctlPedidosCompra";
            case TipoDoc.Albaranes_compra: return "Aplicacion.Views.ctlAlbaranesCompra";
            case TipoDoc.Facturas_compra: return "Aplicacion.Views.ctlFacturasCompra";
            default: return "";
        }
    }

    /// <summary>
    /// Maps a two-letter series code to its document type. Unknown codes give SinAsignar, which
    /// SePuedeImprimir rejects.
    /// </summary>
    public static TipoDoc TipoDe(string serieTipoDoc)
    {
        // Matching is exact and case-sensitive, so "pv" or a null code falls to the default and
        // gives SinAsignar.
        switch (serieTipoDoc) {
            case "PR": return TipoDoc.Presupuestos_venta;
            case "CV": return TipoDoc.ContratosVenta;
            case "PV": return TipoDoc.Pedidos_venta;
            case "AV": return TipoDoc.Albaranes_venta;
            case "FV": return TipoDoc.Facturas_venta;
            case "CC": return TipoDoc.ContratosCompra;
            case "PC": return TipoDoc.Pedidos_compra;
            case "AC": return TipoDoc.Albaranes_compra;
            case "FC": return TipoDoc.Facturas_compra;
            default: return TipoDoc.SinAsignar;
        }
    }

    /// <summary>
    /// Only SinAsignar is refused. TipoDe("XX") gives SinAsignar and so false, while
    /// Factura_simplificada passes even though TipoDe never returns it.
    /// </summary>
    public static bool SePuedeImprimir(TipoDoc tipo)
    {
        return tipo != TipoDoc.SinAsignar;
    }

    /// <summary>
    /// A non-null key wins even when it is empty. Only null falls back to the mapping, which gives
    /// "" for types it does not list, such as Factura_simplificada.
    /// </summary>
    static string Clave(TipoDoc tipo, string claveRegistro)
    {
        return claveRegistro ?? ClaveRegistro(tipo);
    }

    /// <summary>
    /// Wraps one series and number in a list so the list-based printers can be reused for a single
    /// document.
    /// </summary>
    static List<SerieNumero> Uno(string serie, long numero)
    {
        return new List<SerieNumero>()
        {
            new() { Serie = serie, Numero = numero }
        };
    }

    /// <summary>
    /// Convenience overload that carries only the ObviarNoImprimir flag, in a fresh options object.
    /// </summary>
    public static bool Imprimir(TipoDoc tipo, string serie, long numero, bool obviarNoImprimir = true, string claveRegistro = null)
    {
        return Imprimir(tipo, serie, numero, new OpcionesImpresionDocumento() { ObviarNoImprimir = obviarNoImprimir }, claveRegistro);
    }

    public static bool Imprimir(TipoDoc tipo, string serie, long numero, OpcionesImpresionDocumento opc, string claveRegistro = null)
    {
        bool ok = true;
        // A null opc is replaced here so that no branch below, nor the Clonar call in
        // ImprimePedidoVenta, receives null.
        if (opc == null) opc = new OpcionesImpresionDocumento();
        string clave = Clave(tipo, claveRegistro);

        switch (tipo) {
            case TipoDoc.Pedidos_venta: {
                    // Sales orders may produce a standard copy, a customer copy or both, depending
                    // on settings.
                    ok = ImprimePedidoVenta(Uno(serie, numero), clave, opc);
                    break;
                }
            case TipoDoc.Factura_simplificada: {
                    // The key and options are not used on this path, and ok stays true because
                    // nothing is assigned to it.
                    DocPrinter.FacturaSimplificada(serie, numero, false);
                    break;
                }
            case TipoDoc.Albaranes_compra: {
                    var impresor1 = new ImpresionDocumentoGenerico(clave);
                    ok = impresor1.Imprimir(tipo, serie, numero, opc);
                    // For purchase delivery notes the quality print needs a successful document
                    // print and a yes from ImpresionCalidad.DebeImprimirJuntoADocs.
                    // ImprimeCalidadSiProcede then also checks the per-PC setting.
                    if (ok && ImpresionCalidad.DebeImprimirJuntoADocs("AC", serie, numero)) {
                        ImprimeCalidadSiProcede("AC", serie, numero);
                    }
                    break;
                }
            case TipoDoc.ContratosVenta: {
                    var impresor1 = new ImpresionDocumentoGenerico(clave);
                    ok = impresor1.Imprimir(tipo, serie, numero, opc);
                    // Sales contracts skip the DebeImprimirJuntoADocs check, so only the per-PC
                    // setting inside ImprimeCalidadSiProcede can stop the quality print.
                    if (ok) {
                        ImprimeCalidadSiProcede("CV", serie, numero);
                    }
                    break;
                }
            default: {
                    var impresor1 = new ImpresionDocumentoGenerico(clave);
                    ok = impresor1.Imprimir(tipo, serie, numero, opc);
                    break;
                }
        }
        // Runs whatever branch ran and whether it succeeded, so errors the printers collected are
        // shown once at the end.
        if (LiteralManager.HasErrors()) {
            MyAppCommands.ShowAllMessages();
        }
        return ok;
    }

    public static bool Imprimir(TipoDoc tipo, List<SerieNumero> documentos, OpcionesImpresionDocumento opc = null, string claveRegistro = null)
    {
        if (opc == null) opc = new OpcionesImpresionDocumento();

        // An empty or null list returns false before any printer is created or any message is
        // shown.
        if (documentos == null || documentos.Count == 0)
        {
            return false;
        }
        // A single document goes back through the single-document overload so its type routing
        // applies. Longer lists go straight to the generic printer, so two sales orders get no
        // customer copy from ImprimePedidoVenta and contracts get no quality print.
        if (documentos.Count == 1) {
            return Imprimir(tipo, documentos[0].Serie, documentos[0].Numero, opc, claveRegistro);
        }

        var impresor = new ImpresionDocumentoGenerico(Clave(tipo, claveRegistro));
        bool ok = impresor.Imprimir(tipo, documentos, opc);
        if (LiteralManager.HasErrors()) {
            MyAppCommands.ShowAllMessages();
        }
        return ok;
    }

    /// <summary>
    /// Prints from billing conditions instead of series and number. opc is passed on as given,
    /// without the null replacement the other overloads make.
    /// </summary>
    public static bool Imprimir(TipoDoc tipo, List<FacturacionCondicion> condiciones, OpcionesImpresionDocumento opc = null, string claveRegistro = null)
    {
        var impresor = new ImpresionDocumentoGenerico(Clave(tipo, claveRegistro));
        bool ok = impresor.Imprimir(tipo, condiciones, opc);
        if (LiteralManager.HasErrors()) {
            MyAppCommands.ShowAllMessages();
        }
        return ok;
    }

    /// <summary>
    /// tipoImpr is a per-PC setting. With a customer report configured, 0 prints standard then
    /// customer, 1 prints standard only and 2 prints customer only. Without one, only the standard
    /// copy prints, whatever tipoImpr is.
    /// </summary>
    static bool ImprimePedidoVenta(List<SerieNumero> documentos, string clave, OpcionesImpresionDocumento opc)
    {
        var tipoImpr = OAS.ParametrosGeneralesPorPC.TipoImpresionPedidosVenta.ToByte();
        bool hayPerCliente = OAS.ParametrosGenerales.rpt_pedidos_venta_cliente.HasValue();

        bool ok = true;

        if (tipoImpr != 2 || !hayPerCliente) {
            var impresor1 = new ImpresionDocumentoGenerico(clave);
            ok = impresor1.Imprimir(TipoDoc.Pedidos_venta, documentos, opc);
        }
        Funciones.DoEvents();

        if (hayPerCliente) {
            if (tipoImpr == 0 || tipoImpr == 2) {
                // The customer flag is set on the object Clonar returns rather than on opc itself,
                // which the first print already used.
                var opc2 = opc.Clonar();
                opc2.InformeParaCliente = true;
                var impresor2 = new ImpresionDocumentoGenerico(clave);
                // &= makes the result false if either print fails. When tipoImpr is 2 the first
                // print is skipped and ok starts true, so the customer print alone decides the
                // result.
                ok &= impresor2.Imprimir(TipoDoc.Pedidos_venta, documentos, opc2);
            }
        }
        return ok;
    }

    private static void ImprimeCalidadSiProcede(string serieTipoDoc, string serie, long numero)
    {
        // A true per-PC No_Imprimir_calidad_junto_albaranes setting suppresses quality prints for
        // both callers, contracts as well as delivery notes.
        if (OAS.ParametrosGeneralesPorPC.No_Imprimir_calidad_junto_albaranes.ToBool()) return;
        Funciones.DoEvents();
        ImpresionCalidad.ImprimirPorTipoDoc(serieTipoDoc, serie, numero);
    }
    #endregion


    #region EnviarMail

    public static bool EnviarMail(TipoDoc tipo, string serie, long numero, string persona,
        OpcionesImpresionDocumento opc = null, string nombreFichero = null, string asunto = null, string claveRegistro = null)
    {
        return EnviarMail(tipo, Uno(serie, numero), persona, opc, nombreFichero, asunto, claveRegistro);
    }

    public static bool EnviarMail(TipoDoc tipo, List<SerieNumero> documentos, string persona,
        OpcionesImpresionDocumento opc = null, string nombreFichero = null, string asunto = null, string claveRegistro = null)
    {
        if (opc == null) opc = new OpcionesImpresionDocumento();
        // Sales orders are always mailed with the customer report. When the caller supplies opc,
        // that same object is changed.
        if (tipo == TipoDoc.Pedidos_venta) {
            opc.InformeParaCliente = true;
        }
        var impresor = new ImpresionDocumentoGenerico(Clave(tipo, claveRegistro));
        var ok = impresor.EnviarMail(tipo, documentos, persona, opc, nombreFichero, asunto);
        if (LiteralManager.HasErrors()) {
            MyAppCommands.ShowAllMessages();
        }
        return ok;
    }

    /// <summary>
    /// Returns whatever string the generic exporter produces. Unlike printing and mailing, this
    /// path does not check LiteralManager for errors.
    /// </summary>
    public static string ExportarPdf(TipoDoc tipo, string serie, long numero, string rutaPdf, OpcionesImpresionDocumento opc = null, string claveRegistro = null)
    {
        var impresor = new ImpresionDocumentoGenerico(Clave(tipo, claveRegistro));
        return impresor.ExportarPdf(tipo, serie, numero, rutaPdf, opc);
    }

    public static string ExportarPdf(TipoDoc tipo, string serie, long numero, string carpeta, string nombreSinExtension, OpcionesImpresionDocumento opc = null, string claveRegistro = null)
    {
        // Builds the full PDF path from the folder and the extensionless name, then reuses the
        // path-based overload.
        return ExportarPdf(tipo, serie, numero, Funciones.getPathCompletoPdfString(carpeta, nombreSinExtension), opc, claveRegistro);
    }

    public static string ExportarPdfFirmado(TipoDoc tipo, string serie, long numero, string carpeta, string nombreSinExtension, string pathCertificado, string passwordCertificado, OpcionesImpresionDocumento opc = null, string claveRegistro = null)
    {
        var impresor = new ImpresionDocumentoGenerico(Clave(tipo, claveRegistro));
        // The certificate path and password go through unchanged to the generic exporter, which
        // does the signing.
        return impresor.ExportarPdfFirmado(tipo, serie, numero, carpeta, nombreSinExtension, pathCertificado, passwordCertificado, opc);
    }

    #endregion
}
