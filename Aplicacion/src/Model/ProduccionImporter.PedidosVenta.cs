/*
 * Imports sales orders from a source database into the application's document store and reports
 * progress through the given BackgroundWorker. ImportDataPedVentas points BD at the source, reads
 * order headers from com_venda that have at least one line, filtered by section and date, and
 * works through them oldest first. For each header it picks an order number, loads the existing
 * Ped_venta through the service proxy or creates one, and fills header fields, currency and lines
 * from com_venda_lin. It then recalculates totals and saves through OAS.Uow.Docs.SaveDoc. Errors
 * go into ErrorList instead of being thrown, and importados counts successful saves.
 */
using BelteFen;
using CalreNix;
using MilaRo.ServiceReference1;
using Mapster;
using System;
using System.CodeDom;
using System.Data;
using System.Linq;

namespace Aplicacion.Model
{
    internal partial class ProduccionImporter
    {
        /// <summary>Importar pedidos de venta</summary>
        /// <remarks>Pedidos de Venta
        /// Importar entradas de venta</remarks>
        public void ImportDataPedVentas(string servidor, string usuario, string contraseña, string baseDatos, System.ComponentModel.BackgroundWorker worker)
        {
            // Scale for the progress percentage: cont / total * 100.
            int maxLineasProgressBar = 100;
            // Cleared so the list holds only this run's errors.
            ErrorList.Clear();
            Globales.ObjGlobal pObjGlobal = new();
            // Must run before any BD.TornaDataSetConsulta call below, which all query this
            // connection.
            BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);

            CentrosDto? centroActual = OAS.colCentros.FirstOrDefault(x=>x.Codigo== Centro);


