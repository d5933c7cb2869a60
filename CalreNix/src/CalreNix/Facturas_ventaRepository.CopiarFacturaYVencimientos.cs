/*
 * Merges a sales invoice and its child rows into an entity context for saving, clones invoices
 * with fresh keys, and keeps dependent records consistent. ActualizaObjetoEnContextoParaGuardar
 * finds the stored invoice by Serie and Numero, or creates one. It copies the header fields from
 * the source, then rebuilds the lines and the invoice-level tax, VAT and payment rows as new Added
 * objects mapped through Mapster with MC_Olds. CopiarFactura builds a detached Added clone in
 * which every row has a new Guid and every child points at its new parent line. The other helpers
 * align child Serie and Numero with the header, replace the "FV" due dates, and set or reset the
 * cancelled quantity on delivery-note and quote lines that invoice lines refer to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using CalreNix;
using Aplicacion;
using Mapster;
using BelteFen;

namespace CalreNix
{
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        /// <summary>
        /// Makes the invoice tracked by dbAux match src, so that saving dbAux writes src's state.
        /// Header scalars are assigned one by one. Child collections are mostly deleted and
        /// recreated rather than compared field by field, so most child rows end up with new Ids.
        /// </summary>
        public void ActualizaObjetoEnContextoParaGuardar(Entities dbAux,Facturas_venta src)
        {
            // Serie plus Numero is the lookup key, and FirstOrDefault picks one row if that pair
            // is duplicated. Each child collection cleared below is eager-loaded here so the
            // delete loops work on the stored rows.
            var c= dbAux.Facturas_venta
                        .Include("Facturas_venta_fp")
                        .Include("Facturas_venta_ivas")
                        .Include("Facturas_venta_impuestos")
                        .Include("Facturas_venta_lineas")
                        .Include("Facturas_venta_lineas.Facturas_venta_lineas_impuestos")
                        .Include("Facturas_venta_lineas.Facturas_venta_lineas_lotes")
                        .Include("Facturas_venta_lineas.Facturas_venta_repartos")
                        .FirstOrDefault(x=>x.Serie==src.Serie && x.Numero==src.Numero);
            // No stored invoice matches, so a new one is created with a fresh Guid. Vencimientos,
            // Serie and Numero are assigned only on this path, so an existing invoice keeps its
            // own due-date collection and key.
            if (c == null)
            {
                c=new Facturas_venta();
                db.Facturas_venta.AddObject(c);

                c.Id = Guid.NewGuid();

                c.Vencimientos=src.Vencimientos;                

                c.Serie = src.Serie;
                c.Numero=src.Numero;

            }

            //datos de la factura
            c.ListFactSimplCab = src.ListFactSimplCab;
            c.ListFacturasAvanzadas = src.ListFacturasAvanzadas;
            c.SerieAIntegrar = src.SerieAIntegrar;
            c.SerieDevAIntegrar =src.SerieDevAIntegrar;
            c.Total_impuestos = src.Total_impuestos;
            c.Total_irpf = src.Total_irpf;
            c.Total_recargo = src.Total_recargo;
            c.Total_iva = src.Total_iva;
            c.Total_base = src.Total_base;
            c.PuedeCerrar = src.PuedeCerrar;
            c.Fecha_hora = src.Fecha_hora;
            c.Fecha_hora_real = src.Fecha_hora_real;
            c.Codigo_cliente = src.Codigo_cliente;
            c.Divisa = src.Divisa;
            c.Forma_pago = src.Forma_pago;
            c.Forma_envio = src.Forma_envio;
            c.Dia_pago1 = src.Dia_pago1;
            c.Dia_pago2 = src.Dia_pago2;
            c.Dia_pago3 = src.Dia_pago3;
            c.Codigo_transportista = src.Codigo_transportista;
            c.Matricula = src.Matricula;
            c.Representante1 = src.Representante1;
            c.Representante2 = src.Representante2;
            c.Dto_pp = src.Dto_pp;
            c.Dto_esp = src.Dto_esp;
            c.Su_referencia = src.Su_referencia;
            c.Notas_internas = src.Notas_internas;
            c.Notas_factura = src.Notas_factura;
            c.Porte = src.Porte;
            c.Ivas_modificados = src.Ivas_modificados;
            c.Impuestos_modificados = src.Impuestos_modificados;
            c.Total_factura = src.Total_factura;
            c.Total_cobrar_pagar = src.Total_cobrar_pagar;
            c.Codigo_direccion_fiscal = src.Codigo_direccion_fiscal;
            c.Codigo_direccion_envio = src.Codigo_direccion_envio;
            c.Ultima_fecha_impresion = src.Ultima_fecha_impresion;

            c.Fk_centro = src.Fk_centro;
            c.Dev_serie = src.Dev_serie;
            c.Dev_numero = src.Dev_numero;
            c.Dev_descripcion = src.Dev_descripcion;
            c.Fk_mot_devolucion = src.Fk_mot_devolucion;
            c.Fecha_integracion = src.Fecha_integracion;
            c.Fk_c_contable_integrada = src.Fk_c_contable_integrada;
            c.Contador = src.Contador;
            c.Dev_fecha = src.Dev_fecha;
            c.Fk_cuenta_banco_empresa = src.Fk_cuenta_banco_empresa;
            c.Fecha_cierre_inv = src.Fecha_cierre_inv;

            
            // Id is taken from src on both paths. After this line c carries src's key, which
            // replaces the Guid assigned in the creation branch.
            c.Id = src.Id;
            c.Cae = src.Cae;
            
            c.Usuario_creacion = src.Usuario_creacion;
            c.Usuario_modificacion = src.Usuario_modificacion;
            c.Fecha_creacion = src.Fecha_creacion;
            c.Fk_incoterm = src.Fk_incoterm;
            c.Peso_bruto = src.Peso_bruto;
            c.Peso_bruto_arc = src.Peso_bruto_arc;
            c.Peso_neto = src.Peso_neto;
            c.Cae_destinatario = src.Cae_destinatario;
            c.Fk_destinatario = src.Fk_destinatario;
            c.Fk_direccion_destinatario = src.Fk_direccion_destinatario;
            c.Tarifa = src.Tarifa;
            c.Importe_entrega_cuenta = src.Importe_entrega_cuenta;
            c.Serie_factura_final = src.Serie_factura_final;
            c.Numero_factura_final = src.Numero_factura_final;
            c.Factura_cobro_anticipado = src.Factura_cobro_anticipado;
            c.Tarifa_iva_incluido = src.Tarifa_iva_incluido;
            c.Fecha_consolidacion_inventario = src.Fecha_consolidacion_inventario;
            
            //Datos expedición
            c.Horario_entrega = src.Horario_entrega;
            c.Fecha_recogida = src.Fecha_recogida;
            c.Fecha_limite_entrega = src.Fecha_limite_entrega;
            c.Fecha_entrega_concreta = src.Fecha_entrega_concreta;
            c.Dias_entrega = src.Dias_entrega;
            c.Ref_alternativa = src.Ref_alternativa;
            c.Fk_empresa = src.Fk_empresa;
            c.Desc_incoterm_extension = src.Desc_incoterm_extension;
            c.Contenedores = src.Contenedores;
            c.Precintos= src.Precintos;
            c.Total_pales = src.Total_pales;
            c.Total_bultos = src.Total_bultos;
            c.Total_cantidad = src.Total_cantidad;

            // The three address groups go through the shared helper, with src passed first and c
            // second.
            DireccionesDocumento.ArrastrarFiscal(src, c);
            DireccionesDocumento.ArrastrarEnvio(src, c);
            DireccionesDocumento.ArrastrarFito(src, c);

            c.Contenido_neto = src.Contenido_neto;
            c.Numero_EMCS = src.Numero_EMCS;
            c.Fecha_modificacion = src.Fecha_modificacion;
            c.Fecha_operacion = src.Fecha_operacion;
            c.Fecha_ultimo_envio = src.Fecha_ultimo_envio;
            c.Iva_criterio_caja = src.Iva_criterio_caja;
            c.Persona_contacto = src.Persona_contacto;
            c.Fk_buzon_documentos = src.Fk_buzon_documentos;
            c.SerieTipoDoc_link = src.SerieTipoDoc_link;
            c.Serie_link = src.Serie_link;
            c.Numero_link = src.Numero_link;
            c.Fk_seccion = src.Fk_seccion;
            c.Fk_finca = src.Fk_finca;
            c.Fk_articulo_actuacion = src.Fk_articulo_actuacion;
            c.Fk_escandallo = src.Fk_escandallo;
            c.Cantidad_base_escandallo = src.Cantidad_base_escandallo;
            c.Fk_campana = src.Fk_campana;
            c.Fk_divisa_cliente = src.Fk_divisa_cliente;
            c.Cambio_divisa_cliente = src.Cambio_divisa_cliente;
            c.SII_Fecha = src.SII_Fecha;
            c.SII_CSV = src.SII_CSV;
            c.SII_Estado = src.SII_Estado;
            //lineas
            foreach (var item in c.Facturas_venta_lineas.Where(x=>x.ChangeTracker.State==ObjectState.Deleted||x.ChangeTracker.State==ObjectState.Unchanged).Select(x=>x).ToList())
            {                
                int n = 0;
                // Each loop deletes index 0 again and again, so it ends only when the delete takes
                // that row out of the collection. Lots, taxes and distributions are all removed
                // before their line.
                while (0 < item.Facturas_venta_lineas_lotes.Count)
                {
                    dbAux.Facturas_venta_lineas_lotes.DeleteObject(item.Facturas_venta_lineas_lotes[0]);
                    n++;
                }
                int n1 = 0;
                while (0 < item.Facturas_venta_lineas_impuestos.Count)
                {
                    dbAux.Facturas_venta_lineas_impuestos.DeleteObject(item.Facturas_venta_lineas_impuestos[0]);
                    n1++;
                }
                int n2 = 0;
                while(0<item.Facturas_venta_repartos.Count)
                {
                    dbAux.Facturas_venta_repartos.DeleteObject(item.Facturas_venta_repartos[0]);
                    n2++;
                }

                // The line itself is deleted only after its three child collections are empty.
                dbAux.Facturas_venta_lineas.DeleteObject(item);
                
            }
            
            // Each src line is either merged onto a surviving line with the same Id or added as a
            // new line. Its lots, taxes and distributions are then always recreated from src.
            foreach (var item in src.Facturas_venta_lineas)
            {
                var linea = c.Facturas_venta_lineas.FirstOrDefault(x => x.Id == item.Id);
                if (linea != null)
                {
                    // An existing line receives src's values through the mapping, and its current
                    // children are cleared so the loops below can add src's children without
                    // duplicates. Lots and taxes are cleared with MarkAsDeleted on the entity,
                    // while distributions are deleted through dbAux.
                    item.Adapt(linea, MapsterConfigClass.MC_Olds);
                    int n = 0;
                    // This loop, and the tax loop below it, ends only if MarkAsDeleted removes the
                    // row from the collection.
                    while (0 < linea.Facturas_venta_lineas_lotes.Count)
                    {
                        linea.Facturas_venta_lineas_lotes[0].MarkAsDeleted();                        
                        n++;
                    }
                    
                    int n1 = 0;
                    while(0<linea.Facturas_venta_lineas_impuestos.Count)
                    {
                        linea.Facturas_venta_lineas_impuestos[0].MarkAsDeleted();                        
                        n1++;
                    }
                    int n2 = 0;
                    while (0 < linea.Facturas_venta_repartos.Count)
                    {                                                
                        dbAux.Facturas_venta_repartos.DeleteObject(linea.Facturas_venta_repartos[0]);
                        n2++;
                    }
                }
                else
                {
                    // A new line is a mapped copy in the Added state with a fresh Guid, so the
                    // children built below link to that new Id.
                    linea = item.Adapt<Facturas_venta_lineas>(MapsterConfigClass.MC_Olds);
                    linea.MarkAsAdded();
                    linea.Id = Guid.NewGuid();
                    c.Facturas_venta_lineas.Add(linea);
                }

                // Each child is copied into a new object rather than reused, gets its own Guid and
                // points at linea.Id. For example, a src line with two lots gives two new lot rows
                // keyed to the target line, whichever branch produced it.
                for(int i=0;i<item.Facturas_venta_lineas_lotes.Count;i++)
                {
                    var co = item.Facturas_venta_lineas_lotes[i];
                    var c1 = new Facturas_venta_lineas_lotes();

                    co.Adapt(c1, MapsterConfigClass.MC_Olds);
                    c1.MarkAsAdded();
                    c1.Id = Guid.NewGuid();
                    c1.fk_Id_linea = linea.Id;
                    linea.Facturas_venta_lineas_lotes.Add(c1);
                }
                // Line taxes get a new Id, but no link field is set here. They are tied to the
                // line only by being added to its collection.
                for(int i = 0; i < item.Facturas_venta_lineas_impuestos.Count; i++)
                {
                    var co = item.Facturas_venta_lineas_impuestos[i];
                    var c1 = new Facturas_venta_lineas_impuestos();

                    co.Adapt(c1, MapsterConfigClass.MC_Olds);
                    c1.MarkAsAdded();
                    c1.Id = Guid.NewGuid();
                    linea.Facturas_venta_lineas_impuestos.Add(c1);
                }
                for(int i=0;i< item.Facturas_venta_repartos.Count; i++)
                {
                    var co = item.Facturas_venta_repartos[i];
                    var c1 = new Facturas_venta_repartos();
                    
                    co.Adapt(c1, MapsterConfigClass.MC_Olds);
                    c1.MarkAsAdded();
                    // Distributions use the lowercase id and fk_linea as their key and parent
                    // link.
                    c1.id = Guid.NewGuid();
                    c1.fk_linea = linea.Id;
                    linea.Facturas_venta_repartos.Add(c1);
                }

            }

            // The invoice-level payment, VAT and other-tax rows are cleared on every call,
            // whatever their state, and rebuilt from src below. An empty src collection leaves
            // none.
            while (c.Facturas_venta_fp.Count > 0)
            {
                dbAux.Facturas_venta_fp.DeleteObject(c.Facturas_venta_fp[0]);
            }
            while (c.Facturas_venta_ivas.Count > 0)
            {
                dbAux.Facturas_venta_ivas.DeleteObject(c.Facturas_venta_ivas[0]);
            }
            int n3 = 0;
            while(0<c.Facturas_venta_impuestos.Count)
            {
                dbAux.Facturas_venta_impuestos.DeleteObject(c.Facturas_venta_impuestos[0]);
                n3++;
            }
            // Payment rows are copied and marked Added but keep whatever Id the mapping gives
            // them. VAT and tax rows, by contrast, get a fresh Guid.
            for(int i=0;i< src.Facturas_venta_fp.Count; i++)
            {
                var orig = src.Facturas_venta_fp[i];
                var co = new Facturas_venta_fp();                
                orig.Adapt(co, MapsterConfigClass.MC_Olds);
                co.MarkAsAdded();                                
                c.Facturas_venta_fp.Add(co);
            }
            for (int i = 0; i < src.Facturas_venta_ivas.Count; i++)
            {
                var orig = src.Facturas_venta_ivas[i];
                var co = new Facturas_venta_ivas();
                orig.Adapt(co, MapsterConfigClass.MC_Olds);
                co.MarkAsAdded();
                co.Id= Guid.NewGuid();
                c.Facturas_venta_ivas.Add(co);
            }
            for (int i = 0; i < src.Facturas_venta_impuestos.Count; i++)
            {
                var orig = src.Facturas_venta_impuestos[i];
                var co = new Facturas_venta_impuestos();
                orig.Adapt(co, MapsterConfigClass.MC_Olds);
                co.MarkAsAdded();
                co.Id = Guid.NewGuid();
                c.Facturas_venta_impuestos.Add(co);
            }
        }

        /// <summary>
        /// Returns a clone of factura that no context tracks, ready to be inserted as a new
        /// document. The lines and their taxes, lots and distributions are each mapped into new
        /// Added objects with new Guids, and their link fields point at the new line Id. Invoice
        /// taxes and VAT rows are copied the same way. The loops do not walk Facturas_venta_fp, so
        /// the clone has only what the header mapping produced for that collection.
        /// </summary>
        private Facturas_venta CopiarFactura(Facturas_venta factura)
        {
            Facturas_venta facturaAux = factura.Adapt<Facturas_venta>(MapsterConfigClass.MC_Olds);

            foreach (Facturas_venta_lineas lin in factura.Facturas_venta_lineas)
            {
                Facturas_venta_lineas lin1 = lin.Adapt<Facturas_venta_lineas>(MapsterConfigClass.MC_Olds);
                lin1.MarkAsAdded();
                lin1.Id = Guid.NewGuid();

                foreach (Facturas_venta_lineas_impuestos imp in lin.Facturas_venta_lineas_impuestos)
                {
                    Facturas_venta_lineas_impuestos imp1 = imp.Adapt<Facturas_venta_lineas_impuestos>(MapsterConfigClass.MC_Olds);
                    imp1.MarkAsAdded();
                    imp1.Id = Guid.NewGuid();
                    imp1.fk_Id_linea = lin1.Id;
                    lin1.Facturas_venta_lineas_impuestos.Add(imp1);
                }
                foreach (Facturas_venta_lineas_lotes lo in lin.Facturas_venta_lineas_lotes)
                {
                    Facturas_venta_lineas_lotes lo1 = lo.Adapt<Facturas_venta_lineas_lotes>(MapsterConfigClass.MC_Olds);
                    lo1.MarkAsAdded();
                    lo1.Id = Guid.NewGuid();
                    lo1.fk_Id_linea = lin1.Id;

                    lin1.Facturas_venta_lineas_lotes.Add(lo1);
                }
                foreach(Facturas_venta_repartos rep in lin.Facturas_venta_repartos)
                {
                    Facturas_venta_repartos part = rep.Adapt<Facturas_venta_repartos>(MapsterConfigClass.MC_Olds);
                    part.MarkAsAdded();
                    part.id= Guid.NewGuid();
                    part.fk_linea = lin1.Id;
                    lin1.Facturas_venta_repartos.Add(part);
                }

                // The line is attached only after all of its children are built and linked to
                // lin1.Id.
                facturaAux.Facturas_venta_lineas.Add(lin1);
            }

            foreach (Facturas_venta_impuestos fim in factura.Facturas_venta_impuestos)
            {
                Facturas_venta_impuestos fim1 = fim.Adapt<Facturas_venta_impuestos>(MapsterConfigClass.MC_Olds);
                fim1.MarkAsAdded();
                fim1.Id = Guid.NewGuid();
                facturaAux.Facturas_venta_impuestos.Add(fim1);
            }
            foreach (Facturas_venta_ivas fiv in factura.Facturas_venta_ivas)
            {
                Facturas_venta_ivas fiv1 = fiv.Adapt<Facturas_venta_ivas>(MapsterConfigClass.MC_Olds);
                fiv1.MarkAsAdded();
                fiv1.Id = Guid.NewGuid();
                facturaAux.Facturas_venta_ivas.Add(fiv1);
            }

            // The header is marked Added after its children and then given a new Id.
            // Fecha_integracion is cleared so the clone carries no integration date from the
            // source.
            facturaAux.MarkAsAdded();

            facturaAux.Id = Guid.NewGuid();
            facturaAux.Fecha_integracion = null;

            return facturaAux;
        }

        /// <summary>
        /// Makes every tax, VAT and line row carry the header's Serie and Numero. The Where filters
        /// touch only rows that differ, so matching rows are not assigned again. For example, after
        /// the header Numero changes from 10 to 11, each child still holding 10 is set to 11.
        /// </summary>
        private void ComprobarSeriesNumeros(Facturas_venta factura)
        {
            foreach (Facturas_venta_impuestos imp in factura.Facturas_venta_impuestos.Where(x => x.Serie != factura.Serie || x.Numero != factura.Numero))
            {
                imp.Serie = factura.Serie;
                imp.Numero = factura.Numero;
            }
            foreach (Facturas_venta_ivas iva in factura.Facturas_venta_ivas.Where(x => x.Serie != factura.Serie || x.Numero != factura.Numero))
            {
                iva.Serie = factura.Serie;
                iva.Numero = factura.Numero;
            }
            foreach (Facturas_venta_lineas lin in factura.Facturas_venta_lineas.Where(x => x.Serie != factura.Serie || x.Numero != factura.Numero))
            {
                lin.Serie = factura.Serie;
                lin.Numero = factura.Numero;
            }
        }
        

       

        /// <summary>
        /// Replaces the stored due dates for this invoice. All entries for document type "FV" with
        /// this Serie and Numero are removed through the cartera repository, then each item of
        /// obj.Vencimientos is added to this.db. An empty Vencimientos leaves the invoice with no
        /// due dates.
        /// </summary>
        private void ActualizaVencimientosFactura(Facturas_venta obj)
        {
            cartera_vencimientosRepository repo = new cartera_vencimientosRepository(this.db,this.dataManager.Variables);
            repo.BorraVencimientosPorSerieTipoDoc(this.db, "FV", obj.Serie, obj.Numero);

            foreach (var item in obj.Vencimientos)
            {
                this.db.cartera_vencimientos.AddObject(item);
            }
        }

        /// <summary>
        /// Handles invoice lines linked to a delivery-note line of type "AV". When Anular_restante
        /// is set, it writes the cancelled remainder onto that delivery-note line. Lines whose flag
        /// was switched off have their cancelled quantity reset to 0. Both sets are returned,
        /// loaded from db, so the caller can save them.
        /// </summary>
        private List<Alb_venta_lineas> anularLineasAlbaranes(Entities db,Facturas_venta fac)
        {
            // Select reads .Value only after the Where lambda has required HasValue and type "AV".
            var listId = fac.Facturas_venta_lineas
                .Where(x =>
                {
                    if(x.Anular_restante)
                    {
                        if (x.Id_doc_asociado.HasValue)
                        {
                            if (x.Tipo_doc_asociado == "AV")
                                return true;
                        }
                    }
                    return false;
                })
                .Select(x => x.Id_doc_asociado.Value)
                .ToList();
           var linAlbOmodificar= new List<Alb_venta_lineas>();
           var linAlbs=db.Alb_venta_lineas.Where(x=>listId.Contains(x.Id)).ToList();
           
            foreach(var linAlb in linAlbs)
            {
                // The status view supplies the pending quantity. If the view has no row, the
                // delivery-note line is left unchanged. linFac is matched on Id_doc_asociado
                // alone, and SingleOrDefault throws if two invoice lines point at the same
                // delivery-note line.
                var estadoLinAlb = db.V_DocLinEstadosAlbVenta.SingleOrDefault(x => x.Id == linAlb.Id);
                var linFac= fac.Facturas_venta_lineas.SingleOrDefault(x=>x.Id_doc_asociado.HasValue && x.Id_doc_asociado.Value== linAlb.Id);
                if(estadoLinAlb!=null)
                {
                    if(estadoLinAlb.Cantidad_pendiente!=0)
                    {
                        // A newly added invoice line has not yet reduced the pending quantity, so
                        // its own quantity is subtracted. For example, pending 10 with a new line
                        // of 4 gives Cantidad_anulada 6. For a line already saved, pending 10
                        // gives 10. A null quantity counts as 0.
                        if(linFac.ChangeTracker.State==ObjectState.Added)
                            linAlb.Cantidad_anulada = estadoLinAlb.Cantidad_pendiente - linFac.Cantidad.GetValueOrDefault(0);
                        else
                            linAlb.Cantidad_anulada =  estadoLinAlb.Cantidad_pendiente;
                    }            
                }                                
            }
            // These are lines whose Anular_restante was on before and is now off. Their
            // delivery-note lines get Cantidad_anulada 0, which undoes the earlier cancellation.
            var listADesanular = fac.Facturas_venta_lineas
                .Where(x => x.Id_doc_asociado.HasValue && x.Tipo_doc_asociado=="AV" && !x.Anular_restante && x.Anular_restante_anterior)
                .Select(x => x.Id_doc_asociado.Value)
                .ToList();
            var albLinesADesanular= db.Alb_venta_lineas.Where(x=>listADesanular.Contains(x.Id)).ToList();
            foreach(var d in albLinesADesanular)
            {
                d.Cantidad_anulada = 0;
            }
            // The reset lines are appended to the cancelled ones, so the returned list holds every
            // delivery-note line this method changed.
            linAlbs.AddRange(albLinesADesanular);
            return linAlbs;
        }

        /// <summary>
        /// Applies the same cancel-and-reset logic as the delivery-note helper to quote lines of
        /// type "PR". Pending quantities come from V_DocLinEstadosPresVenta, and the changed quote
        /// lines are returned.
        /// </summary>
        private List<Pres_venta_lineas> anularLineasPresVenta(Entities db, Facturas_venta fac)
        {
            var listId = fac.Facturas_venta_lineas
                .Where(x =>
                {
                    if (x.Anular_restante)
                    {
                        if (x.Id_doc_asociado.HasValue)
                        {
                            if (x.Tipo_doc_asociado == "PR")
                                return true;
                        }
                    }
                    return false;
                })
                .Select(x => x.Id_doc_asociado.Value)
                .ToList();
            var linPress = db.Pres_venta_lineas.Where(x => listId.Contains(x.Id)).ToList();

            foreach (var linPres in linPress)
            {
                var estadoLinPres = db.V_DocLinEstadosPresVenta.SingleOrDefault(x => x.Id == linPres.Id);
                // SingleOrDefault throws if more than one invoice line refers to the same quote
                // line.
                var linFac = fac.Facturas_venta_lineas.SingleOrDefault(x => x.Id_doc_asociado.HasValue && x.Id_doc_asociado.Value == linPres.Id);
                if (estadoLinPres != null)
                {
                    if (estadoLinPres.Cantidad_pendiente != 0)
                    {
                        // For example, pending 5 with a new invoice line of 2 sets
                        // Cantidad_anulada to 3. An already saved invoice line sets it to the full
                        // 5.
                        if (linFac.ChangeTracker.State == ObjectState.Added)
                            linPres.Cantidad_anulada = estadoLinPres.Cantidad_pendiente - linFac.Cantidad.GetValueOrDefault(0);
                        else
                            linPres.Cantidad_anulada = estadoLinPres.Cantidad_pendiente;
                    }
                }
            }
            // Quote lines whose cancellation flag has just been switched off are reloaded and
            // reset to 0.
            var listADesanular = fac.Facturas_venta_lineas
                .Where(x => x.Id_doc_asociado.HasValue && x.Tipo_doc_asociado == "PR" && !x.Anular_restante && x.Anular_restante_anterior)
                .Select(x => x.Id_doc_asociado.Value)
                .ToList();
            var presLinesADesanular = db.Pres_venta_lineas.Where(x => listADesanular.Contains(x.Id)).ToList();
            foreach (var d in presLinesADesanular)
            {
                d.Cantidad_anulada = 0;
            }
            linPress.AddRange(presLinesADesanular);
            return linPress;
        }

    }
}
