using Globales;
using BelteFen;
using Aplicacion.Extensions;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model
{
    // ============================================================
    // CONVERSOR DE DOCUMENTOS
    // ------------------------------------------------------------
    // Prepara, a partir de un documento origen, el DocDto del documento que se generará. No guarda nada: el documento nuevo se guarda
    // después por el flujo normal.
    //
    // Compra y venta NO son intercambiables aunque tengan el mismo código: al saltar de un lado al otro se reconstruyen los datos del
    // tercero y se resuelve la serie propia del lado destino; los códigos de artículo se transfieren tal cual.
    // ============================================================
    public static class ConversorDocumentos
    {
        // ------------------------------------------------------------
        // Tabla de conversiones válidas. Las direcciones que no están aquí no existen (albarán -> pedido...).
        // ------------------------------------------------------------
        private static readonly List<ReglaConversion> _reglas = new List<ReglaConversion>
        {
            // ---------- Origen PRESUPUESTO DE VENTA ----------
            new ReglaConversion
            {
                Origen = TipoDoc.Presupuestos_venta,
                Destino = TipoDoc.Pedidos_venta,
                TipoSerieDestino = TipoSerie.SERIE_PEDIDO_VENTA,
            },
            new ReglaConversion
            {
                Origen = TipoDoc.Presupuestos_venta,
                Destino = TipoDoc.Albaranes_venta,
                TipoSerieDestino = TipoSerie.SERIE_ALBARAN_VENTA,
                Ajustes = AjusteDestino.DatosFiscalesPersona,
            },
            new ReglaConversion
            {
                Origen = TipoDoc.Presupuestos_venta,
                Destino = TipoDoc.Facturas_venta,
                TipoSerieDestino = TipoSerie.SERIE_FACTURA_VENTA,
                Ajustes = AjusteDestino.DatosFiscalesPersona | AjusteDestino.CuentaBancaria | AjusteDestino.CuentaContable | AjusteDestino.PlantillaRepartos,
            },

            // ---------- Origen CONFIRMACIÓN DE VENTA ----------
            new ReglaConversion
            {
                Origen = TipoDoc.ContratosVenta,
                Destino = TipoDoc.Pedidos_venta,
                TipoSerieDestino = TipoSerie.SERIE_PEDIDO_VENTA,
            },
            new ReglaConversion
            {
                Origen = TipoDoc.ContratosVenta,
                Destino = TipoDoc.Albaranes_venta,
                TipoSerieDestino = TipoSerie.SERIE_ALBARAN_VENTA,
                Ajustes = AjusteDestino.DatosFiscalesPersona,
            },

            // ---------- Origen PEDIDO DE VENTA ----------
            // Conversión pedido->albarán de venta: primero la serie forzada por la serie del pedido de origen; después, por orden, la de la
            // persona, la derivada de la serie de origen, la del centro y la de los parámetros generales.
            new ReglaConversion
            {
                Origen = TipoDoc.Pedidos_venta,
                Destino = TipoDoc.Albaranes_venta,
                TipoSerieDestino = TipoSerie.SERIE_ALBARAN_VENTA,
                FuentesSerie = new[] { FuenteSerie.Persona, FuenteSerie.SerieOrigen, FuenteSerie.Centro, FuenteSerie.ParametrosGenerales },
                Ajustes = AjusteDestino.DatosFiscalesPersona,
            },
            new ReglaConversion
            {
                Origen = TipoDoc.Pedidos_venta,
                Destino = TipoDoc.Facturas_venta,
                TipoSerieDestino = TipoSerie.SERIE_FACTURA_VENTA,
                Ajustes = AjusteDestino.DatosFiscalesPersona | AjusteDestino.CuentaBancaria | AjusteDestino.CuentaContable | AjusteDestino.PlantillaRepartos,
            },

            // ---------- Origen ALBARÁN DE VENTA ----------
            // Conversión albarán->factura de venta: serie de la persona, la forzada por la serie del albarán de origen (Fk_serie_fac_venta o, con
            // Num_fac_igual_num_alb, la misma serie del albarán), la del centro y la de los parámetros generales.
            new ReglaConversion
            {
                Origen = TipoDoc.Albaranes_venta,
                Destino = TipoDoc.Facturas_venta,
                TipoSerieDestino = TipoSerie.SERIE_FACTURA_VENTA,
                FuentesSerie = new[] { FuenteSerie.Persona, FuenteSerie.SerieOrigen, FuenteSerie.Centro, FuenteSerie.ParametrosGenerales },
                Ajustes = AjusteDestino.DatosFiscalesPersona | AjusteDestino.CuentaBancaria | AjusteDestino.CuentaContable | AjusteDestino.PlantillaRepartos,
            },

            // ---------- Origen CONFIRMACIÓN DE COMPRA ----------
            new ReglaConversion
            {
                Origen = TipoDoc.ContratosCompra,
                Destino = TipoDoc.Pedidos_compra,
                TipoSerieDestino = TipoSerie.SERIE_PEDIDO_COMPRA,
            },
            new ReglaConversion
            {
                Origen = TipoDoc.ContratosCompra,
                Destino = TipoDoc.Albaranes_compra,
                TipoSerieDestino = TipoSerie.SERIE_ALBARAN_COMPRA,
            },

            // ---------- Origen PEDIDO DE COMPRA ----------
            new ReglaConversion
            {
                Origen = TipoDoc.Pedidos_compra,
                Destino = TipoDoc.Albaranes_compra,
                TipoSerieDestino = TipoSerie.SERIE_ALBARAN_COMPRA,
            },
            new ReglaConversion
            {
                Origen = TipoDoc.Pedidos_compra,
                Destino = TipoDoc.Facturas_compra,
                TipoSerieDestino = TipoSerie.SERIE_FACTURA_COMPRA,
                Ajustes = AjusteDestino.DatosFiscalesPersona | AjusteDestino.CuentaBancaria,
            },

            // ---------- Origen ALBARÁN DE COMPRA ----------
            new ReglaConversion
            {
                Origen = TipoDoc.Albaranes_compra,
                Destino = TipoDoc.Facturas_compra,
                TipoSerieDestino = TipoSerie.SERIE_FACTURA_COMPRA,
                Ajustes = AjusteDestino.DatosFiscalesPersona | AjusteDestino.CuentaBancaria,
            },

            // ---------- Origen ALBARÁN DE COMPRA (paso a venta) ----------
            new ReglaConversion
            {
                Origen = TipoDoc.Albaranes_compra,
                Destino = TipoDoc.Albaranes_venta,
                TipoSerieDestino = TipoSerie.SERIE_ALBARAN_VENTA,
                FuentesSerie = new[] { FuenteSerie.Centro, FuenteSerie.ParametrosGenerales },
                RespetaPendientes = false,
            },
            new ReglaConversion
            {
                Origen = TipoDoc.Albaranes_compra,
                Destino = TipoDoc.Facturas_venta,
                TipoSerieDestino = TipoSerie.SERIE_FACTURA_VENTA,
                FuentesSerie = new[] { FuenteSerie.Centro, FuenteSerie.ParametrosGenerales },
                RespetaPendientes = false,
                Ajustes = AjusteDestino.CuentaBancaria | AjusteDestino.CuentaContable,
            },

            // ---------- Origen VENTA (paso a compra) ----------
            new ReglaConversion
            {
                Origen = TipoDoc.Albaranes_venta,
                Destino = TipoDoc.Albaranes_compra,
                TipoSerieDestino = TipoSerie.SERIE_ALBARAN_COMPRA,
                FuentesSerie = new[] { FuenteSerie.Centro, FuenteSerie.ParametrosGenerales },
                RespetaPendientes = false,
            },
            new ReglaConversion
            {
                Origen = TipoDoc.Pedidos_venta,
                Destino = TipoDoc.Pedidos_compra,
                TipoSerieDestino = TipoSerie.SERIE_PEDIDO_COMPRA,
                FuentesSerie = new[] { FuenteSerie.Centro, FuenteSerie.ParametrosGenerales },
                RespetaPendientes = false,
            },
            new ReglaConversion
            {
                Origen = TipoDoc.Presupuestos_venta,
                Destino = TipoDoc.Pedidos_compra,
                TipoSerieDestino = TipoSerie.SERIE_PEDIDO_COMPRA,
                FuentesSerie = new[] { FuenteSerie.Centro, FuenteSerie.ParametrosGenerales },
                RespetaPendientes = false,
            },

            // ---------- Origen TICKET de venta ----------
            new ReglaConversion
            {
                Origen = TipoDoc.Factura_simplificada,
                Destino = TipoDoc.Facturas_venta,
                TipoSerieDestino = TipoSerie.SERIE_FACTURA_VENTA,
                RespetaPendientes = false,
                Ajustes = AjusteDestino.DatosFiscalesPersona | AjusteDestino.CuentaBancaria | AjusteDestino.CuentaContable | AjusteDestino.PlantillaRepartos
            }
        };

        /// <summary> La conversión <paramref name="origen"/>-><paramref name="destino"/>, o null si aquellos tipos no se admiten asociados. </summary>
        public static ReglaConversion Regla(TipoDoc origen, TipoDoc destino)
        {
            // The first match wins, so if a pair were listed twice, only the earlier entry would
            // apply.
            return _reglas.FirstOrDefault(r => r.Origen == origen && r.Destino == destino);
        }

        /// <summary> Destinos posibles para un documento origen. </summary>
        public static IEnumerable<TipoDoc> DestinosDe(TipoDoc origen)
        {
            return _reglas.Where(r => r.Origen == origen).Select(r => r.Destino);
        }

        /// <summary> Origenes válidos de los que traer líneas para un documento destino dado. Solo se incluyen las reglas que respetan pendientes
        /// y cuyo origen es del mismo lado (compra o venta) que el destino. </summary>
        public static List<TipoDoc> OrigenesDe(TipoDoc destino)
        {
            // Rules that carry full quantities and rules that cross sides are excluded. Only rules
            // that continue a document on the same side can bring pending lines.
            return _reglas.
                Where(r => r.Destino == destino && r.RespetaPendientes &&
                    DocDto.EsCompraTipo(r.Origen) == DocDto.EsCompraTipo(destino)). // El origen SIEMPRE en la instancia del propio documento destino: nunca de compra a venta ni al revés.
                Select(r => r.Origen).
                ToList();
        }

        // ============================================================
        // Convierte <paramref name="origen"/> al tipo <paramref name="destino"/> según la regla de la tabla.
        // <param name="lineasSeleccionadas"> Líneas a convertir (null = todas las que queden pendientes). </param>
        // <param name="aplicaLadoDestino"> Si se reconstruyen los datos de la persona al cambiar de lado (compra <-> venta). </param>
        // <param name="cantidades"> Cantidades a traer por línea. Sin cantidad queda la pendiente. </param>
        // ============================================================
        public static DocDto Convertir(DocDto origen, TipoDoc destino, List<Guid> lineasSeleccionadas = null, bool aplicaLadoDestino = true, IDictionary<Guid, decimal> cantidades = null)
        {
            // Only pairs listed in the table can be converted. A missing pair adds an error and
            // returns null.
            ReglaConversion regla = Regla(origen.Tipo, destino);
            if (regla == null)
            {
                LiteralManager.LiteralList.AddError(string.Format("No se puede convertir de {0} a {1}.", origen.Tipo, destino));
                return null;
            }

            string motivoNoConvertible = ConversorDocumentos.MotivoNoConvertible(origen, destino);
            if (motivoNoConvertible != null)
            {
                LiteralManager.LiteralList.AddError(motivoNoConvertible);
                return null;
            }

            List<LineaAConvertir> lineas = LineasAConvertir(origen, regla, lineasSeleccionadas, cantidades);
            // LineasAConvertir has already added its own error message.
            if (lineas == null) return null;

            // Clon profundo del documento origen; de aquí se quita lo que no vale en el destino.
            DocDto nuevo = origen.Adapt<DocDto>(MapsterConfigClass.MC_Docs);
            // The clone is a new document, not an edit of the origin.
            nuevo.MODIFICACION = false;

            nuevo.Tipo = destino;
            nuevo.Id = Guid.NewGuid();
            nuevo.Fecha_hora = DateTime.Now;                                    // La del momento de generar el documento.
            nuevo.Serie = ResuelveSerie(origen, regla);
            // The number stays at 0 until the document is saved. The taxes and VAT rows below copy
            // this 0.
            nuevo.Numero = 0;

            PreparaLineas(origen, nuevo, lineas);
            // This loop must run after Serie and Numero are set, because the inherited rows take
            // them from nuevo.
            foreach (Doc_impuestosDto imp in nuevo.Docs_impuestos)              // Otros impuestos heredados del origen, con identificador nuevo y la serie/número del destino.
            {
                imp.Id = Guid.NewGuid();
                imp.Serie = nuevo.Serie;
                imp.Numero = nuevo.Numero;
            }
            foreach (Doc_ivasDto iv in nuevo.Docs_ivas)
            {
                iv.Id = Guid.NewGuid();
                iv.Serie = nuevo.Serie;
                iv.Numero = nuevo.Numero;
            }

            // Due dates are never carried over, whatever the conversion.
            nuevo.Docs_vencimientos.Clear();

            // Lo que no aplica en el destino se reinicia siempre.
            nuevo.Doc_Calidad = null;
            nuevo.Fk_calidad = null;
            nuevo.Generar_deca = false;
            nuevo.Deca_edicion = null;
            // Party data is rebuilt only when the conversion crosses sides and the caller allows
            // it. When it is skipped, the origin party stays on the document.
            if (aplicaLadoDestino && DocDto.EsCompraTipo(origen.Tipo) != DocDto.EsCompraTipo(destino))
            {
                AplicaLadoDestino(nuevo, null);
            }
            // The prepedido link is removed on every side change, even when aplicaLadoDestino is
            // false.
            if (DocDto.EsCompraTipo(origen.Tipo) != DocDto.EsCompraTipo(destino)) { nuevo.Fk_prepedido = null; }

            // Adjustments run before the recalculation because they change accounts, distributions
            // and currency, and the totals depend on these.
            AplicaAjustes(nuevo, regla);
            RecalculaTodo(nuevo);

            return nuevo;
        }

        /// <summary> Por qué no se puede convertir un documento en una factura de venta, o null si se puede.
        /// Un cliente marcado "No facturar" solo admite albarán. </summary>
        public static string MotivoNoConvertible(DocDto origen, TipoDoc destino)
        {
            // Only sales invoices are checked. Every other destination is always allowed.
            if (destino != TipoDoc.Facturas_venta) { return null; }
            // A document with no party has no restriction.
            if (string.IsNullOrEmpty(origen?.Codigo_persona)) { return null; }

            PersonasDto persona = OAS.Uow.Personas.Get(origen.Codigo_persona);
            if (persona == null) { return "No se ha podido recuperar la información del cliente en la base de datos."; }
            if (persona.No_facturar.ToBool())
                return "Este cliente no se puede facturar: tiene en su ficha la marca 'No facturar' activada, solo se puede hacer albarán.";

            return null;
        }

        // ------------------------------------------------------------
        // Conversión "por proveedor": cada proveedor de los artículos recibe su propio pedido de compra.
        // Las líneas se reparten por el tercero de la línea o, si no lo tiene, por el proveedor habitual del artículo.
        // Devuelve la lista de documentos a presentar (uno por proveedor); null si hay error o se cancela.
        // <paramref name="decidePedidoAbierto"> Decisión ante un pedido abierto del proveedor: (persona, pedido abierto, documento nuevo)->
        // true = agrupar las líneas en él, false = generar uno nuevo, null = cancelar la operación entera. Sin delegado se agrupa. </paramref>
        public static List<DocumentoConvertido> ConvertirPedidoVentaEnPedidosCompra(DocDto origen, List<Guid> lineasSeleccionadas = null, Func<PersonasDto, DocDto, DocDto, bool?> decidePedidoAbierto = null)
        {
            if (origen.Tipo != TipoDoc.Pedidos_venta &&
                origen.Tipo != TipoDoc.Presupuestos_venta)
            {
                LiteralManager.LiteralList.AddError("La conversión por proveedor solo aplica a pedidos y presupuestos de venta.");
                return null;
            }

            // Text lines are not used to choose suppliers. Since only the ids of product lines are
            // passed to Convertir, purchase orders receive no text lines.
            List<Doc_lineasDto> candidatas = origen.Docs_lineas.
                Where(l => !l.EsTexto && (lineasSeleccionadas == null || lineasSeleccionadas.Contains(l.Id))).
                OrderBy(l => l.Orden ?? short.MaxValue).ThenBy(l => l.Linea).
                ToList();
            if (!candidatas.Any())
            {
                LiteralManager.LiteralList.AddError("El documento no tiene líneas de producto que convertir.");
                return null;
            }

            // El proveedor es el tercero de la línea o, sin él, el proveedor habitual del artículo.
            List<KeyValuePair<string, List<Guid>>> porProveedor = new List<KeyValuePair<string, List<Guid>>>(); // Orden de aparición; null = líneas sin proveedor.
            foreach (Doc_lineasDto linea in candidatas)
            {
                string proveedor = string.IsNullOrEmpty(linea.Fk_tercero)
                    ? OAS.colArticulos.FirstOrDefault(a => a.Codigo == linea.Fk_articulo)?.Fk_proveedor_habitual
                    : linea.Fk_tercero;
                // An empty code is normalised to null, so that every line without a supplier ends
                // up in a single group.
                if (string.IsNullOrEmpty(proveedor)) { proveedor = null; }
                var grupo = porProveedor.FirstOrDefault(x => x.Key == proveedor);
                // FirstOrDefault on a list of KeyValuePair returns a default pair whose Value is
                // null. That null is how a missing group is detected, and a null key still matches
                // the group of lines with no supplier.
                if (grupo.Value == null)
                {
                    grupo = new KeyValuePair<string, List<Guid>>(proveedor, new List<Guid>());
                    porProveedor.Add(grupo);
                }
                grupo.Value.Add(linea.Id);
            }

            // Con mínimos de pedido en el proveedor se busca un pedido abierto no tramitado y se pregunta (delegado) si agrupar en él.
            List<DocumentoConvertido> documentos = new List<DocumentoConvertido>();
            foreach (var grupo in porProveedor)
            {
                string proveedor = grupo.Key;
                // This call passes aplicaLadoDestino false, so the party data is not first cleared
                // to no party and then rebuilt. It is rebuilt once, on the next line, with the
                // supplier of this group. A null supplier leaves the party data empty.
                DocDto desde = Convertir(origen, TipoDoc.Pedidos_compra, grupo.Value, false);
                if (desde == null) { return null; }
                PersonasDto personaProveedor = AplicaLadoDestino(desde, proveedor);
                // Every line of the purchase order records the sales customer as its third party.
                // This keeps a link to whom the goods are for.
                foreach (Doc_lineasDto linNueva in desde.Docs_lineas) { linNueva.Fk_tercero = origen.Codigo_persona; }
                // The supplier's own purchase order series replaces the one resolved from the
                // centre or the general parameters. CambiaSerie carries the change down to the
                // lines and taxes.
                if (personaProveedor != null && personaProveedor.Fk_serie_ped_compra.HasValue())
                {
                    CambiaSerie(desde, personaProveedor.Fk_serie_ped_compra);    // Serie propia del proveedor.
                }
                // This recalculation is needed because the party, the series and the line
                // conditions changed after Convertir had already calculated totals.
                RecalculaTodo(desde);

                bool tieneMinimos = TieneMinimosPedido(personaProveedor);
                // When the supplier has order minimums, the order is created in Estado 0.
                // Otherwise it is created in Estado 1.
                desde.Estado = (byte)(tieneMinimos ? 0 : 1);

                // An open order is looked up only for suppliers that have minimums. A null or
                // empty abierto therefore means a new order is generated.
                ClavePedidoCompraDto abierto = tieneMinimos ? OAS.Uow.PedidosCompra.GetClaveAbiertoNoTramitado(proveedor, origen.Fk_empresa.GetValueOrDefault()) : null;
                if (abierto != null && !string.IsNullOrEmpty(abierto.Serie))
                {
                    DocModel datosAbierto = new DocModel();
                    if (datosAbierto.Cargar(TipoDoc.Pedidos_compra, abierto.Serie, abierto.Numero).Ok)
                    {
                        // When no delegate is given, the lines are grouped into the open order. A
                        // null answer from the delegate cancels the whole split, including
                        // documents already prepared for earlier suppliers.
                        bool? agrupa = decidePedidoAbierto == null ? true : decidePedidoAbierto(personaProveedor, datosAbierto.doc, desde);
                        if (agrupa == null) { return null; }

                        if (agrupa.Value)
                        {
                            // The lines of desde are moved into the open order, and that order is
                            // returned marked as an existing document instead of desde.
                            AcumulaLineas(desde, datosAbierto.doc);
                            documentos.Add(new DocumentoConvertido { Doc = datosAbierto.doc, Existente = true });
                        }
                        else
                        {
                            documentos.Add(new DocumentoConvertido { Doc = desde });
                        }
                        // This skips the generic Add below, so each supplier contributes exactly
                        // one document.
                        continue;
                    }
                    // If the open order cannot be loaded, the process continues with a new order
                    // and shows a warning instead of failing.
                    LiteralManager.LiteralList.Add(new Literal(
                        string.Format("No se ha podido abrir el pedido abierto {0}/{1} del proveedor {2}: se genera un pedido nuevo.", abierto.Serie, abierto.Numero, proveedor),
                        TypeLiteralEnum.Warning));
                }

                documentos.Add(new DocumentoConvertido { Doc = desde });
            }

            return documentos;
        }

        // Si la persona tiene configurada una cantidad o un importe mínimo de pedido.
        public static bool TieneMinimosPedido(PersonasDto persona)
        {
            return persona != null &&
                (persona.Cantidad_minima_pedido.HasValue || persona.Importe_minimo_pedido.HasValue);
        }

        // Agrupa las líneas de "<paramref name="desde"/>" en el pedido abierto existente y lo deja pendiente de guardar.
        private static void AcumulaLineas(DocDto desde, DocDto existente)
        {
            PegaLineasDetras(desde, existente);
            // MODIFICACION true marks the open order as an existing document that is pending save,
            // which is the opposite of the new documents, where it is false.
            existente.MODIFICACION = true;
            RecalculaTodo(existente);
        }

        /// <summary> Anexa al final de "<paramref name="destino"/>" las líneas de "<paramref name="desde"/>": les da la serie, número y línea
        /// del destino, las coloca tras las existentes y remapea los kits. No guarda nada. </summary>
        /// <returns> Las líneas pegadas, ya ajustadas. </returns>
        private static List<Doc_lineasDto> PegaLineasDetras(DocDto desde, DocDto destino)
        {
            // The highest line number and orden already in the destination. Appended lines are
            // shifted by these so they do not collide with existing lines. Both are 0 when the
            // destination is empty.
            short maxLinea = destino.Docs_lineas.Any() ? destino.Docs_lineas.Max(l => l.Linea) : (short)0;
            // A line with no Orden counts by its line number, which is the same fallback used for
            // the shifted lines below.
            short maxOrden = destino.Docs_lineas.Any() ? destino.Docs_lineas.Max(l => l.Orden ?? l.Linea) : (short)0;
            // Lines with no Orden sort last, and lines with the same orden are ordered by line
            // number. This matches the order in which the lines are displayed.
            List<Doc_lineasDto> lineasOrigen = desde.Docs_lineas.OrderBy(l => l.Orden ?? short.MaxValue).ThenBy(l => l.Linea).ToList();  // por (orden, linea)
            foreach (Doc_lineasDto linea in lineasOrigen)
            {
                linea.Serie = destino.Serie;
                linea.Numero = destino.Numero;
                // Worked example: the destination has lines 1 to 5 (maxLinea 5) and a highest
                // orden of 7. An incoming line 2 with orden 1 becomes line 7 with orden 8.
                linea.Linea = (short)(linea.Linea + maxLinea);                  // Identidad nueva en el destino.
                linea.Orden = (short)((linea.Orden ?? linea.Linea) + maxOrden); // El anexado se muestra TRAS las existentes.
                // A kit reference gets the same shift as its parent line, so a component pointing
                // at line 1 now points at line 6. That is why the shift uses maxLinea and not
                // maxOrden.
                if (linea.Linea_kit.HasValue) { linea.Linea_kit = (short)(linea.Linea_kit.Value + maxLinea); }
                destino.Docs_lineas.Add(linea);
            }
            // The same instances that were added to the destination are returned, so later changes
            // to them also show in the destination.
            return lineasOrigen;
        }

        /// <summary> Trae líneas de varios documentos origen y las anexa al documento destino existente. </summary>
        public static ResultadoAñadirLineas AñadirLineas(DocDto destino, IEnumerable<SeleccionOrigen> selecciones)
        {
            List<DocDto> convertidos = new List<DocDto>();
            string suReferencia = null;
            foreach (SeleccionOrigen sel in selecciones)
            {
                // A selection with no lines is skipped and does not open its document.
                if (sel.Lineas == null || !sel.Lineas.Any()) { continue; }
                DocModel original = new DocModel();
                if (!original.Cargar(sel.Tipo, sel.Serie, sel.Numero).Ok)
                {
                    LiteralManager.LiteralList.AddError(string.Format("No se ha podido abrir el documento {0}/{1}.", sel.Serie, sel.Numero));
                    // Any failed load stops the whole operation before anything is appended.
                    // Documents converted earlier in the loop are discarded.
                    return null;
                }
                DocDto conv = Convertir(original.doc, destino.Tipo, sel.Lineas, true, sel.Cantidades);
                if (conv == null)
                {
                    LiteralManager.LiteralList.AddError(string.Format("No se han podido traer las líneas del documento {0}/{1}.", sel.Serie, sel.Numero));
                    return null;
                }
                // Cantidad de la línea de origen y lo que le queda pendiente tras traer esta cantidad.
                foreach (Doc_lineasDto lin in conv.Docs_lineas.Where(l => !l.EsTexto && l.Id_doc_asociado.HasValue))
                {
                    Doc_lineasDto origenLin = original.doc.Docs_lineas.FirstOrDefault(o => o.Id == lin.Id_doc_asociado.Value);
                    if (origenLin != null)
                    {
                        lin.Aux_cantidad_doc_asociado = origenLin.Cantidad;
                        // What stays pending in the origin after this transfer. The base is the
                        // line's known pending amount, or its full quantity if none is known. For
                        // example, with 10 pending and 4 brought, 6 remain.
                        lin.Aux_cantidad_pendiente_doc_asociado = (origenLin.Aux_cantidad_pendiente_lin ?? origenLin.Cantidad ?? 0) - (lin.Cantidad ?? 0);
                    }
                }
                convertidos.Add(conv);
                // Only the first origin document that has a non-blank reference fills the
                // destination's reference. Later documents do not overwrite it.
                if (suReferencia == null && !string.IsNullOrWhiteSpace(original.doc.Su_referencia)) { suReferencia = original.doc.Su_referencia; } // El primer documento con su referencia llena la del destino.
            }
            ResultadoAñadirLineas r = new ResultadoAñadirLineas { Su_referencia = suReferencia };
            // Lines are appended only after every selection has converted. Each document is placed
            // after whatever the previous documents already added, because the maxima are
            // recalculated on every call.
            foreach (DocDto c in convertidos) { r.Lineas.AddRange(PegaLineasDetras(c, destino)); }
            return r;
        }

        // ============================================================
        // Líneas a convertir del origen, con su cantidad efectiva
        // ============================================================
        private static List<LineaAConvertir> LineasAConvertir(DocDto origen, ReglaConversion regla, List<Guid> seleccionadas, IDictionary<Guid, decimal> cantidades = null)
        {
            List<Doc_lineasDto> origenes = origen.Docs_lineas
                .Where(l => seleccionadas == null || seleccionadas.Contains(l.Id))
                .OrderBy(l => l.Orden ?? short.MaxValue).ThenBy(l => l.Linea)   // Por (orden, linea): las líneas salen en el mismo orden en que se muestran.
                .ToList();
            // This covers both an empty document and a selection that matches none of its lines.
            if (!origenes.Any())
            {
                LiteralManager.LiteralList.AddError("El documento no tiene líneas que convertir.");
                return null;
            }

            // Conversiones que no respetan pendientes: se llevan las líneas TAL CUAL.
            if (!regla.RespetaPendientes)
            {
                // With RespetaPendientes false, every selected line is carried at its full
                // Cantidad, and the state view is not queried.
                return origenes.Select(l => new LineaAConvertir { Origen = l, Cantidad = l.Cantidad }).ToList();
            }

            // Conversiones que continúan el documento: de cada línea se trae solo lo pendiente. Una cantidad pendiente a 0 indica que la línea
            // ya está completamente servida.
            List<V_DocLinEstadosDto> situaciones = OAS.Uow.OperacionesEspeciales.V_DocLinEstados_GetByIds(
                origenes.Where(l => !l.EsTexto).Select(l => l.Id).ToList());

            List<LineaAConvertir> lineas = new List<LineaAConvertir>();
            foreach (Doc_lineasDto linea in origenes)
            {
                if (linea.EsTexto)
                {
                    // Text lines always travel, with no quantity, so that descriptions stay in
                    // place between the product lines.
                    lineas.Add(new LineaAConvertir { Origen = linea, Cantidad = null });
                    continue;
                }
                V_DocLinEstadosDto estado = situaciones?.FirstOrDefault(e => e.Id == linea.Id);
                // If the state view returns no row for the line, the line's own Cantidad is taken
                // as pending. A null Cantidad then excludes the line.
                decimal? pendiente = estado?.Cantidad_pendiente ?? linea.Cantidad;
                // A pending amount of 0 means the line is fully served, so it is left out and does
                // not count as a line to convert.
                if (pendiente == null || pendiente == 0) { continue; } // Ya servida/facturada del todo: no interviene.
                lineas.Add(new LineaAConvertir { Origen = linea, Cantidad = CantidadATraer(origen, linea, pendiente.Value, cantidades) });
            }
            // If only text lines are left, there is nothing to convert. Text lines alone never
            // produce a document.
            if (!lineas.Any(l => !l.Origen.EsTexto))
            {
                LiteralManager.LiteralList.AddError("El documento ya tiene todas sus líneas servidas: no queda nada que convertir.");
                return null;
            }
            return lineas;
        }

        // Lo que se trae de cada línea: con cantidad indicada, esa; sin ella o con signo distinto al pendiente, lo pendiente. Si se pide más de lo
        // que queda se recorta a lo pendiente y se avisa.
        private static decimal CantidadATraer(DocDto origen, Doc_lineasDto linea, decimal pendiente, IDictionary<Guid, decimal> cantidades)
        {
            decimal cantidad;
            // A missing entry or a requested 0 means the whole pending amount is brought.
            if (cantidades == null || !cantidades.TryGetValue(linea.Id, out cantidad) || cantidad == 0) { return pendiente; }
            // A requested quantity whose sign differs from the pending one falls back to the
            // pending amount. For example, with 10 pending, a request of -3 brings 10.
            if (Math.Sign(cantidad) != Math.Sign(pendiente)) { return pendiente; }                          // Dirección distinta a la pendiente: queda lo que toca.
            // Comparing magnitudes lets the same rule work for negative pending amounts. With 10
            // pending, a request of 4 brings 4. With -5 pending, a request of -2 brings -2.
            if (Math.Abs(cantidad) <= Math.Abs(pendiente)) { return cantidad; }
            // The request is larger than what is pending, so only the pending amount is brought
            // and a warning is added. For example, with 10 pending, a request of 15 brings 10.
            LiteralManager.LiteralList.Add(new Literal(
                string.Format("{0}/{1}, línea {2}: solo quedan {3:0.##} pendientes, se traen esos en vez de {4:0.##}.", origen.Serie, origen.Numero, linea.Linea, pendiente, cantidad),
                TypeLiteralEnum.Warning));
            return pendiente;
        }

        // Establece la identidad y cantidad de cada línea generada y su relación con la línea de origen.
        private static void PreparaLineas(DocDto origen, DocDto nuevo, List<LineaAConvertir> lineas)
        {
            List<Doc_lineasDto> lineasDelOrigen = nuevo.Docs_lineas.ToList();   // Clones profundos del origen, ANTES de vaciar.
            nuevo.Docs_lineas.Clear();
            bool mismaInstancia = DocDto.EsCompraTipo(origen.Tipo) == DocDto.EsCompraTipo(nuevo.Tipo);
            bool esPedidoCompraDesdeVenta = nuevo.Tipo == TipoDoc.Pedidos_compra && (origen.Tipo == TipoDoc.Pedidos_venta || origen.Tipo == TipoDoc.Presupuestos_venta);
            short orden = 1;

            var mapaKits = new Dictionary<short, short>();                      // Línea de origen -> línea nueva, para remapear los kits.
            foreach (LineaAConvertir conv in lineas)
            {
                Doc_lineasDto linea = lineasDelOrigen.FirstOrDefault(l => l.Id == conv.Origen.Id);
                // The selected lines all come from the same origin, so a missing copy only happens
                // if the clone dropped it. The line is then skipped without consuming an orden
                // number.
                if (linea == null) { continue; }
                // Captured from conv.Origen rather than from the copy, because DaIdentidadNueva on
                // the next line gives the copy a new identity. After that call the copy no longer
                // carries the origin Id needed for the relations.
                Guid idLineaOrigen = conv.Origen.Id;
                DocModel.DaIdentidadNueva(linea, nuevo.Serie, nuevo.Numero, orden);
                linea.Orden = orden;
                linea.Cantidad = conv.Cantidad;
                // Within the same side, the new line points back at the origin line, and the
                // pending quantity of the origin is later measured against that link. Across sides
                // the link is removed instead.
                if (mismaInstancia)
                {
                    linea.Tipo_doc_asociado = SerieTipoDocDe(origen.Tipo);
                    linea.Serie_doc_asociado = origen.Serie;
                    linea.Numero_doc_asociado = origen.Numero;
                    linea.Id_doc_asociado = idLineaOrigen;
                }
                else
                {
                    DocModel.QuitaDocumentoAsociado(linea);                     // Las relaciones documentales del otro lado no pertenecen a la nueva instancia.
                }
                // A purchase order built from sales keeps the origin line as a relation even
                // though the document link was removed above. Text lines are excluded.
                if (esPedidoCompraDesdeVenta && !linea.EsTexto)
                {
                    // El pedido de compra generado desde venta guarda la línea de origen como relación.
                    linea.Aux_id_linea_relacion_origen = idLineaOrigen;
                    linea.Aux_tipo_relacion_origen = SerieTipoDocDe(origen.Tipo);
                }
                DocModel.QuitaCantidadesAnuladas(linea);
                linea.SincronizaCantidadLoteUnico();
                nuevo.Docs_lineas.Add(linea);
                // The key is the line number in the origin and the value is the renumbered line.
                // RemapeaKits uses this map to point kit components at their new parent. A kit
                // parent that was filtered out has no entry in the map.
                mapaKits[conv.Origen.Linea] = linea.Linea;   // Línea de origen -> línea en el documento nuevo.
                // Orden and the new line number both start at 1 and count only the lines actually
                // carried. For example, if origin lines 2, 5 and 9 remain pending, they become
                // lines 1, 2 and 3 in the new document.
                orden++;
            }
            DocModel.RemapeaKits(nuevo.Docs_lineas, mapaKits);                  // Kits arrastrados remapeados a la nueva línea.
        }

        // Tipos de la barra de botones (TipoDocumentoEnum) y su tipo de documento.
        private static readonly Dictionary<TipoDocumentoEnum, TipoDoc> _tiposBarra = new Dictionary<TipoDocumentoEnum, TipoDoc>
        {
            { TipoDocumentoEnum.PresupuestoVenta, TipoDoc.Presupuestos_venta },
            { TipoDocumentoEnum.ContratoVenta, TipoDoc.ContratosVenta },
            { TipoDocumentoEnum.PedidoVenta, TipoDoc.Pedidos_venta },
            { TipoDocumentoEnum.AlbaranVenta, TipoDoc.Albaranes_venta },
            { TipoDocumentoEnum.FacturaVenta, TipoDoc.Facturas_venta },
            { TipoDocumentoEnum.FacturaSimplificada, TipoDoc.Factura_simplificada },
            { TipoDocumentoEnum.ContratoCompra, TipoDoc.ContratosCompra },
            { TipoDocumentoEnum.PedidoCompra, TipoDoc.Pedidos_compra },
            { TipoDocumentoEnum.AlbaranCompra, TipoDoc.Albaranes_compra },
            { TipoDocumentoEnum.FacturaCompra, TipoDoc.Facturas_compra },
        };

        /// <summary> El paso siguiente de la cadena presupuesto/pedido -> albarán -> factura (botón PedAlbFac): el primer destino que la
        /// tabla da al tipo, que es el que continúa el documento en su mismo lado; null si el tipo no se convierte. </summary>
        public static TipoDocumentoEnum? SiguienteEnCadena(TipoDocumentoEnum tipo)
        {
            if (!_tiposBarra.TryGetValue(tipo, out TipoDoc origen)) { return null; }
            TipoDoc destino = DestinosDe(origen).FirstOrDefault();
            return _tiposBarra.Where(t => t.Value == destino).Select(t => (TipoDocumentoEnum?)t.Key).FirstOrDefault();
        }

        // Código de tipo de documento que viaja en tipo_doc_asociado.
        public static string SerieTipoDocDe(TipoDoc tipo)
        {
            switch (tipo)
            {
                case TipoDoc.Presupuestos_venta: return "PR";
                case TipoDoc.ContratosVenta: return "CV";
                case TipoDoc.Pedidos_venta: return "PV";
                case TipoDoc.Albaranes_venta: return "AV";
                case TipoDoc.Facturas_venta: return "FV";
                case TipoDoc.ContratosCompra: return "CC";
                case TipoDoc.Pedidos_compra: return "PC";
                case TipoDoc.Albaranes_compra: return "AC";
                case TipoDoc.Facturas_compra: return "FC";
                default: return null;
            }
        }

        // ============================================================
        // Serie del lado DESTINO
        // ============================================================
        // En pedido->albarán de venta manda primero la serie forzada por la serie del pedido; después se recorren las fuentes de la regla en
        // su orden y se toma la primera que dé serie.
        private static string ResuelveSerie(DocDto origen, ReglaConversion regla)
        {
            // In this pair the forced series of the order series comes before the rule's list, so
            // it beats even the customer's own series. Without the forcing flag, the same series
            // is still considered, but only in the SerieOrigen position.
            if (origen.Tipo == TipoDoc.Pedidos_venta && regla.Destino == TipoDoc.Albaranes_venta)
            {
                var seriePedido = OAS.colSeriesPedidosVenta.FirstOrDefault(s => s.Serie == origen.Serie);
                if ((seriePedido?.Forzar_serie_alb_venta).ToBool() && !string.IsNullOrEmpty(seriePedido.Fk_serie_alb_venta))
                {
                    return seriePedido.Fk_serie_alb_venta;
                }
            }
            foreach (FuenteSerie fuente in regla.FuentesSerie)
            {
                string serie = null;
                switch (fuente)
                {
                    case FuenteSerie.Persona:
                        serie = SerieDePersona(OAS.Uow.Personas.Get(origen.Codigo_persona), regla.Destino);
                        break;
                    case FuenteSerie.Centro:
                        CentrosDto centro = OAS.colCentros.FirstOrDefault(c => c.Codigo == origen.Fk_centro);
                        serie = SerieDeCentro(centro, regla.Destino);
                        break;
                    case FuenteSerie.SerieOrigen:
                        serie = SerieForzadaPorLaSerieDeOrigen(origen, regla.Destino);
                        break;
                    case FuenteSerie.ParametrosGenerales:
                        serie = SerieDeParametros(regla.Destino);
                        break;
                }
                if (!string.IsNullOrEmpty(serie)) { return serie; }
            }
            // When no source gives a series, an empty string is returned, not null.
            return "";                                                                                          // Serie vacía: ninguna fuente dio serie.
        }

        // Series de la ficha de la persona.
        private static string SerieDePersona(PersonasDto persona, TipoDoc destino)
        {
            if (persona == null) { return null; }
            switch (destino)
            {
                case TipoDoc.Pedidos_venta: return persona.Fk_serie_ped_venta;
                case TipoDoc.Albaranes_venta: return persona.Fk_serie_alb_venta;
                case TipoDoc.Facturas_venta: return persona.Fk_serie_fac_venta;
                case TipoDoc.Pedidos_compra: return persona.Fk_serie_ped_compra;
                case TipoDoc.Albaranes_compra: return persona.Fk_serie_alb_compra;
                case TipoDoc.Facturas_compra: return persona.Fk_serie_fac_compra;
                default: return null;
            }
        }

        // Series del centro.
        private static string SerieDeCentro(CentrosDto centro, TipoDoc destino)
        {
            if (centro == null) { return null; }
            switch (destino)
            {
                case TipoDoc.Pedidos_venta: return centro.Fk_serie_ped_venta;
                case TipoDoc.Albaranes_venta: return centro.Fk_serie_alb_venta;
                case TipoDoc.Facturas_venta: return centro.Fk_serie_fac_venta;
                case TipoDoc.Pedidos_compra: return centro.Fk_serie_ped_compra;
                case TipoDoc.Albaranes_compra: return centro.Fk_serie_alb_compra;
                case TipoDoc.Facturas_compra: return centro.Fk_serie_fac_compra;
                default: return null;
            }
        }

        // Serie de destino derivada de la serie del documento fuente: pedido->albarán (serie_pedidos_venta.Fk_serie_alb_venta) y
        // albarán->factura (serie_albaranes_venta.Fk_serie_fac_venta, o la misma del albarán con Num_fac_igual_num_alb).
        private static string SerieForzadaPorLaSerieDeOrigen(DocDto origen, TipoDoc destino)
        {
            if (origen.Tipo == TipoDoc.Pedidos_venta && destino == TipoDoc.Albaranes_venta)
            {
                Series_pedidos_ventaDto s = OAS.colSeriesPedidosVenta.FirstOrDefault(x => x.Serie == origen.Serie);
                return s == null ? null : s.Fk_serie_alb_venta;
            }
            if (origen.Tipo == TipoDoc.Albaranes_venta && destino == TipoDoc.Facturas_venta)
            {
                Series_albaranes_ventaDto s = OAS.colSeriesAlbaranesVenta.FirstOrDefault(x => x.Serie == origen.Serie);
                if (!string.IsNullOrEmpty(s?.Fk_serie_fac_venta)) { return s.Fk_serie_fac_venta; }
                // With Num_fac_igual_num_alb set, the invoice takes the delivery note's own
                // series. An explicit Fk_serie_fac_venta still takes precedence.
                if ((s?.Num_fac_igual_num_alb).ToBool()) { return origen.Serie; }	// La forzada coincide con la del albarán.
                return null;
            }
            return null;
        }

        // Serie de los parámetros generales.
        private static string SerieDeParametros(TipoDoc destino)
        {
            ParametrosDto p = OAS.ParametrosGenerales;
            if (p == null) { return null; }
            switch (destino)
            {
                case TipoDoc.Pedidos_venta: return p.Serie_ped_venta;
                case TipoDoc.Albaranes_venta: return p.Serie_alb_venta;
                case TipoDoc.Facturas_venta: return p.Serie_facturas_venta;
                case TipoDoc.Pedidos_compra: return p.Serie_ped_compra;
                case TipoDoc.Albaranes_compra: return p.Serie_alb_compra;
                case TipoDoc.Facturas_compra: return p.Serie_fac_compra;
                default: return null;
            }
        }

        // ============================================================
        // Lado destino: los datos que dependen de la PERSONA se reconstruyen a partir de cero con los de la persona indicada (y sus
        // direcciones por defecto); sin persona quedan limpios.
        // ============================================================
        private static PersonasDto AplicaLadoDestino(DocDto nuevo, string persona)
        {
            // A null or empty persona leaves the document with no party and with its party data
            // cleared.
            nuevo.Codigo_persona = persona;
            nuevo.Cae = null;

            // Datos del documento de origen que NO pertenecen al nuevo documento.
            nuevo.Valorado = null;
            nuevo.Dto_esp = null;

            nuevo.Fecha_prevista_entrega = default(DateTime?);
            nuevo.Fecha_limite_entrega = default(DateTime?);
            nuevo.Fecha_entrega_concreta = default(DateTime?);
            nuevo.Fecha_recogida = default(DateTime?);
            nuevo.Horario_entrega = null;
            nuevo.Recogida_cliente = default(bool?);
            foreach (Doc_lineasDto linea in nuevo.Docs_lineas)
            {
                linea.Fecha_entrega = null;
                linea.Hora_entrega = default(TimeSpan?);
                linea.Fecha_confirmacion = null;
                linea.Hora_confirmacion = default(TimeSpan?);
            }

            var modelo = new DocModel { doc = nuevo };
            // Everything from the old party is cleared before the new party's data and default
            // addresses are applied. The modelo wraps the same nuevo instance, so the changes land
            // directly on it.
            modelo.LimpiaDatosPersona();
            PersonasDto personaDestino = null;
            if (!string.IsNullOrEmpty(persona))
            {                                                // Datos de la persona de destino.
                DatosPersonaDoc datos = modelo.ConsultaDatosPersona(persona, false);
                personaDestino = datos.Persona;
                modelo.AplicaDatosPersona(datos);
                modelo.GetPersonasDireccionesPorDefecto();
                modelo.RefrescaCambioDirecciones();
            }
            // Line conditions are reapplied even when there is no party, so that the lines match
            // the document's new side.
            foreach (Doc_lineasDto linea in nuevo.Docs_lineas)
            {
                modelo.AplicaCondicionesLadoDocumentoALinea(linea);
            }
            return personaDestino;
        }

        // Cambia la serie del documento y de todo lo que cuelga de él.
        private static void CambiaSerie(DocDto doc, string serie)
        {
            doc.Serie = serie;
            foreach (Doc_lineasDto linea in doc.Docs_lineas) { linea.Serie = serie; }
            foreach (Doc_impuestosDto imp in doc.Docs_impuestos) { imp.Serie = serie; }
            foreach (Doc_ivasDto iv in doc.Docs_ivas) { iv.Serie = serie; }
        }

        // Ajustes propios de cada conversión.
        private static void AplicaAjustes(DocDto nuevo, ReglaConversion regla)
        {
            if (regla.Ajustes.HasFlag(AjusteDestino.DatosFiscalesPersona)) { AplicaDatosFiscales(nuevo); }
            if (regla.Ajustes.HasFlag(AjusteDestino.CuentaBancaria)) { AplicaCuentaBancaria(nuevo); }
            if (regla.Ajustes.HasFlag(AjusteDestino.CuentaContable)) { AplicaCuentaContable(nuevo); }
            if (regla.Ajustes.HasFlag(AjusteDestino.PlantillaRepartos)) { AplicaPlantillaRepartos(nuevo); }
            // Valorado de la persona: solo cuando origen y destino van por el mismo lado.
            if (DocDto.EsCompraTipo(regla.Origen) == DocDto.EsCompraTipo(regla.Destino)) { AplicaValoradoPersona(nuevo); }
        }

        private static void AplicaValoradoPersona(DocDto doc)
        {
            if (doc.Tipo != TipoDoc.Pedidos_venta &&
                doc.Tipo != TipoDoc.Albaranes_venta &&
                doc.Tipo != TipoDoc.Pedidos_compra)
                return;
            if (string.IsNullOrEmpty(doc.Codigo_persona)) { return; }

            PersonasDto persona = OAS.Uow.Personas.Get(doc.Codigo_persona);
            if (persona == null) { return; }

            if (doc.Tipo == TipoDoc.Pedidos_venta)
            {
                doc.Valorado = persona.Ped_venta_valorado;
            }
            else if (doc.Tipo == TipoDoc.Albaranes_venta)
            {
                doc.Valorado = persona.Albaran_valorado;
            }
            else
            {
                doc.Valorado = persona.Ped_compra_valorado;
            }
        }

        // Datos fiscales de la persona en las facturas (salvo en la de venta a un cliente genérico de Tpv) y, en albaranes, facturas y
        // tickets de venta sin carné de aplicador informado, los datos fitosanitarios de la persona.
        private static void AplicaDatosFiscales(DocDto doc)
        {
            PersonasDto persona = string.IsNullOrEmpty(doc.Codigo_persona) ? null : OAS.Uow.Personas.Get(doc.Codigo_persona);
            if (persona == null) { return; }

            // Fiscal data is copied for purchase invoices and for sales invoices, except when the
            // customer is flagged as a generic point-of-sale customer.
            if ((doc.Tipo == TipoDoc.Facturas_venta && !persona.Cliente_generico_tpv.GetValueOrDefault()) || doc.Tipo == TipoDoc.Facturas_compra)
            {
                IEnumerable<Personas_direccionesDto> direcciones = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(doc.Codigo_persona, false).ToList();
                DireccionesDocumentoWpf.CopiarFiscal(doc, persona, direcciones);
            }
            
            // Phytosanitary data from the party is copied only when all four licence fields are
            // blank, so a licence entered on the document is kept.
            if ((doc.Tipo == TipoDoc.Albaranes_venta || doc.Tipo == TipoDoc.Facturas_venta || doc.Tipo == TipoDoc.Factura_simplificada) &&
                string.IsNullOrWhiteSpace(doc.Fito_codigo_ropo) &&              // No se pisa un carné ya informado.
                string.IsNullOrWhiteSpace(doc.Fito_num_carnet_aplicador) &&
                string.IsNullOrWhiteSpace(doc.Fito_dni_propietario_carnet) &&
                doc.Fito_fecha_caducidad_carnet == null)
            {
                DireccionesDocumento.CopiarFito(doc, DireccionesDocumentoDtos.ToDatosFito(persona), doc);
            }
        }

        // Cuenta bancaria y su contrapartida: con la cuenta dada se toma su cuenta contable; sin ella, la de la persona por forma de pago y
        // empresa. Sin divisa, la de los parámetros generales.
        private static void AplicaCuentaBancaria(DocDto doc)
        {
            // An account already on the document is kept, and only its ledger contra account is
            // filled in. A code missing from the collection leaves the contra account null.
            if (!string.IsNullOrEmpty(doc.Fk_cuenta_banco_empresa))
            {
                doc.Fk_cc_contrapartida = OAS.colCuentasBancoEmpresa.FirstOrDefault(c => c.Codigo == doc.Fk_cuenta_banco_empresa)?.Fk_cuenta_contable;
            }
            else
            {
                var cuentaFactura = OAS.Uow.CuentasBancoEmpresa.GetCuentaBancoDocVenta(doc.Codigo_persona, doc.Fk_empresa, doc.Forma_pago);
                doc.Fk_cuenta_banco_empresa = cuentaFactura?.Fk_cuenta_banco_empresa;
                doc.Fk_cc_contrapartida = cuentaFactura?.Fk_cc_contrapartida;
            }
            // A document without a currency takes the one from the general parameters.
            if (doc.Divisa == null) { doc.Divisa = OAS.ParametrosGenerales.Divisa; }
        }

        /// <summary> Cuenta contable de las líneas: la forzada por la serie manda sobre cada línea; si no, la de ventas del artículo para las líneas sin cuenta. </summary>
        private static void AplicaCuentaContable(DocDto doc)
        {
            string cuentaSerie = OAS.GetCuentaContableForzadaBySerieFacVenta(doc.Serie);
            // The clone keeps the origin line Ids, which is how each LineaAConvertir finds its
            // copy below. This snapshot has to be taken before the Clear, because the lines are
            // re-added one by one in the order of the list.
            foreach (Doc_lineasDto linea in doc.Docs_lineas)
            {
                // The account forced by the series replaces any account on every line.
                if (cuentaSerie.HasValue()) { linea.Fk_cuenta_contable = cuentaSerie; }                          // La serie manda sobre la línea venga como venga
                else if (linea.Fk_cuenta_contable == null)
                {
                    ArticulosNombreDto articulo = OAS.colArticulos.FirstOrDefault(a => a.Codigo == linea.Fk_articulo);
                    if (articulo != null)
                    {
                        linea.Fk_cuenta_contable = articulo.Fk_cuenta_ventas;
                    }
                }
            }
        }

        // Repartos de plantilla para las líneas que no traen ninguno.
        private static void AplicaPlantillaRepartos(DocDto doc)
        {
            // Lines that already bring distributions keep them. Template distributions are added
            // only to lines that have none.
            foreach (Doc_lineasDto linea in doc.Docs_lineas.Where(l => !l.Docs_repartos.Any()))
            {
                var repartos = DocModel.CompruebaPlantillaRepartos(linea, doc.Fk_centro, doc.Fecha_hora);
                foreach (var r in repartos) { linea.Docs_repartos.Add(r.Adapt<Doc_repartosDto>(MapsterConfigClass.MC_Docs)); }
            }
        }

        private static void RecalculaTodo(DocDto doc)
        {
            // Entities are loaded before totals are recalculated, because the amounts depend on
            // them.
            new DocModel { doc = doc }.GetEntitys();
            // If the currency entity was not loaded, it is looked up by code so that the amounts
            // are calculated in that currency.
            if (doc.DivisaEty == null && doc.Divisa.HasValue) { doc.DivisaEty = OAS.colDivisas?.FirstOrDefault(d => d.Codigo == doc.Divisa.Value); }
            doc.ActualizaImportesLineas();
            doc.ActualizaTotalesOtrosImpuestos(false);
            doc.ActualizaTotalesIvasImpuestos(false);
        }

        // Línea del origen y cantidad que se lleva al documento nuevo.
        private class LineaAConvertir
        {
            public Doc_lineasDto Origen;
            public decimal? Cantidad;
        }
    }
}
