using Aplicacion;
using Aplicacion.Extensions;
using Aplicacion.Mensajes;
using Aplicacion.Model;
using CalreNix;
using Globales;
using Mapster;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace BelteFen
{
    /// <summary>
    /// Motor de documentos del cliente: guarda en <see cref="doc"/> el DocDto con el que se trabaja, lo carga, lo valida y lo guarda a
    /// través del servicio REST (OAS.Uow.Docs), y reúne las reglas de líneas, kits, series y repartos que comparten las pantallas y los
    /// modelos de documentos.
    /// </summary>
    public partial class DocModel
    {
        /// <summary>Documento con el que trabaja el modelo.</summary>
        public DocDto doc { get; set; } = new DocDto();

        /// <summary>Estado de la DeCA emitida o actualizada en el último guardado (null si no hubo).</summary>
        public DecaEstadoDto UltimoDecaEstado { get; set; }

        /// <summary>Huella que devolvió la última validación correcta; el guardado la presenta al servidor.</summary>
        private string _huella;

        /// <summary>Lecturas de artículos, impuestos, repartos y divisas con las que se hidrata el documento.</summary>
        private readonly DocDatosCliente _datos = new DocDatosCliente();

        #region Carga y guardado

        /// <summary>Documento nuevo y vacío del tipo dado, aún sin serie ni número.</summary>
        public void NuevoDoc(TipoDoc tipo)
        {
            doc = new DocDto
            {
                Id = Guid.NewGuid(),
                Tipo = tipo,
                Serie = "",
                Numero = 0,
                MODIFICACION = false,
                Fecha_hora = DateTime.Today,
                Fecha_hora_real = DateTime.Now,
            };
            _huella = null;
        }

        /// <summary>Documento nuevo del tipo dado en la serie, centro y empresa indicados.</summary>
        public void NuevoDoc(TipoDoc tipo, string serie, int centro, int? empresa)
        {
            NuevoDoc(tipo);
            doc.Serie = serie ?? "";
            doc.Fk_centro = centro;
            doc.Fk_empresa = empresa;
        }

        /// <summary>
        /// Carga un documento guardado del tipo de <see cref="doc"/> como documento nuevo: conserva su cabecera y sus líneas, pero sin
        /// identidad (Id, serie y número) ni estados; con esAbono las cantidades e importes cambian de signo.
        /// </summary>
        public Resultado CargarComoNuevo(string serie, long numero, bool esAbono = false, bool limpiarDocAsociado = true)
        {
            Resultado r = Cargar(doc.Tipo, serie, numero);
            if (!r.Ok)
            {
                return r;
            }
            doc.PreparaComoNuevo(esAbono, limpiarDocAsociado);
            return r;
        }

        /// <summary>Anula lo que queda por servir del documento (o de una línea) guardado en el servidor.</summary>
        public Resultado Anular(string serie, long numero, short? linea = null)
        {
            return Resultado.Desde(OAS.Uow.Docs.AnularRestante(doc.Tipo, serie, numero, linea));
        }

        /// <summary>Deshace <see cref="Anular"/> con los mismos datos.</summary>
        public Resultado Desanular(string serie, long numero, short? linea = null)
        {
            return Resultado.Desde(OAS.Uow.Docs.DesAnularRestante(doc.Tipo, serie, numero, linea));
        }

        /// <summary>Foto del documento tal como se cargó o guardó, para saber después si ha cambiado.</summary>
        private string _foto;
        private HashSet<Guid> _idsLineasFoto = new HashSet<Guid>();

        /// <summary>Primer número libre de la serie para el tipo de serie del documento, o null si el servidor no lo da.</summary>
        public long? GetNumeroLibreSeries(string serie, TipoSerie tipo)
        {
            return OAS.Uow.Docs.GetNumeroLibreSeries(serie, tipo);
        }

        /// <summary>
        /// Cantidad traída a este documento de cada línea de origen (Id_doc_asociado) por las líneas aún no guardadas:
        /// lo que el servidor todavía no descuenta de lo pendiente de esas líneas.
        /// </summary>
        public IDictionary<Guid, decimal> EnlazadoSinGuardar()
        {
            var guardadas = IdsLineasEnFoto();
            return doc.Docs_lineas.Where(l => !l.EsTexto && l.Id_doc_asociado.HasValue && !guardadas.Contains(l.Id))
                .GroupBy(l => l.Id_doc_asociado.Value)
                .ToDictionary(g => g.Key, g => g.Sum(l => l.Cantidad ?? 0));
        }

        /// <summary>
        /// Vuelve a copiar al documento los datos fiscales de su persona, leída de nuevo (tras corregirlos en su ficha),
        /// y devuelve el problema de dirección fiscal que queda, Ninguno si ya están completos.
        /// </summary>
        public ProblemaDireccionFiscal RecopiaFiscalTrasFicha()
        {
            PersonasDto persona = string.IsNullOrEmpty(doc.Codigo_persona) ? null : OAS.Uow.Personas.Get(doc.Codigo_persona);
            ProblemaDireccionFiscal = DireccionesDocumentoWpf.CopiarFiscal(doc, persona, ListDirecciones);
            return ProblemaDireccionFiscal;
        }

        /// <summary>
        /// Copia a la línea la plantilla de repartos que le corresponde si todavía no tiene repartos; cierto si le ha puesto alguno.
        /// </summary>
        public bool AplicaPlantillaRepartos(Doc_lineasDto linea)
        {
            if (linea == null || linea.EsTexto || linea.Docs_repartos.Any()) return false;
            var repartos = CompruebaPlantillaRepartos(linea, doc.Fk_centro, doc.Fecha_hora);
            foreach (var r in repartos) linea.Docs_repartos.Add(r);
            return repartos.Count > 0;
        }

        /// <summary>
        /// Cambios del documento, respecto de la última foto, en los campos que se pueden editar aun con el documento bloqueado
        /// (CamposEditablesDocBloqueado). Null si no hay foto, si el tipo no tiene tales campos o si ha cambiado algo más.
        /// </summary>
        public List<CambioCampoDoc> CambiosSoloEditablesBloqueado()
        {
            if (_foto == null || doc == null) return null;
            var campos = CamposEditablesDocBloqueado.De(doc.Tipo, AmbitoDoc.Cabeceras)
                .Select(c => typeof(DocDto).GetProperty(c.Campo)).Where(p => p != null && p.CanWrite).ToList();
            if (campos.Count == 0) return null;
            DocDto foto = JsonSerializer.Deserialize<DocDto>(_foto);
            // Con los campos editables devueltos a su valor de la foto, el documento debe quedar como estaba.
            DocDto actual = JsonSerializer.Deserialize<DocDto>(JsonSerializer.Serialize(doc));
            foreach (var p in campos) p.SetValue(actual, p.GetValue(foto));
            if (JsonSerializer.Serialize(actual) != _foto) return null;
            return campos.Where(p => !Equals(p.GetValue(foto), p.GetValue(doc)))
                .Select(p => new CambioCampoDoc
                {
                    Campo = p.Name,
                    Ambito = AmbitoDoc.Cabeceras,
                    Valor = Convert.ToString(p.GetValue(doc), System.Globalization.CultureInfo.InvariantCulture),
                }).ToList();
        }

        /// <summary>Guarda en el servidor solo los cambios de campos editables de un documento bloqueado.</summary>
        public Resultado GuardarCamposEditables(List<CambioCampoDoc> cambios)
        {
            return Resultado.Desde(OAS.Uow.Docs.GuardarCamposEditables(new GuardarCamposEditablesPeticion
            {
                Tipo = doc.Tipo,
                Serie = doc.Serie,
                Numero = doc.Numero,
                Cambios = cambios,
            }));
        }

        /// <summary>
        /// La cantidad de la línea ha cambiado: busca de nuevo su precio en la tarifa (que puede ir por tramos de cantidad)
        /// y rehace sus importes y los totales del documento. Devuelve los avisos del cambio.
        /// </summary>
        public List<string> RefrescaTarifaPorCantidad(Doc_lineasDto linea)
        {
            return doc.AplicarSuceso(new SucesoDocDto { Tipo = TipoSucesoDoc.LineaCantidad, IdLinea = linea.Id }, _datos);
        }

        /// <summary>Completa la línea con las entidades que lee (artículo, IVA, divisa) de los datos de la sesión.</summary>
        public void HidrataLinea(Doc_lineasDto linea)
        {
            doc.HidrataLinea(linea, _datos);
        }

        /// <summary>Completa los IVAs del documento con sus entidades de los datos de la sesión.</summary>
        public void HidrataIvas()
        {
            doc.HidrataIvas(_datos);
        }

        /// <summary>Toma la foto del documento actual: a partir de aquí, cualquier cambio lo deja pendiente de guardar.</summary>
        public void TakeSnapshot()
        {
            _foto = doc == null ? null : JsonSerializer.Serialize(doc);
            _idsLineasFoto = doc == null ? new HashSet<Guid>() : new HashSet<Guid>(doc.Docs_lineas.Select(l => l.Id));
        }

        /// <summary>Ids de las líneas que tenía el documento en la última foto (las ya guardadas).</summary>
        public HashSet<Guid> IdsLineasEnFoto()
        {
            return new HashSet<Guid>(_idsLineasFoto);
        }

        /// <summary>¿Ha cambiado el documento desde la última foto? Las líneas indicadas (p. ej. las vacías) no cuentan.</summary>
        public bool IsDirty(List<Guid> lineasQueNoCuentan)
        {
            if (doc == null)
            {
                return false;
            }
            DocDto comparado = doc;
            if (lineasQueNoCuentan != null && lineasQueNoCuentan.Count > 0)
            {
                comparado = JsonSerializer.Deserialize<DocDto>(JsonSerializer.Serialize(doc));
                foreach (Doc_lineasDto linea in comparado.Docs_lineas.Where(l => lineasQueNoCuentan.Contains(l.Id)).ToList())
                {
                    comparado.Docs_lineas.Remove(linea);
                }
            }
            return JsonSerializer.Serialize(comparado) != _foto;
        }

        /// <summary>Valida el documento en el servidor sin guardarlo y devuelve sus mensajes; la huella de una validación correcta se presenta al guardar.</summary>
        public Resultado Validar(bool noValidarEstoc, string autorizacionNoValidarEstoc = null)
        {
            ApiResp resp = OAS.Uow.Docs.Validar(new GuardarDocPeticion
            {
                Documento = doc,
                Opciones = OpcionesEstoc(noValidarEstoc, autorizacionNoValidarEstoc),
            });
            _huella = resp.Error ? null : resp.Huella;
            return Resultado.Desde(resp);
        }

        /// <summary>Guarda el documento; con éxito devuelve en <paramref name="guardado"/> el tipo, serie y número con que quedó.</summary>
        public Resultado Guardar(out SerieNumero guardado, bool noValidarEstoc, string autorizacionNoValidarEstoc = null)
        {
            ApiResp resp = GuardarEnServidor(OpcionesEstoc(noValidarEstoc, autorizacionNoValidarEstoc));
            guardado = resp.Error ? null : new SerieNumero
            {
                SerieTipoDoc = SerieTipoDoc(doc.Tipo),
                Serie = doc.Serie,
                Numero = doc.Numero,
                CodigoPersona = doc.Codigo_persona,
            };
            return Resultado.Desde(resp);
        }

        /// <summary>Carga del servidor el documento; si no se puede, el modelo conserva el que tenía.</summary>
        public Resultado Cargar(TipoDoc tipo, string serie, long numero)
        {
            ApiResp resp;
            try
            {
                resp = OAS.Uow.Docs.GetDoc(tipo, serie, numero);
            }
            catch (Exception ex)
            {
                return Resultado.Desde(ex, string.Format("{0}/{1}", serie, numero));
            }
            Resultado r = Resultado.Desde(resp);
            if (resp == null || resp.Error)
            {
                return r;
            }
            if (string.IsNullOrEmpty(resp.JsonObject))
            {
                return r.Error(string.Format("No existe el documento {0}/{1}.", serie, numero));
            }
            DocDto cargado = JsonSerializer.Deserialize<DocDto>(resp.JsonObject);
            // Un documento leído del servidor ya existe: se guardará como modificación.
            cargado.MODIFICACION = true;
            doc = cargado;
            _huella = null;
            GetEntitys();
            return r;
        }

        /// <summary>Forma antigua de <see cref="Cargar"/>: los mensajes quedan en la lista global.</summary>
        public bool LoadDoc(TipoDoc tipo, string serie, long numero)
        {
            Resultado r = Cargar(tipo, serie, numero);
            r.VuelcaEnLegado();
            return r.Ok;
        }

        /// <summary>¿Existe en el servidor un documento del tipo de <see cref="doc"/> con esa serie y número?</summary>
        public bool Existe(string serie, long numero)
        {
            return OAS.Uow.Docs.ExistDoc(SerieTipoDoc(doc.Tipo), serie, numero);
        }

        /// <summary>Hidrata lo que el servidor no manda (artículos, impuestos, repartos, divisa e IVAs de las líneas).</summary>
        public void GetEntitys()
        {
            doc.HidrataLoQueFalte(_datos);
        }

        /// <summary>Opciones de guardado con la validación de estoc pedida.</summary>
        public static OpcionesGuardadoDto OpcionesEstoc(bool noValidarEstoc, string autorizacionNoValidarEstoc = null)
        {
            return new OpcionesGuardadoDto
            {
                // Sin validar estoc solo se mantiene la prohibición de vender lo que no hay.
                ValidacionEstoc = noValidarEstoc ? ValidacionEstoc.SoloNoVenderSinEstoc : ValidacionEstoc.Completa,
                Autorizacion = noValidarEstoc ? autorizacionNoValidarEstoc : null,
            };
        }

        /// <summary>
        /// Valida el documento en el servidor sin guardarlo. Los mensajes quedan en la lista global; la huella de una validación
        /// correcta se presenta después al guardar.
        /// </summary>
        public bool ValidaDocumento(bool noValidarEstoc, string autorizacionNoValidarEstoc = null)
        {
            ApiResp resp = OAS.Uow.Docs.Validar(new GuardarDocPeticion
            {
                Documento = doc,
                Opciones = OpcionesEstoc(noValidarEstoc, autorizacionNoValidarEstoc),
            });
            _huella = resp.Error ? null : resp.Huella;
            if (resp.LiteralList != null)
            {
                LiteralManager.LiteralList.AddList(resp.LiteralList);
            }
            return !resp.Error;
        }

        /// <summary>
        /// Guarda el documento en el servidor. Con éxito, <see cref="doc"/> pasa a ser el documento que devuelve el servidor (con la
        /// serie y el número que este le haya dado) y <see cref="UltimoDecaEstado"/> la DeCA del guardado.
        /// </summary>
        public ApiResp GuardarEnServidor(OpcionesGuardadoDto opciones)
        {
            ApiResp resp = OAS.Uow.Docs.Guardar(new GuardarDocPeticion
            {
                Documento = doc,
                Opciones = opciones ?? new OpcionesGuardadoDto(),
                Huella = _huella,
            });
            // La huella sirve para un solo guardado.
            _huella = null;
            UltimoDecaEstado = null;
            if (!resp.Error)
            {
                if (!string.IsNullOrEmpty(resp.JsonObject))
                {
                    doc = JsonSerializer.Deserialize<DocDto>(resp.JsonObject);
                    doc.MODIFICACION = true;
                    GetEntitys();
                }
                UltimoDecaEstado = DecaEstadoDesde(resp);
            }
            return resp;
        }

        private static DecaEstadoDto DecaEstadoDesde(ApiResp resp)
        {
            if (string.IsNullOrWhiteSpace(resp.JsonObject2))
            {
                return null;
            }
            try
            {
                return JsonSerializer.Deserialize<DecaEstadoDto>(resp.JsonObject2);
            }
            catch (JsonException)
            {
                // Un guardado sin DeCA legible cuenta como un guardado sin DeCA.
                return null;
            }
        }

        /// <summary>Código de tipo de documento (SerieTipoDoc) con el que el servidor identifica cada tipo.</summary>
        public static string SerieTipoDoc(TipoDoc tipo)
        {
            return tipo == TipoDoc.Factura_simplificada ? "FS" : ConversorDocumentos.SerieTipoDocDe(tipo);
        }

        /// <summary>Tipo de serie de cada tipo de documento; null en los que no tienen serie propia.</summary>
        public static TipoSerie? GetTipoSerie(TipoDoc tipo)
        {
            switch (tipo)
            {
                case TipoDoc.ContratosCompra: return TipoSerie.SERIE_CONTRATO_COMPRA;
                case TipoDoc.Pedidos_compra: return TipoSerie.SERIE_PEDIDO_COMPRA;
                case TipoDoc.Albaranes_compra: return TipoSerie.SERIE_ALBARAN_COMPRA;
                case TipoDoc.Facturas_compra: return TipoSerie.SERIE_FACTURA_COMPRA;
                case TipoDoc.Presupuestos_venta: return TipoSerie.SERIE_PRESUPUESTO_VENTA;
                case TipoDoc.ContratosVenta: return TipoSerie.SERIE_CONTRATO_VENTA;
                case TipoDoc.Pedidos_venta: return TipoSerie.SERIE_PEDIDO_VENTA;
                case TipoDoc.Albaranes_venta: return TipoSerie.SERIE_ALBARAN_VENTA;
                case TipoDoc.Facturas_venta: return TipoSerie.SERIE_FACTURA_VENTA;
                case TipoDoc.Factura_simplificada: return TipoSerie.SERIE_FACT_SIMPL;
                default: return null;
            }
        }

        /// <summary>Borra en el servidor el documento guardado, si el servidor admite borrarlo.</summary>
        public static Resultado Borrar(TipoDoc tipo, string serie, long numero)
        {
            DocModel modelo = new DocModel();
            Resultado carga = modelo.Cargar(tipo, serie, numero);
            if (!carga.Ok)
            {
                return carga;
            }
            ApiResp comprobacion = OAS.Uow.Docs.CheckDeleteDoc(modelo.doc);
            if (comprobacion.Error)
            {
                return Resultado.Desde(comprobacion);
            }
            return Resultado.Desde(OAS.Uow.Docs.DeleteDoc(modelo.doc));
        }

        /// <summary>Números de las líneas de artículo (no de texto) del documento tal como está guardado.</summary>
        public static List<short> LineasDeArticuloGuardadas(TipoDoc tipo, string serie, long numero)
        {
            DocModel modelo = new DocModel();
            Resultado carga = modelo.Cargar(tipo, serie, numero);
            if (!carga.Ok)
            {
                carga.VuelcaEnLegado();
                return new List<short>();
            }
            return modelo.doc.Docs_lineas.Where(l => !l.EsTexto && !string.IsNullOrEmpty(l.Fk_articulo))
                .OrderBy(l => l.Orden ?? l.Linea).ThenBy(l => l.Linea).Select(l => l.Linea).ToList();
        }

        /// <summary>Las líneas, impuestos e IVAs llevan su propia copia de la serie y el número de la cabecera: se igualan a ella.</summary>
        public void ComprobarSeriesNumeros()
        {
            foreach (Doc_impuestosDto imp in doc.Docs_impuestos.Where(x => x.Serie != doc.Serie || x.Numero != doc.Numero))
            {
                imp.Serie = doc.Serie;
                imp.Numero = doc.Numero;
            }
            foreach (Doc_ivasDto iva in doc.Docs_ivas.Where(x => x.Serie != doc.Serie || x.Numero != doc.Numero))
            {
                iva.Serie = doc.Serie;
                iva.Numero = doc.Numero;
            }
            foreach (Doc_lineasDto lin in doc.Docs_lineas.Where(x => x.Serie != doc.Serie || x.Numero != doc.Numero))
            {
                lin.Serie = doc.Serie;
                lin.Numero = doc.Numero;
            }
        }

        /// <summary>Copia profunda de un documento con sus líneas, IVAs e impuestos; lo hidratado se vuelve a leer en la copia.</summary>
        public DocDto CopiaDelDoc(DocDto origen)
        {
            if (origen == null)
            {
                return null;
            }
            DocDto copia = JsonSerializer.Deserialize<DocDto>(JsonSerializer.Serialize(origen));
            copia.HidrataLoQueFalte(_datos);
            return copia;
        }

        /// <summary>
        /// Convierte el documento copiado de un patrón en una factura de venta nueva con la serie, número, fecha y empresa dados: la
        /// dirección fiscal y la cuenta de cobro salen de la persona; la forma de pago dada (o la del patrón, o la de la persona); con
        /// preciosTarifa, las líneas toman el precio de la tarifa habitual del cliente y se recalculan los importes.
        /// </summary>
        public void PreparaFacturaDesdePatron(string serie, long numero, DateTime fecha, int? empresa, bool preciosTarifa, int? formaPago)
        {
            doc.Tipo = TipoDoc.Facturas_venta;
            doc.PreparaComoNuevo(false);
            doc.Serie = serie;
            doc.Numero = numero;
            doc.Fecha_hora = fecha;
            doc.Fk_empresa = empresa;
            _huella = null;
            short numLinea = 0;
            foreach (Doc_lineasDto linea in doc.Docs_lineas.OrderBy(l => l.Linea))
            {
                DaIdentidadNueva(linea, serie, numero, ++numLinea);
            }
            ComprobarSeriesNumeros();

            DatosPersonaDoc datos = ConsultaDatosPersona(doc.Codigo_persona, false);
            ListDirecciones = datos.Direcciones ?? new List<Personas_direccionesDto>();
            ProblemaDireccionFiscal = DireccionesDocumentoWpf.CopiarFiscal(doc, datos.Persona, ListDirecciones);
            doc.Forma_pago = formaPago ?? doc.Forma_pago ?? (datos.Persona != null ? FormaPagoPersona(datos.Persona) : null);
            RebuscaCuentaEmpresa();
            GetEntitys();
            if (!preciosTarifa || datos.Persona == null)
            {
                return;
            }
            doc.Tarifa = datos.Persona.Tarifa_habitual;
            foreach (Doc_lineasDto linea in doc.Docs_lineas.Where(l => !l.EsTexto && !string.IsNullOrEmpty(l.Fk_articulo)))
            {
                var precio = OAS.Uow.Articulos.GetPrecioArticuloClienteTarifa(new GetPrecioArticuloClienteTarifaDto
                {
                    Articulo = linea.Fk_articulo,
                    Cliente = doc.Codigo_persona,
                    Representante = doc.Representante1,
                    Cantidad = linea.Cantidad,
                    Tarifa = doc.Tarifa,
                    Fecha = fecha,
                    TipoTarifa = TipoTarifaEnum.Venta,
                    TarifaIvaIncluido = doc.Tarifa_iva_incluido
                });
                // Sin precio de tarifa, la línea conserva el del patrón.
                if (precio != null)
                {
                    linea.Precio_bruto = precio.Precio;
                    linea.Precio_tarifa = precio.Precio;
                    linea.Tarifa_iva_incluido = precio.TarifaIvaIncluido.ToBool();
                    linea.PVP = precio.Precio;
                }
            }
            doc.RecalculaImportes();
        }

        /// <summary>
        /// Guarda el documento como patrón de facturación periódica de su cliente, con sus líneas, IVAs e impuestos, el periodo y la
        /// periodicidad dados: el camino inverso de <see cref="PreparaFacturaDesdePatron"/>. El patrón es nuevo (código 0) y lleva la serie
        /// y el número del documento; sus líneas, identidades nuevas, sin documento asociado ni anulaciones, para que un documento pueda
        /// guardarse como patrón más de una vez.
        /// </summary>
        public Resultado GuardarPatron(DateTime? inicio, DateTime? fin, short? periodicidad)
        {
            var copia = new DocModel { doc = JsonSerializer.Deserialize<DocDto>(JsonSerializer.Serialize(doc)) };
            copia.doc.PreparaComoNuevo(false);
            copia.doc.Serie = doc.Serie;
            copia.doc.Numero = doc.Numero;
            copia.ComprobarSeriesNumeros();
            PatronFacturarDto patron = copia.doc.Adapt<PatronFacturarDto>(MapsterConfigClass.MC_Docs);
            patron.Fecha_inicio_periodo = inicio;
            patron.Fecha_fin_periodo = fin;
            patron.Periodicidad = periodicidad;
            long codigo = OAS.Uow.Patron.GuardarPatronConLineas(patron);
            return codigo > 0
                ? Resultado.Nada().Info(string.Format("Documento {0}/{1} guardado como patrón {2}.", doc.Serie, doc.Numero, codigo))
                : Resultado.Nada().Error(string.Format("No se ha podido guardar el documento {0}/{1} como patrón.", doc.Serie, doc.Numero));
        }

        #endregion

        #region Entidad -> documento

        /// <summary>Tipo de documento de cada entidad de documento del modelo SolrelorModel.</summary>
        private static readonly Dictionary<Type, TipoDoc> _tiposEntidad = new Dictionary<Type, TipoDoc>
        {
            { typeof(Contratos_compra), TipoDoc.ContratosCompra },
            { typeof(Contratos_venta), TipoDoc.ContratosVenta },
            { typeof(Ped_compra), TipoDoc.Pedidos_compra },
            { typeof(Alb_compra), TipoDoc.Albaranes_compra },
            { typeof(Fac_compra), TipoDoc.Facturas_compra },
            { typeof(Pres_venta), TipoDoc.Presupuestos_venta },
            { typeof(Ped_venta), TipoDoc.Pedidos_venta },
            { typeof(Alb_venta), TipoDoc.Albaranes_venta },
            { typeof(Facturas_venta), TipoDoc.Facturas_venta },
        };

        /// <summary>
        /// Copia en <see cref="doc"/> un documento con entidades (cabecera, líneas con sus repartos, lotes e impuestos, pies de IVA e
        /// impuestos y vencimientos): las propiedades de igual nombre y tipo compatible, y el tercero del documento, que las entidades
        /// llaman Codigo_cliente. Las filas marcadas para borrar no pasan.
        /// </summary>
        public void CopyEntityToDoc(object entidad)
        {
            if (entidad == null)
            {
                return;
            }
            DocDto nuevo = new DocDto();
            CopiaPropiedades(entidad, nuevo);
            TipoDoc tipo;
            nuevo.Tipo = _tiposEntidad.TryGetValue(entidad.GetType(), out tipo) ? tipo : doc.Tipo;
            string cliente = LeePropiedad(entidad, "Codigo_cliente") as string;
            if (string.IsNullOrEmpty(nuevo.Codigo_persona) && !string.IsNullOrEmpty(cliente))
            {
                nuevo.Codigo_persona = cliente;
            }
            IObjectWithChangeTracker seguido = entidad as IObjectWithChangeTracker;
            // Un documento recién creado en la pantalla se da de alta; el resto se guarda como modificación.
            nuevo.MODIFICACION = seguido == null ? doc.MODIFICACION : seguido.ChangeTracker.State != ObjectState.Added;

            foreach (object linEntidad in Hijos(entidad, "_lineas"))
            {
                Doc_lineasDto linea = new Doc_lineasDto();
                CopiaPropiedades(linEntidad, linea);
                if (string.IsNullOrEmpty(linea.Fk_articulo))
                {
                    linea.Fk_articulo = LeePropiedad(linEntidad, "Articulo") as string;
                }
                CopiaHijos(linEntidad, "_repartos", linea.Docs_repartos);
                CopiaHijos(linEntidad, "_lotes", linea.Docs_lineas_lotes);
                CopiaHijos(linEntidad, "_impuestos", linea.Docs_lineas_impuestos);
                nuevo.Docs_lineas.Add(linea);
            }
            CopiaHijos(entidad, "_ivas", nuevo.Docs_ivas);
            CopiaHijos(entidad, "_impuestos", nuevo.Docs_impuestos);
            CopiaHijos(entidad, "_vencimientos", nuevo.Docs_vencimientos);
            doc = nuevo;
            _huella = null;
        }

        private static void CopiaHijos<T>(object padre, string sufijo, ICollection<T> destino) where T : new()
        {
            foreach (object hijo in Hijos(padre, sufijo))
            {
                T dto = new T();
                CopiaPropiedades(hijo, dto);
                destino.Add(dto);
            }
        }

        /// <summary>Filas vivas de las colecciones de la entidad cuyo nombre acaba en el sufijo (Ped_venta_lineas, ...).</summary>
        private static IEnumerable<object> Hijos(object padre, string sufijo)
        {
            foreach (PropertyInfo p in padre.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Las entidades repiten algunas colecciones con un alias que empieza por "_" (_Alb_venta_lineas): se leen una vez.
                if (p.Name.StartsWith("_", StringComparison.Ordinal) || !p.Name.EndsWith(sufijo, StringComparison.Ordinal) || p.PropertyType == typeof(string)
                    || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType) || p.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                IEnumerable filas = p.GetValue(padre) as IEnumerable;
                if (filas == null)
                {
                    continue;
                }
                foreach (object fila in filas)
                {
                    IObjectWithChangeTracker seguida = fila as IObjectWithChangeTracker;
                    if (seguida != null && seguida.ChangeTracker.State == ObjectState.Deleted)
                    {
                        continue;
                    }
                    yield return fila;
                }
            }
        }

        private static object LeePropiedad(object origen, string nombre)
        {
            PropertyInfo p = origen.GetType().GetProperty(nombre, BindingFlags.Public | BindingFlags.Instance);
            return p != null && p.CanRead && p.GetIndexParameters().Length == 0 ? p.GetValue(origen) : null;
        }

        /// <summary>Copia las propiedades de igual nombre cuyo tipo admite el valor (un anulable y su tipo base se admiten entre sí).</summary>
        internal static void CopiaPropiedades(object origen, object destino)
        {
            Type tipoOrigen = origen.GetType();
            foreach (PropertyInfo pd in destino.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!pd.CanWrite || pd.GetSetMethod() == null || pd.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                PropertyInfo po = tipoOrigen.GetProperty(pd.Name, BindingFlags.Public | BindingFlags.Instance);
                if (po == null || !po.CanRead || po.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                Type td = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                Type to = Nullable.GetUnderlyingType(po.PropertyType) ?? po.PropertyType;
                if (td != to || !(td.IsValueType || td == typeof(string) || td == typeof(byte[])))
                {
                    continue;
                }
                object valor = po.GetValue(origen);
                // Un nulo no cabe en un tipo de valor no anulable: se deja el del destino.
                if (valor == null && pd.PropertyType.IsValueType && Nullable.GetUnderlyingType(pd.PropertyType) == null)
                {
                    continue;
                }
                pd.SetValue(destino, valor);
            }
        }

        #endregion

        #region Vencimientos

        /// <summary>
        /// Rehace los vencimientos del documento con su forma de pago sobre el total a cobrar o pagar (cobros en
        /// ventas, pagos en compras). Los días de pago salen de <paramref name="personaNombre"/> o, sin ella,
        /// de la ficha de la persona. Un total cero no genera vencimientos.
        /// </summary>
        public void ActualizaVencimientos(PersonasNombre personaNombre = null)
        {
            doc.Docs_vencimientos.Clear();
            bool compra = EsCompra(doc.Tipo);
            var dto = new VencimientoGenerarNetCoreDto
            {
                SerieTipoDoc = SerieTipoDoc(doc.Tipo),
                Serie_documento = doc.Serie,
                Numero_documento = doc.Numero,
                Fecha_hora = doc.Fecha_hora,
                Fk_persona = doc.Codigo_persona,
                Total_cobrar_pagar = doc.Total_cobrar_pagar,
                Importe_base = doc.Total_base,
                Importe_iva = doc.Total_iva,
                Importe_irpf = doc.Total_irpf,
                Fk_divisa = doc.Divisa,
                Fk_forma_pago = doc.Forma_pago,
                Serie_fac_proveedor = doc.Serie_fac_proveedor,
                Numero_fac_proveedor = doc.Numero_fac_proveedor,
                TipoVencimiento = compra ? TipoVencimientoCobroPagoEnum.Pago : TipoVencimientoCobroPagoEnum.Cobro,
                IsCliente = !compra,
                PersonaNombreEty = personaNombre,
                PersonaEty = personaNombre == null && !string.IsNullOrEmpty(doc.Codigo_persona) ? OAS.Uow.Personas.Get(doc.Codigo_persona) : null,
                FormaPagoEty = doc.Forma_pago.HasValue ? OAS.colFormasPago.FirstOrDefault(x => x.Codigo == doc.Forma_pago.Value) : null,
                Fk_representante = doc.Representante1,
                Fk_representante2 = doc.Representante2,
            };
            if ((dto.Total_cobrar_pagar ?? 0) == 0) return;

            foreach (var v in DocDto.GeneraVencimientos(dto, doc.Fk_cuenta_banco_empresa, doc.Fk_cc_contrapartida) ?? new List<Doc_vencimientosDto>())
                doc.Docs_vencimientos.Add(v);
        }

        /// <summary>
        /// Vencimiento añadido a mano: del documento toma su identificación, persona, divisa, forma de pago y
        /// cuenta bancaria; vence en la fecha del documento (cobro en ventas, pago en compras).
        /// </summary>
        public Doc_vencimientosDto NuevoVencimientoManual(decimal importe)
        {
            return new Doc_vencimientosDto
            {
                id = Guid.NewGuid(),
                cobro_pago = EsCompra(doc.Tipo) ? 0 : 1,
                SerieTipoDoc = SerieTipoDoc(doc.Tipo),
                serie_documento = doc.Serie,
                numero_documento = doc.Numero,
                fecha_documento = doc.Fecha_hora,
                fecha_vencimiento = doc.Fecha_hora.Date,
                fk_persona = doc.Codigo_persona,
                Importe_original = importe,
                importe_vencimiento = importe,
                fk_divisa = doc.Divisa,
                fk_forma_pago = doc.Forma_pago,
                Fk_cuenta_banco_empresa = doc.Fk_cuenta_banco_empresa,
                Serie_fac_proveedor = doc.Serie_fac_proveedor,
                Numero_fac_proveedor = doc.Numero_fac_proveedor,
                Fk_representante = doc.Representante1,
                Fk_representante2 = doc.Representante2,
            };
        }

        #endregion

        #region Reglas de líneas

        /// <summary>¿Documento de compra?</summary>
        public static bool EsCompra(TipoDoc tipo)
        {
            return DocDto.EsCompraTipo(tipo);
        }

        /// <summary>Copia profunda de una línea con sus repartos, lotes e impuestos, sin lo hidratado.</summary>
        public static Doc_lineasDto ClonaLinea(Doc_lineasDto linea)
        {
            Doc_lineasDto copia = JsonSerializer.Deserialize<Doc_lineasDto>(JsonSerializer.Serialize(linea));
            // Lo hidratado no viaja en JSON: la copia comparte las mismas lecturas.
            copia.ArticuloEty = linea.ArticuloEty;
            copia.Articulos_impuestosEty = linea.Articulos_impuestosEty?.ToList();
            return copia;
        }

        /// <summary>
        /// Identidad nueva para una línea que pasa a otro documento: Id propio, serie y número del documento y el número de línea dado;
        /// sus repartos, lotes e impuestos pasan a colgar del Id nuevo.
        /// </summary>
        public static void DaIdentidadNueva(Doc_lineasDto linea, string serie, long numero, short numLinea)
        {
            linea.Id = Guid.NewGuid();
            linea.Serie = serie;
            linea.Numero = numero;
            linea.Linea = numLinea;
            foreach (Doc_repartosDto r in linea.Docs_repartos)
            {
                r.id = Guid.NewGuid();
                r.fk_linea = linea.Id;
            }
            foreach (Doc_lineas_lotesDto l in linea.Docs_lineas_lotes)
            {
                l.Id = Guid.NewGuid();
                l.fk_Id_linea = linea.Id;
            }
            foreach (Doc_lineas_impuestosDto i in linea.Docs_lineas_impuestos)
            {
                i.Id = Guid.NewGuid();
                i.fk_Id_linea = linea.Id;
            }
        }

        /// <summary>La línea deja de apuntar al documento del que vino.</summary>
        public static void QuitaDocumentoAsociado(Doc_lineasDto linea)
        {
            linea.Tipo_doc_asociado = null;
            linea.Serie_doc_asociado = null;
            linea.Numero_doc_asociado = null;
            linea.Id_doc_asociado = null;
        }

        /// <summary>Lo anulado pertenece a la línea de origen: la línea nueva empieza sin anulaciones.</summary>
        public static void QuitaCantidadesAnuladas(Doc_lineasDto linea)
        {
            linea.Cantidad_anulada = null;
            linea.Anular_restante = false;
            linea.Aux_cantidad_anulada_lin = null;
        }

        /// <summary>
        /// Apunta los componentes de kit a la línea nueva de su cabecera según el mapa (línea antigua -> línea nueva). Un componente
        /// cuya cabecera no está en el mapa queda como línea suelta.
        /// </summary>
        public static void RemapeaKits(IEnumerable<Doc_lineasDto> lineas, IDictionary<short, short> mapa)
        {
            foreach (Doc_lineasDto linea in lineas)
            {
                if (!linea.Linea_kit.HasValue)
                {
                    continue;
                }
                short nueva;
                if (mapa.TryGetValue(linea.Linea_kit.Value, out nueva))
                {
                    linea.Linea_kit = nueva;
                }
                else
                {
                    linea.Linea_kit = null;
                    linea.Fk_articulo_kit = null;
                }
            }
        }

        /// <summary>Líneas del documento que son componentes de la cabecera de kit dada.</summary>
        public List<Doc_lineasDto> ComponentesDe(Doc_lineasDto cabecera)
        {
            return doc.Docs_lineas.Where(l => l.EsComponenteKit && l.Linea_kit == cabecera.Linea).ToList();
        }

        /// <summary>Quita del documento los componentes de la cabecera de kit dada.</summary>
        public void QuitaComponentes(Doc_lineasDto cabecera)
        {
            foreach (Doc_lineasDto componente in ComponentesDe(cabecera))
            {
                doc.Docs_lineas.Remove(componente);
            }
        }

        /// <summary>Copia de la línea tal como está, para poder devolverla después a este estado.</summary>
        public Doc_lineasDto CopiaDeLinea(Doc_lineasDto linea)
        {
            return ClonaLinea(linea);
        }

        /// <summary>Devuelve la línea a los valores de una copia tomada con <see cref="CopiaDeLinea"/> (misma línea: conserva su identidad).</summary>
        public void RestauraLinea(Doc_lineasDto linea, Doc_lineasDto copia)
        {
            Guid id = linea.Id;
            CopiaPropiedades(copia, linea);
            linea.Id = id;
            linea.Docs_repartos = copia.Docs_repartos.Select(r => JsonSerializer.Deserialize<Doc_repartosDto>(JsonSerializer.Serialize(r))).ToList();
            linea.Docs_lineas_lotes = copia.Docs_lineas_lotes.Select(l => JsonSerializer.Deserialize<Doc_lineas_lotesDto>(JsonSerializer.Serialize(l))).ToList();
            linea.Docs_lineas_impuestos = copia.Docs_lineas_impuestos.Select(i => JsonSerializer.Deserialize<Doc_lineas_impuestosDto>(JsonSerializer.Serialize(i))).ToList();
        }

        /// <summary>Componentes de la ficha del kit (vacía si el artículo no es kit).</summary>
        public static List<Articulos_kitsDto> ComponentesDeKit(string articulo)
        {
            if (string.IsNullOrEmpty(articulo))
            {
                return new List<Articulos_kitsDto>();
            }
            return OAS.colArticulosKits.Where(k => k.Articulo_kit == articulo).ToList();
        }

        /// <summary>¿Tiene el artículo componentes de kit en su ficha?</summary>
        public static bool EsArticuloKit(string articulo)
        {
            return !string.IsNullOrEmpty(articulo) && OAS.colArticulosKits.Any(k => k.Articulo_kit == articulo);
        }

        #endregion

        #region Series

        /// <summary>
        /// Serie del albarán de venta que sale de un pedido: manda la serie forzada por la serie del pedido; después, por orden, la de la
        /// persona, la que indica la serie del pedido, la del centro y la de los parámetros generales. Vacía si ninguna da serie.
        /// </summary>
        public static string SerieAlbaranDesdePedido(string seriePersona, string seriePedido, int? centro)
        {
            Series_pedidos_ventaDto serie = OAS.colSeriesPedidosVenta.FirstOrDefault(s => s.Serie == seriePedido);
            if ((serie?.Forzar_serie_alb_venta).ToBool() && !string.IsNullOrEmpty(serie.Fk_serie_alb_venta))
            {
                return serie.Fk_serie_alb_venta;
            }
            string[] fuentes =
            {
                seriePersona,
                serie?.Fk_serie_alb_venta,
                centro.HasValue ? OAS.colCentros.FirstOrDefault(c => c.Codigo == centro.Value)?.Fk_serie_alb_venta : null,
                OAS.ParametrosGenerales?.Serie_alb_venta,
            };
            return fuentes.FirstOrDefault(s => !string.IsNullOrEmpty(s)) ?? "";
        }

        #endregion

        #region Persona del documento

        /// <summary>Direcciones de la persona del documento (la fiscal y las de envío salen de ellas).</summary>
        public List<Personas_direccionesDto> ListDirecciones { get; private set; } = new List<Personas_direccionesDto>();

        /// <summary>Vuelve a leer las direcciones activas de la persona del documento.</summary>
        public void RefrescaListaDirecciones()
        {
            ListDirecciones = string.IsNullOrEmpty(doc.Codigo_persona)
                ? new List<Personas_direccionesDto>()
                : (OAS.Uow.PersonasDirecciones.GetAllByCodPersona(doc.Codigo_persona, false) ?? Enumerable.Empty<Personas_direccionesDto>()).ToList();
        }

        /// <summary>Direcciones del destinatario del documento.</summary>
        public List<Personas_direccionesDto> ListDireccionesDestino { get; private set; } = new List<Personas_direccionesDto>();

        /// <summary>Vuelve a leer las direcciones activas del destinatario.</summary>
        public void RefrescaListaDireccionesDestino()
        {
            ListDireccionesDestino = string.IsNullOrEmpty(doc.Fk_destinatario)
                ? new List<Personas_direccionesDto>()
                : (OAS.Uow.PersonasDirecciones.GetAllByCodPersona(doc.Fk_destinatario, false) ?? Enumerable.Empty<Personas_direccionesDto>()).ToList();
        }

        /// <summary>Sin dirección del destinatario elegida (o con una que no es suya), toma la de envío habitual del destinatario.</summary>
        public void GetPersonasDireccionesDestinoPorDefecto()
        {
            if (doc.Fk_direccion_destinatario.HasValue && ListDireccionesDestino.Any(d => d.Codigo == doc.Fk_direccion_destinatario.Value))
            {
                return;
            }
            doc.Fk_direccion_destinatario = ListDireccionesDestino.FirstOrDefault(d => d.Envio_habitual && !d.Inactiva)?.Codigo;
        }

        /// <summary>
        /// Lee lo que el documento toma de la persona: su ficha, sus direcciones, el dto. de pronto pago y, en venta, la cuenta bancaria
        /// de cobro de la empresa y (si se piden) sus contactos con carné ROPO.
        /// </summary>
        public DatosPersonaDoc ConsultaDatosPersona(string codigo, bool conContactosRopo)
        {
            DatosPersonaDoc datos = new DatosPersonaDoc { Codigo = codigo };
            if (string.IsNullOrEmpty(codigo))
            {
                return datos;
            }
            datos.Persona = OAS.Uow.Personas.Get(codigo);
            datos.Direcciones = (OAS.Uow.PersonasDirecciones.GetAllByCodPersona(codigo, false) ?? Enumerable.Empty<Personas_direccionesDto>()).ToList();
            if (datos.Persona == null)
            {
                return datos;
            }
            if (EsCompra(doc.Tipo))
            {
                datos.DescuentoPp = datos.Persona.Descuento_pp_prov;
            }
            else
            {
                // La empresa del documento puede llevar su propio dto. de pronto pago y su forma de pago para el cliente.
                datos.DescuentoPp = (doc.Fk_empresa.HasValue ? OAS.Uow.PersonasEmpresas.ResolverDescuentoPpVenta(codigo, doc.Fk_empresa.Value) : null)
                    ?? datos.Persona.Descuento_pp;
                datos.CuentaBancoEmpresa = OAS.Uow.CuentasBancoEmpresa.GetCuentaBancoDocVenta(codigo, doc.Fk_empresa, FormaPagoPersona(datos.Persona));
            }
            if (conContactosRopo)
            {
                datos.ContactosRopo = ContactosRopo(codigo);
            }
            return datos;
        }

        /// <summary>
        /// Contactos de la persona con código ROPO o carné de aplicador, para elegir quién figura en los datos fitosanitarios.
        /// </summary>
        private static List<V_ContactosDto> ContactosRopo(string codigo)
        {
            var filtro = OAS.Uow.V_Contactos.GetCreadorFiltresView();
            filtro.NewParameter(nameof(V_ContactosDto.Fk_persona), codigo);
            return (OAS.Uow.V_Contactos.GetAllView(filtro) ?? Enumerable.Empty<V_ContactosDto>())
                .Where(c => !string.IsNullOrWhiteSpace(c.Codigo_ropo) || !string.IsNullOrWhiteSpace(c.Num_carnet_aplicador)).ToList();
        }

        /// <summary>Contactos con ROPO o carné de aplicador de la persona del documento; ninguno sin persona.</summary>
        public List<V_ContactosDto> ContactosRopoDelCliente()
        {
            return string.IsNullOrEmpty(doc.Codigo_persona) ? new List<V_ContactosDto>() : ContactosRopo(doc.Codigo_persona);
        }

        /// <summary>Pasa a los datos fitosanitarios del documento el ROPO y el carné de aplicador del contacto elegido.</summary>
        public void AplicaContactoRopo(V_ContactosDto contacto)
        {
            if (contacto == null) return;
            doc.Fito_codigo_ropo = contacto.Codigo_ropo;
            doc.Fito_num_carnet_aplicador = contacto.Num_carnet_aplicador;
            doc.Fito_dni_propietario_carnet = contacto.Dni_propietario_carnet_aplicador;
        }

        /// <summary>Forma de pago de la persona en el lado del documento (en venta, la de la empresa del documento si la tiene).</summary>
        private int? FormaPagoPersona(PersonasDto persona)
        {
            if (EsCompra(doc.Tipo))
            {
                return persona.Fk_forma_pago_proveedor;
            }
            int? deEmpresa = doc.Fk_empresa.HasValue ? OAS.Uow.PersonasEmpresas.ResolverFormaPagoVenta(persona.Codigo, doc.Fk_empresa.Value) : null;
            return deEmpresa ?? persona.Fk_forma_pago_cliente;
        }

        /// <summary>
        /// Pone en el documento los datos de la persona leídos con <see cref="ConsultaDatosPersona"/>: datos fiscales, forma y días de
        /// pago, tarifa, descuentos, valorado y, en venta, representantes, incoterm y cuenta bancaria de cobro.
        /// </summary>
        public void AplicaDatosPersona(DatosPersonaDoc datos)
        {
            ListDirecciones = datos?.Direcciones ?? new List<Personas_direccionesDto>();
            PersonasDto persona = datos?.Persona;
            ProblemaDireccionFiscal = DireccionesDocumentoWpf.CopiarFiscal(doc, persona, ListDirecciones);
            if (persona == null)
            {
                return;
            }
            bool compra = EsCompra(doc.Tipo);
            doc.Forma_pago = FormaPagoPersona(persona) ?? doc.Forma_pago;
            doc.Dia_pago1 = compra ? persona.Dia_pago_prov1 : persona.Dia_pago1;
            doc.Dia_pago2 = compra ? persona.Dia_pago_prov2 : persona.Dia_pago2;
            doc.Dia_pago3 = compra ? persona.Dia_pago_prov3 : persona.Dia_pago3;
            doc.Tarifa = compra ? persona.Tarifa_habitual_compras : persona.Tarifa_habitual;
            AplicaMarcaIvaDeTarifa();
            doc.Dto_esp = compra ? persona.Descuento_esp_prov : persona.Descuento_esp;
            doc.Dto_pp = datos.DescuentoPp;
            if (persona.Divisa.HasValue)
            {
                doc.Divisa = persona.Divisa;
            }
            switch (doc.Tipo)
            {
                case TipoDoc.Pedidos_venta: doc.Valorado = persona.Ped_venta_valorado; break;
                case TipoDoc.Albaranes_venta: doc.Valorado = persona.Albaran_valorado; break;
                case TipoDoc.Pedidos_compra: doc.Valorado = persona.Ped_compra_valorado; break;
            }
            if (!compra)
            {
                doc.Representante1 = persona.Fk_representante1;
                doc.Representante2 = persona.Fk_representante2;
                doc.Representante3 = persona.Fk_representante3;
                doc.Representante4 = persona.Fk_representante4;
                doc.Representante5 = persona.Fk_representante5;
                doc.Fk_incoterm = persona.Fk_incoterm;
                doc.Fk_cuenta_banco_empresa = datos.CuentaBancoEmpresa?.Fk_cuenta_banco_empresa;
                doc.Fk_cc_contrapartida = datos.CuentaBancoEmpresa?.Fk_cc_contrapartida;
            }
        }

        /// <summary>Con otra empresa en el documento de venta, vuelve a buscar la cuenta bancaria de cobro de la empresa para la persona.</summary>
        public void RebuscaCuentaEmpresa()
        {
            if (EsCompra(doc.Tipo) || string.IsNullOrEmpty(doc.Codigo_persona))
            {
                return;
            }
            GetCuentaBancoDocVentaResponseDto cuenta = OAS.Uow.CuentasBancoEmpresa.GetCuentaBancoDocVenta(doc.Codigo_persona, doc.Fk_empresa, doc.Forma_pago);
            doc.Fk_cuenta_banco_empresa = cuenta?.Fk_cuenta_banco_empresa;
            doc.Fk_cc_contrapartida = cuenta?.Fk_cc_contrapartida;
        }

        /// <summary>
        /// Dto. de pronto pago de venta de la persona en la empresa del documento (o el de su ficha). Devuelve si ha cambiado.
        /// </summary>
        public bool ResuelveDtoPpEmpresa()
        {
            if (EsCompra(doc.Tipo) || string.IsNullOrEmpty(doc.Codigo_persona))
            {
                return false;
            }
            decimal? dtoPp = (doc.Fk_empresa.HasValue ? OAS.Uow.PersonasEmpresas.ResolverDescuentoPpVenta(doc.Codigo_persona, doc.Fk_empresa.Value) : null)
                ?? OAS.Uow.Personas.Get(doc.Codigo_persona)?.Descuento_pp;
            if (dtoPp == doc.Dto_pp)
            {
                return false;
            }
            doc.Dto_pp = dtoPp;
            return true;
        }

        /// <summary>Problema de la dirección fiscal al copiar la persona (falta o hay varias).</summary>
        public ProblemaDireccionFiscal ProblemaDireccionFiscal { get; private set; }

        /// <summary>Quita del documento lo que venía de la persona: direcciones, datos fiscales y de envío, fitosanitarios y condiciones.</summary>
        public void LimpiaDatosPersona()
        {
            ListDirecciones = new List<Personas_direccionesDto>();
            DireccionesDocumento.LimpiarFiscal(doc);
            doc.Codigo_direccion_fiscal = null;
            DireccionesDocumento.LimpiarEnvio(doc);
            doc.Codigo_direccion_envio = null;
            DireccionesDocumento.LimpiarFito(doc);
            doc.Forma_pago = null;
            doc.Dia_pago1 = null;
            doc.Dia_pago2 = null;
            doc.Dia_pago3 = null;
            doc.Tarifa = null;
            doc.Dto_pp = null;
            doc.Dto_esp = null;
            doc.Representante1 = null;
            doc.Representante2 = null;
            doc.Representante3 = null;
            doc.Representante4 = null;
            doc.Representante5 = null;
            doc.Fk_incoterm = null;
            doc.Fk_cuenta_banco_empresa = null;
            doc.Fk_cc_contrapartida = null;
        }

        /// <summary>Sin dirección de envío elegida, toma la de envío habitual de la persona.</summary>
        public void GetPersonasDireccionesPorDefecto()
        {
            if (doc.Codigo_direccion_envio.HasValue && ListDirecciones.Any(d => d.Codigo == doc.Codigo_direccion_envio.Value))
            {
                return;
            }
            doc.Codigo_direccion_envio = ListDirecciones.FirstOrDefault(d => d.Envio_habitual && !d.Inactiva)?.Codigo;
        }

        /// <summary>Copia en el documento los datos de la dirección de envío elegida (o los limpia si no hay ninguna).</summary>
        public void RefrescaCambioDirecciones()
        {
            Personas_direccionesDto envio = doc.Codigo_direccion_envio.HasValue
                ? ListDirecciones.FirstOrDefault(d => d.Codigo == doc.Codigo_direccion_envio.Value) : null;
            DireccionesDocumentoWpf.CopiarEnvio(doc, envio);
        }

        /// <summary>El IVA de la línea pasa a ser el que corresponde a la persona y al lado (compra o venta) del documento.</summary>
        public void AplicaCondicionesLadoDocumentoALinea(Doc_lineasDto linea)
        {
            if (linea.EsTexto || string.IsNullOrEmpty(linea.Fk_articulo) || string.IsNullOrEmpty(doc.Codigo_persona))
            {
                return;
            }
            IvasDto iva = EsCompra(doc.Tipo)
                ? OAS.Uow.Ivas.GetByGrupoIvaComprasPersonaArticulo(doc.Codigo_persona, linea.Fk_articulo)
                : OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(doc.Codigo_persona, linea.Fk_articulo);
            if (iva == null)
            {
                return;
            }
            linea.Codigo_iva = iva.Codigo;
            linea.Valor_iva = iva.Pc_iva;
            linea.Valor_recargo = iva.Pc_re;
            linea.Valor_irpf = iva.Pc_irpf;
            linea.Aplicacion_irpf = iva.Aplicacion_irpf;
        }

        #endregion

        #region Repartos

        /// <summary>
        /// Repartos que da la plantilla de la línea, con sus importes sobre el importe base. El criterio sale de los parámetros
        /// (Busqueda_plantillas_reparto): por artículo y centro, la configuración de costes vigente a la fecha; por cuenta contable, las
        /// plantillas de la cuenta o, si la cuenta lo pide, las del centro. Lista vacía si ninguna plantilla corresponde.
        /// </summary>
        public static List<Doc_repartosDto> CompruebaPlantillaRepartos(Doc_lineasDto linea, int? fkCentro, DateTime fechaDoc)
        {
            List<Doc_repartosDto> repartos = new List<Doc_repartosDto>();
            short?[] plantillas = PlantillasDeLaLinea(linea, fkCentro, fechaDoc);
            if (plantillas.All(p => p == null))
            {
                return repartos;
            }
            List<Plantilla_repartosDto> todas = OAS.Uow.Plantilla_repartos.GetAllIncludes() ?? new List<Plantilla_repartosDto>();
            foreach (short codigo in plantillas.Where(p => p.HasValue).Select(p => p.Value))
            {
                Plantilla_repartosDto plantilla = todas.FirstOrDefault(p => p.Codigo == codigo);
                if (plantilla == null)
                {
                    continue;
                }
                List<Plantilla_repartos_desgloseDto> desglose = plantilla.Plantilla_repartos_desglose.OrderBy(d => d.Porcentaje).ToList();
                decimal[] importes = RepartosCalculo.CalcularImportes(linea.Importe_base.GetValueOrDefault(), desglose.Select(d => (decimal)d.Porcentaje).ToList());
                for (int i = 0; i < desglose.Count; i++)
                {
                    repartos.Add(new Doc_repartosDto
                    {
                        id = Guid.NewGuid(),
                        fk_codigo_reparto = desglose[i].Fk_reparto,
                        fk_linea = linea.Id,
                        importe = importes[i],
                        Porcentaje = desglose[i].Porcentaje,
                    });
                }
            }
            return repartos;
        }

        private static short?[] PlantillasDeLaLinea(Doc_lineasDto linea, int? fkCentro, DateTime fechaDoc)
        {
            short?[] ninguna = { null, null };
            if (PlantillasDependenDelArticulo)
            {
                if (string.IsNullOrWhiteSpace(linea.Fk_articulo) || !fkCentro.HasValue)
                {
                    return ninguna;
                }
                Articulos_costes_confDto conf = OAS.Uow.ArticulosCostesConf.GetVigente(linea.Fk_articulo, fkCentro.Value, fechaDoc.Date);
                return conf == null ? ninguna : new[] { conf.Fk_plantilla_reparto_1, conf.Fk_plantilla_reparto_2 };
            }
            if (string.IsNullOrWhiteSpace(linea.Fk_cuenta_contable))
            {
                return ninguna;
            }
            Asientos_cuentas_contablesDto cuenta = OAS.colCuentas.FirstOrDefault(c => c.Codigo == linea.Fk_cuenta_contable);
            if (cuenta == null)
            {
                return ninguna;
            }
            if (cuenta.fk_plantilla1 != null || cuenta.fk_plantilla2 != null)
            {
                return new[] { cuenta.fk_plantilla1, cuenta.fk_plantilla2 };
            }
            if (cuenta.Asignar_plantilla_centro.ToBool() && fkCentro.HasValue)
            {
                CentrosDto centro = OAS.colCentros.FirstOrDefault(c => c.Codigo == fkCentro.Value);
                return centro == null ? ninguna : new[] { centro.Fk_plantilla1, centro.Fk_plantilla2 };
            }
            return ninguna;
        }

        /// <summary>¿Se buscan las plantillas de reparto por artículo y centro (y no por cuenta contable)?</summary>
        public static bool PlantillasDependenDelArticulo
        {
            get { return OAS.ParametrosGenerales?.Busqueda_plantillas_reparto == (byte)CriterioPlantillaRepartoEnum.ArticuloCentro; }
        }

        #endregion
    }
}
