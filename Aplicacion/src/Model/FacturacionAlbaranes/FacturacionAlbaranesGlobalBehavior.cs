/*
 * Builds sales invoices from one batch of delivery notes, making one invoice for each group of
 * lines that share company, client, payment method (unless payment methods are merged), discounts,
 * currency, VAT-included tariff and ROPO code. For each group, header data from all its notes is
 * merged into the first note's header, and that header is copied into an invoice. In
 * self-consumption mode each line is priced against the litres still available for the person and
 * article group, and a line that crosses the limit is split into a normal part and an exceeded
 * part. The lines are then renumbered and the totals and payment methods recalculated. An invoice
 * under the minimum amount is dropped after its provisional litres are given back; an accepted one
 * advances the series counter.
 */
using BelteFen;
using CalreNix;
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using MilaRo.DataModel.Repository;
using System.Diagnostics;

namespace Aplicacion.Model.FacturacionAlbaranes
{
    /// <summary>
    /// Global invoicing strategy: it merges several delivery notes of a client into as few invoices
    /// as the grouping key allows.
    /// </summary>
    class FacturacionAlbaranesGlobalBehavior : FacturacionAlbaranesBehaviorAbstract
    {
        public FacturacionAlbaranesGlobalBehavior(FacturacionAlbaranesDTO DTO) : base(DTO)
        {
        }

