/*
 * Stages purchase invoices (Fac_compra) with their lines, the lotes, impuestos and repartos of
 * each line, and the invoice's ivas and impuestos totals into an Entities context. It also
 * provides read helpers: a date-range export query, the next free number in a series, and ABC
 * report datasets. ActualizaObjetoEnContextoParaGuardar finds the stored invoice by Serie and
 * Numero and either creates it or overwrites its header. It then deletes lines that are no longer
 * present and rebuilds every child collection from the source; it does not save. GetDataSetAbc
 * reads its filters, mode and parameters from one ObjGlobal and dispatches to a builder for each
 * mode. AñadeDatosAColumnaAbcVentasGrupoMes fills report rows one column at a time, and
 * OrdenaListaDataSet ranks the row groups through Orden_g1.
 */
using Aplicacion;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using BelteFen;
using System.Data;

namespace CalreNix
{
    public partial class Fac_compraRepository : Repository<Fac_compra>
    {
        public DataManager _dataManager;

        Entities _db;

        /// <summary>
        /// Merges src into the invoice graph tracked by dbAux, or into a new invoice when none
        /// matches. Callers save the context afterwards. The header is copied field by field, but
        /// every lote, line impuesto, reparto, iva and impuesto row is recreated with a new Guid
        /// rather than updated in place.
        /// </summary>
        public void ActualizaObjetoEnContextoParaGuardar(Entities dbAux, Fac_compra src)
        {
            // The Include paths load the whole child graph, so the delete loops below can see
            // every existing lote, impuesto and reparto of each line.
            Fac_compra Obj = dbAux.Fac_compra
                .Include("Fac_compra_ivas")
                .Include("Fac_compra_impuestos")
                .Include("Fac_compra_lineas")
                .Include("Fac_compra_lineas.Fac_compra_lineas_impuestos")
                .Include("Fac_compra_lineas.Fac_compra_lineas_lotes")
                .Include("Fac_compra_lineas.Fac_compra_repartos")
                .FirstOrDefault(x => x.Serie == src.Serie && x.Numero == src.Numero);
            // An invoice counts as already reported to SII only when the stored row has a
            // non-blank SII_CSV. A new invoice (Obj null) never counts.
            var contabilizadoSII = (Obj != null && !string.IsNullOrWhiteSpace(Obj.SII_CSV));
            // This must run before the header fields are overwritten so that CambiaDatosSII sees
            // the stored values. Because of short-circuiting, it is not called for invoices that
            // are not reported.
            var senInformarSIISeCambian = contabilizadoSII && CambiaDatosSII(Obj, src);
                
                
            // New invoice: it gets a fresh Guid and is filled from src through the MC_Olds Mapster
            // configuration instead of the explicit copy below.
            if (Obj == null)
            {
                Obj = new Fac_compra();
                db.Fac_compra.AddObject(Obj);
                Obj.Id = Guid.NewGuid();
                src.Adapt(Obj, MapsterConfigClass.MC_Olds);
            }
            else
            {
                // Existing invoice: fields are assigned one by one, so a header property that is
                // not listed here keeps its stored value.
                Obj.SerieAIntegrar = src.SerieAIntegrar;
                Obj.SerieDevAIntegrar = src.SerieDevAIntegrar;
                Obj.Total_impuestos = src.Total_impuestos;
                Obj.Total_irpf = src.Total_irpf;
                Obj.Total_recargo = src.Total_recargo;
                Obj.Total_iva = src.Total_iva;
                Obj.Total_base = src.Total_base;
                Obj.PuedeCerrar = src.PuedeCerrar;
                Obj.Fecha_hora = src.Fecha_hora;
                Obj.Fecha_hora_real = src.Fecha_hora_real;
                Obj.Codigo_persona = src.Codigo_persona;
                Obj.Divisa = src.Divisa;
                Obj.Forma_pago = src.Forma_pago;
                Obj.Forma_envio = src.Forma_envio;
                Obj.Dia_pago1 = src.Dia_pago1;
                Obj.Dia_pago2 = src.Dia_pago2;
                Obj.Dia_pago3 = src.Dia_pago3;
                Obj.Codigo_transportista = src.Codigo_transportista;
                Obj.Matricula = src.Matricula;
                Obj.Representante1 = src.Representante1;
                Obj.Representante2 = src.Representante2;
                Obj.Dto_pp = src.Dto_pp;
                Obj.Dto_esp = src.Dto_esp;
                Obj.Su_referencia = src.Su_referencia;
                Obj.Notas_internas = src.Notas_internas;
                Obj.Notas_factura = src.Notas_factura;
                Obj.Porte = src.Porte;
                Obj.Ivas_modificados = src.Ivas_modificados;
                Obj.Impuestos_modificados = src.Impuestos_modificados;
                Obj.Total_factura = src.Total_factura;
                Obj.Total_cobrar_pagar = src.Total_cobrar_pagar;
                Obj.Codigo_direccion_fiscal = src.Codigo_direccion_fiscal;
                Obj.Codigo_direccion_envio = src.Codigo_direccion_envio;
                // These run after both address codes have been assigned, so they act on the codes
                // already copied from src.
                DireccionesDocumento.ArrastrarFiscal(src, Obj);
                DireccionesDocumento.ArrastrarEnvio(src, Obj);
                Obj.Ultima_fecha_impresion = src.Ultima_fecha_impresion;
                Obj.Fk_centro = src.Fk_centro;
                Obj.Fk_empresa = src.Fk_empresa;
                Obj.Dev_serie = src.Dev_serie; 
                Obj.Dev_numero = src.Dev_numero;
                Obj.Dev_descripcion = src.Dev_descripcion; 
                Obj.Fk_mot_devolucion = src.Fk_mot_devolucion; 
                Obj.Fecha_integracion = src.Fecha_integracion; 
                Obj.Fk_c_contable_integrada = src.Fk_c_contable_integrada;
                Obj.Contador = src.Contador;
                Obj.Fk_cuenta_banco_empresa = src.Fk_cuenta_banco_empresa;
                Obj.Fecha_cierre_inv = src.Fecha_cierre_inv;
                Obj.Id = src.Id;
                Obj.Cae = src.Cae;
                Obj.Usuario_creacion = src.Usuario_creacion;
                Obj.Usuario_modificacion = src.Usuario_modificacion;
                Obj.Fecha_creacion = src.Fecha_creacion;
                Obj.Tarifa = src.Tarifa;
                Obj.Dev_fecha = src.Dev_fecha;
                Obj.Fecha_recepcion = src.Fecha_recepcion;
                Obj.Tipo_factura = src.Tipo_factura;
                Obj.Serie_fac_proveedor = src.Serie_fac_proveedor;
                Obj.Numero_fac_proveedor = src.Numero_fac_proveedor;
                Obj.Serie_numero_factura_sii = src.Serie_numero_factura_sii;
                Obj.Tarifa_iva_incluido = src.Tarifa_iva_incluido;
                Obj.Fecha_consolidacion_inventario = src.Fecha_consolidacion_inventario;
                Obj.Observaciones = src.Observaciones;
                Obj.Observaciones_internas = src.Observaciones_internas;
                Obj.Fecha_operacion = src.Fecha_operacion;
                Obj.Fecha_ultimo_envio = src.Fecha_ultimo_envio;
                Obj.Iva_criterio_caja = src.Iva_criterio_caja;
                Obj.Numero_autofactura_persona = src.Numero_autofactura_persona;
                Obj.Regimen_ss = src.Regimen_ss;
                Obj.Persona_contacto = src.Persona_contacto;
                Obj.Fecha_modificacion = src.Fecha_modificacion;
                // Nos aseguramos que solo pongamos los datos del SII si es una primera vez //
  
                if (contabilizadoSII)
                {
                    // A reported invoice keeps its SII_Fecha, SII_CSV and SII_Estado; the only
                    // change allowed is setting the state to NO_COMUNICADA when reported data
                    // changed.
                    if (senInformarSIISeCambian)
                    {
                        // Only the state changes here. SII_Fecha and SII_CSV keep the values that
                        // were stored when the invoice was reported.
                        Obj.SII_Estado = (byte)BelteFen.EnumColeccionesAEAT.EstadoSIIEnum.NO_COMUNICADA;
                    }
                }
                else
                {
                   // si es que no, se actualiza siempre independientemente de si cambian//
                    Obj.SII_Fecha = src.SII_Fecha;
                    // While no CSV is stored, all three SII fields follow src, even when src sets
                    // a CSV for the first time.
                    Obj.SII_CSV = src.SII_CSV;
                    Obj.SII_Estado = src.SII_Estado;
                }

               
                
            }

            // Stored lines that src.Fac_compra_lineas does not contain are removed. Their lotes,
            // impuestos and repartos are deleted first, and then the line itself. ToList snapshots
            // the query because deleting changes Obj.Fac_compra_lineas while it is being iterated.
            foreach (var linOtC in Obj.Fac_compra_lineas.Where(x => !src.Fac_compra_lineas.Contains(x)).ToList())
            {
                int ix = 0;
                // This always deletes element 0, so the loop ends only when each delete takes the
                // entity out of the collection and the count drops to zero.
                while (linOtC.Fac_compra_lineas_lotes.Count > 0)
                {
                    dbAux.Fac_compra_lineas_lotes.DeleteObject(linOtC.Fac_compra_lineas_lotes[0]);
                    ix = ix + 1;
                }
                int ix2 = 0;
                while (linOtC.Fac_compra_lineas_impuestos.Count > 0)
                {
                    dbAux.Fac_compra_lineas_impuestos.DeleteObject(linOtC.Fac_compra_lineas_impuestos[0]);
                    ix2 = ix2 + 1;
                }
                int ix3 = 0;
                while (linOtC.Fac_compra_repartos.Count > 0)
                {
                    dbAux.Fac_compra_repartos.DeleteObject(linOtC.Fac_compra_repartos[0]);
                    ix3 = ix3 + 1;
                }
                // The line is deleted only after all three child collections have been emptied.
                dbAux.Fac_compra_lineas.DeleteObject(linOtC);
            }

            // Lines are matched by Id. A matched line is updated and its children are cleared. An
            // unmatched line is added with a new Id. In both cases the children are then recreated
            // from src.
            foreach (var item in src.Fac_compra_lineas)
            {
                var destino = Obj.Fac_compra_lineas.FirstOrDefault(x => x.Id == item.Id);
                if (destino != null)
                {
                    // The line's scalar values come from src through MC_Olds. The existing
                    // children are cleared next because the loops after this branch add a fresh
                    // copy of every child.
                    item.Adapt(destino, MapsterConfigClass.MC_Olds);
                    int ix = 0;
                    while (destino.Fac_compra_lineas_lotes.Count > 0)
                    {
                        // Lotes and line impuestos are marked with MarkAsDeleted, but repartos use
                        // dbAux DeleteObject. Each loop still depends on the removal shrinking the
                        // collection.
                        destino.Fac_compra_lineas_lotes[0].MarkAsDeleted();
                        ix = ix + 1;
                    }
                    int ix2 = 0;
                    while (destino.Fac_compra_lineas_impuestos.Count > 0)
                    {
                        destino.Fac_compra_lineas_impuestos[0].MarkAsDeleted();
                        ix2 = ix2 + 1;
                    }
                    int ix3 = 0;
                    while (destino.Fac_compra_repartos.Count > 0)
                    {
                        dbAux.Fac_compra_repartos.DeleteObject(destino.Fac_compra_repartos[0]);
                        ix3 = ix3 + 1;
                    }
                }
                else
                {
                    destino = new Fac_compra_lineas();
                    item.Adapt(destino, MapsterConfigClass.MC_Olds);
                    destino.MarkAsAdded();
                    // The Id is assigned after Adapt, so the Id that came from src is replaced.
                    // The lotes and repartos below take this new Id as their foreign key.
                    destino.Id = Guid.NewGuid();
                    Obj.Fac_compra_lineas.Add(destino);
                }
                // Every lote in the source line becomes a new row with its own Guid. fk_Id_linea
                // is set to destino.Id, which is the stored Id for a matched line or the new Guid
                // for an added one.
                for (int ix = 0; ix < item.Fac_compra_lineas_lotes.Count; ix++)
                {
                    Fac_compra_lineas_lotes itemOrigenAux = item.Fac_compra_lineas_lotes[ix];
                    Fac_compra_lineas_lotes itemSalidaAux = new Fac_compra_lineas_lotes();
                    itemOrigenAux.Adapt(itemSalidaAux, MapsterConfigClass.MC_Olds);
                    itemSalidaAux.MarkAsAdded();
                    itemSalidaAux.Id = Guid.NewGuid();
                    itemSalidaAux.fk_Id_linea = destino.Id;
                    destino.Fac_compra_lineas_lotes.Add(itemSalidaAux);
                }
                // Line impuestos get a new Guid but no explicit foreign key. The only link to the
                // line is the Add to destino's collection.
                for (int ix = 0; ix < item.Fac_compra_lineas_impuestos.Count; ix++)
                {
                    Fac_compra_lineas_impuestos itemOrigenAux = item.Fac_compra_lineas_impuestos[ix];
                    Fac_compra_lineas_impuestos itemSalidaAux = new Fac_compra_lineas_impuestos();
                    itemOrigenAux.Adapt(itemSalidaAux, MapsterConfigClass.MC_Olds);
                    itemSalidaAux.MarkAsAdded();
                    itemSalidaAux.Id = Guid.NewGuid();
                    destino.Fac_compra_lineas_impuestos.Add(itemSalidaAux);
                }
                // Repartos use the lowercase id and fk_linea properties, and they are tied to
                // destino.Id in the same way as the lotes.
                for (int ix = 0; ix < item.Fac_compra_repartos.Count; ix++)
                {
                    Fac_compra_repartos itemOrigenAux = item.Fac_compra_repartos[ix];
                    Fac_compra_repartos itemSalidaAux = new Fac_compra_repartos();
                    itemOrigenAux.Adapt(itemSalidaAux, MapsterConfigClass.MC_Olds);
                    itemSalidaAux.MarkAsAdded();
                    itemSalidaAux.id = Guid.NewGuid();
                    itemSalidaAux.fk_linea = destino.Id;
                    destino.Fac_compra_repartos.Add(itemSalidaAux);
                }
            }

            {
                int ix = 0;
                // The invoice-level ivas and impuestos are always fully replaced. All stored rows
                // are deleted and every src row is re-added with a new Guid, so an empty src
                // collection leaves the invoice with none.
                while (Obj.Fac_compra_ivas.Count > 0)
                {
                    dbAux.Fac_compra_ivas.DeleteObject(Obj.Fac_compra_ivas[0]);
                    ix = ix + 1;
                }
                int ix2 = 0;
                while (Obj.Fac_compra_impuestos.Count > 0)
                {
                    dbAux.Fac_compra_impuestos.DeleteObject(Obj.Fac_compra_impuestos[0]);
                    ix2 = ix2 + 1;
                }
                for (int ix3 = 0; ix3 < src.Fac_compra_ivas.Count; ix3++)
                {
                    Fac_compra_ivas itemOrigenAux = src.Fac_compra_ivas[ix3];
                    Fac_compra_ivas itemSalidaAux = new Fac_compra_ivas();
                    itemOrigenAux.Adapt(itemSalidaAux, MapsterConfigClass.MC_Olds);
                    itemSalidaAux.MarkAsAdded();
                    itemSalidaAux.Id = Guid.NewGuid();
                    Obj.Fac_compra_ivas.Add(itemSalidaAux);
                }
                for (int ix3 = 0; ix3 < src.Fac_compra_impuestos.Count; ix3++)
                {
                    Fac_compra_impuestos itemOrigenAux = src.Fac_compra_impuestos[ix3];
                    Fac_compra_impuestos itemSalidaAux = new Fac_compra_impuestos();
                    itemOrigenAux.Adapt(itemSalidaAux, MapsterConfigClass.MC_Olds);
                    itemSalidaAux.MarkAsAdded();
                    itemSalidaAux.Id = Guid.NewGuid();
                    Obj.Fac_compra_impuestos.Add(itemSalidaAux);
                }
            }
        }

