/*
 * Builds the model behind an EDI message screen: it loads message lists by date range, edits and
 * saves or deletes a single message, and turns a customer delivery note into EDIFACT DESADV text.
 * The current message lives in `_Entitat`, which `NuevoDato`, the `Refresh*` methods, `Guardar`
 * and `BorrarDato` replace. Searching takes two calls: `GetNumRegistrosFiltrado` loads the rows,
 * then `GetWPagAsyncFiltrado` moves them into `ColDatos` and raises the completion event. Errors
 * and notices are collected in `LiteralManager`, and the validation and generation methods read
 * their result from it. `GeneraTexto` only accepts a message whose `SerieTipoDoc` is "AV", which
 * `RefrescaFechaDocumento` sets once the delivery note is found.
 */
using BelteFen;
using Aplicacion.EventsArgs;
using Aplicacion.Extensions;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class MensajesEdiModel
    {
        #region "Constructores"
        public MensajesEdiModel()
        {
        }
        #endregion
        #region "Propiedades"
        /// <summary>
        /// Backing field for the current message; it is public, so callers can write it directly as
        /// well as through the methods below.
        /// </summary>
        public Mensajes_ediDM _Entitat;
        public Mensajes_ediDM Entitat
        {
            get { return _Entitat; }
        }

        /// <summary>
        /// Rows shown as the search result; after `OnClose` this field is null, so `ColDatos` then
        /// returns null.
        /// </summary>
        private ObservableCollection<Mensajes_ediDto> _colDatos = new ObservableCollection<Mensajes_ediDto>();
        public ObservableCollection<Mensajes_ediDto> ColDatos
        {
            get { return _colDatos; }
        }
        /// <summary>
        /// Rows loaded by `GetNumRegistrosFiltrado` and held until `GetWPagAsyncFiltrado` copies
        /// them or `CancelarBusqueda` drops them.
        /// </summary>
        private List<Mensajes_ediDto> _pendientesBusqueda;
        private Globales.FiltroBusqueda _filtro;
        public Globales.FiltroBusqueda Filtro
        {
            // Created on first read, so callers can set dates on `Filtro` without assigning a
            // filter first.
            get { return _filtro ?? (_filtro = new Globales.FiltroBusqueda()); }
            set { _filtro = value; }
        }
        #endregion
        #region "Eventos"
        public delegate void Proxi_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e);
        public event Proxi_GetWPagCompletedFiltrado GetWPagCompletedFiltrado;
        #endregion


        /// <summary>
        /// First step of a search: it loads every message between the filter's start and end dates
        /// and keeps them pending, so the count can be shown before the rows are.
        /// </summary>
        public int GetNumRegistrosFiltrado()
        {
            _pendientesBusqueda = OAS.Uow.MensajesEdi.GetList(Filtro.FechaInicio, Filtro.FechaFin);
            return _pendientesBusqueda.Count;
        }
        /// <summary>
        /// Second step of a search: it copies the pending rows into `ColDatos`, then clears them so
        /// a second call yields an empty list. The event is raised with false whether or not
        /// anything was pending.
        /// </summary>
        public void GetWPagAsyncFiltrado()
        {
            ColDatos.Clear();
            if (_pendientesBusqueda != null)
            {
                foreach (var obj in _pendientesBusqueda)
                {
                    ColDatos.Add(obj);
                }
                _pendientesBusqueda = null;
            }
            if (GetWPagCompletedFiltrado != null) GetWPagCompletedFiltrado(this, new BooleanEventArgs(false));
        }
        public void CancelarBusqueda()
        {
            _pendientesBusqueda = null;
        }
        public bool ValidarObjeto()
        {
            return true;
        }
        /// <summary>
        /// Sends the current message as a DTO; on success, if the server returns a JSON body, the
        /// message is replaced by that returned copy, so server-set values replace the local ones.
        /// </summary>
        public void Guardar()
        {
            ApiResp res = OAS.Uow.MensajesEdi.Save( TypeAdapter.Adapt<Mensajes_ediDto>(_Entitat));
            if (!res.Error)
            {
                LiteralManager.LiteralList.Add("Guardado correctamente");
                if (!string.IsNullOrEmpty(res.JsonObject))
                {
                    Mensajes_ediDto dto = System.Text.Json.JsonSerializer.Deserialize<Mensajes_ediDto>(res.JsonObject);
                    if (dto != null)
                    {
                        _Entitat = TypeAdapter.Adapt<Mensajes_ediDM>(dto);
                    }
                }
            }
            else
            {
                LiteralManager.LiteralList.AddList(res.LiteralList);
            }
        }
        /// <summary>
        /// Actualiza los datos sobre mensaje editando un albaran cliente.
        /// </summary>
        public void RefrescaFechaDocumento()
        {
            // All three of type, series and number must be set before the delivery note is looked
            // up; if it is not found the message is left unchanged.
            if(Entitat.Tipo.HasValue)
            {               
                if(Entitat.Serie_doc.HasValue())
                {
                    if(Entitat.Numero_doc.HasValue)
                    {
                        DocDto doc = GetDocAlbaran(Entitat.Serie_doc, Entitat.Numero_doc.ToLong());
                        if (doc != null)
                        {
                            // Marking the message as "AV" is what lets `GeneraTexto` build the
                            // DESADV text for it.
                            Entitat.SerieTipoDoc = "AV";
                            Entitat.Fecha_doc = doc.Fecha_hora;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up a customer delivery note by series and number, and returns null when the
        /// service reports an error or sends an empty body.
        /// </summary>
        private static DocDto? GetDocAlbaran(string serie, long numero)
        {
            var res = OAS.Uow.Docs.GetDoc(TipoDoc.Albaranes_venta,serie, numero);
            if (res.Error || string.IsNullOrEmpty(res.JsonObject)) return null;
            return System.Text.Json.JsonSerializer.Deserialize<DocDto>(res.JsonObject);
        }

        /// <summary>
        /// Starts a blank message with a fresh Guid, the next free message number from the service,
        /// the current time, and state and type 0.
        /// </summary>
        public void NuevoDato()
        {
            _Entitat = new Mensajes_ediDM();
            _Entitat.Id = Guid.NewGuid();
            _Entitat.Id_mensaje = OAS.Uow.MensajesEdi.GetNumeroLibre();
            _Entitat.Fecha = System.DateTime.Now;
            _Entitat.Estado = 0;
            _Entitat.Tipo = 0;
        }

        /// <summary>
        /// Copies an existing message as a new one: it gets a new Id and state 0, but keeps the
        /// copied `Id_mensaje`. If the lookup adapts to null, an empty message is used instead.
        /// </summary>
        public void RefreshNewEntitatByIdIncludes(System.Guid id)
        {
            _Entitat = TypeAdapter.Adapt<Mensajes_ediDM>(OAS.Uow.MensajesEdi.GetById(id)) ?? new Mensajes_ediDM();
            _Entitat.Id = System.Guid.NewGuid();
            _Entitat.Estado = 0;
        }
        public void RefreshEntitatById(Guid id)
        {
            _Entitat = TypeAdapter.Adapt<Mensajes_ediDM>(OAS.Uow.MensajesEdi.GetById(id));
        }
        public bool Existe(Guid id)
        {
            return OAS.Uow.MensajesEdi.Exists(id);
        }
        public void RefreshEntitatByEntitat(Mensajes_ediDto obj)
        {
            _Entitat = TypeAdapter.Adapt<Mensajes_ediDM>(obj);
        }
        /// <summary>
        /// After a successful delete, `NuevoDato` replaces the current message with a new blank
        /// one, which asks the service for a new free number.
        /// </summary>
        public void BorrarDato()
        {
            ApiResp res = OAS.Uow.MensajesEdi.Delete(_Entitat.Id);
            if (!res.Error)
            {
                LiteralManager.LiteralList.Add("Mensaje EDI eliminado correctamente", TypeLiteralEnum.Information);
                NuevoDato();
            }
            else
            {
                LiteralManager.LiteralList.AddList(res.LiteralList);
            }
        }
        /// <summary>
        /// Releases the message and the list; after this `ColDatos` is null and `Entitat` is null.
        /// </summary>
        public void OnClose()
        {
            _Entitat = null;
            ColDatos.Clear();
            _colDatos = null;
        }
        public bool ValidaLocal()
        {
            return !LiteralManager.HasErrors();
        }
        public Globales.ObjGlobal ValidaObjeto()
        {
            Globales.ObjGlobal obj = new Globales.ObjGlobal();
            obj.Estado = true;

            return obj;
        }
        public Globales.ObjGlobal ValidaObjetoBorrar()
        {
            Globales.ObjGlobal obj = new Globales.ObjGlobal();
            obj.Estado = true;

            return obj;
        }
        /// <summary>
        /// Genera el texto de un albaran para edi.
        /// </summary>
        /// <returns></returns>
        public bool GeneraTexto()
        {
            // Refreshed first so the GTIN13 and GTIN14 lookups below see current barcode data.
            OAS.colArticulosCodigosBarras.Refresh();
            int contadorLin = 0;
            List<string> cadena = new List<string>();
            if (Entitat.SerieTipoDoc == "AV")
            {
                DocDto albaranCli = GetDocAlbaran(Entitat.Serie_doc, Entitat.Numero_doc.ToLong());
                if (albaranCli != null)
                {
                    //Dictionary caching for performance optimization
                    var dictArticulos = new Dictionary<string, ArticulosDto?>();

                    // Local cache of article lookups: a code is queried once, and a null result is
                    // stored too, so a missing article is not queried again. A null code returns
                    // null and is not cached.
                    ArticulosDto? GetArticulo(string codigo)
                    {
                        if (codigo == null) return null;
                        if (!dictArticulos.TryGetValue(codigo, out ArticulosDto? articulo))
                        {
                            articulo = OAS.Uow.Articulos.Get(codigo);
                            dictArticulos[codigo] = articulo;
                        }
                        return articulo;
                    }

                    // Loads the customer's own article references once; they supply the optional
                    // `PIA+...:IN` reference and the description used in place of the article's
                    // own.
                    var filtres = OAS.Uow.Articulos_referencia_persona.GetCreadorFiltres();
                    filtres.NewParameter(nameof(Articulos_referencia_personaDto.Fk_persona), albaranCli.Codigo_persona);
                    List<Articulos_referencia_personaDto> colRef = OAS.Uow.Articulos_referencia_persona.GetAll(filtres)?.
                            ToList() ?? new List<Articulos_referencia_personaDto>();
                    // Each entry is one EDIFACT segment ending in the apostrophe terminator; the
                    // header carries the message number, and that number is repeated in the
                    // closing UNT segment.
                    cadena.Add($"UNH+{Entitat.Id_mensaje}+DESADV:D:96A:UN:EAN005'");
                    cadena.Add("BGM+351+"+albaranCli.Serie + "-" + albaranCli.Numero + "+9'");
                    cadena.Add("DTM+137:" + albaranCli.Fecha_hora.ToString("yyyyMMdd") + ":102'");
                    // With no planned delivery date, the delivery note's own date is used for the
                    // second DTM segment.
                    if (!albaranCli.Fecha_prevista_entrega.HasValue)
                    {
                        cadena.Add("DTM+191:" + albaranCli.Fecha_hora.ToString("yyyyMMdd") + ":102'");
                    }
                    else
                    {
                        cadena.Add("DTM+191:" + albaranCli.Fecha_prevista_entrega.ToDateTime().ToString("yyyyMMdd") + ":102'");
                    }
                    cadena.Add("RFF+DQ:" + albaranCli.Serie + "-" + albaranCli.Numero + "'");
                    if (albaranCli.Su_referencia == null)
                    {
                        LiteralManager.LiteralList.AddError("El campo su_referencia del albaran estáen blanco.");
                    }
                    else
                    {
                        // Colons are removed because ':' is the EDIFACT component separator and
                        // would split the value.
                        cadena.Add("RFF+ON:" + albaranCli.Su_referencia.Replace(":", "") + "'");
                    }

                    //Supplier 
                    if (!OAS.ParametrosGenerales.Punto_operacional.HasValue())
                    {
                        LiteralManager.LiteralList.AddError("El punto operacional en parametros generales está en blanco.");
                    }
                    else
                    {
                        cadena.Add("NAD+MS+" + OAS.ParametrosGenerales.Punto_operacional+ "::9'");
                    }

                    // A missing company or customer operational point records an error for the MS
                    // or MR party; the later BY, SU and DP parties are just left out in that case.
                    PersonasDto players = OAS.Uow.Personas.Get(albaranCli.Codigo_persona);
                    if (! players.Punto_operacional.HasValue())
                    {
                        LiteralManager.LiteralList.AddError("El punto operacional del cliente está en blanco.");
                    }
                    else
                    {
                        cadena.Add("NAD+MR+" + players.Punto_operacional+ "::9'");
                    }
                    if (players.Punto_operacional.HasValue())
                    {
                        cadena.Add("NAD+BY+" + players.Punto_operacional + "::9'");
                    }
                    if (OAS.ParametrosGenerales.Punto_operacional.HasValue())
                    {
                        cadena.Add("NAD+SU+" + OAS.ParametrosGenerales.Punto_operacional + "::9'");
                    }
                    if (players.Punto_operacional.HasValue())
                    {
                        cadena.Add("NAD+DP+" + players.Punto_operacional + "::9'");
                    }


                    // The first CPS segment is the top level; each SSCC below gets the following
                    // number. For example, two SSCCs give CPS+1, then CPS+2+1 and CPS+3+1.
                    int numPalet = 1;
                    cadena.Add($"CPS+{numPalet}'");
                    numPalet++;
                    List<string> listSSCCs = new List<string>();
                    // Gathers every SSCC of every line that has any; the list is ';'-separated, so
                    // "A;B" counts as two. Its total feeds the first PAC segment.
                    foreach (var linea in albaranCli.Docs_lineas.Where(x=>x.SSCCs != null))
                    {
                        var listaSSCCs = linea.SSCCs.Split(';').ToList();
                        listSSCCs.AddRange(listaSSCCs);
                    }

                    // 201
                    // Palet normal con caja
                    // 202
                    // Palet bébé con caja

                    string? tipoEdi = "201";
                    // The pallet type comes from the first line whose article has `Tipo_palet_edi`
                    // set; if none has it, "201" is kept.
                    var tipoEdiPaletByte = albaranCli.Docs_lineas.Select(x => {
                        return GetArticulo(x.Fk_articulo)?.Tipo_palet_edi;
                    }).FirstOrDefault(x => x.HasValue);
                    if (tipoEdiPaletByte.HasValue)
                    {
                        tipoEdi = tipoEdiPaletByte.ToString();
                    }
                    cadena.Add($"PAC+{listSSCCs.Count()}++{tipoEdi}'");
                    contadorLin = 0;

                    // Lines without SSCCs are skipped here as well, so they produce no LIN
                    // segments.
                    foreach (var lin in albaranCli.Docs_lineas.Where(x => x.SSCCs != null))
                    {
                        // `listSSCCs` is reused and now holds only this line's SSCCs, so the
                        // quantity split below is per line.
                        listSSCCs = lin.SSCCs.Split(';').ToList();
                        ArticulosDto? artAmpliacion = GetArticulo(lin.Fk_articulo);

                        foreach (string SSCC in listSSCCs.ToList())
                        {
                            var sscc = SSCC;
                            cadena.Add($"CPS+{numPalet}+1'");
                            numPalet++;
                            //Número de paletas
                            cadena.Add($"PAC+1++{tipoEdi}'");
                            cadena.Add($"PCI+33E'");
                            // Seventeen characters get a check digit appended; eighteen or more
                            // pass unchanged. A shorter value records an error but is still
                            // written before the check below returns.
                            if (sscc.Length < 17)
                            {
                                LiteralManager.LiteralList.AddError("El SSCC " + sscc + " no tiene 17 digitos(sin digito control) o 18 digitos(digito control incluido)");
                            }
                            else if (sscc.Length == 17)
                            {
                                sscc += Funciones.GetDigitoControlSSCC(sscc);
                            }
                            cadena.Add($"GIN+BJ+{sscc}'");
                            Articulos_codigos_barrasDto? ean13 = OAS.colArticulosCodigosBarras.FirstOrDefault(x => x.Fk_articulo == lin.Fk_articulo && (x.Tipo_codigo == Globales.TipoCodigoBarrasEnum.GTIN13.ConvertCodigoBarraToByte() || x.Tipo_codigo == Globales.TipoCodigoBarrasEnum.GTIN13_SEC.ConvertCodigoBarraToByte()));
                            if (ean13 == null)
                            {
                                LiteralManager.LiteralList.AddError("El artículo " + lin.Fk_articulo + "-" + lin.Articulo_descripcion + " no tiene GTIN13 configurado");
                            }
                            Articulos_codigos_barrasDto? gtin14 = OAS.colArticulosCodigosBarras.FirstOrDefault(x => x.Fk_articulo == lin.Fk_articulo && (x.Tipo_codigo == Globales.TipoCodigoBarrasEnum.GTIN14.ConvertCodigoBarraToByte() || x.Tipo_codigo == Globales.TipoCodigoBarrasEnum.GTIN14_SEC.ConvertCodigoBarraToByte()));
                            if (gtin14 == null)
                            {
                                LiteralManager.LiteralList.AddError("El artículo " + lin.Fk_articulo + "-" + lin.Articulo_descripcion + " no tiene GTIN14 configurado");
                            }
                            // Any error collected so far, including earlier ones such as a missing
                            // customer reference, stops generation at the first SSCC; the messages
                            // are shown and no text is stored. This also means `ean13` and
                            // `gtin14` are non-null past this point.
                            if (LiteralManager.HasErrors())
                            {
                                MyAppCommands.ShowAllMessages();
                                return false;
                            }
                            // Every lot of the line is repeated under each of the line's SSCCs,
                            // and each repeat adds one LIN to `contadorLin`.
                            foreach (var linLote in lin.Docs_lineas_lotes)
                            {
                                contadorLin++;
                                cadena.Add($"LIN+{contadorLin}++{ean13.Codigo}:EN'");
                                cadena.Add($"PIA+1+{gtin14.Codigo}:ADU'");
                                Articulos_referencia_personaDto? artPersona = colRef.FirstOrDefault(x => x.Fk_articulo == lin.Fk_articulo);
                                if (artPersona != null)
                                {
                                    cadena.Add($"PIA+1+{artPersona.Ref_articulo_persona}:IN'");
                                }
                                if (artPersona != null && artPersona.Desc_ref_articulo_persona.HasValue())
                                {
                                    cadena.Add($"IMD+F++:::{artPersona.Desc_ref_articulo_persona.Replace(":", "").Left(35)}'");
                                }
                                else
                                {
                                    cadena.Add($"IMD+F++:::{lin.Articulo_descripcion.Replace(":", "").Left(35) }'");
                                }
                                cadena.Add("IMD+C++CU::9'");
                                // The lot quantity is spread evenly over the line's SSCCs. For
                                // example, 40 units with two SSCCs give QTY+12:20 on each.
                                cadena.Add("QTY+12:" + (linLote.Cantidad / listSSCCs.Count()).ToString("#0") + "'");
                                if (artAmpliacion != null)
                                {
                                    if (artAmpliacion.Cantidad_por_bulto.HasValue)
                                    {
                                        cadena.Add("QTY+59:" + artAmpliacion.Cantidad_por_bulto.ToDecimal().ToString("#0") + "'");
                                    }
                                }
                                LotesDto? lote = OAS.Uow.Lotes.GetByArticuloLote(lin.Fk_articulo, linLote.Lote);
                                if (lote != null)
                                {
                                    cadena.Add($"PCI+36E'");
                                    cadena.Add("DTM+365:" + lote.Fecha_lote.ToDateTime().ToString("yyyyMMddHHmm") + ":203'");
                                }

                                string lote2 = linLote.Lote;
                                // Only a `Transformar_lote_edi` value of 0 changes the lot. For
                                // example, "L24-05" becomes "2405" and then "2405108".
                                if(players.Transformar_lote_edi.HasValue)
                                {
                                    if(players.Transformar_lote_edi.Value == 0)
                                    {
                                        lote2 = lote2.Replace("L", "").Replace("-", "")+"108";
                                    }
                                }

                                cadena.Add($"GIN+BX+{ lote2 }'");
                            }

                        }
                    }
                    // The CNT total is the number of LIN segments, which is one per lot per SSCC.
                    cadena.Add($"CNT+2:{contadorLin}'");

                    // The +1 counts the UNT segment itself. For example, 30 collected segments
                    // give UNT+31.
                    cadena.Add($"UNT+{cadena.Count() + 1}+{Entitat.Id_mensaje}'");

                    if (!LiteralManager.HasErrors())
                    {
                        // The text is rebuilt from scratch as CRLF-terminated lines, and only when
                        // no errors were recorded, so a failed run leaves the previous `Mensaje`
                        // in place.
                        Entitat.Mensaje = "";
                        foreach(string cd in cadena)
                        {
                            Entitat.Mensaje += (cd + "\r\n");
                        }
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("El albarán indicado no existe.");
                }
            }
            else
            {
                LiteralManager.LiteralList.AddError($"No implementado para ese tipo de documento.");
            }
            // The result mirrors the error state of `LiteralManager`, so errors added on the "no
            // delivery note" or "other document type" paths also give false.
            return !LiteralManager.HasErrors();  
        }

        /// <summary>
        /// The name is a yyyyMMddHHmmss timestamp, with a "DESADV_" prefix for type 0. `Tipo` must
        /// have a value here, because `.Value` on an empty nullable throws.
        /// </summary>
        public string NombreFicheroTexto()
        {
            string nombreFichero =System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";
            if(Entitat.Tipo.Value == 0)
            {
                nombreFichero = "DESADV_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";
            }
            return nombreFichero;
        }

    }
}