        /// <summary>
        /// The list must hold at least one note, because First() is called on it further down.
        /// Returns only the invoices that pass the minimum-amount check.
        /// </summary>
        public override List<Facturas_venta> GetFacturacion(List<DocDto> listAlbCliente)
        {
            short numeroLinea = 0;
            List<Facturas_venta> listFacVenta = new List<Facturas_venta>();
            SetDescuentosFormasPago(listAlbCliente);
            // Flat list of every line in the batch, each with its header's date. The whole batch
            // list is passed to every copyAlbaranVenta call, not only the current group's lines.
            var idLins = listAlbCliente.SelectMany(x => x.Docs_lineas, (cab, lins) => new { cab, lins })
                .Select(x => new SerieNumero()
                {
                    Id = x.lins.Id,
                    Fecha = x.cab.Fecha_hora.ToDateTime(),
                    Serie = x.lins.Serie,
                    Numero = x.lins.Numero
                }).ToList();
            // When true, the payment method is left out of the grouping key and the methods are
            // merged onto the invoice afterwards.
            var agruparFp = AgruparFormasPago(listAlbCliente);
            // Only the first note's client code decides the generic-client handling for the whole
            // batch.
            bool isGenerico = EsClienteGenerico(listAlbCliente.First().Codigo_persona);

            // The anonymous-type key compares by value. Example: two notes of the same client with
            // payment methods 1 and 2 give one group when agruparFp is true, because both keys get
            // a null Forma_pago, and two groups when it is false.
            foreach (var g in listAlbCliente.SelectMany(x => x.Docs_lineas, (cab, lins) => new { cab, lins }).GroupBy(x =>
                       new {
                           x.cab.Fk_empresa, 
                           x.cab.Codigo_persona,
                           Forma_pago = agruparFp ? (int?)null : x.cab.Forma_pago,
                           x.cab.Dto_pp,
                           x.cab.Dto_esp,
                           x.cab.Divisa,
                           x.cab.Tarifa_iva_incluido,
                           x.cab.Fito_codigo_ropo
                       }))
            {
                var listaFacVentaLineasNuevas = new List<Facturas_venta_lineas>();
                var consumosFactura = new List<Tuple<DTO_AutoConsumos, Decimal?>>();
                // The first header of the group is changed in place below, so the merged values
                // are written onto that delivery note object.
                var cabecera = g.First().cab;

                // Each header appears once per line in the group, so Distinct reduces the group to
                // its set of headers.
                var listCabAlbCliente = g.Select(x => x.cab).Distinct().ToList();
                // Keeps the latest card expiry date. Each text field after it takes the first
                // non-empty value among the headers and otherwise keeps the current one.
                cabecera.Fito_fecha_caducidad_carnet = listCabAlbCliente.Max(c => c.Fito_fecha_caducidad_carnet);
                cabecera.Fito_dni_propietario_carnet = listCabAlbCliente.Select(c => c.Fito_dni_propietario_carnet).FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? cabecera.Fito_dni_propietario_carnet;
                cabecera.Fito_nombre_propietario = listCabAlbCliente.Select(c => c.Fito_nombre_propietario).FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? cabecera.Fito_nombre_propietario;
                cabecera.Fito_identificacion_explotacion = listCabAlbCliente.Select(c => c.Fito_identificacion_explotacion).FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? cabecera.Fito_identificacion_explotacion;

                ArrastraCamposActuacionCampo(cabecera, listCabAlbCliente);

                var listLinsAlbCliente = g.Select(x => x.lins).ToList();

                if (listLinsAlbCliente.Any())
                {
                    SetDatosAlbaranLinea(listLinsAlbCliente);

                    // The shipping address comes from the first header that has one. Its shipping
                    // data is copied only when that header is not the base header itself.
                    var cabOrden = listCabAlbCliente.FirstOrDefault(c => c.Codigo_direccion_envio.HasValue);
                    if (cabOrden != null && cabOrden != cabecera)
                    {
                        cabecera.Codigo_direccion_envio = cabOrden.Codigo_direccion_envio;
                        BelteFen.DireccionesDocumento.ArrastrarEnvio(cabOrden, cabecera);
                    }
                    // The fiscal address likewise takes the first non-null value in the group, or
                    // keeps the base header's own.
                    cabecera.Codigo_direccion_fiscal = g.Any(x => x.cab.Codigo_direccion_fiscal.HasValue)
                        ? g.First(x => x.cab.Codigo_direccion_fiscal.HasValue).cab.Codigo_direccion_fiscal
                        : cabecera.Codigo_direccion_fiscal;

                    ActualizaCamposAlbaran(cabecera, listLinsAlbCliente);
                    Facturas_venta fac = copyAlbaranVenta(cabecera, true, idLins, false);
                    
                    // The invoice is tied to the campaign only in self-consumption mode.
                    if (Autoconsumos)
                    {
                        fac.Fk_campana = this.Fk_campana;
                    }
                    if (agruparFp) 
                    {
                        AplicaFormasPagoAgrupadas(fac, listCabAlbCliente);
                    }
                    if (isGenerico)
                    {
                        RellenaRangoTiquets(fac, listCabAlbCliente);
                    }

                    // Pauses only when a debugger is attached and the invoice has no currency;
                    // otherwise it has no effect.
                    if(!fac.Divisa.HasValue && Debugger.IsAttached)
                    {
                        Debugger.Break();
                    }
                    // Next free line number on the invoice. Each split line below takes it and
                    // increments it, so split lines never reuse a number.
                    numeroLinea = fac.GetNumeroLineaLibre();
                    if (Autoconsumos)
                    {
                        // The client's record supplies Tarifa_autoconsumo, which chooses between
                        // price set 1 and price set 2 for every line below.
                        Persona = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == fac.Codigo_cliente);
                        // Self-consumption invoices are always priced without VAT included, on the
                        // header and on each non-text line.
                        fac.Tarifa_iva_incluido = false;

                        foreach (Facturas_venta_lineas linAV in fac.Facturas_venta_lineas)
                        {
                            if (!linAV.EsTexto)
                            {
                                linAV.Tarifa_iva_incluido = false;
                                ArticulosDto art = OAS.Uow.Articulos.Get(linAV.Articulo);

                                // One accumulator is kept for each person and self-consumption
                                // article group. It is created on first use with the litres
                                // entered at harvest and the litres already invoiced, and it stays
                                // in the shared list, so later lines and invoices see what earlier
                                // ones consumed.
                                if (!ListAcumuladosAutoconsumo.Any(x => x.Fk_persona == fac.Codigo_cliente && x.Codigo == art.Fk_art_agrup_autoconsumo))
                                {
                                    DTO_AutoConsumos aux = new DTO_AutoConsumos();
                                    aux.Fk_persona = fac.Codigo_cliente;
                                    aux.Codigo = art.Fk_art_agrup_autoconsumo;
                                    aux.Litros_entrados_cosecha = this.ListAutoConsumosEntradosCosecha.FirstOrDefault(x => x.Fk_persona == aux.Fk_persona && x.Fk_articulo == aux.Codigo)?.Litros_entrados;
                                    aux.Litros = this.ListAutoConsumosFacturados.FirstOrDefault(x => x.Fk_persona == aux.Fk_persona && x.Codigo == aux.Codigo)?.Litros;
                                    ListAcumuladosAutoconsumo.Add(aux);
                                }


                                DTO_AutoConsumos linAux = ListAcumuladosAutoconsumo.FirstOrDefault(x => x.Fk_persona == fac.Codigo_cliente && x.Codigo == art.Fk_art_agrup_autoconsumo);

                                if (linAux != null)
                                {
                                    Decimal? CantAutoconsumo = linAV.Cantidad * art.Capacidad;
                                    // Available litres = entered − invoiced − provisionally
                                    // invoiced in this run. Example: 1000 − 600 − 300 = 100
                                    // litres.
                                    Decimal? LitrosDisponibles = linAux.Litros_entrados_cosecha.ToDecimal() - linAux.Litros.ToDecimal() - linAux.Litros_facturacion_Temporal.ToDecimal();

                                    // Nothing is left, so the whole line gets the exceeded price.
                                    if (LitrosDisponibles <= 0)
                                    {
                                        if (Persona.Tarifa_autoconsumo.ToByte() == 2)
                                            linAV.Precio_bruto = linAV.Precio_neto = art.Precio_autoconsumo_excedido_2;
                                        else
                                            linAV.Precio_bruto = linAV.Precio_neto = art.Precio_autoconsumo_excedido_1;

                                        linAV.Autoconsumo0_excedido1 = true;
                                    }
                                    else if (CantAutoconsumo <= LitrosDisponibles)
                                    {
                                        if (Persona.Tarifa_autoconsumo.ToByte() == 2)
                                            linAV.Precio_bruto = art.Precio_autoconsumo_2;
                                        else
                                            linAV.Precio_bruto = art.Precio_autoconsumo_1;

                                        linAV.Precio_neto = linAV.Precio_bruto;
                                        linAV.Autoconsumo0_excedido1 = false;
                                    }
                                    else
                                    {
                                        // The line crosses the limit and is split. Example: 50
                                        // units of 5 litres each is 250 litres, and 100 litres are
                                        // available. The original line keeps 100/5 = 20 units at
                                        // the normal price; the new line gets 150/5 = 30 units at
                                        // the exceeded price.
                                        Facturas_venta_lineas aux = new Facturas_venta_lineas();

                                        DocumentosGenerator.CopyFacturaVentaLineaToLineaActiva(linAV, aux);

                                        aux.MarkAsAdded();
                                        aux.Id = Guid.NewGuid();
                                        aux.Linea = numeroLinea;
                                        // A null order puts the new line after all the ordered
                                        // lines when the lines are renumbered below.
                                        aux.Orden = null;

                                        listaFacVentaLineasNuevas.Add(aux);
                                        linAV.Tarifa_iva_incluido = false;
                                        numeroLinea++;

                                        Decimal? diffLitros = CantAutoconsumo - LitrosDisponibles;

                                        linAV.Cantidad = LitrosDisponibles / art.Capacidad;
                                        aux.Cantidad = diffLitros / art.Capacidad;

                                        if (Persona.Tarifa_autoconsumo.ToByte() == 2)
                                            linAV.Precio_bruto = linAV.Precio_neto = art.Precio_autoconsumo_2;
                                        else
                                            linAV.Precio_bruto = linAV.Precio_neto = art.Precio_autoconsumo_1;

                                        linAV.Autoconsumo0_excedido1 = false;

                                        if (Persona.Tarifa_autoconsumo.ToByte() == 2)
                                            aux.Precio_bruto = aux.Precio_neto = art.Precio_autoconsumo_excedido_2;
                                        else
                                            aux.Precio_bruto = aux.Precio_neto = art.Precio_autoconsumo_excedido_1;
                                        aux.Autoconsumo0_excedido1 = true;

                                        // Lot quantities are spread evenly over the reduced
                                        // quantity. Example: 20 units over 2 lots gives 10 each.
                                        foreach (var lote in linAV.Facturas_venta_lineas_lotes)
                                        {
                                            lote.Cantidad = linAV.Cantidad.ToDecimal() / linAV.Facturas_venta_lineas_lotes.Count;
                                        }

                                        foreach (var lote in aux.Facturas_venta_lineas_lotes)
                                        {
                                            // The copied lots and distributions get new ids so
                                            // they do not collide with the ids of the original
                                            // line's children.
                                            lote.Id = Guid.NewGuid();
                                            lote.Cantidad = aux.Cantidad.ToDecimal() / aux.Facturas_venta_lineas_lotes.Count;
                                        }

                                        foreach (var rep in aux.Facturas_venta_repartos)
                                        {
                                            rep.id = Guid.NewGuid();
                                        }
                                    }

                                    // The full line consumption is added to the provisional
                                    // litres, split or not, so the next line sees less available.
                                    linAux.Litros_facturacion_Temporal = linAux.Litros_facturacion_Temporal.ToDecimal() + CantAutoconsumo;
                                    // Each consumption is recorded so it can be subtracted again
                                    // if this invoice is rejected.
                                    consumosFactura.Add(Tuple.Create(linAux, CantAutoconsumo));
                                }
                            }
                        }
                    }

                    if (listaFacVentaLineasNuevas.Any())
                    {
                        fac.Facturas_venta_lineas.AddRange(listaFacVentaLineasNuevas);
                    }

                    // Numbering starts again at 1. Lines that already had an order come first,
                    // sorted by associated document number and then by their old order. Lines
                    // without an order, such as split lines, follow in list order.
                    short? orden = 0;
                    foreach (Facturas_venta_lineas linAV in fac.Facturas_venta_lineas.Where(x => x.Orden.HasValue).OrderBy(x => x.Numero_doc_asociado).ThenBy(x => x.Orden))
                    {
                        orden = (short?)(orden + 1);
                        linAV.Orden = orden;
                    }
                    foreach (Facturas_venta_lineas linAV in fac.Facturas_venta_lineas.Where(x => !x.Orden.HasValue))
                    {
                        orden = (short?)(orden + 1);
                        linAV.Orden = orden;
                    }

                    // Prices, discounts and totals are recalculated after the lines changed.
                    // CuadraFormasPagoConTotal then runs on the invoice with those updated totals.
                    DocumentosGenerator.ActualizaDocumentoParaFacturar(fac, false, false, Autoconsumos, RebuscarDescuentos, ReBuscarIvas, false);
                    CuadraFormasPagoConTotal(fac);

                    // A rejected invoice returns its provisional litres to the accumulators, so
                    // later invoices in the run can still use them.
                    if(!this.CumpleImporteMinimo(fac))
                    {
                        foreach (var c in consumosFactura)
                        {
                            c.Item1.Litros_facturacion_Temporal = c.Item1.Litros_facturacion_Temporal.ToDecimal() - c.Item2.ToDecimal();
                        }
                        fac = null;
                        Funciones.Collect();
                        continue;
                    }
                    else
                    {
                        // The series counter advances only for accepted invoices.
                        this.DictSeriesNumero[SerieCliente]++;

                        listFacVenta.Add(fac);

                        fac = null;
                        Funciones.Collect();
                    }
                }
            }
            Funciones.Collect();
            return listFacVenta;
        }
    }
}