        /// <summary>
        /// Returns, serialized into an ObjGlobal, every purchase invoice whose Fecha_hora falls
        /// within the condition's date range, loaded with its full child graph.
        /// </summary>
        public ObjGlobal Facturas_compra_GetByIdIncludesExportacion(Condicion cond)
        {
            var res = new ObjGlobal();
            try
            {
                //COJO POR RANGO DE FECHAS
                DateTime fechaDesde = cond.FechaInicio.ToDateTimeHoraMinima();
                // Both bounds are inclusive. FechaInicio is converted with ToDateTimeHoraMinima
                // and FechaFin with ToDateTimeHoraMaxima before they are compared with Fecha_hora.
                DateTime fechaHasta = cond.FechaFin.ToDateTimeHoraMaxima();

                var q = db.Fac_compra
                   .Include("Fac_compra_lineas")
                    .Include("Fac_compra_ivas")
                 .Include("Fac_compra_impuestos")
                    .Include("Fac_compra_lineas.Fac_compra_lineas_impuestos")
                    .Include("Fac_compra_lineas.Fac_compra_lineas_lotes")
                .Include("Fac_compra_lineas.Fac_compra_repartos")
                .Where(e => e.Fecha_hora >= fechaDesde && e.Fecha_hora <= fechaHasta);
                // The query first runs at ToList inside Serializa. Estado is set to true
                // beforehand, but a failure in either step reaches the catch, which sets it back
                // to false.
                res.Estado = true;
                res.Serializa(q.ToList());
                return res;
            }
            catch (Exception ex)
            {
                // The message joins the outer and inner exception texts with " - ". For example,
                // outer "A" with inner "B" gives "A - B".
                var a =ex.InnerException!=null? ex.Message+" - "+ex.InnerException.Message : ex.Message;
                res.Estado = false;
                res.Mensaje = a;
                return res;
            }
        }

