/*
 * Collects document headers with their lines for a status listing: pending or partially associated
 * sales or purchase documents, plus, on request, rows of the V_AlbLiq and V_HojasCargaCabecera
 * views. A single method runs one block per requested document kind. Each block builds a raw SQL
 * query on a header view from the informed filters and runs it with db.ExecuteStoreQuery. It then
 * collects the header numbers, loads the matching lines through a LINQ query, converts both with
 * FuncionesDocumentosEstado, and attaches the lines to each header by Numero and Serie. All blocks
 * append to one shared list, and any header left without lines is dropped at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalreNix
{
    #region SOCIOS FUNCIONES

    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        /// <summary>
        /// Each filter argument uses a sentinel to mean "not given": string.Empty for cliente,
        /// serie and articulo; DateTime.MinValue and DateTime.MaxValue for the dates;
        /// decimal.MinValue and decimal.MaxValue for the numbers; and null or a value of zero or
        /// less for centro. isVenta picks the sales group or the purchase group. presupuestos is
        /// read only in the sales group. albCosecha and hojasCarga run in either case. The returned
        /// list follows block order, and within a block it follows the order the header query
        /// returns rows.
        /// </summary>
        public List<Globales.DocumentosEstado> Facturas_venta_GetDocumentosEstados(string cliente, string serie, string articulo,
            int? centro, decimal numeroDesde, decimal numeroHasta, DateTime fechaDesde, DateTime fechaHasta, bool isVenta,
            bool presupuestos, bool pedidos, bool albaranes, bool albCosecha = false, bool contratos = false, bool hojasCarga = false)
        {
            // Shared accumulator for every enabled block. Nothing is deduplicated across blocks,
            // so a document appears once per block that returns it.
            List<Globales.DocumentosEstado> res = new List<Globales.DocumentosEstado>();

            // centro counts as informed only when it has a value above zero. For example, null or
            // 0 adds no Fk_centro condition, while 3 adds AND Fk_centro=3 to every header query
            // that checks centro.
            bool centroInformado = centro != null && centro.GetValueOrDefault(0) > 0;
            // The date and number bounds are compared with the extreme values of their types, so
            // passing an extreme leaves that side open. Any other value adds an inclusive bound,
            // and each side is decided separately.
            bool fechaDesdeInformada = fechaDesde != DateTime.MinValue;
            bool fechaHastaInformada = fechaHasta != DateTime.MaxValue;
            bool numeroDesdeInformado = numeroDesde != decimal.MinValue;
            bool numeroHastaInformado = numeroHasta != decimal.MaxValue;
            // These compare with string.Empty, so a null cliente, serie or articulo counts as
            // informed for the header filters, and the ?? below then binds an empty string. The
            // line queries use string.IsNullOrEmpty instead, so for them null means not given.
            bool clienteInformado = cliente != string.Empty;
            bool serieInformada = serie != string.Empty;
            bool articuloInformado = articulo != string.Empty;

            // The sales group runs the albaranes, pedidos, presupuestos and contratos blocks in
            // that order. Each block has its own local variables, so enabling or disabling one
            // does not affect the others.
            if (isVenta)
            {
                // This block reads V_AlbVentaEstados headers and V_DocLinEstadosAlbVenta lines.
                // The notes on this first block apply to the later ones except where a difference
                // is noted.
                if (albaranes)
                {
                    var numeros = new List<long>();
                    var lineas = new List<V_DocLinEstadosAlbVenta>();
                    List<Globales.DocumentoEstadoLinea> lineasRes = new List<Globales.DocumentoEstadoLinea>();

                    // The header query is assembled as text because the set of conditions varies.
                    // Each optional condition starts with AND and ends with a line break, so any
                    // subset can follow the fixed WHERE clause.
                    System.Text.StringBuilder query = new System.Text.StringBuilder();
                    List<object> parametros = new List<object>();
                    query.Append("SELECT * FROM V_AlbVentaEstados");
                    query.AppendLine();
                    // Only headers flagged Pendiente=1 or AsociadoParcial=1 are listed. The
                    // parentheses keep the OR from swallowing the AND conditions appended after
                    // it.
                    query.Append("WHERE (Pendiente=1 OR AsociadoParcial=1)");
                    query.AppendLine();

                    if (serieInformada)
                    {
                        // The placeholder index is the current parameter count, so indices stay
                        // contiguous whatever is informed. With serie and cliente both set, the
                        // text holds Serie={0} and Codigo_cliente={1}, and parametros is [serie,
                        // cliente]; with only cliente set, it becomes Codigo_cliente={0}. A new
                        // placeholder must be followed at once by its Add, or the indices shift.
                        query.Append("AND Serie={" + parametros.Count + "}");
                        parametros.Add(serie ?? string.Empty);
                        query.AppendLine();
                    }

                    if (centroInformado)
                    {
                        // centro, the numbers and the dates are written into the SQL text as
                        // values rather than added to parametros, so they take no placeholder
                        // index.
                        query.Append(string.Format("AND Fk_centro={0}", centro.Value));
                        query.AppendLine();
                    }

                    if (clienteInformado)
                    {
                        // In the sales delivery-note and order blocks, the cliente argument
                        // filters the Codigo_cliente column.
                        query.Append("AND Codigo_cliente={" + parametros.Count + "}");
                        parametros.Add(cliente ?? string.Empty);
                        query.AppendLine();
                    }

                    if (numeroDesdeInformado)
                    {
                        // Both number bounds are inclusive. For example, numeroDesde = 100 with
                        // numeroHasta = 200 keeps 100, 200 and every number between them.
                        query.Append(string.Format("AND Numero>={0}", numeroDesde));
                        query.AppendLine();
                    }

                    if (numeroHastaInformado)
                    {
                        query.Append(string.Format("AND Numero<={0}", numeroHasta));
                        query.AppendLine();
                    }

                    if (fechaDesdeInformada)
                    {
                        // The bounds compare Fecha_hora with the value returned by
                        // Globales.Funciones.FechaConHoraMinima or FechaConHoraMaxima, wrapped in
                        // quotes as a SQL literal.
                        query.Append(string.Format("AND Fecha_hora>='{0}'", Globales.Funciones.FechaConHoraMinima(fechaDesde)));
                        query.AppendLine();
                    }

                    if (fechaHastaInformada)
                    {
                        query.Append(string.Format("AND Fecha_hora<='{0}'", Globales.Funciones.FechaConHoraMaxima(fechaHasta)));
                        query.AppendLine();
                    }

                    //doc
                    var pedidos2 = db.ExecuteStoreQuery<V_AlbVentaEstados>(query.ToString(), parametros.ToArray()).ToList();

                    //numeros doc
                    numeros = pedidos2.Select(x => x.Numero).ToList();

                    //lineas
                    lineas = db.V_DocLinEstadosAlbVenta.Where(x =>
                        (string.IsNullOrEmpty(serie) || x.Serie == serie) &&
                        (numeros.Contains(x.Numero)) &&
                        (string.IsNullOrEmpty(articulo) || x.Fk_articulo == articulo))
                    .ToList();

                    
                    // The line query above keeps only lines whose Numero is in the header number
                    // list; Contains becomes an IN list, so with no headers found no lines come
                    // back. serie is checked again so lines of other series sharing a number are
                    // skipped, and articulo narrows lines only. Each line is then mapped to the
                    // common DocumentoEstadoLinea shape.
                    lineasRes = lineas.Select(FuncionesDocumentosEstado.V_DocLinEstadoAlb).ToList();
                    

                    //a documentos
                    //Asignación lineas a documentos
                    List<Globales.DocumentosEstado> res2 = pedidos2.Select(x =>
                    {
                        // Each header is converted and given the lines whose Numero and Serie both
                        // equal its own. Matching on Serie matters when serie was not given,
                        // because lines of every series carrying a listed number were loaded. A
                        // header with no match gets an empty list, which the final filter removes.
                        Globales.DocumentosEstado doc = FuncionesDocumentosEstado.V_AlbVentaEstado(x);
                        doc.Lineas = lineasRes.Where(l => l.Numero == doc.Numero && l.Serie == doc.Serie).ToList();
                        return doc;
                    }).ToList();

                    // The block's converted headers join the shared result after any earlier
                    // block's headers.
                    res.AddRange(res2);
                }               
               

                // Sales orders follow the same steps, using V_PedVentaEstados headers and
                // V_DocLinEstadosPedVenta lines, with the V_PedVentaEstado and V_DocLinEstadoPed
                // mappers.
                if (pedidos)
                {
                    var numeros = new List<long>();
                    var lineas = new List<V_DocLinEstadosPedVenta>();
                    List<Globales.DocumentoEstadoLinea> lineasRes = new List<Globales.DocumentoEstadoLinea>();

                    // Each block uses a fresh builder and parameter list, so its placeholders
                    // start again at {0} whatever earlier blocks added.
                    System.Text.StringBuilder query = new System.Text.StringBuilder();
                    List<object> parametros = new List<object>();
                    query.Append("SELECT * FROM V_PedVentaEstados");
                    query.AppendLine();
                    // Sales orders are also limited to headers flagged Pendiente or
                    // AsociadoParcial.
                    query.Append("WHERE (Pendiente=1 OR AsociadoParcial=1)");
                    query.AppendLine();

                    if (serieInformada)
                    {
                        query.Append("AND Serie={" + parametros.Count + "}");
                        parametros.Add(serie ?? string.Empty);
                        query.AppendLine();
                    }

                    if (centroInformado)
                    {
                        query.Append(string.Format("AND Fk_centro={0}", centro.Value));
                        query.AppendLine();
                    }

                    if (clienteInformado)
                    {
                        // The placeholder here is {0} or {1}, depending on whether serie added a
                        // parameter first.
                        query.Append("AND Codigo_cliente={" + parametros.Count + "}");
                        parametros.Add(cliente ?? string.Empty);
                        query.AppendLine();
                    }

                    if (numeroDesdeInformado)
                    {
                        query.Append(string.Format("AND Numero>={0}", numeroDesde));
                        query.AppendLine();
                    }

                    if (numeroHastaInformado)
                    {
                        query.Append(string.Format("AND Numero<={0}", numeroHasta));
                        query.AppendLine();
                    }

                    if (fechaDesdeInformada)
                    {
                        query.Append(string.Format("AND Fecha_hora>='{0}'", Globales.Funciones.FechaConHoraMinima(fechaDesde)));
                        query.AppendLine();
                    }

                    if (fechaHastaInformada)
                    {
                        query.Append(string.Format("AND Fecha_hora<='{0}'", Globales.Funciones.FechaConHoraMaxima(fechaHasta)));
                        query.AppendLine();
                    }

                    //doc
                    var pedidos2 = db.ExecuteStoreQuery<V_PedVentaEstados>(query.ToString(), parametros.ToArray()).ToList();

                    //numeros doc
                    numeros = pedidos2.Select(x => x.Numero).ToList();

                    //lineas
                    lineas = db.V_DocLinEstadosPedVenta.Where(x =>
                        (string.IsNullOrEmpty(serie) || x.Serie == serie) &&
                        (numeros.Contains(x.Numero)) &&
                        (string.IsNullOrEmpty(articulo) || x.Fk_articulo == articulo))
                    .ToList();

                    
                    // A line reaches a header only if V_DocLinEstadoPed and V_PedVentaEstado
                    // produce equal Numero and Serie values for the same document, because the
                    // assignment below compares exactly those two fields.
                    lineasRes = lineas.Select(FuncionesDocumentosEstado.V_DocLinEstadoPed).ToList();
                    

                    //a documentos
                    //Asignación lineas a documentos
                    List<Globales.DocumentosEstado> res2 = pedidos2.Select(x =>
                    {
                        Globales.DocumentosEstado doc = FuncionesDocumentosEstado.V_PedVentaEstado(x);
                        // Lines are found by scanning the whole converted line list once per
                        // header.
                        doc.Lineas = lineasRes.Where(l => l.Numero == doc.Numero && l.Serie == doc.Serie).ToList();
                        return doc;
                    }).ToList();

                    res.AddRange(res2);
                }                  

                // Quotes exist only in the sales group. With isVenta false, the presupuestos flag
                // loads nothing.
                if (presupuestos)
                {
                    var numeros = new List<long>();
                    var lineas = new List<V_DocLinEstadosPresVenta>();
                    List<Globales.DocumentoEstadoLinea> lineasRes = new List<Globales.DocumentoEstadoLinea>();

                    System.Text.StringBuilder query = new System.Text.StringBuilder();
                    List<object> parametros = new List<object>();
                    query.Append("SELECT * FROM V_PresVentaEstados");
                    query.AppendLine();
                    // The same status rule applies: only headers with Pendiente or AsociadoParcial
                    // set are read from V_PresVentaEstados.
                    query.Append("WHERE (Pendiente=1 OR AsociadoParcial=1)");
                    query.AppendLine();

                    if (serieInformada)
                    {
                        query.Append("AND Serie={" + parametros.Count + "}");
                        parametros.Add(serie ?? string.Empty);
                        query.AppendLine();
                    }

                    if (centroInformado)
                    {
                        query.Append(string.Format("AND Fk_centro={0}", centro.Value));
                        query.AppendLine();
                    }

                    if (clienteInformado)
                    {
                        query.Append("AND Codigo_cliente={" + parametros.Count + "}");
                        parametros.Add(cliente ?? string.Empty);
                        query.AppendLine();
                    }

                    if (numeroDesdeInformado)
                    {
                        query.Append(string.Format("AND Numero>={0}", numeroDesde));
                        query.AppendLine();
                    }

                    if (numeroHastaInformado)
                    {
                        query.Append(string.Format("AND Numero<={0}", numeroHasta));
                        query.AppendLine();
                    }

                    if (fechaDesdeInformada)
                    {
                        query.Append(string.Format("AND Fecha_hora>='{0}'", Globales.Funciones.FechaConHoraMinima(fechaDesde)));
                        query.AppendLine();
                    }

                    if (fechaHastaInformada)
                    {
                        query.Append(string.Format("AND Fecha_hora<='{0}'", Globales.Funciones.FechaConHoraMaxima(fechaHasta)));
                        query.AppendLine();
                    }

                    //doc
                    var presupuestos2 = db.ExecuteStoreQuery<V_PresVentaEstados>(query.ToString(), parametros.ToArray()).ToList();

                    //numeros doc
                    numeros = presupuestos2.Select(x => x.Numero).ToList();

                    //lineas
                    lineas = db.V_DocLinEstadosPresVenta.Where(x =>
                    (string.IsNullOrEmpty(serie) || x.Serie == serie) &&
                    (numeros.Contains(x.Numero)) &&
                    (string.IsNullOrEmpty(articulo) || x.Fk_articulo == articulo))
                    .ToList();

                    
                    // Quote lines come from V_DocLinEstadosPresVenta and are mapped by
                    // V_DocLinEstadoPres before being attached.
                    lineasRes = lineas.Select(FuncionesDocumentosEstado.V_DocLinEstadoPres).ToList();
                    
                    //a documentos
                    //Asignación lineas a documentos
                    List<Globales.DocumentosEstado> res2 = presupuestos2.Select(x =>
                    {
                        // Quote headers are converted by V_PresVentaEstado; the attach step is the
                        // same as in the earlier blocks.
                        Globales.DocumentosEstado doc = FuncionesDocumentosEstado.V_PresVentaEstado(x);
                        doc.Lineas = lineasRes.Where(l => l.Numero == doc.Numero && l.Serie == doc.Serie).ToList();
                        return doc;
                    }).ToList();

                    // Quotes are appended after delivery notes and orders, matching the order of
                    // the blocks in the sales group.
                    res.AddRange(res2);
                }      

                // Sales contracts read V_ContratosVentaEstados and V_DocLinEstadosContratosVenta.
                // Unlike the earlier sales blocks, they match cliente against Codigo_persona.
                if (contratos)
                {
                    var numerosContratosV = new List<long>();
                    var lineasContratosV = new List<V_DocLinEstadosContratosVenta>();
                    List<Globales.DocumentoEstadoLinea> lineasContratosC = new List<Globales.DocumentoEstadoLinea>();

                    System.Text.StringBuilder query = new System.Text.StringBuilder();
                    List<object> parametros = new List<object>();
                    query.Append("SELECT * FROM V_ContratosVentaEstados");
                    query.AppendLine();
                    query.Append("WHERE (Pendiente=1 OR AsociadoParcial=1)");
                    query.AppendLine();

                    if (serieInformada)
                    {
                        query.Append("AND Serie={" + parametros.Count + "}");
                        parametros.Add(serie ?? string.Empty);
                        query.AppendLine();
                    }

                    if (centroInformado)
                    {
                        query.Append(string.Format("AND Fk_centro={0}", centro.Value));
                        query.AppendLine();
                    }

                    if (clienteInformado)
                    {
                        // In this view the party column is Codigo_persona, so the cliente argument
                        // is bound here under that name.
                        query.Append("AND Codigo_persona={" + parametros.Count + "}");
                        parametros.Add(cliente ?? string.Empty);
                        query.AppendLine();
                    }

                    if (numeroDesdeInformado)
                    {
                        query.Append(string.Format("AND Numero>={0}", numeroDesde));
                        query.AppendLine();
                    }

                    if (numeroHastaInformado)
                    {
                        query.Append(string.Format("AND Numero<={0}", numeroHasta));
                        query.AppendLine();
                    }

                    if (fechaDesdeInformada)
                    {
                        query.Append(string.Format("AND Fecha_hora>='{0}'", Globales.Funciones.FechaConHoraMinima(fechaDesde)));
                        query.AppendLine();
                    }

                    if (fechaHastaInformada)
                    {
                        query.Append(string.Format("AND Fecha_hora<='{0}'", Globales.Funciones.FechaConHoraMaxima(fechaHasta)));
                        query.AppendLine();
                    }

                    //doc
                    var contratosVenda = db.ExecuteStoreQuery<V_ContratosVentaEstados>(query.ToString(), parametros.ToArray()).ToList();

                    //numeros doc
                    numerosContratosV = contratosVenda.Select(x => x.Numero).ToList();

                    //lineas
                    lineasContratosV = db.V_DocLinEstadosContratosVenta.Where(x =>
                    (string.IsNullOrEmpty(serie) || x.Serie == serie) &&
                    (numerosContratosV.Contains(x.Numero)) &&
                    (string.IsNullOrEmpty(articulo) || x.Fk_articulo == articulo))
                    .ToList();

                    
                    // Contract lines are converted with V_DocLinEstadoContratosV; their Numero and
                    // Serie must line up with those from V_ContratosVentaEstado.
                    lineasContratosC = lineasContratosV.Select(FuncionesDocumentosEstado.V_DocLinEstadoContratosV).ToList();

                    
                    //a documentos
                    //Asignación lineas a documentos
                    List<Globales.DocumentosEstado> resContratosV = contratosVenda.Select(x =>
                    {
                        // Each contract header receives only the lines with its own Numero and
                        // Serie.
                        Globales.DocumentosEstado doc = FuncionesDocumentosEstado.V_ContratosVentaEstado(x);
                        doc.Lineas = lineasContratosC.Where(l => l.Numero == doc.Numero && l.Serie == doc.Serie).ToList();
                        return doc;
                    }).ToList();

                    // The contracts block is the last sales block, so its headers come after
                    // quotes in the result.
                    res.AddRange(resContratosV);
                }
            }
            else
            {
                // The purchase group runs albaranes, contratos and pedidos in that order, using
                // the Compra views. In all three, the cliente argument filters Codigo_persona.
                if (albaranes)
                {
                    var numerosAlbC = new List<long>();
                    var lineasAlbC = new List<V_DocLinEstadosAlbCompra>();
                    List<Globales.DocumentoEstadoLinea> lineasAlbC2 = new List<Globales.DocumentoEstadoLinea>();

                    System.Text.StringBuilder query = new System.Text.StringBuilder();
                    List<object> parametros = new List<object>();
                    query.Append("SELECT * FROM V_AlbCompraEstados");
                    query.AppendLine();
                    // Purchase delivery notes keep the same status rule as the sales blocks.
                    query.Append("WHERE (Pendiente=1 OR AsociadoParcial=1)");
                    query.AppendLine();

                    if (serieInformada)
                    {
                        query.Append("AND Serie={" + parametros.Count + "}");
                        parametros.Add(serie ?? string.Empty);
                        query.AppendLine();
                    }

                    if (centroInformado)
                    {
                        query.Append(string.Format("AND Fk_centro={0}", centro.Value));
                        query.AppendLine();
                    }

                    if (clienteInformado)
                    {
                        // cliente is bound against Codigo_persona for purchase delivery notes.
                        query.Append("AND Codigo_persona={" + parametros.Count + "}");
                        parametros.Add(cliente ?? string.Empty);
                        query.AppendLine();
                    }

                    if (numeroDesdeInformado)
                    {
                        query.Append(string.Format("AND Numero>={0}", numeroDesde));
                        query.AppendLine();
                    }

                    if (numeroHastaInformado)
                    {
                        query.Append(string.Format("AND Numero<={0}", numeroHasta));
                        query.AppendLine();
                    }

                    if (fechaDesdeInformada)
                    {
                        query.Append(string.Format("AND Fecha_hora>='{0}'", Globales.Funciones.FechaConHoraMinima(fechaDesde)));
                        query.AppendLine();
                    }

                    if (fechaHastaInformada)
                    {
                        query.Append(string.Format("AND Fecha_hora<='{0}'", Globales.Funciones.FechaConHoraMaxima(fechaHasta)));
                        query.AppendLine();
                    }

                    //doc
                    var albCompra = db.ExecuteStoreQuery<V_AlbCompraEstados>(query.ToString(), parametros.ToArray()).ToList();

                    //numeros doc
                    numerosAlbC = albCompra.Select(x => x.Numero).ToList();

                    //lineas
                    lineasAlbC = db.V_DocLinEstadosAlbCompra.Where(x =>
                    (string.IsNullOrEmpty(serie) || x.Serie == serie) &&
                    (numerosAlbC.Contains(x.Numero)) &&
                    (string.IsNullOrEmpty(articulo) || x.Fk_articulo == articulo))
                    .ToList();

                    
                    // Purchase delivery-note lines from V_DocLinEstadosAlbCompra are mapped by
                    // V_DocLinEstadoAlbC.
                    lineasAlbC2 = lineasAlbC.Select(FuncionesDocumentosEstado.V_DocLinEstadoAlbC).ToList();

                    
                    //a documentos
                    //Asignación lineas a documentos
                    List<Globales.DocumentosEstado> resAlbC = albCompra.Select(x =>
                    {
                        // Headers are converted with V_AlbCompraEstado and paired with their lines
                        // by Numero and Serie.
                        Globales.DocumentosEstado doc = FuncionesDocumentosEstado.V_AlbCompraEstado(x);
                        doc.Lineas = lineasAlbC2.Where(l => l.Numero == doc.Numero && l.Serie == doc.Serie).ToList();
                        return doc;
                    }).ToList();

                    // Purchase delivery notes are the first purchase results appended.
                    res.AddRange(resAlbC);
                }

                // Purchase contracts follow delivery notes in this group, reading
                // V_ContratosCompraEstados and V_DocLinEstadosContratosCompra.
                if (contratos)
                {
                    var numerosContratosC = new List<long>();
                    var lineasContratosC = new List<V_DocLinEstadosContratosCompra>();
                    List<Globales.DocumentoEstadoLinea> lineasContratosC2 = new List<Globales.DocumentoEstadoLinea>();

                    System.Text.StringBuilder query = new System.Text.StringBuilder();
                    List<object> parametros = new List<object>();
                    query.Append("SELECT * FROM V_ContratosCompraEstados");
                    query.AppendLine();
                    query.Append("WHERE (Pendiente=1 OR AsociadoParcial=1)");
                    query.AppendLine();

                    if (serieInformada)
                    {
                        query.Append("AND Serie={" + parametros.Count + "}");
                        parametros.Add(serie ?? string.Empty);
                        query.AppendLine();
                    }

                    if (centroInformado)
                    {
                        query.Append(string.Format("AND Fk_centro={0}", centro.Value));
                        query.AppendLine();
                    }

                    if (clienteInformado)
                    {
                        // The party filter again uses Codigo_persona.
                        query.Append("AND Codigo_persona={" + parametros.Count + "}");
                        parametros.Add(cliente ?? string.Empty);
                        query.AppendLine();
                    }

                    if (numeroDesdeInformado)
                    {
                        query.Append(string.Format("AND Numero>={0}", numeroDesde));
                        query.AppendLine();
                    }

                    if (numeroHastaInformado)
                    {
                        query.Append(string.Format("AND Numero<={0}", numeroHasta));
                        query.AppendLine();
                    }

                    if (fechaDesdeInformada)
                    {
                        query.Append(string.Format("AND Fecha_hora>='{0}'", Globales.Funciones.FechaConHoraMinima(fechaDesde)));
                        query.AppendLine();
                    }

                    if (fechaHastaInformada)
                    {
                        query.Append(string.Format("AND Fecha_hora<='{0}'", Globales.Funciones.FechaConHoraMaxima(fechaHasta)));
                        query.AppendLine();
                    }

                    //doc
                    var contratosCompra = db.ExecuteStoreQuery<V_ContratosCompraEstados>(query.ToString(), parametros.ToArray()).ToList();

                    //numeros doc
                    numerosContratosC = contratosCompra.Select(x => x.Numero).ToList();

                    //lineas
                    lineasContratosC = db.V_DocLinEstadosContratosCompra.Where(x =>
                    (string.IsNullOrEmpty(serie) || x.Serie == serie) &&
                    (numerosContratosC.Contains(x.Numero)) &&
                    (string.IsNullOrEmpty(articulo) || x.Fk_articulo == articulo))
                    .ToList();

                    
                    // Contract lines are mapped with V_DocLinEstadoContratosC before being
                    // attached.
                    lineasContratosC2 = lineasContratosC.Select(FuncionesDocumentosEstado.V_DocLinEstadoContratosC).ToList();

                    
                    //a documentos
                    //Asignación lineas a documentos
                    List<Globales.DocumentosEstado> resContratosC = contratosCompra.Select(x =>
                    {
                        // Each purchase contract header receives the lines whose Numero and Serie
                        // equal its own.
                        Globales.DocumentosEstado doc = FuncionesDocumentosEstado.V_ContratosCompraEstado(x);
                        doc.Lineas = lineasContratosC2.Where(l => l.Numero == doc.Numero && l.Serie == doc.Serie).ToList();
                        return doc;
                    }).ToList();

                    // Purchase contracts are appended before purchase orders.
                    res.AddRange(resContratosC);
                }

                // Purchase orders run last in this group, reading V_PedCompraEstados and
                // V_DocLinEstadosPedCompra.
                if (pedidos)
                {
                    var numerosPedC = new List<long>();
                    var lineasPedC = new List<V_DocLinEstadosPedCompra>();
                    List<Globales.DocumentoEstadoLinea> lineasPedC2 = new List<Globales.DocumentoEstadoLinea>();

                    System.Text.StringBuilder query = new System.Text.StringBuilder();
                    List<object> parametros = new List<object>();
                    query.Append("SELECT * FROM V_PedCompraEstados");
                    query.AppendLine();
                    query.Append("WHERE (Pendiente=1 OR AsociadoParcial=1)");
                    query.AppendLine();

                    if (serieInformada)
                    {
                        query.Append("AND Serie={" + parametros.Count + "}");
                        parametros.Add(serie ?? string.Empty);
                        query.AppendLine();
                    }

                    if (centroInformado)
                    {
                        query.Append(string.Format("AND Fk_centro={0}", centro.Value));
                        query.AppendLine();
                    }

                    if (clienteInformado)
                    {
                        // The party filter for purchase orders is Codigo_persona.
                        query.Append("AND Codigo_persona={" + parametros.Count + "}");
                        parametros.Add(cliente ?? string.Empty);
                        query.AppendLine();
                    }

                    if (numeroDesdeInformado)
                    {
                        query.Append(string.Format("AND Numero>={0}", numeroDesde));
                        query.AppendLine();
                    }

                    if (numeroHastaInformado)
                    {
                        query.Append(string.Format("AND Numero<={0}", numeroHasta));
                        query.AppendLine();
                    }

                    if (fechaDesdeInformada)
                    {
                        query.Append(string.Format("AND Fecha_hora>='{0}'", Globales.Funciones.FechaConHoraMinima(fechaDesde)));
                        query.AppendLine();
                    }

                    if (fechaHastaInformada)
                    {
                        query.Append(string.Format("AND Fecha_hora<='{0}'", Globales.Funciones.FechaConHoraMaxima(fechaHasta)));
                        query.AppendLine();
                    }

                    //doc
                    var pedCompra = db.ExecuteStoreQuery<V_PedCompraEstados>(query.ToString(), parametros.ToArray()).ToList();

                    //numeros doc
                    numerosPedC = pedCompra.Select(x => x.Numero).ToList();

                    //lineas
                    lineasPedC = db.V_DocLinEstadosPedCompra.Where(x =>
                    (string.IsNullOrEmpty(serie) || x.Serie == serie) &&
                    (numerosPedC.Contains(x.Numero)) &&
                    (string.IsNullOrEmpty(articulo) || x.Fk_articulo == articulo))
                    .ToList();

                    
                    // Purchase order lines are mapped with V_DocLinEstadoPedC.
                    lineasPedC2 = lineasPedC.Select(FuncionesDocumentosEstado.V_DocLinEstadoPedC).ToList();

                    
                    //a documentos
                    //Asignación lineas a documentos
                    List<Globales.DocumentosEstado> resPedC = pedCompra.Select(x =>
                    {
                        // Headers are converted with V_PedCompraEstado and given their matching
                        // lines.
                        Globales.DocumentosEstado doc = FuncionesDocumentosEstado.V_PedCompraEstado(x);
                        doc.Lineas = lineasPedC2.Where(l => l.Numero == doc.Numero && l.Serie == doc.Serie).ToList();
                        return doc;
                    }).ToList();

                    // Purchase orders close the purchase group; the blocks below run for either
                    // group.
                    res.AddRange(resPedC);
                }
            }

            // This block runs whatever isVenta is. It reads V_AlbLiq with no Pendiente or
            // AsociadoParcial condition, and it never applies the cliente argument.
            if(albCosecha)
            {
                List<long> numerosAlbCosecha = new List<long>();
                List<V_AlbLiqLin> lineasAlbCosecha = new List<V_AlbLiqLin>();
                List<Globales.DocumentoEstadoLinea> lineasAlbCosecha2 = new List<Globales.DocumentoEstadoLinea>();

                System.Text.StringBuilder query = new System.Text.StringBuilder();
                List<object> parametros = new List<object>();
                query.Append("SELECT * FROM V_AlbLiq");
                query.AppendLine();
                // WHERE 1=1 is always true, so every optional condition below can begin with AND
                // even when none came before it.
                query.Append("WHERE 1=1");
                query.AppendLine();

                if (serieInformada)
                {
                    query.Append("AND Serie={" + parametros.Count + "}");
                    parametros.Add(serie ?? string.Empty);
                    query.AppendLine();
                }

                if (centroInformado)
                {
                    // The centro, number and date filters work as in the earlier blocks.
                    query.Append(string.Format("AND Fk_centro={0}", centro.Value));
                    query.AppendLine();
                }

                if (numeroDesdeInformado)
                {
                    query.Append(string.Format("AND Numero>={0}", numeroDesde));
                    query.AppendLine();
                }

                if (numeroHastaInformado)
                {
                    query.Append(string.Format("AND Numero<={0}", numeroHasta));
                    query.AppendLine();
                }

                if (fechaDesdeInformada)
                {
                    // This view's date column is Fecha rather than Fecha_hora, so the date bounds
                    // target that column.
                    query.Append(string.Format("AND Fecha>='{0}'", Globales.Funciones.FechaConHoraMinima(fechaDesde)));
                    query.AppendLine();
                }

                if (fechaHastaInformada)
                {
                    query.Append(string.Format("AND Fecha<='{0}'", Globales.Funciones.FechaConHoraMaxima(fechaHasta)));
                    query.AppendLine();
                }

                //doc
                List<V_AlbLiq> albaranesCosecha = db.ExecuteStoreQuery<V_AlbLiq>(query.ToString(), parametros.ToArray()).ToList();

                //numeros doc
                numerosAlbCosecha = albaranesCosecha.Select(x => x.Numero).Distinct().ToList();

                //lineas
                lineasAlbCosecha = db.V_AlbLiqLin.Where(x =>
                (string.IsNullOrEmpty(serie) || x.Serie == serie) &&
                (numerosAlbCosecha.Contains(x.Numero)) &&
                (string.IsNullOrEmpty(articulo) || x.Articulo == articulo))
                .ToList();


                // Above, the header numbers were made distinct before the Contains list was built,
                // which only shortens the IN list. The line view names its article column
                // Articulo, so the articulo filter compares that column. The lines are then mapped
                // with V_DocLinEstadoAlbCosecha.
                lineasAlbCosecha2 = lineasAlbCosecha.Select(FuncionesDocumentosEstado.V_DocLinEstadoAlbCosecha).ToList();


                //a documentos
                //Asignación lineas a documentos
                List<Globales.DocumentosEstado> resAlbCosecha = albaranesCosecha.Select(x =>
                {
                    // Every V_AlbLiq row becomes its own header. If the view returns several rows
                    // with the same Numero and Serie, each of them receives the same set of lines.
                    Globales.DocumentosEstado doc = FuncionesDocumentosEstado.V_AlbLiqEstado(x);
                    doc.Lineas = lineasAlbCosecha2.Where(l => l.Numero == doc.Numero && l.Serie == doc.Serie).ToList();
                    return doc;
                }).ToList();

                // These headers follow the sales or purchase results in the shared list.
                res.AddRange(resAlbCosecha);
            }

            // This block is also independent of isVenta and ignores cliente. Headers come from the
            // V_HojasCargaCabecera view, but lines come directly from the Hoja_carga_linea entity
            // set rather than from a status view, and there is no status condition.
            if (hojasCarga)
            {
                List<long> numerosHCarga = new List<long>();
                List<Hoja_carga_linea> lineasHCarga = new List<Hoja_carga_linea>();
                List<Globales.DocumentoEstadoLinea> lineasHCarga2 = new List<Globales.DocumentoEstadoLinea>();

                System.Text.StringBuilder query = new System.Text.StringBuilder();
                List<object> parametros = new List<object>();
                query.Append("SELECT * FROM V_HojasCargaCabecera");
                query.AppendLine();
                // The same WHERE 1=1 base lets each optional condition start with AND.
                query.Append("WHERE 1=1");
                query.AppendLine();

                if (serieInformada)
                {
                    query.Append("AND Serie={" + parametros.Count + "}");
                    parametros.Add(serie ?? string.Empty);
                    query.AppendLine();
                }

                if (centroInformado)
                {
                    query.Append(string.Format("AND Fk_centro={0}", centro.Value));
                    query.AppendLine();
                }

                if (numeroDesdeInformado)
                {
                    query.Append(string.Format("AND Numero>={0}", numeroDesde));
                    query.AppendLine();
                }

                if (numeroHastaInformado)
                {
                    query.Append(string.Format("AND Numero<={0}", numeroHasta));
                    query.AppendLine();
                }

                if (fechaDesdeInformada)
                {
                    // Load-sheet headers are bounded on Fecha_hora, like the status views.
                    query.Append(string.Format("AND Fecha_hora>='{0}'", Globales.Funciones.FechaConHoraMinima(fechaDesde)));
                    query.AppendLine();
                }

                if (fechaHastaInformada)
                {
                    query.Append(string.Format("AND Fecha_hora<='{0}'", Globales.Funciones.FechaConHoraMaxima(fechaHasta)));
                    query.AppendLine();
                }

                //doc
                List<V_HojasCargaCabecera> hojasCargaCab = db.ExecuteStoreQuery<V_HojasCargaCabecera>(query.ToString(), parametros.ToArray()).ToList();

                //numeros doc
                numerosHCarga = hojasCargaCab.Select(x => x.Numero).Distinct().ToList();

                //lineas
                lineasHCarga = db.Hoja_carga_linea.Where(x =>
                (string.IsNullOrEmpty(serie) || x.Serie == serie) &&
                (numerosHCarga.Contains((long)x.Numero)) &&
                (string.IsNullOrEmpty(articulo) || x.Fk_articulo == articulo))
                .ToList();


                // Inside the query above, each line's Numero was converted to long so it could be
                // compared with the long list of header numbers. The lines are then mapped with
                // V_DocLinEstadoHCarga.
                lineasHCarga2 = lineasHCarga.Select(FuncionesDocumentosEstado.V_DocLinEstadoHCarga).ToList();


                //a documentos
                //Asignación lineas a documentos
                List<Globales.DocumentosEstado> resHCarga = hojasCargaCab.Select(x =>
                {
                    // Headers are converted by V_HCargaEstado and paired with lines whose Numero
                    // and Serie equal their own.
                    Globales.DocumentosEstado doc = FuncionesDocumentosEstado.V_HCargaEstado(x);
                    doc.Lineas = lineasHCarga2.Where(l => l.Numero == doc.Numero && l.Serie == doc.Serie).ToList();
                    return doc;
                }).ToList();

                // Load sheets are the last block appended before the final filter.
                res.AddRange(resHCarga);
            }

            //Eliminar los que no tengan líneas
            res = res.Where(x => x.Lineas.Any()).ToList();

            // Before this return, headers whose Lineas list is empty were removed, so a header
            // survives only if at least one of its lines passed the serie, number-list and
            // articulo conditions. For example, with articulo set, an order whose lines are all
            // other articles drops out. ToList hands back a new list.
            return res.ToList();
        }
    }

    #endregion
}
