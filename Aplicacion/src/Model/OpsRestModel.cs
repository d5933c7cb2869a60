/*
 * Holds the client-side state of one production order (an OpDoc) while it is edited: the grid of
 * order rows and the closure being prepared. It drives the order's lifecycle through the calls
 * under OAS.Uow.Op: load, create, save, launch, close, cancel the remainder, delete and duplicate.
 * Cargar nests the flat operation child lists under each operation and fills in article and
 * warehouse lookups. AServidor flattens the same data back into a new OpDoc for sending, and
 * ActualizaDesdeResp reloads whatever the server returns and refreshes its grid row. Validation
 * methods add errors to LiteralManager and report success only when LiteralManager then holds no
 * errors. The closure helpers build CierreActivo's real lot lines from the preselected lots, stock
 * at a date and scrap percentages, and a planning section turns flat planning rows into a week,
 * centre and machine tree.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.Extensions;
using CalreNix;
using BelteFen;
using Globales;
using MilaRo;
using System.Security.Policy;

namespace Aplicacion.Model
{
    /// <summary>
    /// Property setters in this class raise no change notifications. The only RaisePropertyChanged
    /// calls are in the two duplication methods, and both are for Entitat.
    /// </summary>
    class OpsRestModel : GalaSoft.MvvmLight.ObservableObject
    {
        public string SqlTipo = "";

        /// <summary>
        /// Cargar, NuevoObjeto and DuplicarPorIdNuevo replace this whole object. Bindings that read
        /// Entitat only learn of the swap where RaisePropertyChanged(nameof(Entitat)) is called.
        /// </summary>
        public OpDoc _Entitat;

        /// <summary>
        /// ForzarActualizacion sets this flag and Opciones consumes it, so a forced save applies to
        /// exactly one server call.
        /// </summary>
        private bool _forzarConcurrencia;

        private ObservableCollection<Op_componentes_lotes_realDto> _opComponentesLotesRealesActivos = new ObservableCollection<Op_componentes_lotes_realDto>();
        public ObservableCollection<Op_componentes_lotes_realDto> OpComponentesLotesRealesActivos { get => _opComponentesLotesRealesActivos; set => _opComponentesLotesRealesActivos = value; }

        /// <summary>
        /// Starts as an empty closure. The closure helpers edit its LotesReales, and
        /// AServidor(conCierreActivo: true) merges it into the document it sends. AServidor,
        /// CargaFechasCaducidadYPreferenteEnGrids and TraerDescripcionesAlmacenes check it for null
        /// before use.
        /// </summary>
        private Op_cierresDto _cierreActivo = new Op_cierresDto();
        public Op_cierresDto CierreActivo { get => _cierreActivo; set => _cierreActivo = value; }

        public OpDoc Entitat
        {
            get
            {                
                return _Entitat;
            }
        }

        /// <summary>
        /// Rows of the order grid. ActualizaDesdeResp upserts rows here and BorrarDato removes one.
        /// </summary>
        private ObservableCollection<V_OpConsultaDto> _colDatos = new ObservableCollection<V_OpConsultaDto>();
        public ObservableCollection<V_OpConsultaDto> ColDatos
        {
            get
            {
                return _colDatos;
            }
            set
            {
                // A null assignment becomes an empty collection, so readers of ColDatos never get
                // null.
                _colDatos = value != null ? value : new ObservableCollection<V_OpConsultaDto>();
            }
        }

        
        public Op_componentes_lotesDto LoteToAdd = new Op_componentes_lotesDto();


        public OpsRestModel()
        {
            // The entity starts as an empty OpDoc, so Entitat is not null before the first load.
            _Entitat = new OpDoc();
        }

        /// <summary>
        /// Builds the save options and resets the force flag straight away. If a save fails with a
        /// concurrency error, the user must call ForzarActualizacion again before the next attempt.
        /// In CrearOp and UpdateObjeto the ternary evaluates only one branch, so this method runs
        /// once per save.
        /// </summary>
        private OpcionesGuardadoOpDto Opciones()
        {
            var opciones = new OpcionesGuardadoOpDto()
            {
                ForzarConcurrencia = _forzarConcurrencia
            };
            _forzarConcurrencia = false;
            return opciones;
        }



        public void OnClose()
        {

        }

        /// <summary>
        /// Returns a cached article by code, so each code costs at most one server call between
        /// cache resets. Example: the first call for code "X" misses the cache and calls
        /// GetArticuloDto. If that call throws or returns null, a stub is built holding only
        /// Codigo, with Descripcion taken from OAS.colArticulos when found. A second call for "X"
        /// returns the same instance without going to the server. A null or empty code returns null
        /// and is not cached.
        /// </summary>
        public ArticulosDto Articulo(string codigo)
        {
            if (string.IsNullOrEmpty(codigo))
                return null;

            if (!_articulos.TryGetValue(codigo, out var ar))
            {
                ArticulosNombreDto aux;
                // Any exception from the server lookup is treated the same as "not found".
                try
                {
                    ar = OAS.GetArticuloDto(codigo);
                }
                catch
                {
                    ar = null;
                }

                if (ar == null)
                {
                    ar = new ArticulosDto() { Codigo = codigo };
                    aux = OAS.colArticulos.FirstOrDefault(x => x.Codigo == codigo);
                    if (aux != null)
                        ar.Descripcion = aux.Descripcion;
                }

                // Stubs are cached too, so a code that failed once is not retried until the
                // dictionary is replaced.
                _articulos[codigo] = ar;
            }

            return ar;
        }

        /// <summary>
        /// Looks the code up in the local OAS.colAlmacenes list. An unknown code yields a stub
        /// holding only Codigo, and a null or empty code yields null. Nothing is cached here.
        /// </summary>
        public static AlmacenesDto Almacen(string codigo)
        {
            AlmacenesDto alEnt = null;
            if (!string.IsNullOrEmpty(codigo))
            {
                alEnt = OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == codigo);
                if (alEnt == null)
                    alEnt = new AlmacenesDto() { Codigo = codigo };
            }
            return alEnt;
        }

        /// <summary>
        /// Shared by every Articulo call. Cargar, NuevoObjeto and DuplicarPorIdNuevo replace the
        /// dictionary instead of clearing it, so descriptions come from fresh lookups for each new
        /// document.
        /// </summary>
        private Dictionary<string, ArticulosDto> _articulos = new Dictionary<string, ArticulosDto>();

        /// <summary>
        /// Sets the Articulo and Almacene navigation objects on the header, components, preselected
        /// lots and real lots. Operations and their children are not touched.
        /// </summary>
        private void Hidrata(OpDoc doc)
        {
            doc.Articulo = Articulo(doc.Fk_articulo);

            foreach (var comp in doc.Op_Componentes)
            {
                comp.Articulo = Articulo(comp.Fk_articulo_componente);
            }

            foreach (var lot in doc.Op_componentes_lotes)
            {
                lot.Articulo = Articulo(lot.Fk_articulo_componente);
                lot.Almacene = Almacen(lot.Fk_almacen);
            }

            foreach (var lot in doc.Op_componentes_lotes_real)
            {
                lot.Articulo = Articulo(lot.Fk_articulo_componente);
                lot.Almacene = Almacen(lot.Fk_almacen);
            }
        }

        /// <summary>
        /// Turns the flat child lists returned by the server into per-operation collections by
        /// matching Fk_op_operaciones to the operation Id. Components and operators are sorted by
        /// Orden, while records keep their source order. Example: component lines with Orden 2 and
        /// 1 under operation A end up in A.Componentes as [1, 2].
        /// </summary>
        private static void AnidaOperaciones(OpDoc doc)
        {
            foreach (var oper in doc.Op_operaciones)
            {
                oper.Componentes = new ObservableCollection<Op_operaciones_compDto>(
                    doc.Op_operaciones_comp
                        .Where(x => x.Fk_op_operaciones == oper.Id)
                        .OrderBy(x => x.Orden));

                oper.Operarios = new ObservableCollection<Op_operaciones_operariosDto>(
                    doc.Op_operaciones_operarios
                        .Where(x => x.Fk_op_operaciones == oper.Id)
                        .OrderBy(x => x.Orden));

                oper.Registros = new ObservableCollection<Op_operaciones_registroDto>(
                    doc.Op_operaciones_registro
                        .Where(x => x.Fk_op_operaciones == oper.Id));
            }

            // importante: limpiar listas flat para no reenviarlas
            doc.Op_operaciones_comp.Clear();
            doc.Op_operaciones_operarios.Clear();
            doc.Op_operaciones_registro.Clear();
        }


        /// <summary>
        /// Builds a new OpDoc for sending. Columns come from OpDocCopia.Columnas, and the child
        /// lists receive the same object instances that Entitat holds. Setting foreign keys on
        /// those children therefore also changes Entitat's own children. This is the reverse of
        /// AnidaOperaciones: nested Componentes, Operarios and Registros go back into the flat
        /// lists, each stamped with its operation's Id.
        /// </summary>
        private OpDoc AServidor(bool conCierreActivo = false)
        {


            var doc = Entitat;
            var ap = new OpDoc();


            // 1) Columnas del doc
            OpDocCopia.Columnas(doc, ap);

            // 2) FLAGS internos (no son columnas BD)
            ap.Aux_Id_Cierre = doc.Aux_Id_Cierre;
            ap.Aux_Cierre_Definitivo = doc.Aux_Cierre_Definitivo;


            // 3) Campos no-columna o “objeto complejo”
            ap.Ped_venta_Observaciones_internas = doc.Ped_venta_Observaciones_internas;
            ap.Doc_Calidad = doc.Doc_Calidad;


            // 5) Listas

            foreach (var comp in doc.Op_Componentes)
            {
                // Stamps each child with the order Id, including children added by duplication or
                // by a proposal.
                comp.Fk_op = doc.Id;
                ap.Op_Componentes.Add(comp);
            }

            foreach (var lot in doc.Op_componentes_lotes)
            {
                lot.Fk_op = doc.Id;
                ap.Op_componentes_lotes.Add(lot);
            }

            // Closures and real lots are passed through as they are. Their Fk_op is not stamped
            // here.
            foreach (var lot in doc.Op_cierres)
            {
                ap.Op_cierres.Add(lot);
            }

            foreach (var lot in doc.Op_componentes_lotes_real)
            {
                ap.Op_componentes_lotes_real.Add(lot);
            }
            

            // operaciones + hijos
            foreach (var oper in doc.Op_operaciones)
            {
                oper.Fk_op = doc.Id;
                ap.Op_operaciones.Add(oper);

                foreach (var c in oper.Componentes)
                {
                    c.Fk_op_operaciones = oper.Id;
                    ap.Op_operaciones_comp.Add(c);
                }

                foreach (var o in oper.Operarios)
                {
                    o.Fk_op_operaciones = oper.Id;
                    ap.Op_operaciones_operarios.Add(o);
                }

                foreach (var r in oper.Registros)
                {
                    r.Fk_op_operaciones = oper.Id;
                    ap.Op_operaciones_registro.Add(r);
                }
            }

            // Only a closing call merges the active closure. The closure is skipped if its Id is
            // already in Op_cierres, and each real lot is skipped if its Id is already in the
            // list, so nothing is sent twice. Every merged line gets the closure Id and the order
            // Id.
            if (conCierreActivo && CierreActivo != null)
            {
                CierreActivo.Fk_op = doc.Id;

                if (!ap.Op_cierres.Any(x => x.Id == CierreActivo.Id))
                {
                    ap.Op_cierres.Add(CierreActivo);
                }

                foreach (var reg in CierreActivo.LotesReales)
                {
                    reg.Fk_cierre = CierreActivo.Id;
                    reg.Fk_op = doc.Id;

                    if (!ap.Op_componentes_lotes_real.Any(x => x.Id == reg.Id))
                    {
                        ap.Op_componentes_lotes_real.Add(reg);
                    }
                }

                // 4) MUY IMPORTANTE: decirle al servidor a qué cierre aplica este guardado
                ap.Aux_Id_Cierre = CierreActivo.Id;

            }



            return ap;
        }

        /// <summary>
        /// Makes a server document the current order. It resets the article cache, replaces the
        /// entity (a null document becomes an empty OpDoc) and marks it as existing. Operations are
        /// nested before hydration, so oper.Componentes is filled before anything reads it.
        /// </summary>
        private void Cargar(OpDoc doc)
        {
            _articulos = new Dictionary<string, ArticulosDto>();

            _Entitat = doc ?? new OpDoc();
            _Entitat.EsNueva = false;
            _Entitat.PuedeCerrar = true;

            // Clears the closure flags so values set by an earlier CerrarOp are not carried into
            // the next save.
            _Entitat.Aux_Id_Cierre = Guid.Empty;
            _Entitat.Aux_Cierre_Definitivo = false;

            AnidaOperaciones(_Entitat);
            Hidrata(_Entitat);
        }

        /// <summary>
        /// A concurrency error code is replaced by a single Yes/No question, and the server's own
        /// literals for that response are dropped. Any other response copies every literal, and a
        /// null list counts as empty.
        /// </summary>
        private static void Mensajes(ApiResp resp)
        {
            if (resp.Codigo == "OP_CONCURRENCIA")
            {
                LiteralManager.LiteralList.Add(
                    "Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?",
                    TypeLiteralEnum.YesNo);
                return;
            }

            foreach (var lit in resp.LiteralList ?? new List<Literal>())
            {
                LiteralManager.LiteralList.Add(lit.LiteralMessage, lit.Type);
            }
        }

        /// <summary>
        /// Messages are queued first, even when the call failed. On success the returned document
        /// is loaded and its grid row is upserted by Id. An existing row is rebuilt from its own
        /// columns, overwritten with the returned columns and assigned back at the same index. The
        /// collection then raises a Replace notification, and grid fields that OpDoc lacks keep
        /// their old values.
        /// </summary>
        private bool ActualizaDesdeResp(ApiResp<OpDoc> resp)
        {
            Mensajes(resp);
            if (resp.Error || resp.Value == null)
                return false;

            Cargar(resp.Value);

            var fila = ColDatos.FirstOrDefault(x => x.Id == resp.Value.Id);
            if (fila == null)
            {
                fila = new V_OpConsultaDto();
                OpDocCopia.Columnas(resp.Value, fila);
                ColDatos.Add(fila);
            }
            else
            {
                var aux = new V_OpConsultaDto();
                OpDocCopia.Columnas(fila, aux);
                OpDocCopia.Columnas(resp.Value, aux);
                ColDatos[ColDatos.IndexOf(fila)] = aux;
            }

            return true;
        }






        #region Métodos Públicos

        public void BorrarDato()
        {
            // Deletes the order on the server and relays the messages. The local state changes
            // only when the call did not fail.
            var resp = OAS.Uow.Op.Borrar(Entitat.Id);
            Mensajes(resp);

            if (!resp.Error)
            {
                // The row is matched by series and number, not by Id. It is read from _Entitat
                // before NuevoObjeto replaces it.
                var fila = ColDatos.FirstOrDefault(x => x.Fk_serie == _Entitat.Fk_serie && x.Numero == _Entitat.Numero);
                if (fila != null) ColDatos.Remove(fila);
                NuevoObjeto();
            }
        }

        public void RefreshEntitatById(Guid Codigo)
        {
            // Cargar turns a null result into an empty order marked as not new.
            Cargar(OAS.Uow.Op.GetFull(Codigo));
        }

        public void RefreshEntitatBySerieNumero(string serie, long numero)
        {
            Cargar(OAS.Uow.Op.GetFull(serie, numero));
        }

        /// <summary>
        /// Starts a blank order. Its Id is generated on the client, so children can point at it
        /// before the first save, and every date field is set to now. The warehouse is the
        /// TPV_almacen parameter, used only when that code exists in colAlmacenes; otherwise it
        /// stays null.
        /// </summary>
        public void NuevoObjeto()
        {
            _articulos = new Dictionary<string, ArticulosDto>();
            _Entitat = new OpDoc();
            _Entitat.EsNueva = true;
            _Entitat.Id = Guid.NewGuid();
            Entitat.Fecha = DateTime.Now;
            Entitat.Fecha_inicio = DateTime.Now;
            Entitat.Fecha_inicio_real = DateTime.Now;
            Entitat.Fecha_fin = DateTime.Now;
            Entitat.Fecha_fin_real = DateTime.Now;
            Entitat.Fecha_entrega = DateTime.Now;
            Entitat.PuedeCerrar = true;
            Entitat.Fk_almacen = OAS.colAlmacenes
                .FirstOrDefault(x => x.Codigo == OAS.ParametrosGeneralesPorPC.TPV_almacen)?.Codigo;
        }

        public void DeleteObjecto()
        {
            // Unlike BorrarDato, this only relays the server messages and leaves the entity and
            // grid as they are.
            Mensajes(OAS.Uow.Op.Borrar(Entitat.Id));
        }

        /// <summary>
        /// Arms the force flag for the next call to Opciones.
        /// </summary>
        public void ForzarActualizacion()
        {
            _forzarConcurrencia = true;
        }

        /// <summary>
        /// Uses GuardarDatos when the order is not new and has a state, and Crear otherwise, so a
        /// loaded order whose Estado is null goes to Crear. Exceptions are turned into error
        /// literals and the method returns false.
        /// </summary>
        public bool CrearOp()
        {
            try
            {
                var ap = AServidor(false);
                var resp = (!Entitat.EsNueva && Entitat.Estado != null)
                    ? OAS.Uow.Op.GuardarDatos(ap, Opciones())
                    : OAS.Uow.Op.Crear(ap, Opciones());

                return ActualizaDesdeResp(resp);
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.Add(ex.Message.ToString(), TypeLiteralEnum.Error);
                return false;
            }
        }

        /// <summary>
        /// Raised at the end of both duplication methods, after RaisePropertyChanged for Entitat.
        /// </summary>
        public event DuplicatedEventHandler Duplicated;

        /// <summary>
        /// Builds a new order from selected header fields of another one. The lot codes, quality
        /// document, state, real quantity and closing date are reset, and the number is not copied.
        /// Fecha and Fecha_propuesta become now. Operations are copied with their operators but
        /// without their components or records, and components are copied with new Ids, keeping
        /// Cantidad_real. Preselected lots, real lots and closures are not copied.
        /// </summary>
        public void DuplicarPorIdNuevo(Guid id)
        {
            var orig = OAS.Uow.Op.GetFull(id);
            if (orig == null) return;

            // Nesting the source first fills each oper.Operarios with the operators that the loop
            // below copies.
            AnidaOperaciones(orig);
            _articulos = new Dictionary<string, ArticulosDto>();
            _Entitat = new OpDoc();
            _Entitat.EsNueva = true;
            _Entitat.Doc_Calidad = null;
            _Entitat.Lote_etiqueta = "";
            _Entitat.Lote_granel = "";
            _Entitat.Lote = "";
            _Entitat.Id = Guid.NewGuid();
            _Entitat.Estado = null;
            _Entitat.Añada = orig.Añada;
            _Entitat.Campo_filtro = orig.Campo_filtro;
            _Entitat.Cantidad = orig.Cantidad;
            _Entitat.Cantidad_real = 0;
            _Entitat.Codigo_articulo_tipo_palet = orig.Codigo_articulo_tipo_palet;
            _Entitat.Control_materiales = orig.Control_materiales;
            _Entitat.Fecha = DateTime.Now;
            _Entitat.Fecha_caducidad = orig.Fecha_caducidad;
            _Entitat.Fecha_cerrada = null;
            _Entitat.Fecha_consumo_preferente = orig.Fecha_consumo_preferente;
            _Entitat.Fecha_entrega = orig.Fecha_entrega;
            _Entitat.Fecha_inicio = orig.Fecha_inicio;
            _Entitat.Fecha_fin = orig.Fecha_fin;
            _Entitat.Fecha_propuesta = DateTime.Now;
            _Entitat.Fk_almacen = orig.Fk_almacen;
            _Entitat.Fk_articulo = orig.Fk_articulo;
            _Entitat.Fk_centro = orig.Fk_centro;
            _Entitat.Fk_ficha_tecnica = orig.Fk_ficha_tecnica;
            _Entitat.Fk_maquina = orig.Fk_maquina;
            _Entitat.Fk_persona = orig.Fk_persona;
            _Entitat.Fk_serie = orig.Fk_serie;
            _Entitat.Tipo_op = orig.Tipo_op;
            _Entitat.Observaciones = orig.Observaciones;
            _Entitat.Articulo = Articulo(orig.Fk_articulo);
            _Entitat.Fk_calidad = null;
            _Entitat.Id_auxiliar = orig.Id_auxiliar;

            foreach (var oper in orig.Op_operaciones)
            {
                var nueva = new Op_operacionesDto
                {
                    Id = Guid.NewGuid(),
                    Fk_op = _Entitat.Id,
                    Fecha_cerrada = null,
                    Desc_escandallo_operacion = oper.Desc_escandallo_operacion,
                    Fk_operacion = oper.Fk_operacion,
                    Minutos = oper.Minutos,
                    Observaciones = oper.Observaciones,
                    Orden = oper.Orden,
                    Tipo_tiempo = oper.Tipo_tiempo
                };

                foreach (var o in oper.Operarios)
                {
                    var op = new Op_operaciones_operariosDto
                    {
                        Id = Guid.NewGuid(),
                        Fk_op_operaciones = nueva.Id,
                        Fecha_inicio = o.Fecha_inicio,
                        Fk_operario = o.Fk_operario,
                        Orden = o.Orden
                    };
                    nueva.Operarios.Add(op);
                }

                _Entitat.Op_operaciones.Add(nueva);
            }

            foreach (var comp in orig.Op_Componentes)
            {
                var c = new Op_ComponentesDto
                {
                    Id = Guid.NewGuid(),
                    Fk_op = _Entitat.Id,
                    Cantidad = comp.Cantidad,
                    Cantidad_real = comp.Cantidad_real,
                    Cantidad_unitaria = comp.Cantidad_unitaria,
                    Fk_articulo_componente = comp.Fk_articulo_componente,
                    Importe = comp.Importe,
                    Orden = comp.Orden,
                    Tipo_producto = comp.Tipo_producto,
                    Precio = comp.Precio,
                    Articulo = Articulo(comp.Fk_articulo_componente)
                };

                _Entitat.Op_Componentes.Add(c);
            }

            RaisePropertyChanged(nameof(Entitat));
            Duplicated?.Invoke();
        }

        /// <summary>
        /// Unlike DuplicarPorIdNuevo, this loads the whole source through Cargar and keeps every
        /// header field not reset below, including series and number. It then gives the order,
        /// operations, their components and operators, and the order components new Ids. Records,
        /// preselected lots, real lots, closures, pallets and loaded lots are dropped.
        /// </summary>
        internal void DuplicarById(Guid id)
        {
            var orig = OAS.Uow.Op.GetFull(id);
            if (orig == null) return;

            Cargar(orig);

            var o = _Entitat;
            // Needed because Cargar has just marked the loaded document as not new.
            o.EsNueva = true;
            o.Id = Guid.NewGuid();
            o.Estado = null;

            o.Cantidad_real = 0;
            o.Fecha_cerrada = default;
            o.Lote = "";
            o.Lote_etiqueta = "";
            o.Lote_granel = "";

            o.Op_componentes_lotes_real.Clear();
            o.Op_cierres.Clear();
            o.Doc_Calidad = null;
            o.Fk_calidad = null;
            o.ListaPalets.Clear();
            o.ListaLotesCargados.Clear();

            foreach (var oper in o.Op_operaciones)
            {
                // The operation Id is renewed before its children, so they link to the new value.
                oper.Id = Guid.NewGuid();
                oper.Fk_op = o.Id;
                oper.Fecha_cerrada = null;
                foreach (var c in oper.Componentes)
                {
                    c.Id = Guid.NewGuid();
                    c.Fk_op_operaciones = oper.Id;
                }
                foreach (var op in oper.Operarios)
                {
                    op.Id = Guid.NewGuid();
                    op.Fk_op_operaciones = oper.Id;
                }
                oper.Registros.Clear();
            }

            o.Op_componentes_lotes.Clear();
            foreach (var c in o.Op_Componentes)
            {
                c.Id = Guid.NewGuid();
                c.Fk_op = o.Id;
            }

            RaisePropertyChanged(nameof(Entitat));
            Duplicated?.Invoke();
        }


        /// <summary>
        /// Chooses Crear or GuardarDatos on EsNueva alone, unlike CrearOp. The success flag is
        /// discarded, and exceptions become error literals.
        /// </summary>
        public void UpdateObjeto()
        {
            try
            {
                var ap = AServidor();
                ActualizaDesdeResp(Entitat.EsNueva ? OAS.Uow.Op.Crear(ap, Opciones()) : OAS.Uow.Op.GuardarDatos(ap, Opciones()));
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.Add(ex.Message.ToString(), TypeLiteralEnum.Error);
            }
        }

        public void LanzarOp()
        {
            try
            {
                // Launching sends the same flattened document as a plain save and reloads the
                // order from the response.
                ActualizaDesdeResp(OAS.Uow.Op.Lanzar(AServidor(), Opciones()));
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.Add(ex.Message.ToString(), TypeLiteralEnum.Error);
            }
        }

        /// <summary>
        /// The flags are set on Entitat before AServidor because AServidor copies them from there.
        /// The lot-exists and deviation warnings are accepted without asking.
        /// </summary>
        public void CerrarOp(Guid IdCierre, bool Definitivo)
        {
            try
            {
                Entitat.Aux_Id_Cierre = IdCierre;
                Entitat.Aux_Cierre_Definitivo = Definitivo;

                var ap = AServidor(conCierreActivo: true);
                var opciones = Opciones();
                opciones.LoteExistenteAceptado = true;
                opciones.DesviacionAceptada    = true;  // ← si frontend ya pasó los dos diálogos
                var resp = OAS.Uow.Op.Cerrar(ap, opciones);

                // On failure the closure Id is cleared. On success Cargar has already reset both
                // flags.
                if (!ActualizaDesdeResp(resp)) Entitat.Aux_Id_Cierre = Guid.Empty;

            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.Add(ex.Message.ToString(), TypeLiteralEnum.Error);
            }
        }

        public void AnularRestanteOp(OpDoc obj)
        {
            try
            {
                // Works from the Id of the document passed in, not from Entitat, but reloads
                // Entitat from the response.
                ActualizaDesdeResp(OAS.Uow.Op.AnularRestante(obj.Id));
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.Add(ex.Message.ToString(), TypeLiteralEnum.Error);
            }
        }

        public OpDoc GetObjetoById(Guid codigo)
        {
            // Fetches the full document without loading it, so the current entity is left as it
            // is.
            return OAS.Uow.Op.GetFull(codigo);
        }

        public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
        {
            // The number comes from the server. A null result becomes 1.
            Entitat.Numero = OAS.Uow.Docs.GetNumeroLibreSeries(serie, tipoSerie) ?? 1;
        }


        /// <summary>
        /// Rebuilds components and operations. It only runs when the order has no state or state 0,
        /// unless forzar is set. When components exist, "Yes" scales the current lines by the order
        /// quantity, while "No" (or no existing components) asks the server for a proposal.
        /// Example: a unit quantity of 0.25 on an order of 400 gives 100 before the article
        /// rounding.
        /// </summary>
        public void CreaComponentes(bool forzar = false)
        {
            if(!forzar && Entitat.Estado != null && Entitat.Estado != 0) return;

            var conservarCantidadesOp = false;

            var escandAct = new List<Op_ComponentesDto>();
            var operAct = new List<Op_operacionesDto>();

            if (Entitat.Op_Componentes.Count > 0)
                if (System.Windows.MessageBox.Show(
                    "Pulse 'Sí' para recalcular cantidades desde la OP.\n" +
                    "Pulse 'No' para recalcular cantidades desde escandallo original.\n " +
                    "¿Que desea hacer?",
                    "Confirmación",
                    System.Windows.MessageBoxButton.YesNo,
                    System.Windows.MessageBoxImage.Question,
                    System.Windows.MessageBoxResult.Yes) == System.Windows.MessageBoxResult.Yes)
                {
                    conservarCantidadesOp = true;
                    escandAct = Entitat.Op_Componentes.ToList();
                    operAct = Entitat.Op_operaciones.ToList();
                }

            // Both lists were copied with ToList before this point, so clearing them does not lose
            // the lines being reused.
            Entitat.Op_Componentes.Clear();
            Entitat.Op_operaciones.Clear();

            if (Entitat.Fk_articulo != "" && Entitat.Cantidad != 0)
            {
                if (conservarCantidadesOp)
                {
                    foreach (var comp in escandAct)
                    {
                        var nuevo = new Op_ComponentesDto
                        {
                            Fk_op = Entitat.Id,
                            Id = Guid.NewGuid(),
                            Fk_articulo_componente = comp.Fk_articulo_componente,
                            Articulo = Articulo(comp.Fk_articulo_componente),
                            Cantidad_unitaria = comp.Cantidad_unitaria,
                            Cantidad = OAS.RedondeaSegunConfArticulo(Articulo(comp.Fk_articulo_componente)?.Redondeo ?? 0,
                                comp.Cantidad_unitaria.ToDecimal() * Entitat.Cantidad),
                            Orden = comp.Orden
                        };
                        Entitat.Op_Componentes.Add(nuevo);
                    }

                    foreach (var oper in operAct)
                    {
                        // Only operations with an operation code are rebuilt. Their operators and
                        // records are not carried over.
                        if (oper.Fk_operacion.HasValue())
                        {
                            var nuevoOper = NuevaOperacion(
                                oper.Fk_operacion,
                                oper.Desc_escandallo_operacion,
                                oper.Minutos,
                                oper.Tipo_tiempo,
                                oper.Orden,
                                oper.Observaciones);

                            foreach (var opComp in oper.Componentes)
                            {
                                nuevoOper.Componentes.Add(NuevaOperacionComp(
                                    nuevoOper.Id,
                                    opComp.Fk_articulo_operacion,
                                    opComp.Orden,
                                    opComp.Cantidad_unitaria,
                                    opComp.Observaciones));
                            }

                            Entitat.Op_operaciones.Add(nuevoOper);
                        }
                    }
                }
                else
                {
                    // The proposal is based on the article, technical sheet, order type and
                    // quantity. Its messages are relayed whether or not it failed.
                    var response = OAS.Uow.Op.PropuestaEscandallo(
                        Entitat.Id,
                        Entitat.Fk_articulo,
                        Entitat.Fk_ficha_tecnica,
                        Entitat.Tipo_op,
                        Entitat.Cantidad);

                    Mensajes(response);


                    var res = response.Error ? null : response.Value;

                    if (res != null)
                    {
                        // Appends the proposal's observations only when they are not already
                        // contained, so running it again adds nothing. Example: "A" plus "B" gives
                        // "A B", and a second run finds "B" and leaves the text unchanged. A null
                        // text becomes " B".
                        if (res.Observaciones.HasValue())
                        {
                            if (Entitat.Observaciones == null || !Entitat.Observaciones.Contains(res.Observaciones))
                                Entitat.Observaciones += " " + res.Observaciones;
                        }

                        foreach (var comp in res.Componentes)
                        {
                            comp.Fk_op = Entitat.Id;
                            comp.Articulo = Articulo(comp.Fk_articulo_componente);
                            Entitat.Op_Componentes.Add(comp);
                        }

                        // The proposal's operation components come in a flat list. They are
                        // attached to each operation by Id and sorted by Orden, and the proposal
                        // provides no operators or records here.
                        foreach (var oper in res.Operaciones)
                        {
                            oper.Fk_op = Entitat.Id;
                            oper.Componentes =
                                new ObservableCollection<Op_operaciones_compDto>(
                                    res.OperacionesComp
                                        .Where(x => x.Fk_op_operaciones == oper.Id)
                                        .OrderBy(x => x.Orden));

                            Entitat.Op_operaciones.Add(oper);
                        }
                    }
                }
                CargaEstocsArticuloEnComponentes();
            }



        }


        /// <summary>
        /// Creates an operation with a new Id that belongs to the current order.
        /// </summary>
        private Op_operacionesDto NuevaOperacion(string fkOperacion, string desc, int? minutos, byte? tipoTiempo, short? orden, string observaciones)
        {
            return new Op_operacionesDto
            {
                Id = Guid.NewGuid(),
                Fk_op = Entitat.Id,
                Fk_operacion = fkOperacion,
                Desc_escandallo_operacion = desc,
                Minutos = minutos,
                Tipo_tiempo = tipoTiempo,
                Orden = orden,
                Observaciones = observaciones
            };
        }

        /// <summary>
        /// The line quantity is the unit quantity times the order quantity, with a null unit
        /// counting as 0. Example: 1.5 on an order of 200 gives 300, with no article rounding,
        /// unlike the order components.
        /// </summary>
        private Op_operaciones_compDto NuevaOperacionComp(Guid idOperacion, string articulo, short? orden, decimal? cantidadUnitaria, string observaciones)
        {
            return new Op_operaciones_compDto
            {
                Id = Guid.NewGuid(),
                Fk_op_operaciones = idOperacion,
                Fk_articulo_operacion = articulo,
                Orden = orden,
                Cantidad_unitaria = cantidadUnitaria,
                Cantidad = ((cantidadUnitaria ?? 0) * Entitat.Cantidad).ToDecimal(),
                Observaciones = observaciones
            };
        }

        /// <summary>
        /// Fetches stock for every distinct non-empty component code in one call. EstocArticulo is
        /// the row for the order's centre, and EstocTC is the sum over all returned rows for that
        /// article. Example: centre 1 with 40 and centre 2 with 60, on an order for centre 1, gives
        /// the row with 40 and a total of 100. A null response gives null and 0 for every
        /// component.
        /// </summary>
        public void CargaEstocsArticuloEnComponentes()
        {
            var listaCodigosArticulos = Entitat.Op_Componentes.Select(x => x.Fk_articulo_componente).Distinct()
                .Where(x => !string.IsNullOrEmpty(x)).ToList();
            if(!listaCodigosArticulos.Any()) return;

            var listaEsctocs = (OAS.Uow.EstocArticuloCentro
                .Buscar(new FiltroBusquedaServicio { ListaArticulos = listaCodigosArticulos })
                ?.ToList() ?? new List<EstocArticuloCentroDto>()).ToList();

            foreach (var opComponente in Entitat.Op_Componentes)
            {
                var estArtCent = listaEsctocs.FirstOrDefault(x =>
                    x.Articulo == opComponente.Fk_articulo_componente && x.Fk_centro == Entitat.Fk_centro);
                opComponente.EstocArticulo = estArtCent;
                opComponente.EstocTC = listaEsctocs.Where(x => x.Articulo == opComponente.Fk_articulo_componente)
                    .Sum(x => x.Cantidad ?? 0);
            }
        }

        /// <summary>
        /// Collects each article and lot pair once from the preselected lots and from the active
        /// closure's real lots, keeping the first quantity seen. Dates are requested only when a
        /// closure exists, and the quantities are left out of the request. Lines without a matching
        /// pair get FechasDTO null.
        /// </summary>
        public void CargaFechasCaducidadYPreferenteEnGrids()
        {   
            var lista = new List<ArticuloLoteCantidadDTO>();
            foreach (var item in Entitat.Op_componentes_lotes)
            {
                if(lista.Any(x => x.Articulo == item.Fk_articulo_componente && x.Lote == item.Lote)) continue;
                lista.Add(new ArticuloLoteCantidadDTO { Articulo = item.Fk_articulo_componente, Lote = item.Lote , Cantidad = item.Cantidad});
            }

            if (CierreActivo != null)
                foreach (var item in CierreActivo.LotesReales)
                {
                    if(lista.Any(x => x.Articulo == item.Fk_articulo_componente && x.Lote == item.Lote)) continue;
                    lista.Add(new ArticuloLoteCantidadDTO { Articulo = item.Fk_articulo_componente, Lote = item.Lote , Cantidad = item.Cantidad});
                }

            if (CierreActivo != null)
            {
                var fechas = OAS.Uow.Op
                    .FechasLotes(lista
                        .Select(x => new ArticuloLoteCantidadDTO { Articulo = x.Articulo, Lote = x.Lote })
                        .ToList());

                ArticuloLoteCantidadDTO Fechas(string articulo, string lote)
                    => fechas.FirstOrDefault(x => x.Articulo == articulo && x.Lote == lote);

                foreach (var item in Entitat.Op_componentes_lotes)
                    item.FechasDTO = Fechas(item.Fk_articulo_componente, item.Lote);

                foreach (var item in CierreActivo.LotesReales)
                    item.FechasDTO = Fechas(item.Fk_articulo_componente, item.Lote);
            }
        }
        


        /// <summary>
        /// Adds one error for each mandatory line whose value is blank. A null document or a null
        /// line list passes.
        /// </summary>
        public bool ValidaCalidad(Doc_CalidadDto calidad)
        {
            bool retorno = true;

            if (calidad?.Docs_Calidad_lineas != null)
            {
                foreach (var lin in calidad.Docs_Calidad_lineas)
                {
                    if (lin.Obligatorio.ToBool() && (lin.Valor.IsNullOrEmptyOrWhiteSpace()))
                    {
                        var param = lin.Fk_parametro.HasValue
                            ? OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == lin.Fk_parametro.Value)
                            : null;

                        // When the parameter is not found in colParametrosAnalisis, the code falls
                        // back to Fk_parametro and the description is empty.
                        LiteralManager.LiteralList.AddError($"El parametro {param?.Codigo ?? lin.Fk_parametro} - {param?.Descripcion} es obligatorio.");
                        retorno = false;
                    }
                }
            }

            return retorno;
        }

        /*******************************************VALIDACIONES******************************************************/

        private void ValidaSerieCentro()
        {
            // Reports an error only when the series is known, its centre code exists in colCentros
            // and that centre differs from the order's centre. Unknown series or centres pass
            // silently here.
            if (Entitat.Fk_serie.HasValue() && OAS.colSeriesOp.Any(x => x.Serie == Entitat.Fk_serie))
            {
                var serieAux = OAS.colSeriesOp.First(x => x.Serie == Entitat.Fk_serie);
                if (serieAux.Codigo_centro != null && OAS.colCentros.Any(x => x.Codigo == serieAux.Codigo_centro))
                {
                    if (serieAux.Codigo_centro != Entitat.Fk_centro)
                        LiteralManager.LiteralList.AddError($"En la serie {Entitat.Fk_serie} no se permiten ordenes del centro {Entitat.Fk_centro}.");
                }
            }
        }

        /// <summary>
        /// Método que valida que la Op se puede borrar, esto lo hace buscando en las tablas del sistema y verifica si existe el código de op
        /// </summary>
        /// <returns>Indica si puede o no borrar la op mediante la variable estado y muestra un mensaje en la variable mensaje</returns>
        public ObjGlobal ValidaOpBorrar()
        {
            // Estado is simply "not failed". The messages are joined with "\r" into Mensaje and
            // are also copied one by one into the result.
            var resp = OAS.Uow.Op.ValidarBorrar(Entitat.Id);
            var og = new ObjGlobal { Estado = !resp.Error, Mensaje = string.Join("\r", resp.LiteralList.Select(x => x.LiteralMessage)) };
            foreach (var lit in resp.LiteralList) og.LiteralList.Add(lit);
            return og;
        }

        /// <summary>
        /// Valida que el almacén no esté marcado manualmente como bloqueado
        /// </summary>
        private static void ValidaAlmacenBloqueado(string fkAlmacen)
        {
            // A blank code and a code missing from colAlmacenes both pass without error.
            if (!fkAlmacen.HasValue()) return;
            var aux = OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == fkAlmacen);
            if (aux != null && aux.Bloqueado == true)
                LiteralManager.LiteralList.AddError("El almacén " + aux.Codigo + " - " + aux.Descripcion + " está BLOQUEADO.");
        }

        /// <summary>
        /// Valida todos los almacenes del centro de la Op
        /// </summary>
        private void ValidaAlmacenesDelCentroOp((string almacen, string como)[] almacenes)
        {
            // Distinct works on the whole tuple, so the same warehouse under two labels is checked
            // twice, while identical pairs are checked once. Example: two lots with Orden 1 in the
            // same warehouse cause a single check.
            foreach (var a in almacenes.Distinct())
            {
                var literal = OAS.ErrorAlmacenCentro(a.almacen, Entitat.Fk_centro, a.como);
                if (literal != null)
                    LiteralManager.LiteralList.AddError(literal);
            }
        }

        /// <summary>
        /// Every check runs and adds errors. The result only reflects LiteralManager.HasErrors, so
        /// errors still pending from earlier calls also make it false.
        /// </summary>
        public bool ValidaOpParaCrear(bool EsParaReguardar = false)
        {
            ValidaSerieCentro();

            if (Entitat.Fk_serie == null || OAS.colSeriesOp.All(x => x.Serie != Entitat.Fk_serie))
                LiteralManager.LiteralList.AddError("Seleccione una série válida antes de guardar los cambios.");

            if (!OAS.ExisteAlmacenLocal(Entitat.Fk_almacen, Entitat.Fk_centro))
                LiteralManager.LiteralList.AddError("Falta indicar almacén o el almacén es incorrecto o no pertenece a este centro");

            ValidaAlmacenBloqueado(Entitat.Fk_almacen);
            ValidaAlmacenesDelCentroOp(
                Entitat.Op_componentes_lotes.Select(x => (x.Fk_almacen, $"Componente orden {x.Orden}")).ToArray());

            if (Entitat.Cantidad <= 0)
                LiteralManager.LiteralList.AddError("La cantidad a producir debe ser mayor que 0");

            if (!Entitat.Fecha.EsFechaValida())
                LiteralManager.LiteralList.AddError("Indique una fecha propuesta valida");

            if (!Entitat.Fecha_inicio.EsFechaValida())
                LiteralManager.LiteralList.AddError("Indique una fecha de inicio valida");

            // Example: a quantity of 100 after 120 has already been closed fails, unless the state
            // is 3.
            if (Entitat.Cantidad < Entitat.Cantidad_real && (Entitat.Estado ?? 0) != 3)
                LiteralManager.LiteralList.AddError("No puede poner menos cantidad en la op que la que ya se ha cerrado previamente.");

            if (string.IsNullOrEmpty(Entitat.Fk_almacen))
                LiteralManager.LiteralList.AddError("Indique un almacén válido");

            // Counts the components whose unit quantity and total quantity are both positive. A
            // count of zero is an error.
            if (
                (Entitat.Op_Componentes.Where(x => x.Cantidad_unitaria > 0 && x.Cantidad > 0).Count())
                .ToIntNullable() == 0)
                LiteralManager.LiteralList.AddError("Debe haber al menos un componente con cantidad mayor que 0");

            // Article states 0 and 1 are accepted, and any other state gives one error per line.
            foreach (var comp in Entitat.Op_Componentes)
            {
                if (comp.Articulo.Estado != 0)
                {
                    if (comp.Articulo.Estado != 1)
                        LiteralManager.LiteralList.AddError($"El componente {comp.Articulo.Codigo}-{comp.Articulo.Descripcion} de la linea {comp.Orden} debe tener un estado ACTIVO o ACTIVO SALIDAS. No se puede operar con este artículo.");
                }
            }

            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Adds errors for a new order, an empty preselection, blocked warehouses, warehouses
        /// outside the centre, lots missing required data and a missing reference. The result again
        /// reflects every error held in LiteralManager.
        /// </summary>
        public bool ValidaOpParaLanzar()
        {
            ValidaSerieCentro();

            if (Entitat.EsNueva) LiteralManager.LiteralList.AddError("No se puede lanzar la Op si no está creada.");

            if (!Entitat.Op_componentes_lotes.Any()) LiteralManager.LiteralList.AddError($"No hay ninguna linea en la preselección de lotes.");

            foreach (var fkAlmacen in Entitat.Op_componentes_lotes.Select(x => x.Fk_almacen).Distinct())
                ValidaAlmacenBloqueado(fkAlmacen);

            ValidaAlmacenesDelCentroOp(
                new[] { (Entitat.Fk_almacen, "Almacén de la OP") }
                    .Concat(Entitat.Op_componentes_lotes.Select(x => (x.Fk_almacen, $"Componente orden {x.Orden}")))
                    .ToArray());

            foreach (var lote in Entitat.Op_componentes_lotes)
            {
                var articulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == lote.Fk_articulo_componente);

                // Unless the general parameter allows launching without lots, every non-zero
                // preselected line needs a warehouse and a lot. Articles whose
                // Seleccion_lotes_prod is 2 are exempt.
                if (!OAS.ParametrosGenerales.Permitir_lanzar_op_sin_lotes.ToBool() && lote.Cantidad != 0 &&
                    articulo.Seleccion_lotes_prod != (byte?)2)
                    if (!lote.Fk_almacen.HasValue() || !lote.Lote.HasValue())
                        LiteralManager.LiteralList.AddError($"Almacen y/o lote inexistente en alguna linea de la preselección de lotes.");
            }

            if (OAS.ParametrosGenerales.Ops_ref_numerica_obligatoria.ToBool())
                if (_Entitat.Ref_numerica == null || _Entitat.Ref_numerica == 0)
                    LiteralManager.LiteralList.AddError($"La referencia númerica es obligatoria.");

            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Both lot fields of the closure are required. If a lot with the same code already exists
        /// with a non-empty label, the closure's label must match it.
        /// </summary>
        public void LotesCierreEntrados()
        {
            if (string.IsNullOrWhiteSpace(CierreActivo.Lote))
                LiteralManager.LiteralList.AddError("El lote es obligatorio.");
            if (string.IsNullOrWhiteSpace(CierreActivo.Lote_etiqueta))
                LiteralManager.LiteralList.AddError("El lote etiqueta es obligatorio.");

            var xx = GetLoteEtiquetaLotExistente(CierreActivo.Lote);

            if (xx != null && xx.Id != Guid.Empty && xx.Lote_etiqueta != null && !string.IsNullOrWhiteSpace(xx.Lote_etiqueta))
                if (CierreActivo.Lote_etiqueta != xx.Lote_etiqueta)
                    LiteralManager.LiteralList.AddError("Ya existe el mismo lote con diferente lote etiqueta");
        }

        public void CompruebaLoteExistenteLoteEtiqueta()
        {
            // Only for a closure not yet saved on the order and with a lot entered. The label and
            // vintage are copied from the existing lot record when one is found.
            if (!Entitat.Op_cierres.Any(x => x.Id == CierreActivo.Id) && !string.IsNullOrWhiteSpace(CierreActivo.Lote))
            {
                var xx = GetLoteEtiquetaLotExistente(CierreActivo.Lote);
                if (xx != null && xx.Id != Guid.Empty)
                {
                    CierreActivo.Lote_etiqueta = xx.Lote_etiqueta;
                    CierreActivo.Añada = xx.Añada;
                }
            }
        }

        public LotesDto GetLoteEtiquetaLotExistente(string lote)
        {
            try
            {
                // The lookup uses the order's article and CierreActivo.Lote. Any exception gives
                // null, which callers treat as "no existing lot".
                var loteBuscar = new ArticuloLoteCantidadDTO
                {
                    Centro   = Entitat.Fk_centro,
                    Almacen  = Entitat.Fk_almacen,
                    Articulo = Entitat.Fk_articulo,
                    Lote     = CierreActivo.Lote
                };
                return OAS.Uow.OpAuxiliares.LoteDeArticulo(loteBuscar.Articulo, loteBuscar.Lote);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Compares the closure's real quantities with the theoretical ones for each distinct
        /// (Orden, article) of the preselection whose article has a deviation percentage and a
        /// matching component. Each theoretical quantity is the unit quantity times the closing
        /// quantity, rounded for the article and then to 2 decimals. If any line breaks a limit,
        /// two OK/Cancel confirmations are shown, and cancelling either one returns false.
        /// </summary>
        public bool ValidaOpDesviacionCantidades(decimal CantidadCierre)
        {
            var componentes = new List<ComponenteAuxRest>();
            foreach (var art in Entitat.Op_componentes_lotes.Select(x=> new { x.Orden, x.Fk_articulo_componente }).Distinct().OrderBy(x => x.Orden).ToList())
            {
                var article = Articulo(art.Fk_articulo_componente);
                if (article != null)
                {
                    var comp = Entitat.Op_Componentes.FirstOrDefault(x => x.Orden == art.Orden && x.Fk_articulo_componente == art.Fk_articulo_componente);
                    if (comp != null)
                        if (article.Porcent_desviacion_prod != null)
                        {
                            var art2 = new ComponenteAuxRest(art.Orden, article.Codigo, article.Descripcion,
                                article.Redondeo, article.Porcent_desviacion_prod, article.Pc_mermas_ops,
                                Math.Round(OAS.RedondeaSegunConfArticulo(article.Redondeo,
                                    (comp.Cantidad_unitaria).ToDecimal() * CantidadCierre), 2), article.Porcent_desviacion_prod_inferior);
                            componentes.Add(art2);
                        }
                }
            }

            if (componentes.Count != 0)
            {
                // Real lot quantities are summed per (Orden, article), so a component split across
                // several lots is compared as one total.
                var compsReales = (CierreActivo.LotesReales.Where(x => componentes.Select(y => y.Codigo_articulo).Contains(x.Fk_articulo_componente)).GroupBy(x => new { x.Orden, x.Fk_articulo_componente }).Select(y => new { y.Key.Orden, y.Key.Fk_articulo_componente, Cantidad = y.Sum(x => x.Cantidad) })).OrderBy(x => x.Orden).ToList();
                var texto = new System.Text.StringBuilder("Hay componentes con desviación máxima superada." +
                    "Revise por favor las cantidades.");
                texto.AppendLine("");
                texto.AppendLine("");
                var control2 = false;
                foreach (var comp in componentes)
                {
                    if (comp.Porcent_desviacion_prod != null)
                    {
                        var compArtEst = compsReales.FirstOrDefault(x => x.Orden == comp.Orden && x.Fk_articulo_componente == comp.Codigo_articulo);

                        // A component with a deviation rule but no real lines counts as a breach.
                        if (compArtEst == null)
                        {
                            control2 = true;
                            texto.AppendLine($"El componente {comp.Codigo_articulo}-{comp.Descripcion} se ha quitado del cierre.");
                        }
                        else
                        {
                            // Worked example, before the article rounding: 100 theoretical with 2%
                            // scrap gives 102. A 5% upper limit gives 5.1, so anything above 107.1
                            // is flagged. A -3% lower value gives -3.06, so anything below 98.94
                            // is flagged. With no lower percentage the lower bound is 102 itself.
                            var cantidad_Teorica = comp.Cantidad.ToDecimal();
                            cantidad_Teorica = cantidad_Teorica + OAS.RedondeaSegunConfArticulo(comp.Redondeo, cantidad_Teorica * (comp.Pc_mermas_ops ?? 0) / 100);
                            var cantSuperior = OAS.RedondeaSegunConfArticulo(comp.Redondeo, (cantidad_Teorica) * (comp.Porcent_desviacion_prod ?? 0) / 100);
                            var cantInferior = OAS.RedondeaSegunConfArticulo(comp.Redondeo, (cantidad_Teorica) * (comp.Porcent_desviacion_prod_inferior ?? 0) / 100);

                            if (compArtEst.Cantidad > cantidad_Teorica + cantSuperior)
                            {
                                control2 = true;
                                texto.AppendLine($"El componente {comp.Codigo_articulo}-{comp.Descripcion} tiene una diferencia de más (limite superior) de {cantSuperior} unidades.");
                                texto.AppendLine("");
                            }
                            if (compArtEst.Cantidad < (cantidad_Teorica + cantInferior))
                            {
                                control2 = true;
                                texto.AppendLine($"El componente {comp.Codigo_articulo}-{comp.Descripcion} tiene una diferencia de menos (limite inferior) de {cantInferior} unidades.");
                                texto.AppendLine("");
                            }
                        }
                    }
                }
                if (control2)
                {
                    texto.AppendLine("");
                    texto.AppendLine("");
                    texto.AppendLine("¿Está segur@ de aceptar los datos?");
                    if (System.Windows.MessageBox.Show(texto.ToString(), "Atención", System.Windows.MessageBoxButton.OKCancel,
                            System.Windows.MessageBoxImage.Warning, System.Windows.MessageBoxResult.Cancel) == System.Windows.MessageBoxResult.Cancel)
                        return false;
                    if (System.Windows.MessageBox.Show("Ha indicado cerrar la orden con desviaciones ¿está completamente segur@?", "Atención", System.Windows.MessageBoxButton.OKCancel,
                            System.Windows.MessageBoxImage.Warning, System.Windows.MessageBoxResult.Cancel) == System.Windows.MessageBoxResult.Cancel)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The quality check runs first and its failure returns at once, and answering "No" to the
        /// confirmation returns false without errors. After that, the general checks add errors and
        /// the method returns before the per-lot checks if any exist. FINAL or PARCIAL only changes
        /// the confirmation text.
        /// </summary>
        public bool ValidaOpParaCierreParcial(DateTime FechaCierre, decimal CantidadCierre, bool final = false)
        {
            ValidaSerieCentro();

            if (!ValidaCalidad(Entitat.Doc_Calidad))
                return false;

            var cierreString = final ? "FINAL" : "PARCIAL";

            if (System.Windows.MessageBox.Show("Ha indicado cierre " + cierreString + ".\n¿Está seguro?",
                    "Aceptar cierre final", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.No) ==
                System.Windows.MessageBoxResult.No)
                return false;

            LotesCierreEntrados();

            if (Entitat.EsNueva) LiteralManager.LiteralList.AddError("No se puede lanzar la Op si no está creada.");

            // Only states 1 and 2 may be closed.
            if ((Entitat.Estado ?? 0) != 2 && (Entitat.Estado ?? 0) != 1)
                LiteralManager.LiteralList.AddError("Para realizar un cierre parcial la Op debe estar lanzada o cerrada parcialmente");

            if (CantidadCierre == 0)
                LiteralManager.LiteralList.AddError("La cantidad del cierre no puede ser 0.");

            if (!Funciones.IsDate(FechaCierre))
                LiteralManager.LiteralList.AddError("Indique una fecha de cierre valida.");

            // When vintage is mandatory, a vintage of 0 is exempt, but null or a value outside
            // 2000 to 2100 is an error. Example: 1999 fails.
            if (OAS.ParametrosGenerales.Control_añada_obligatoria.ToBool())
                if (CierreActivo.Añada != 0 && (CierreActivo.Añada == null || CierreActivo.Añada.ToInt() < 2000 ||
                    CierreActivo.Añada.ToInt() > 2100))
                    LiteralManager.LiteralList.AddError("Es obligatorio indicar la Añada en el cierre.");

            var respuestaAux = OAS.ValidaFechaCierreInventario(null, FechaCierre);
            if (!respuestaAux.Estado)
                LiteralManager.LiteralList.AddList(respuestaAux.LiteralList);

            ValidaAlmacenBloqueado(Entitat.Fk_almacen);
            foreach (var fkAlmacen in CierreActivo.LotesReales.Select(x => x.Fk_almacen).Distinct())
                ValidaAlmacenBloqueado(fkAlmacen);

            ValidaAlmacenesDelCentroOp(
                new[] { (Entitat.Fk_almacen, "Almacén de la OP") }
                    .Concat(CierreActivo.LotesReales.Select(x => (x.Fk_almacen, $"Componente orden {x.Orden}")))
                    .ToArray());

            if (LiteralManager.HasErrors()) return false;

            // Lot data is required only for articles that do not allow closing without a lot,
            // whose Seleccion_lotes_prod is not 2 and whose Estado_inventario is 0.
            foreach (var lote in CierreActivo.LotesReales)
            {
                var articulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == lote.Fk_articulo_componente);

                if (!articulo.Cerrar_op_sin_lote.ToBool()
                    && articulo.Seleccion_lotes_prod != (byte?)2
                    && articulo.Estado_inventario == 0)
                {
                    if (!lote.Fk_almacen.HasValue() || !lote.Lote.HasValue())
                        LiteralManager.LiteralList.AddError($"Almacen y/o lote en blanco en alguna linea de la selección de lotes del cierre.");

                    if (articulo.Art_sello_do.ToBool())
                    {
                        if (!lote.Num_eti_hasta.HasValue || !lote.Num_eti_desde.HasValue)
                            LiteralManager.LiteralList.AddError($"El artículo {lote.Fk_articulo_componente}-{lote.Articulo.Descripcion} es un sello y le faltan los números de etiquetas");

                        // The label count includes both ends. Example: labels 50 to 59 make 10, so
                        // a quantity of 12 is an error.
                        if ((lote.Num_eti_hasta - lote.Num_eti_desde + 1) != lote.Cantidad)
                            LiteralManager.LiteralList.AddError($"La cantidad del artículo {lote.Fk_articulo_componente}-{lote.Articulo.Descripcion} no se corresponde con la numeración de etiquetas");
                    }
                }
            }

            return !LiteralManager.HasErrors();
        }

        public void RevisarCantidadesSuficientesyRevisarLotesReales()
        {
            RevisarComponentesLotesReales();
        }

        /// <summary>
        /// Runs the same checks as a partial closure, with FINAL in the confirmation.
        /// </summary>
        public bool ValidaOpParaCierreFinal(DateTime FechaCierre, decimal CantidadCierre)
        {
            return ValidaOpParaCierreParcial(FechaCierre, CantidadCierre, true);
        }

        public void RefrescaEstocTemporal()
        {
            var fechaActual = DateTime.Now;
        }

        /// <summary>
        /// Removes preselected lines whose article is no longer a component, or that have neither a
        /// lot nor a warehouse. It then adds a line for the missing amount of each component whose
        /// preselected total is below its quantity. Example: a component of 100 with 60 preselected
        /// gets a new line of 40. The loop skips a component only when its quantity is non-zero and
        /// already covered.
        /// </summary>
        public void RevisarComponentesLotes()
        {
            var remove = new List<Op_componentes_lotesDto>();
            foreach (var compLote in Entitat.Op_componentes_lotes)
            {
                if (!Entitat.Op_Componentes.Any(x => x.Fk_articulo_componente == compLote.Fk_articulo_componente)
                    || (!compLote.Lote.HasValue() && !compLote.Fk_almacen.HasValue()))
                    remove.Add(compLote);
            }
            foreach (var lote in remove)
            {
                Entitat.Op_componentes_lotes.Remove(lote);
            }

            foreach (var comp in Entitat.Op_Componentes)
            {
                var cantPrevisto = Entitat.Op_componentes_lotes.Where(x => x.Fk_articulo_componente == comp.Fk_articulo_componente)
                    .Sum(x => x.Cantidad);

                if (comp.Cantidad != 0 && !(cantPrevisto < comp.Cantidad)) continue;

                var lote = new Op_componentes_lotesDto
                {
                    Id = Guid.NewGuid(),
                    Fk_op = Entitat.Id,
                    Fk_op_componentes = comp.Id,
                    Fk_articulo_componente = comp.Fk_articulo_componente,
                    Articulo = Articulo(comp.Fk_articulo_componente),
                    Cantidad = comp.Cantidad.ToDecimal() - cantPrevisto,
                    Orden = comp.Orden
                };
                Entitat.Op_componentes_lotes.Add(lote);
            }

            // Refreshes the expiry and best-before dates after the lines have changed.
            CargaFechasCaducidadYPreferenteEnGrids();
        }

        /// <summary>
        /// Works on one article. Closure lines with quantity 0, no article or a blank lot are
        /// removed first. Each component of that article is then topped up to its theoretical
        /// quantity with a line that has no lot. Because lines without a lot are removed at the
        /// start, that gap line is rebuilt on every pass instead of growing.
        /// </summary>
        public void RevisarComponentesLotesReales(string articulo_componente, Guid? IdCompLot = null)
        {
                var comps = (from s in CierreActivo.LotesReales where s.Fk_articulo_componente == articulo_componente select s);

                var remove = new List<Op_componentes_lotes_realDto>();
                foreach (var compLote in comps)
                {
                    if (compLote.Cantidad == 0 || compLote.Fk_articulo_componente == null || compLote.Lote.IsNullOrEmptyOrWhiteSpace()) 
                        remove.Add(compLote);
                }
                foreach(var lote in remove)
                {
                    CierreActivo.LotesReales.Remove(lote);
                }

                foreach (var comp in Entitat.Op_Componentes.Where(x => x.Cantidad >= 0 && x.Fk_articulo_componente == articulo_componente))
                {
                    //Cantidades reales 
                    var cantPorCerrar = CierreActivo.LotesReales.Where(x => x.Fk_articulo_componente == comp.Fk_articulo_componente)
                        .Sum(x => x.Cantidad);

                    //Cantidades teóricas
                    var cantTeorica = OAS.RedondeaSegunConfArticulo(comp.Articulo?.Redondeo ?? 0,
                        (comp.Cantidad_unitaria).ToDecimal() * CierreActivo.Cantidad);

                    // A zero theoretical quantity adds a line only when nothing real is recorded,
                    // so the component still appears in the closure.
                    if ((cantTeorica == 0 && (Math.Abs(cantTeorica) - Math.Abs(cantPorCerrar)) >= 0) || Math.Abs(cantPorCerrar) < Math.Abs(cantTeorica))
                    {
                       
                        var compLot = new Op_componentes_lotes_realDto
                        {
                            Id = Guid.NewGuid(),
                            Fk_op = Entitat.Id,
                            Fk_cierre = CierreActivo.Id,
                            Fk_op_componentes = comp.Id,
                            Articulo = Articulo(comp.Fk_articulo_componente),
                            Fk_articulo_componente = comp.Fk_articulo_componente
                        };

                        // When the order quantity is 0 the line is added without a computed
                        // quantity.
                        if (Entitat.Cantidad != 0)
                        {
                            compLot.Cantidad = cantTeorica - cantPorCerrar;
                            compLot.Cantidad_teorica = compLot.Cantidad;


                            //Mermas
                            var compMerma = OAS.GetPcMermasOpsArticuloOGlobal(comp.Fk_articulo_componente);
                            // A negative scrap percentage skips the scrap step. Zero or more adds
                            // the rounded scrap on top.
                            if (compMerma >= 0)
                            {
                                compLot.Cantidad = compLot.Cantidad + OAS.RedondeaSegunConfArticulo(comp.Articulo?.Redondeo ?? 0,
                                (compLot.Cantidad) * compMerma / 100).ToDecimal();
                            }
                        }


                        compLot.Orden = comp.Orden;
                        compLot.Fuera_escandallo = comp.Fuera_escandallo;
                        compLot.Precio = GetPrecioCosteProduccion(compLot.Fk_articulo_componente);

                        CierreActivo.LotesReales.Add(compLot);
                        
                    }
                }
            
            // Once the lines are settled, theoretical quantities are rebalanced and lot dates
            // refreshed.
            RevisionCantidadesTeoricas(articulo_componente, IdCompLot);
            CargaFechasCaducidadYPreferenteEnGrids();
        }

        public void RevisarComponentesLotesReales()
        {
            // Iterates over a copy of the codes because each call removes and adds closure lines.
            // An article with several lines is revised once per line.
            foreach (string articulo_componente in CierreActivo.LotesReales.Select(x => x.Fk_articulo_componente).ToList())
            {
                RevisarComponentesLotesReales(articulo_componente);
            }
        }

        /// <summary>
        /// Sends the current document and, on success, replaces the preselected lots with the
        /// server's lines, filling in their article and warehouse. Only error literals are copied
        /// from the response. The gap-filling and description steps run whether or not the call
        /// succeeded.
        /// </summary>
        public void CrearPreseleccionLotes(bool No_Mat_prima_ni_eno = false)
        {
            var OpEsNueva = Entitat.EsNueva;
            var response = OAS.Uow.Op.PreseleccionLotes(AServidor(), No_Mat_prima_ni_eno);
            if (!response.Error && response.Value != null)
            {
                Entitat.Op_componentes_lotes.Clear();
                foreach (var l in response.Value.Op_componentes_lotes)
                {
                    l.Articulo = Articulo(l.Fk_articulo_componente);
                    l.Almacene = Almacen(l.Fk_almacen);
                    Entitat.Op_componentes_lotes.Add(l);
                }

                Entitat.EsNueva = OpEsNueva;
                CargaEstocsArticuloEnComponentes();
            }
            // Arrastro los literales desde la respuesta al LiteralManager 
            foreach (var l in response.LiteralList.Where(x => x.Type == TypeLiteralEnum.Error).ToList())
            {
                LiteralManager.LiteralList.Add(l.LiteralMessage, l.Type);
            }
            RevisarComponentesLotes();
            TraerDescripcionesAlmacenes();
        }

        public void BorrarPreseleccionLotes(bool No_Mat_prima_ni_eno = false)
        {
            // Walks backwards so removing an element does not skip the next one. With the flag
            // set, lines whose article has one of the listed article types are kept, and without
            // it every line is removed.
            for (int i = _Entitat.Op_componentes_lotes.Count - 1; i >= 0; i--)
            {
                var art = OAS.colArticulos.FirstOrDefault(x => x.Codigo == _Entitat.Op_componentes_lotes[i].Fk_articulo_componente);
                if (art != null
                    && (No_Mat_prima_ni_eno
                        && (art.Fk_articulo_tipo == 11
                        || (art.Fk_articulo_tipo == 12)
                        || (art.Fk_articulo_tipo == 17)
                        || (art.Fk_articulo_tipo == 4))))
                    continue;
                _Entitat.Op_componentes_lotes.Remove(_Entitat.Op_componentes_lotes[i]);
            }
        }

        /// <summary>
        /// Unless the order is closed, replaces each component's closure lines with one line per
        /// row from the temporary component table, whenever that table has rows for the component.
        /// Components without temporary rows keep their lines.
        /// </summary>
        public void CargarLotesTablaTemporal(DateTime fechaCierre, decimal cantidadCierre)
        {
            if ((Entitat.Estado ?? 0) != ((byte)EstadoOpEnum.Cerrada).ToByte())
            {
                foreach (var fkComp in CierreActivo.LotesReales
                    .GroupBy(x => new { x.Fk_op_componentes }).Select(x => new { x.Key.Fk_op_componentes }))
                {
                    // New lines are numbered one above the highest closure number on the order.
                    // Example: 2 becomes 3, and no closures gives 1.
                    var maxCierre = Entitat.Op_componentes_lotes_real.Max(x => x.Num_cierre) ?? 0;

                    var stLoteTemporal = OAS.Uow.OpAuxiliares.ComponentesTemporal(new List<Guid> { fkComp.Fk_op_componentes });
                    if (stLoteTemporal != null && stLoteTemporal.Count > 0)
                    {
                        var cant = CierreActivo.LotesReales.Sum(x => x.Cantidad);
                        var loteReal = CierreActivo.LotesReales.FirstOrDefault(x => x.Fk_op_componentes == fkComp.Fk_op_componentes);
                        var lotesRealesBorrar = CierreActivo.LotesReales.Where(x => x.Fk_op_componentes == fkComp.Fk_op_componentes).ToList();
                        lotesRealesBorrar.ForEach(delegate (Op_componentes_lotes_realDto x)
                        {
                            CierreActivo.LotesReales.Remove(x);
                        });
                        foreach (var compLoteTemporal in stLoteTemporal)
                        {
                            var compLotReal = new Op_componentes_lotes_realDto
                            {
                                Id = Guid.NewGuid(),
                                Fk_op_componentes = compLoteTemporal.Fk_op_componente,
                                Fk_op = Entitat.Id,
                                Fk_articulo_componente = loteReal.Fk_articulo_componente,
                                Articulo = Articulo(loteReal.Fk_articulo_componente),
                                Num_cierre = ((maxCierre + 1).ToByteNullable()),
                                Cantidad = Math.Round(compLoteTemporal.Cantidad, 2),
                                Cantidad_teorica = compLoteTemporal.Cantidad,
                                Lote = compLoteTemporal.Lote,
                                Lote_etiqueta = compLoteTemporal.Lote_etiqueta,
                                Fk_almacen = compLoteTemporal.Fk_almacen,
                                Orden = loteReal.Orden,
                                Fuera_escandallo = loteReal.Fuera_escandallo,
                                Precio = null
                            };
                            var art = OAS.colArticulos.FirstOrDefault(x => x.Codigo == compLotReal.Fk_articulo_componente);
                            // A cost price is set only when the article has a cost classification.
                            if (art.Clasificacion_coste != null)
                            {
                                compLotReal.Precio = art.Coste_produccion;
                            }

                            CierreActivo.LotesReales.Add(compLotReal);
                        }

                        var cantNecesario = (cant) - CierreActivo.LotesReales.Sum(x => x.Cantidad) - lotesRealesBorrar.Sum(x => x.Cantidad);
                        if (cantNecesario > 0)
                        {
                            var compLotReal = new Op_componentes_lotes_realDto
                            {
                                Id = Guid.NewGuid(),
                                Fk_op_componentes = loteReal.Id,
                                Fk_op = Entitat.Id,
                                Fk_articulo_componente = loteReal.Fk_articulo_componente,
                                Articulo = Articulo(loteReal.Fk_articulo_componente),
                                Num_cierre = (maxCierre + 1).ToByteNullable(),
                                Cantidad = Math.Round(cantNecesario, 2),
                                Orden = loteReal.Orden,
                                Fuera_escandallo = loteReal.Fuera_escandallo,
                                Precio = GetPrecioCosteProduccion(loteReal.Fk_articulo_componente)
                            };
                            CierreActivo.LotesReales.Add(compLotReal);
                        }
                    }
                }
            }

            // Descriptions are filled in before the revision, which then removes empty lines and
            // tops up gaps.
            TraerDescripcionesAlmacenes();
            RevisarComponentesLotesReales();
        }

        /// <summary>
        /// Rebuilds the closure lines from the preselection, unless the order is closed. The stock
        /// at the current moment for every preselected (article, warehouse, lot) is fetched in a
        /// single request. For each component, in Orden, the need is the rounded unit quantity
        /// times the closing quantity plus scrap. The component's lots are then consumed in Orden
        /// and date order, each capped by its stock, and any remainder becomes a line without a
        /// lot.
        /// </summary>
        public void CrearLotesReales(DateTime fechaCierre, decimal cantidadCierre)
        {
            var NumEtiqueta = 1;
            if ((Entitat.Estado ?? 0) != ((byte)EstadoOpEnum.Cerrada).ToByte())
            {
                CierreActivo.LotesReales.Clear();

                var maxCierre = Entitat.Op_componentes_lotes_real.Max(x => x.Num_cierre) ?? 0;

                var infoHelp = new CentroListLineaLoteGenericaFechaDTO { Centro = Entitat.Fk_centro, AFecha =  DateTime.Now };
                var listaCodigosArticuloAlmacenLote = new List<VEstocLote>();
                foreach (var comp in Entitat.Op_Componentes.OrderBy(x => x.Orden))
                {
                    foreach (var compLot in Entitat.LotesDe(comp).OrderBy(x => x.Orden).ThenBy(x => x.Fecha).ToList())
                    {
                        var lote = new LineaLoteGenerica
                        {
                            Articulo = compLot.Fk_articulo_componente,
                            Almacen = compLot.Fk_almacen,
                            Lote = compLot.Lote
                        };
                        infoHelp.Articulos.Add(lote);
                    }
                }
                // Only the lines built above are sent, so lots missing from the preselection never
                // get stock.
                listaCodigosArticuloAlmacenLote = OAS.Uow.OpAuxiliares.EstocAFecha(new EstocLineasAFechaPeticion { Centro = infoHelp.Centro, AFecha = infoHelp.AFecha, Articulos = infoHelp.Articulos.Select(x => new LineaLoteGenerica { Articulo = x.Articulo, Almacen = x.Almacen, Lote = x.Lote }).ToList() });

                var op2 = Entitat.Op_Componentes.OrderBy(x => x.Orden);
                foreach (var comp in op2)
                {
                    var redondeo = comp.Articulo?.Redondeo ?? 0;
                    var cantTeorica = OAS.RedondeaSegunConfArticulo(redondeo, (comp.Cantidad_unitaria).ToDecimal() * cantidadCierre);
                    // Keeps the theoretical quantity without scrap. The lines' theoretical
                    // quantities are drawn from it, so they add up to the quantity without scrap.
                    var canrTeoricaTemporal = cantTeorica;
                    var compMerma = OAS.GetPcMermasOpsArticuloOGlobal(comp.Fk_articulo_componente);
                    if (compMerma >= 0)
                    {
                        cantTeorica = cantTeorica + OAS.RedondeaSegunConfArticulo(comp.Articulo?.Redondeo ?? 0,
                        ((cantTeorica) * compMerma / 100).ToDecimal());
                    }

                    var control = 0;
                    var datos3 = Entitat.LotesDe(comp).OrderBy(x => x.Orden).ThenBy(x => x.Fecha);
                    foreach (var compLot in datos3.ToList())
                    {

                        // Counted before the stock checks, so a skipped lot still counts towards
                        // finding the last one.
                        control += 1;
                        var stock = listaCodigosArticuloAlmacenLote.Where(x => x.Articulo == compLot.Fk_articulo_componente && x.Almacen == compLot.Fk_almacen && x.Lote == compLot.Lote).ToList(); ;
                        if (stock != null && stock.Count > 0)
                        {
                            var compLotReal = new Op_componentes_lotes_realDto
                            {
                                Id = Guid.NewGuid(),
                                Fk_op_componentes = compLot.Fk_op_componentes,
                                Fk_op = Entitat.Id,
                                Fk_articulo_componente = compLot.Fk_articulo_componente,
                                Articulo = Articulo(compLot.Fk_articulo_componente),
                                Num_cierre = (maxCierre + 1).ToByteNullable()
                            };

                            var necesario = 0m;
                            // Every lot except the last takes what is left of its preselected
                            // quantity, minus the quantities from LotesRealesDe for the same
                            // article, lot and warehouse, and at most the remaining need. The last
                            // lot takes the whole remaining need. Example: a need of 100 with lot
                            // A (60 preselected, 50 in stock) then lot B (80 in stock) gives 50
                            // from A and 50 from B, leaving nothing.
                            if (control < Entitat.LotesDe(comp).Count())
                            {
                                var q2 = Entitat.LotesRealesDe(comp)

                                    .Where(x => x.Fk_articulo_componente == compLot.Fk_articulo_componente && x.Lote == compLot.Lote && x.Fk_almacen == compLot.Fk_almacen)
                                    .Sum(x => x.Cantidad);
                                necesario = compLot.Cantidad - q2;
                                necesario = necesario > cantTeorica ? cantTeorica : necesario;
                            }
                            else
                            {
                                necesario = cantTeorica;
                            }

                            // Lots without stock or with no need left add no line.
                            if (stock[0].Cantidad <= 0 || necesario == 0)
                                continue;

                            if (stock[0].Cantidad >= necesario)
                                compLotReal.Cantidad = Math.Round(necesario, 2);
                            else
                                compLotReal.Cantidad = Math.Round(stock[0].Cantidad.ToDecimal(), 2);

                            cantTeorica = cantTeorica - compLotReal.Cantidad;

                            compLotReal.Cantidad_teorica = compLotReal.Cantidad;

                            // The line that uses up the need takes whatever is left of the
                            // theoretical quantity without scrap. Example: 100 theoretical with 2%
                            // scrap needs 102. Lines of 60 and 42 get theoretical quantities of 60
                            // and 40.
                            if (cantTeorica == 0 && canrTeoricaTemporal > 0)
                            {
                                compLotReal.Cantidad_teorica = canrTeoricaTemporal;
                            }

                            canrTeoricaTemporal = canrTeoricaTemporal - compLotReal.Cantidad_teorica.ToDecimal();

                            if (stock[0].Cantidad > 0)
                            {
                                compLotReal.Lote = compLot.Lote;
                                compLotReal.Lote_etiqueta = compLot.Lote_etiqueta;
                                compLotReal.Fk_almacen = compLot.Fk_almacen;
                            }
                            compLotReal.Fecha = compLot.Fecha;
                            compLotReal.Precio = null;
                            compLotReal.Orden = compLot.Orden;
                            compLotReal.Fuera_escandallo = compLot.Fuera_escandallo;
                            // Seal numbering is proposed only when the parameter allows it and the
                            // component article is a seal.
                            if (!OAS.ParametrosGenerales.No_proponer_num_sellos.ToBool()
                            && OAS.colArticulos.FirstOrDefault(x => x.Codigo == comp.Fk_articulo_componente).Art_sello_do.ToBool())
                            {
                                compLotReal.Num_eti_desde = compLot.Num_eti_desde;
                                compLotReal.Num_eti_hasta = compLot.Num_eti_hasta;
                                var sellosDisponibles = NumeroSelloDisponible(Entitat.Fk_centro, compLot.Fk_almacen, comp.Fk_articulo_componente, compLot.Lote);

                                if (sellosDisponibles > 0)
                                {
                                    compLotReal.Num_eti_desde = sellosDisponibles;
                                    // The seal range is the available start plus the line
                                    // quantity minus one, counting both ends. Example: start
                                    // 1,001 with 200 seals gives 1,001 to 1,200.
                                    compLotReal.Num_eti_hasta = (sellosDisponibles + compLotReal.Cantidad - NumEtiqueta).ToLong();
                                }
                                else
                                {
                                    // Without an available number, the preselected start is kept
                                    // and the end is derived from it. Example: 500 with 20 seals
                                    // gives 519.
                                    compLotReal.Num_eti_hasta = (compLotReal.Num_eti_desde + compLotReal.Cantidad - NumEtiqueta).ToLong();
                                }
                            }
                            compLotReal.Precio = null;

                            var articulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == compLotReal.Fk_articulo_componente);
                            if (articulo.Clasificacion_coste != null)
                            {
                                compLotReal.Precio = articulo.Coste_produccion;
                            }

                            CierreActivo.LotesReales.Add(compLotReal);
                        }
                    }
                    // Whatever the lots could not cover becomes a line without a lot, holding the
                    // remaining theoretical quantity.
                    if (cantTeorica > 0)
                    {
                        var compLotReal = new Op_componentes_lotes_realDto
                        {
                            Id = Guid.NewGuid(),
                            Fk_op_componentes = comp.Id,
                            Fk_op = Entitat.Id,
                            Fk_articulo_componente = comp.Fk_articulo_componente,
                            Articulo = Articulo(comp.Fk_articulo_componente),
                            Num_cierre = (maxCierre + 1).ToByteNullable(),
                            Cantidad = Math.Round(cantTeorica, 2),
                            Cantidad_teorica = canrTeoricaTemporal,
                            Orden = comp.Orden,
                            Fuera_escandallo = comp.Fuera_escandallo,
                            Precio = GetPrecioCosteProduccion(comp.Fk_articulo_componente)
                        };
                        CierreActivo.LotesReales.Add(compLotReal);
                    }
                }
                TraerDescripcionesAlmacenes();
                RevisarComponentesLotesReales();
            }
        }

        /// <summary>
        /// Returns the first available label number for the centre, warehouse, article and lot, or
        /// 0 when the server returns nothing.
        /// </summary>
        private static long NumeroSelloDisponible(int centro, string almacen, string articulo, string lote)
        {
            var loteBuscar = new SelloDisponibleDto { Centro = centro, Almacen = almacen, Articulo = articulo, Lote = lote };
            var lista = OAS.Uow.OpAuxiliares.SellosDisponibles(new List<SelloDisponibleDto> { loteBuscar });
            return lista?.FirstOrDefault()?.Eti_disp_desde ?? 0L;
        }

        /// <summary>
        /// Returns the article's production cost only when it has a cost classification, and null
        /// otherwise.
        /// </summary>
        public decimal? GetPrecioCosteProduccion(string articulo)
        {
            var art = OAS.colArticulos.FirstOrDefault(x => x.Codigo == articulo);
            if (art.Clasificacion_coste != null)
            {
                return art.Coste_produccion;
            }
            return null;
        }

        public void RevisionCantidadesTeoricas(string articulo = null, Guid? IdCompLot = null)
        {
            foreach (var comp in Entitat.Op_Componentes.Where(x => articulo == null || x.Fk_articulo_componente == articulo).OrderBy(x => x.Orden))
            {
                var redondeo = comp.Articulo?.Redondeo ?? 0;
                var cantTeorica = OAS.RedondeaSegunConfArticulo(redondeo, (comp.Cantidad_unitaria).ToDecimal() * CierreActivo.Cantidad);
                var schemaAux = CierreActivo.LotesReales.Where(x => x.Fk_articulo_componente == comp.Fk_articulo_componente).ToList();
                var tieneLoteVacio = schemaAux.Any(x => x.Lote.IsNullOrEmptyOrWhiteSpace());
                foreach (var schema in schemaAux)
                {
                    schema.Cantidad_teorica = schema.Cantidad;
                }

                if (tieneLoteVacio)
                {
                    var loteNoReg = schemaAux.FirstOrDefault(x => x.Lote.IsNullOrEmptyOrWhiteSpace());
                    if (loteNoReg != null)
                        loteNoReg.Cantidad_teorica = cantTeorica + loteNoReg.Cantidad_teorica - schemaAux.Sum(x => x.Cantidad_teorica);
                }
                else
                {
                    Op_componentes_lotes_realDto lineaLote;
                    if (IdCompLot == null)
                    {
                        lineaLote = schemaAux.OrderByDescending(x => x.Cantidad_teorica).FirstOrDefault();
                    }
                    else
                    {
                        lineaLote = schemaAux.FirstOrDefault(x => x.Id == IdCompLot);
                    }

                    if (lineaLote != null)
                        lineaLote.Cantidad_teorica = cantTeorica + lineaLote.Cantidad_teorica - schemaAux.Sum(x => x.Cantidad_teorica);
                }
            }
        }

        /// <summary>
        /// Builds one closure line per preselected lot by scaling it with the closing quantity over
        /// the order quantity, plus scrap, with no stock check. Example: 300 preselected on an
        /// order of 600 with a closing of 200 gives 100 before scrap. Seal numbering follows the
        /// same start-plus-quantity rule.
        /// </summary>
        public void CrearLotesReales_OLD(DateTime FechaCierre, decimal CantidadCierre)
        {
            var NumEtiqueta = 1;
            if ((Entitat.Estado ?? 0) != 3)
            {
                CierreActivo.LotesReales.Clear();

                var maxCierre = Entitat.Op_componentes_lotes_real.Max(x => x.Num_cierre) ?? 0;

                foreach (var compLote in Entitat.Op_componentes_lotes)
                {
                    var compLotReal = new Op_componentes_lotes_realDto
                    {
                        Id = Guid.NewGuid(),
                        Fk_op_componentes = compLote.Fk_op_componentes,
                        Fk_op = Entitat.Id,
                        Fk_articulo_componente = compLote.Fk_articulo_componente,
                        Articulo = Articulo(compLote.Fk_articulo_componente),
                        Num_cierre = (maxCierre + 1).ToByteNullable(),
                        Cantidad = Math.Round(OAS.RedondeaSegunConfArticulo(compLote.Articulo?.Redondeo ?? 0,
                            (compLote.Cantidad * (CantidadCierre / Entitat.Cantidad)).ToDecimal()), 2)
                    };
                    compLotReal.Cantidad_teorica = compLotReal.Cantidad;
                    //Mermas Standar

                    var compMerma = OAS.GetPcMermasOpsArticuloOGlobal(compLotReal.Fk_articulo_componente);
                    if (compMerma >= 0)
                    {
                        compLotReal.Cantidad = compLotReal.Cantidad + OAS.RedondeaSegunConfArticulo(compLote.Articulo?.Redondeo ?? 0,
                        (compLotReal.Cantidad * compMerma / 100).ToDecimal());
                    }

                    compLotReal.Lote = compLote.Lote;
                    compLotReal.Lote_etiqueta = compLote.Lote_etiqueta;
                    compLotReal.Fk_almacen = compLote.Fk_almacen;
                    compLotReal.Almacene = Almacen(compLote.Fk_almacen);
                    compLotReal.Fecha = compLote.Fecha;
                    compLotReal.Precio = null;

                    var articulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == compLotReal.Fk_articulo_componente);
                    if (articulo.Clasificacion_coste != null)
                    {
                        compLotReal.Precio = articulo.Coste_produccion;
                    }

                    compLotReal.Orden = compLote.Orden;
                    compLotReal.Fuera_escandallo = compLote.Fuera_escandallo;

                    if (!OAS.ParametrosGenerales.No_proponer_num_sellos.ToBool()
                        && compLote.Articulo.Art_sello_do.ToBool())
                    {
                        compLotReal.Num_eti_desde = compLote.Num_eti_desde;
                        compLotReal.Num_eti_hasta = compLote.Num_eti_hasta;
                        var sellosDisponibles = NumeroSelloDisponible(Entitat.Fk_centro, compLote.Fk_almacen, compLote.Fk_articulo_componente, compLote.Lote);

                        if (sellosDisponibles > 0)
                        {
                            compLotReal.Num_eti_desde = sellosDisponibles;
                            compLotReal.Num_eti_hasta = (sellosDisponibles + compLotReal.Cantidad - NumEtiqueta).ToLong();
                        }
                    }


                    CierreActivo.LotesReales.Add(compLotReal);
                }

                // The revision removes empty lines and adds gap lines for anything the
                // preselection did not cover.
                RevisarComponentesLotesReales();

            }
        }

        /// <summary>
        /// Fills in the article and warehouse objects on the preselected lots, the saved real lots
        /// and the active closure's lines, using the shared article cache.
        /// </summary>
        public void TraerDescripcionesAlmacenes()
        {
            foreach (var item in Entitat.Op_componentes_lotes)
            {
                item.Almacene = Almacen(item.Fk_almacen);
                item.Articulo = Articulo(item.Fk_articulo_componente);
            }

            foreach (var item in Entitat.Op_componentes_lotes_real)
            {
                item.Almacene = Almacen(item.Fk_almacen);
                item.Articulo = Articulo(item.Fk_articulo_componente);
            }

            if (CierreActivo != null)
            {
                foreach (var item in CierreActivo.LotesReales)
                {
                    item.Almacene = Almacen(item.Fk_almacen);
                    item.Articulo = Articulo(item.Fk_articulo_componente);
                }
            }
        }

        public bool ExisteOp(string Serie, long numero)
        {
            // Checks whether a document of type "OP" exists for this series and number.
            return OAS.Uow.Docs.ExistDoc("OP", Serie, numero);
        }

        /// <summary>
        /// Sends the new priority and dates for one order. On success only a confirmation literal
        /// is added and the server's messages are not relayed. On failure the messages are relayed
        /// and the method returns false.
        /// </summary>
        public bool ActualizarPrioridades(string serie, long numero, byte prioridadNueva, DateTime fechaInicioNueva, DateTime fechaFinNueva, DateTime FechaInicioSiguiente)
        {
            var resp = OAS.Uow.Op.Prioridades(new OpPrioridadPeticion
            {
                Serie = serie,
                Numero = numero,
                Prioridad = prioridadNueva,
                Fecha_inicio = fechaInicioNueva,
                Fecha_fin = fechaFinNueva,
                Fecha_inicio_siguiente = FechaInicioSiguiente
            });

            if (!resp.Error)
            {
                LiteralManager.LiteralList.Add("Prioridades actualizadas correctamente");
                return true;
            }

            Mensajes(resp);
            return false;
        }

        //Metodos para refrescar la entidad
        public void RefrescaEntidadFichaTecnica()
        {
            // Keeps the technical sheet only when the response has its Ficha part. An empty code
            // or an empty response clears it.
            if (Entitat.Fk_ficha_tecnica.HasValue())
            {
                var ft = OAS.Uow.OpAuxiliares.FichaTecnica(Entitat.Fk_ficha_tecnica);
                Entitat.FichaTecnica = ft?.Ficha != null ? ft : null;
            }
            else
            {
                Entitat.FichaTecnica = null;
            }
        }

        public bool ValidaBorreCierre(Guid idCierre)
        {
            // Messages are shown only when the check fails. A passing check returns true without
            // showing anything.
            var resp = OAS.Uow.Op.ValidarBorrarCierre(idCierre);
            if (!resp.Error) return true;
            Mensajes(resp);
            MyAppCommands.ShowAllMessages();
            return false;
        }

        public bool BorrarCierre(Guid idCierre)
        {
            // The order is reloaded from the response when the delete succeeds, and the messages
            // are shown in both cases.
            var resp = OAS.Uow.Op.BorrarCierre(idCierre);
            var resultado = ActualizaDesdeResp(resp);
            MyAppCommands.ShowAllMessages(true);
            return resultado;
        }

        /// <summary>
        /// Counter for the IDs of the synthetic tree nodes. GetDatosGridPlanificacion resets it to
        /// 90000, and each rebuild increments it once per group node without resetting it.
        /// </summary>
        private int _Id_planif = 90000;
        public int Id_planif
        {
            get { return _Id_planif; }
            set { _Id_planif = value; }
        }

        /// <summary>
        /// Flat planning rows from the server. RefrescaTreeGridPorCambioListaPlanificacionBruta
        /// groups them into ListaPlanificacion.
        /// </summary>
        private ObservableCollection<OpPlanificacionDto> _ListaPlanificacionBruta = new ObservableCollection<OpPlanificacionDto>();
        public ObservableCollection<OpPlanificacionDto> ListaPlanificacionBruta
        {
            get { return _ListaPlanificacionBruta; }
            set { _ListaPlanificacionBruta = value; }
        }
        private ObservableCollection<OpPlanificacionDto> _ListaPlanificacion = new ObservableCollection<OpPlanificacionDto>();
        public ObservableCollection<OpPlanificacionDto> ListaPlanificacion
        {
            get
            {
                return _ListaPlanificacion;
            }
        }

        public void GetDatosGridPlanificacion(OpPlanificacionCondicionDto cond)
        {
            // Clears the tree and the ID counter. The flat list is replaced only when the call
            // succeeds, so a failure leaves the old rows in place.
            ListaPlanificacion.Clear();
            Id_planif = 90000;
            var resp = OAS.Uow.Op.Planificacion(cond);
            Mensajes(resp);
            if (!resp.Error)
            {
                ListaPlanificacionBruta.Clear();
                ListaPlanificacionBruta.AddRange(resp.Value ?? new List<OpPlanificacionDto>());
            }
        }

        /// <summary>
        /// Replaces the backing collection with a new instance and raises no notification, so only
        /// readers that fetch ListaPlanificacion again see the new tree. Rows are grouped by week
        /// key, then centre, then machine, into nodes with Grupo 1, 2 and 3, and the original rows
        /// are the leaves. Example: right after a load, two weeks with one centre and one machine
        /// each give six nodes, IDs 90001 to 90006.
        /// </summary>
        public void RefrescaTreeGridPorCambioListaPlanificacionBruta(bool resetModificado)
        {
            _ListaPlanificacion = null;
            _ListaPlanificacion = new ObservableCollection<OpPlanificacionDto>();
            foreach (var grpSemana in ListaPlanificacionBruta.ToList().GroupBy(x => x.AñoMesSemanaGrupo).ToList())
            {
                //Objeto de primer nivel Semanal
                var objSemana = new OpPlanificacionDto
                {
                    Children = new ObservableCollection<OpPlanificacionDto>()
                };
                Id_planif += 1;
                objSemana.ID = Id_planif;
                objSemana.Grupo = 1;

                // The week number is padded to two digits. Example: week 5 gives a name like "year
                // - S05 - month".
                objSemana.Name = $"{grpSemana.First().AñoGrupo} - S{grpSemana.First().SemanaNumero.ToInt().ToString("00")} - {grpSemana.First().MesNombreGrupo}";
                // A reset sets Modificado and AuditarModificado to false on group nodes. Leaf rows
                // get Modificado false but AuditarModificado true.
                if (resetModificado)
                {
                    objSemana.Modificado = false;
                    objSemana.AuditarModificado = false;
                }

                foreach (var grpCentro in grpSemana.GroupBy(x => x.Fk_centro).ToList())
                {
                    //Objeto de segundo nivel Centro
                    var objCentro = new OpPlanificacionDto
                    {
                        Children = new ObservableCollection<OpPlanificacionDto>()
                    };
                    Id_planif += 1;
                    objCentro.ID = Id_planif;

                    objCentro.Name = grpCentro.First().Fk_centro + " - " + grpCentro.First().Desc_centro;
                    objCentro.Grupo = 2;

                    objCentro.Fk_centro = grpCentro.First().Fk_centro;
                    objCentro.Desc_centro = grpCentro.First().Desc_centro;
                    if (resetModificado)
                    {
                        objCentro.Modificado = false;
                        objCentro.AuditarModificado = false;
                    }

                    foreach (var grpMaq in grpCentro.GroupBy(x => x.Fk_maquina).ToList())
                    {
                        //Objeto de tercer nivel Maquina
                        var objMaquina = new OpPlanificacionDto
                        {
                            Children = new ObservableCollection<OpPlanificacionDto>()
                        };
                        Id_planif += 1;
                        objMaquina.ID = Id_planif;

                        // Rows with a blank machine are grouped under a node named "Sin Máquina".
                        if (Globales.Extensores.IsNullOrEmptyOrWhiteSpace(grpMaq.First().Fk_maquina))
                            objMaquina.Name = "Sin Máquina";
                        else
                            objMaquina.Name = "Máquina " + grpMaq.First().Fk_maquina + " - " + grpMaq.First().Desc_maquina;

                        objMaquina.Grupo = 3;

                        objMaquina.Fk_maquina = grpMaq.First().Fk_maquina;
                        if (resetModificado)
                        {
                            objMaquina.Modificado = false;
                            objMaquina.AuditarModificado = false;
                        }

                        foreach (var item in grpMaq)
                        {
                            if (resetModificado)
                            {
                                item.Modificado = false;
                                item.AuditarModificado = true;
                            }
                            objMaquina.Children.Add(item);
                        }
                        objCentro.Children.Add(objMaquina);
                    }
                    objSemana.Children.Add(objCentro);
                }
                ListaPlanificacion.Add(objSemana);
            }
        }


        #endregion





    }
}