        /// <summary>
        /// Returns one more than the highest Numero in the series. For example, stored numbers 1, 2
        /// and 7 give 8. Casting to long? makes Max return null for a series with no invoices, so
        /// that case gives 0 + 1 = 1. A blank series returns 1 without querying.
        /// </summary>
        public long GetNumeroLibreReal(string serie)
        {
            if (!string.IsNullOrWhiteSpace(serie))
                return ((from x in db.Fac_compra where x.Serie==serie select (long?)x.Numero).Max() ?? 0)+1;
            return 1;
        }

        
        /// <summary>
        /// The filter list comes from the main payload, the report mode from campoByte, and the
        /// order and facturas/albaranes choice from the auxiliary payload. Modes that share a
        /// builder pass modo so the builder can tell them apart. A byte that matches no case throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public DataSet GetDataSetAbc(ObjGlobal obj)
        {
            var filtros = obj.DeSerializa<List<FacturacionCondicion>>();
            var modo = (TipoAbcVentas)obj.campoByte;
            var aux = obj.DeSerializaAux<AbcVentasParametros>();
            switch (modo)
            {
                case TipoAbcVentas.GrupoArticulo_Mes:
                    return GetDataSetAbcVentasGrupoArticulo_Mes(filtros, aux.TipoAbcFacturasOAlbaranes, aux.OrdenAbc);
                case TipoAbcVentas.GrupoPersona_Mes:
                    return GetDataSetAbcVentasGrupoPersona_Mes(filtros, aux.TipoAbcFacturasOAlbaranes, aux.OrdenAbc);
                case TipoAbcVentas.Articulo_Persona:
                    return GetDataSetAbcVentasArticuloPersona(filtros, modo, aux.TipoAbcFacturasOAlbaranes, aux.OrdenAbc);
                case TipoAbcVentas.Persona_articulo:
                    return GetDataSetAbcVentasArticuloPersona(filtros, modo, aux.TipoAbcFacturasOAlbaranes, aux.OrdenAbc);
                case TipoAbcVentas.Representante_persona:
                    return GetDataSetAbcVentasRepresentantePersonaORepresentanteArticulo(filtros, modo, aux.TipoAbcFacturasOAlbaranes, aux.OrdenAbc);
                case TipoAbcVentas.Representante_articulo:
                    return GetDataSetAbcVentasRepresentantePersonaORepresentanteArticulo(filtros, modo, aux.TipoAbcFacturasOAlbaranes, aux.OrdenAbc);
                case TipoAbcVentas.Cuentas_contables:
                    return GetDataSetAbcVentasCuentasContables(filtros, modo, aux.TipoAbcFacturasOAlbaranes, aux.OrdenAbc);
                case TipoAbcVentas.Reparto_cuentas_contables:
                    return GetDataSetAbcVentasRepartosCuentasContables(filtros, modo, aux.TipoAbcFacturasOAlbaranes, aux.OrdenAbc);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Writes ListaValores into column set 1, 2 or 3 of Lista. Rows are keyed by (Codigo as
        /// text, Mes as two digits), so month 3 matches Codigo_g2 "03". For any other columna
        /// value, missing rows are still created but nothing is written to them.
        /// </summary>
        public void AñadeDatosAColumnaAbcVentasGrupoMes(ref List<ClaseDataSetAbcVentas> Lista, List<AbcVentasGrupoArticuloPersonaMes> ListaValores, int columna)
        {
            foreach (var lin in ListaValores)
            {
                // Values are assigned, not added. If ListaValores holds the same code and month
                // twice, the last entry wins for that column.
                var aux = Lista.FirstOrDefault(x => x.Codigo_g1 == lin.Codigo.ToString() && x.Codigo_g2 == string.Format("{0:00}",lin.Mes));
                if (aux == null)
                {
                    
                    aux = new ClaseDataSetAbcVentas();
                    // Each new row takes the highest existing Orden_g1 plus one, or 1 when Lista
                    // is empty. The number is given per row, not per code, so two months of one
                    // code get different numbers until OrdenaListaDataSet reassigns them.
                    aux.Orden_g1 = Lista !=null && Lista.Any()? (Lista.Max(x => x.Orden_g1)).ToInt() + 1: 1;
                    aux.Codigo_g1 = lin.Codigo.ToString();
                    aux.Codigo_g2 = string.Format(string.Format("{0:00}", lin.Mes));
                    // Orden_g2 holds the month number so rows can be sorted by month, while
                    // Codigo_g2 keeps the padded text.
                    aux.Orden_g2 = lin.Mes.ToInt();
                    Lista.Add(aux);
                }

                
                switch (columna)
                {
                    case 1:
                        aux.Unidades_c1 = lin.Cantidad.ToDecimal();
                        aux.Importe_c1 = lin.Importe.ToDecimal();
                        aux.Bultos1_c1 = lin.Bultos.ToDecimal();
                        aux.Quilos_c1 = lin.Quilos.ToDecimal();
                        aux.Litros_c1 = lin.Litros.ToDecimal();
                        break;
                    
                    case 2:
                        aux.Unidades_c2 = lin.Cantidad.ToDecimal();
                        aux.Importe_c2 = lin.Importe.ToDecimal();
                        aux.Bultos1_c2 = lin.Bultos.ToDecimal();
                        aux.Quilos_c2 = lin.Quilos.ToDecimal();
                        aux.Litros_c2 = lin.Litros.ToDecimal();
                        break;
                    
                    case 3:
                        aux.Unidades_c3 = lin.Cantidad.ToDecimal();
                        aux.Importe_c3 = lin.Importe.ToDecimal();
                        aux.Bultos1_c3 = lin.Bultos.ToDecimal();
                        aux.Quilos_c3 = lin.Quilos.ToDecimal();
                        aux.Litros_c3 = lin.Litros.ToDecimal();
                        break;
                }
            }
        }

        /// <summary>
        /// Ranks the Codigo_g1 groups and writes the 1-based rank into Orden_g1 of every row in
        /// each group. Only column 1 is used for the totals.
        /// </summary>
        private void OrdenaListaDataSet(ref List<ClaseDataSetAbcVentas> Lista, TipoOrdenAbc ordenAbc)
        {
            var auxi = new List<ArticuloCantidadDTO>();
            var int1 = 0;
            switch (ordenAbc)
            {
                    case TipoOrdenAbc.Cantidad_g1_asc:
                        // Each group's units in column 1 are summed and the groups are ordered.
                        // For example, code A with rows of 5 and 3 (total 8) and code B with 10
                        // give A=1, B=2 ascending, and B=1, A=2 with the descending option.
                        auxi = Lista.GroupBy(x => x.Codigo_g1).Select(y => new ArticuloCantidadDTO{Articulo = y.Key,Cantidad = y.Sum(x =>x.Unidades_c1)}).OrderBy(x => x.Cantidad).ToList();
                        break;
                    case TipoOrdenAbc.Cantidad_g1_desc:
                        auxi = Lista.GroupBy(x => x.Codigo_g1).Select(y => new ArticuloCantidadDTO{Articulo = y.Key,Cantidad = y.Sum(x =>x.Unidades_c1)}).OrderByDescending(x => x.Cantidad).ToList();
                        break;
                    case TipoOrdenAbc.Importe_g1_asc:
                        auxi = Lista.GroupBy(x => x.Codigo_g1).Select(y => new ArticuloCantidadDTO{Articulo = y.Key,Cantidad = y.Sum(x =>x.Importe_c1)}).OrderBy(x => x.Cantidad).ToList();
                        break;
                    case TipoOrdenAbc.Importe_g1_desc:
                        auxi = Lista.GroupBy(x => x.Codigo_g1).Select(y => new ArticuloCantidadDTO{Articulo = y.Key,Cantidad = y.Sum(x =>x.Importe_c1)}).OrderByDescending(x => x.Cantidad).ToList();
                        break;
                    case TipoOrdenAbc.AgrupacionSeleccionada:
                        // This option ranks the groups alphabetically by code and ignores
                        // quantities. Cantidad stays at its default.
                        auxi = Lista.GroupBy(x => x.Codigo_g1).Select(y => new ArticuloCantidadDTO{Articulo = y.Key}).OrderBy(x => x.Articulo).ToList();
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(ordenAbc), ordenAbc, null);
            }

            // The rank follows auxi's order. Groups with equal totals keep the order in which they
            // first appear in Lista, because GroupBy and OrderBy both preserve order.
            foreach (var item in auxi)
            {
                int1+=1;
                foreach (var linea in Lista.Where(x =>x.Codigo_g1 ==item.Articulo))
                {
                    linea.Orden_g1 = int1;
                }
            }
        }
    }
}