            try
            {
                // The inner subquery yields distinct terminal/number pairs that have lines, so
                // orders without lines are dropped and each header appears once even when many
                // lines match.
                string consulta = "select com_venda.* from com_venda INNER JOIN (select DISTINCT com_venda.terminal,com_venda.numero_comanda from com_venda ";
                consulta += "inner join com_venda_lin ON com_venda.terminal=com_venda_lin.terminal AND com_venda.numero_comanda=com_venda_lin.numero_comanda where 1=1";
                if (Globales.Extensores.HasValue(SeccionOrigen))
                {
                    // Keeps only orders with at least one line in SeccionOrigen; single quotes are
                    // doubled so the value stays inside the SQL literal.
                    consulta += " AND com_venda_lin.seccio='"+SeccionOrigen.Replace("'", "''")+"'";
                    
                }
                // The date conditions appended after this become extra conditions of the inner
                // join's ON clause, which filters the same way a WHERE would.
                consulta += ") A ON com_venda.terminal=A.terminal AND com_venda.numero_comanda=a.numero_comanda";


                // Bounds are inclusive and formatted with ToShortDateString, so the text follows
                // the current culture's short date format.
                consulta += (Globales.Funciones.IsDate(Desde) ? " AND com_venda.Data_comanda>='{0}'".Fmt(Desde.Value.ToShortDateString()):"" );
                consulta += (Globales.Funciones.IsDate(Hasta) ? " AND com_venda.Data_comanda<='{0}'".Fmt(Hasta.Value.ToShortDateString()) : "");
                // Oldest orders are imported first.
                consulta += " ORDER  BY com_venda.Data_comanda ASC";
                
                DataSet dsAlb = BD.TornaDataSetConsulta(consulta, true);

                // Nullable decimal so the progress division below yields a decimal?.
                decimal? totregistros = dsAlb.Tables[0].Rows.Count;
                int cont = 0;
                importados = 0;
                // With no rows, no progress is reported at all, not even the completion message.
                if (dsAlb.Tables[0].Rows.Count > 0)
                {
                    worker.ReportProgress(0, "Importando Pedidos de venta");

                    foreach (DataRow item in dsAlb.Tables[0].Rows)
                    {
                        // Every imported order goes into the series set by SeriePedidoVenta.
                        string SerieAux = SeriePedidoVenta;
                        long Numero =item["numero_comanda"].ToLong();
                        // Orders from terminal 1 keep their number. Orders from a higher terminal
                        // are renumbered when terminal 1 already has the same number: terminal 3,
                        // order 500, with a 500 on terminal 1, becomes 503.
                        if (item["terminal"].ToShort()>1)
                        {
                            string consulta2 = "SELECT numero_comanda FROM com_venda WHERE numero_comanda="+item["numero_comanda"].ToLong().ToString()+" and terminal=1";
                            DataSet ds2 = BD.TornaDataSetConsulta(consulta2, true);
                            if (ds2.Tables[0].Rows.Count>0)
                            {
                                Numero = item["terminal"].ToLong()+item["numero_comanda"].ToLong();
                            }
                            
                        }
                        // Checks the target store by document type "PV", series and the resolved
                        // number.
                        bool existeDoc = OAS.Uow.Docs.ExistDoc("PV", SerieAux, Numero);
                        
                        // Existing orders are skipped unless SobreEscribir is set; skipped orders
                        // still advance cont for progress.
                        if (SobreEscribir || !existeDoc)
                        {
                            // Loads the order with its lines so a re-import updates the existing
                            // line rows; the proxy is closed after each call.
                            Ped_venta PedVentaBBDD =Servicio.Proxi.Ped_venta_GetByIdIncludeLineas(SerieAux, Numero);
                            Servicio.Close();
                            // An order not found in the target gets a fresh Guid and the resolved
                            // series and number.
                            if (PedVentaBBDD == null)
                            {//no exite el pedido en DDBB
                                PedVentaBBDD = new Ped_venta();
                                PedVentaBBDD.Serie = SerieAux;
                                PedVentaBBDD.Numero = Numero;
                                PedVentaBBDD.Id = Guid.NewGuid();
                            }

                            // Header fields are overwritten from the source even when the order
                            // already existed.
                            PedVentaBBDD.Fk_centro =Centro;
                            PedVentaBBDD.Codigo_cliente = item["codi_client"].ToString();

                            PedVentaBBDD.Fecha_hora_real = Globales.Extensores.ToDateTimeNullable(item["data_operacio"]);
                            PedVentaBBDD.Fecha_hora = Globales.Extensores.ToDateTime(item["data_comanda"]);
                          
                            // The source payment code is translated through formes_de_pago (codi
                            // to codi_net); with no match, Forma_pago keeps its current value.
                            DataSet ds = BD.TornaDataSetConsulta("SELECT codi_net FROM formes_de_pago WHERE codi='" + item["forma_pago"].ToString().Replace("'", "''") + "'", true);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                PedVentaBBDD.Forma_pago = Globales.Extensores.ToInt(ds.Tables[0].Rows[0]["codi_net"]);
                            }
                            PedVentaBBDD.Dia_pago1 = Globales.Extensores.ToByte(item["Pago1"]);
                            PedVentaBBDD.Dia_pago2 = Globales.Extensores.ToByte(item["Pago2"]);
                            PedVentaBBDD.Dia_pago3 = Globales.Extensores.ToByte(item["Pago3"]); ;
                            PedVentaBBDD.Dto_esp = Globales.Extensores.ToDecimal(item["dte_esp"]);
                            PedVentaBBDD.Dto_pp =  Globales.Extensores.ToDecimal(item["dte_pp"]);
                            PedVentaBBDD.Su_referencia =  item["ref_comanda_client"].ToString();
                            PedVentaBBDD.Notas_factura =  item["observacions"].ToString();
                            PedVentaBBDD.Notas_internas = ""; 

                            // Person codes are the source code prefixed with "R" or "T" and are
                            // only set if present in colPersonasNombre. Both branches write
                            // Representante1, so a valid carrier replaces a valid representative.
                            if (OAS.colPersonasNombre.Any(x => x.Codigo == "R"+item["codi_representant"].ToString()))
                            {
                                PedVentaBBDD.Representante1 = "R" + item["codi_representant"].ToString(); 
                            }

                            if (OAS.colPersonasNombre.Any(x => x.Codigo == "T"+item["codi_transportista"].ToString()))
                            {
                                PedVentaBBDD.Representante1 = "T" + item["codi_transportista"].ToString(); 
                            }

                            // Currency is set only when the order has none. It tries the general
                            // parameter first, then currency 1, and otherwise creates currency 1
                            // with 6 price decimals and 2 for amounts and totals.
                            if (PedVentaBBDD.Divisa1 == null)
                            {
                                if (OAS.ParametrosGenerales.Divisa.HasValue)
                                {
                                    PedVentaBBDD.Divisa = OAS.ParametrosGenerales.Divisa;
                                    PedVentaBBDD.Divisa1 = OAS.GetDivisaEntity(PedVentaBBDD.Divisa.ToShort());
                                }
                                else
                                {
                                    Divisa div = OAS.GetDivisaEntity(1);
                                    if (div != null)
                                    {
                                        PedVentaBBDD.Divisa = div.Codigo;
                                        PedVentaBBDD.Divisa1 = div;
                                    }
                                    else
                                    {
                                        DivisasDto newdto = new() {Codigo=1,Descripcion="EURO",Decimales_precio=6, Decimales_importes=2, Decimales_total_doc=2 };
                                        DivisasDto aux= OAS.Uow.Divisas.Create(newdto);
                                        if (aux != null)
                                        {
                                            PedVentaBBDD.Divisa = aux.Codigo;
                                            PedVentaBBDD.Divisa1 = aux.Adapt<Divisa>(MapsterConfigClass.MC_News);
                                            // The currency was just created through the Uow, so
                                            // the mapped entity is marked unchanged rather than
                                            // new.
                                            PedVentaBBDD.Divisa1.MarkAsUnchanged();
                                        }
                                    }
                                   
                                }
                            }

                            // Lines are read by the source terminal and number, not by the
                            // possibly renumbered Numero.
                            DataSet dsLineas = BD.TornaDataSetConsulta("select * from com_venda_lin WHERE terminal="+ Globales.Extensores.ToShort(item["terminal"])+ " AND numero_comanda="+ Globales.Extensores.ToInt(item["numero_comanda"]), true);
                            if (dsLineas.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow itLinea in dsLineas.Tables[0].Rows)
                                {

                                    // Matches an existing line by series, resolved number and line
                                    // number; otherwise a new line is added. Target lines with no
                                    // source counterpart are left untouched.
                                    Ped_venta_lineas lin = PedVentaBBDD.Ped_venta_lineas.FirstOrDefault(x => x.Serie == SerieAux && 
                                    x.Numero== Numero&& x.Linea== Globales.Extensores.ToShort(itLinea["numero_linia"]));
                                    if (lin == null)
                                    {
                                        lin = new Ped_venta_lineas();
                                        lin.Id = Guid.NewGuid();
                                        lin.Serie = PedVentaBBDD.Serie;
                                        lin.Numero = PedVentaBBDD.Numero;
                                        PedVentaBBDD.Ped_venta_lineas.Add(lin);
                                    }
                                    lin.Linea = Globales.Extensores.ToShort(itLinea["numero_linia"]);
                                    // Article key is section code followed by article code, e.g.
                                    // "01" and "123" give "01123".
                                    lin.Fk_articulo = itLinea["seccio"].ToString() + itLinea["codi_article"].ToString();

                                    ArticulosNombreDto aux = OAS.colArticulos.FirstOrDefault(x => lin != null && x.Codigo == lin.Fk_articulo);
                                    // Articles not found in colArticulos get an empty description.
                                    lin.Articulo_descripcion = aux != null ? aux.Descripcion.ToString() : "";
                                    lin.Cantidad = Globales.Extensores.ToDecimal(itLinea["quantitat"]);

                                    lin.Precio_bruto = Globales.Extensores.ToDecimal(itLinea["eur_preu_brut"]);
                                    lin.Importe_bruto = Globales.Extensores.ToDecimal(itLinea["eur_import"]);

                                    // Fixed discount calculation settings, since the source rows
                                    // hold no such columns.
                                    lin.Tipo_calculo_dto1 = 1; //por si acaso
                                    lin.Aplicacion_dto2 = 0; //por si acaso
                                    lin.Valor_dto1 = Globales.Extensores.ToDecimal(itLinea["dte"]);
                                    lin.Valor_dto2 = Globales.Extensores.ToDecimal(itLinea["dte2"]);

                                    // VAT is looked up by an auxiliary code joining the header's
                                    // VAT group and the article's VAT group with "-", e.g. "1-2";
                                    // with no match Codigo_iva is null.
                                    var auxiva = OAS.Uow.Ivas.GetByAuxCodigo(item["g_iva_venda"].ToString()+ "-" + itLinea["g_iva_v_art"].ToString());

                                    lin.Codigo_iva =auxiva!=null? Globales.Extensores.ToShort(auxiva.Codigo):null;
                                    lin.Valor_iva = Globales.Extensores.ToDecimal(itLinea["iva"]);

                                    lin.Precio_neto = Globales.Extensores.ToDecimal(itLinea["eur_preu_net"]);
                                    lin.Importe_base = Globales.Extensores.ToDecimal(itLinea["eur_base_iva"]);

                                    lin.Imp_dto_esp = Globales.Extensores.ToDecimal(itLinea["eur_total_dte_esp"]);
                                    lin.Imp_dto_pp = Globales.Extensores.ToDecimal(itLinea["eur_total_dte_pp"]);
                                    // Uses the line's Importe_dto1 and Importe_dto2 as they stand
                                    // before ActualizaImportes runs; null amounts are passed
                                    // through ToDecimal.
                                    lin.Importe_neto = (lin.Importe_bruto - Globales.Extensores.ToDecimal(lin.Importe_dto1)) - Globales.Extensores.ToDecimal(lin.Importe_dto2); 

                                    lin.Importe_iva = Globales.Extensores.ToDecimal(itLinea["eur_total_iva"]);

                                    lin.Valor_recargo = Globales.Extensores.ToDecimal(itLinea["re"]);
                                    lin.Importe_recargo = Globales.Extensores.ToDecimal(itLinea["eur_total_re"]);

                                    

                                    lin.Bultos = Globales.Extensores.ToInt(itLinea["bultos"]);
                                    lin.Cantidad_anulada = Globales.Extensores.ToDecimal(itLinea["quantitat_no_ok"]);
                                    
                                    lin.Importe_total_linea = Globales.Extensores.ToDecimal(itLinea["eur_total_final"]);
                                    lin.No_inventariable = false;
                                    // Relies on the header's discounts and currency, which is why
                                    // the header is filled before the lines.
                                    lin.ActualizaImportes(PedVentaBBDD.Dto_pp,PedVentaBBDD.Dto_esp, PedVentaBBDD.Divisa1);

                                }

                                // Totals are recalculated only when the source order has lines:
                                // other taxes first, then VAT, then invoice totals.
                                PedVentaBBDD.ActualizaTotalesOtrosImpuestos();
                                PedVentaBBDD.ActualizaTotalesIvasImpuestos();
                                PedVentaBBDD.ActualizaTotalesFactura();
                               
                                
                            }

                            // The entity is copied into a DocModel, and its doc is what gets
                            // saved.
                            DocModel doct = new DocModel();
                            doct.CopyEntityToDoc(PedVentaBBDD);
                            ApiResp Resp =  OAS.Uow.Docs.SaveDoc(doct.doc);
                            if (Resp.Error)
                            {
                                string err = "";
                                // The message names the client and series/number so the failed
                                // order can be found.
                                err = "Persona:{0}.Pedido:{1}/{2}.Mensaje: {3}".Fmt(PedVentaBBDD.Codigo_cliente, PedVentaBBDD.Serie, PedVentaBBDD.Numero, Resp.ToString());
                               ErrorList.Add(err);
                            }
                            else
                            { 
                                // Counts only successful saves, not skipped orders.
                                importados = importados + 1;
                            }
                           
                        }
                        
                        cont++;
                        // Example: order 25 of 200 gives 25 / 200 * 100 = 12.5, reported as 12.
                        // The total cannot be zero inside this block.
                        var aux1 = (decimal)cont / totregistros * (decimal)maxLineasProgressBar;
                        if (aux1.HasValue)
                        {
                            int percentage = (int)aux1.Value;
                            // Message shows imported count so far and total rows, prefixed with
                            // "*".
                            worker.ReportProgress(percentage, "*" + importados.ToString() + " (" + totregistros.ToString() + ")");
                        }
                       
                    }
                    worker.ReportProgress(100, "Completado (" + importados.ToString() + ")");
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole run, including the remaining orders. The outer and
                // inner messages are joined with "\r" and added to ErrorList, and no completion
                // progress is reported.
                string err = "";
                err = ex.Message;
                err += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                ErrorList.Add(err.ToString());
            }
        }
    }
}
