/*
 * Validation rules for a BelteFen.DocDto before it is saved. Each class checks one aspect of the
 * document and returns a list of messages, which is empty when nothing is wrong or when the data
 * it needs is null. ConfirmacionFacturaVenta returns yes/no questions for the user, while the
 * other classes return blocking errors. Several checks read shared lookup data and flags on OAS,
 * such as distribution codes, accounts, invoice series and the Verifactu switch, so that state
 * must be loaded before Valida or Preguntas is called. Sums are compared with a tolerance of 0.01.
 */
using System.Collections.Generic;
using System.Linq;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Validaciones sobre los vencimientos del documento (financiación).
    /// </summary>
    public class ValidacionVencimientos : IValidacionDocumento
    {
        public IEnumerable<string> Valida(BelteFen.DocDto doc)
        {
            var errores = new List<string>();
            // A document with no maturities passes without any check.
            if (doc?.Docs_vencimientos == null || !doc.Docs_vencimientos.Any()) return errores;

            var total = doc.Total_factura.ToDecimal();
            // Null amounts count as zero. For example, a total of 100 against maturities of 60 and
            // 39.99 gives a difference of 0.01, which reaches the tolerance and is reported.
            // Maturities of 60 and 39.995 differ by only 0.005 and pass.
            var sumaVenc = doc.Docs_vencimientos.Sum(v => v.importe_vencimiento ?? 0m);

            // Los vencimientos suman lo mismo que el documento
            if (System.Math.Abs(total - sumaVenc) >= 0.01m)
                errores.Add(string.Format("Los vencimientos suman {0:N2} € y el total del documento es {1:N2} €.",
                    sumaVenc, total));

            // No hay vencimientos anteriores a la fecha del documento
            var fechaDoc = doc.Fecha_hora.Date;
            // Only the calendar date is compared, so a maturity on the same day as the document
            // passes whatever its time. Maturities with no date are skipped.
            if (doc.Docs_vencimientos.Any(v => v.fecha_vencimiento.HasValue && v.fecha_vencimiento.Value.Date < fechaDoc))
                errores.Add("Hay vencimientos con fecha anterior a la del documento.");

            return errores;
        }
    }

    /// <summary>
    /// Validaciones sobre los repartos de las líneas.
    /// </summary>
    public class ValidacionRepartos : IValidacionDocumento
    {
        public IEnumerable<string> Valida(BelteFen.DocDto doc)
        {
            var errores = new List<string>();
            if (doc?.Docs_lineas == null) return errores;

            foreach (var linea in doc.Docs_lineas)
            {
                // Text lines carry no amounts, so they are skipped.
                if (linea.EsTexto) continue;

                // A line with no distributions is an error only when both the document type and
                // the line's account require one. The continue statement then skips the percentage
                // check.
                if (!linea.Docs_repartos.Any())
                {
                    if (RepartoObligatorio(linea, doc.Tipo))
                        errores.Add($"Línea {linea.Linea}: la cuenta contable exige reparto y no tiene ninguno.");
                    continue;
                }

                // Cada tipo de reparto debe sumar 100% en la línea
                var grupos = linea.Docs_repartos.GroupBy(r => TipoDelCodigo(r.fk_codigo_reparto));
                foreach (var grupo in grupos)
                {
                    var suma = grupo.Sum(r => r.Porcentaje ?? 0m);
                    if (System.Math.Abs(suma - 100m) >= 0.01m)
                        errores.Add($"Línea {linea.Linea}, reparto \"{DescripcionTipo(grupo.Key)}\": " +
                            $"suma {suma:0.##}% en vez de 100%.");
                }
            }

            return errores;
        }

        /// <summary>
        /// Resuelve el tipo de reparto a partir del código de reparto.
        /// </summary>
        public static short? TipoDelCodigo(short codigo)
        {
            // The first code that matches wins, and an unknown code gives null.
            var cod = OAS.colCodigosReparto.FirstOrDefault(c => c.codigo == codigo);
            return cod?.fk_tipo_reparto;
        }

        public static string DescripcionTipo(short? tipo)
        {
            // The same text is used when there is no type and when the type is not in
            // OAS.colTiposReparto.
            if (!tipo.HasValue) return "(sin tipo)";
            var t = OAS.colTiposReparto.FirstOrDefault(x => x.codigo == tipo.Value);
            return t?.descripcion ?? "(sin tipo)";
        }

        public static bool DocumentoExigeReparto(BelteFen.TipoDoc tipo)
        {
            // Only sales invoices and sales delivery notes can make a distribution mandatory.
            return tipo == BelteFen.TipoDoc.Facturas_venta
                || tipo == BelteFen.TipoDoc.Albaranes_venta;
        }

        public static bool RepartoObligatorio(BelteFen.Doc_lineasDto linea, BelteFen.TipoDoc tipo)
        {
            return DocumentoExigeReparto(tipo) && CuentaExigeReparto(linea);
        }

        public static bool CuentaExigeReparto(BelteFen.Doc_lineasDto linea)
        {
            // Comparing with == true turns a missing line, account or flag into false.
            if (linea?.Fk_cuenta_contable == null) return false;
            var cuenta = OAS.colCuentas.FirstOrDefault(c => c.Codigo == linea.Fk_cuenta_contable);
            return cuenta?.Reparto_obligatorio == true;
        }
    }

    /// <summary>
    /// Validaciones propias de la factura de venta: Verifactu y series rectificativas.
    /// </summary>
    public class ValidacionFacturaVenta : IValidacionDocumento
    {
        public IEnumerable<string> Valida(BelteFen.DocDto doc)
        {
            var errores = new List<string>();
            if (doc == null) return errores;

            // Con Verifactu activado, una factura ya enviada no se modifica
            if (OAS.VeriFactu_ACTIVADO && doc.MODIFICACION && VeriFactuSinEnviar(doc) == false)
                errores.Add("Con Verifactu activado no se permite modificar facturas ya existentes.");

            // En una serie rectificativa las cantidades deben ser negativas
            var serie = OAS.colSeriesFacturasVenta?.FirstOrDefault(s => s.Serie == doc.Serie);
            if (serie != null && serie.Serie_rectificativa)
            {
                // Kit header and component lines are excluded. A quantity of zero also passes this
                // check.
                if (doc.Docs_lineas.Any(l => !l.EsTexto && l.Cantidad > 0
                                              && string.IsNullOrEmpty(l.Fk_articulo_kit)
                                              && l.Linea_kit == null))
                    errores.Add("En una serie rectificativa todas las líneas deben tener cantidad negativa. " +
                                "Revise las líneas con cantidad positiva.");
            }

            return errores;
        }

        private static bool VeriFactuSinEnviar(BelteFen.DocDto doc)
        {
            // A document counts as unsent when it has no CSV and its state is null or one of the
            // three listed codes.
            return string.IsNullOrWhiteSpace(doc.SII_CSV) && (doc.SII_Estado == null || doc.SII_Estado == 100 || doc.SII_Estado == 101 || doc.SII_Estado == 102);
        }
    }

    /// <summary>
    /// Preguntas de confirmación previas a guardar una factura, devueltas como lista.
    /// </summary>
    public class ConfirmacionFacturaVenta : IConfirmacionDocumento
    {
        public IEnumerable<string> Preguntas(BelteFen.DocDto doc)
        {
            var preguntas = new List<string>();
            if (doc == null) return preguntas;

            // Líneas a precio 0 que no son promociones
            if (doc.Docs_lineas.Any(l => !l.EsTexto && !l.Promocion && l.Precio_neto.GetValueOrDefault() == 0))
                preguntas.Add("Hay líneas a precio 0 que no son promociones. ¿Guardar la factura igualmente?");

            // Todo a 0
            if (doc.Docs_ivas.Sum(i => i.Importe_base.GetValueOrDefault()) == 0)
                preguntas.Add("El importe total de esta factura es 0. ¿Continuar?");

            // Cobros anticipados del cliente sin marcar
            if (doc.Docs_ListFacturasAvanzadas.Any(f => !f.IsChecked))
                preguntas.Add("El cliente tiene facturas de COBRO ANTICIPADO pendientes de descontar. " +
                              "¿Continuar sin descontarlas?");

            // Representante sin asignar
            if (OAS.ParametrosGenerales != null && OAS.ParametrosGenerales.FV_control_representante_vacio.ToBool()
                && string.IsNullOrEmpty(doc.Representante1))
                preguntas.Add("No hay representante asignado. ¿Es correcto?");

            // Factura rectificativa (importe negativo) sin los datos de la factura rectificada
            if (doc.Total_factura < 0)
            {
                // Missing fields are collected into one question. For example, a missing number
                // and reason produce "Factura rectificativa sin el número de la factura a la que
                // rectifica, el motivo de devolución. ¿Continuar sin esa información?".
                var faltan = new List<string>();
                if (string.IsNullOrEmpty(doc.Dev_numero)) faltan.Add("el número de la factura a la que rectifica");
                if (!doc.Dev_fecha.EsFechaValida()) faltan.Add("la fecha de la factura rectificada");
                if (doc.Fk_mot_devolucion == null) faltan.Add("el motivo de devolución");

                if (faltan.Any())
                    preguntas.Add("Factura rectificativa sin " + string.Join(", ", faltan)
                                  + ". ¿Continuar sin esa información?");
            }

            return preguntas;
        }
    }

    /// <summary>
    /// Coherencia entre un artículo kit y sus líneas de componentes.
    /// </summary>
    public class ValidacionKits : IValidacionDocumento
    {
        /// <summary>
        /// Tells whether this document expands kits into component lines. It is fixed when the
        /// object is constructed.
        /// </summary>
        private readonly bool _explota;
        public ValidacionKits(bool explota) { _explota = explota; }

        public IEnumerable<string> Valida(BelteFen.DocDto doc)
        {
            var errores = new List<string>();
            if (doc?.Docs_lineas == null) return errores;

            // Cabeceras de kit con cantidad o artículo cambiados respecto a sus componentes
            foreach (var kit in doc.Docs_lineas.Where(l => l.EsCabeceraKit).ToList())
            {
                // Components are linked to their header because their Linea_kit equals the
                // header's Linea.
                var componentes = doc.Docs_lineas.Where(l => l.EsComponenteKit && l.Linea_kit == kit.Linea).ToList();

                // When kits are not expanded, any component is an error, and the catalog
                // comparison is skipped.
                if (!_explota)
                {
                    // El documento no explota kits: no debe llevar sus componentes
                    if (componentes.Any())
                        errores.Add($"Línea {kit.Linea}: este documento no desglosa kits, pero el kit {kit.Fk_articulo} lleva componentes.");
                    continue;
                }

                var componentesFicha = BelteFen.DocModel.ComponentesDeKit(kit.Fk_articulo);

                // The number of lines must match the catalog, and each catalog entry needs a line
                // with the same article and a quantity equal to its units times the kit quantity.
                // For example, a kit quantity of 3 with 2 units of X needs a line for X with
                // quantity 6. Null quantities count as 0.
                if (componentes.Count != componentesFicha.Count
                    || !componentesFicha.All(f => componentes.Any(c =>
                            c.Fk_articulo == f.Articulo_hijo
                            && c.Cantidad.GetValueOrDefault() == f.Unidades.GetValueOrDefault() * kit.Cantidad.GetValueOrDefault())))
                {
                    errores.Add($"Línea {kit.Linea}: los componentes del kit {kit.Fk_articulo} no cuadran con su ficha. " +
                        "Vuelve a aceptar la línea del kit.");
                }
            }

            // Línea de componente apuntando a un kit que ya no está en el documento
            foreach (var comp in doc.Docs_lineas.Where(l => l.EsComponenteKit
                     && !doc.Docs_lineas.Any(k => k.EsCabeceraKit && k.Linea == l.Linea_kit)))
            {
                errores.Add($"Línea {comp.Linea}: es un componente del kit de la línea {comp.Linea_kit}, que ya no está en el documento.");
            }

            return errores;
        }
    }
}
