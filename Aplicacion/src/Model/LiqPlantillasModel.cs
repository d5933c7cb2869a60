/*
 * Holds one liquidation template and its lines in memory for an editing screen, and keeps the grid
 * and list collections the screen shows in step with it. Lines are edited through a separate
 * active line whose fields are copied onto the stored line, then the whole template is saved
 * through the shared `gnu` proxy and reloaded by Id. Each replacement of the template follows the
 * same order: stop tracking on the old object, swap it, mark it and set Ids, start tracking, then
 * rebuild the per-article collections. Copying and duplicating turn a loaded template into a new
 * one by marking it and all its lines as added with fresh Ids and a rewritten line foreign key.
 * Errors and notices go to the shared `LiteralManager` list, and validation results are read back
 * from that list.
 */
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using System.Windows;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo con las operaciones y información de la entidad de plantillas de liquidaciones
    /// </summary>
    /// <returns></returns>
    class LiqPlantillasModel : BaseModel<Liq_plantillas, Liq_plantillas>
    {
        #region Propiedades

        /// <summary>
        /// Backing list for `ColDatos`; `Borrar` removes the deleted template from it by Id.
        /// </summary>
        private ObservableCollection<Liq_plantillas> _colDatos = new ObservableCollection<Liq_plantillas>();
        private ObservableCollection<ArticulosNombreDto> _colArticulos = new ObservableCollection<ArticulosNombreDto>();
        /// <summary>
        /// Rows for the article grid, one per article in `colArticulos`, rebuilt by
        /// `RefrescaListaArticulosCuentaLineas`.
        /// </summary>
        private ObservableCollection<ArticuloEstadisticas> _colArticulosGrid = new ObservableCollection<ArticuloEstadisticas>();
        /// <summary>
        /// Line being edited, kept apart from the template's own lines until `AñadeLinea` copies
        /// its fields across.
        /// </summary>
        private Liq_plantillas_lineas _lineaActiva = new Liq_plantillas_lineas();
        private string _artSeleccionado = "";
        /// <summary>
        /// Subset of the template's lines whose article equals `ArticuloSeleccionado`, rebuilt by
        /// `RefrescaLineasArticuloSeleccionado`.
        /// </summary>
        private ObservableCollection<Liq_plantillas_lineas> _lineasPorArticulo = new ObservableCollection<Liq_plantillas_lineas>();

        /// <summary>
        /// Artículo seleccionado
        /// </summary>
        /// <returns></returns>
        public string ArticuloSeleccionado
        {
            get { return _artSeleccionado; }
            set
            {
                _artSeleccionado = value;
                // Setting the article rebuilds `LineasPorArticulo` straight away, so the list
                // always matches the current selection.
                RefrescaLineasArticuloSeleccionado();
            }
        }

        /// <summary>
        /// Contiene las lineas por artículo de la entidad
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<Liq_plantillas_lineas> LineasPorArticulo
        {
            get { return this._lineasPorArticulo; }
        }


        /// <summary>
        /// Colección con los articulos donde se mostraran las estadisticas en la grid
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<ArticuloEstadisticas> ColArticulosGrid
        {
            get { return this._colArticulosGrid; }
        }

        /// <summary>
        /// Colección con los articulos del tipo de sección que liquidan cosecha
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<ArticulosNombreDto> colArticulos
        {
            get { return this._colArticulos; }
        }

        /// <summary>
        /// Entidad 
        /// </summary>
        /// <returns></returns>
        public override Liq_plantillas Entitat
        {
            get { return _Entitat; }
        }

        /// <summary>
        /// LineaActiva seleccionada
        /// </summary>
        /// <returns></returns>
        public Liq_plantillas_lineas LineaActiva
        {
            // When the field is null a new empty line is returned but not stored, so each read
            // while null yields a different object.
            get { return _lineaActiva ?? new Liq_plantillas_lineas(); }
            set { _lineaActiva = value; }
        }

        /// <summary>
        /// Devuelve el tipo de objeto
        /// </summary>
        /// <returns></returns>
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Liq_plantillas; }
        }

        /// <summary>
        /// Devuelve la coleccion de entidades
        /// </summary>
        /// <returns></returns>
        public override ObservableCollection<Liq_plantillas> ColDatos
        {
            get { return _colDatos; }
        }

        /// <summary>
        /// Current template; it is replaced, not edited in place, by `NuevoDato`, `CopiaObjeto` and
        /// the `RefreshEntity` methods, and set to null by `OnClose`.
        /// </summary>
        private Liq_plantillas _Entitat;
        #endregion

        #region Constructores

        /// <summary>
        /// Constructor del modelo
        /// </summary>
        /// <returns></returns>
        public LiqPlantillasModel()
            : base()
        {
            this._Entitat = new Liq_plantillas();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Crea una nueva entidad
        /// </summary>
        /// <returns></returns>
        public void NuevoDato()
        {
            // Tracking is stopped on the outgoing template first so it records nothing more once
            // it has been dropped.
            this.Entitat.StopTracking();
            this._Entitat = new Liq_plantillas();
            // The new template is marked as added and given its Id before tracking starts, so the
            // save treats it as an insert.
            this.Entitat.MarkAsAdded();
            this.Entitat.Id = Guid.NewGuid();
            this.Entitat.StartTracking();
        }

        /// <summary>
        /// Filtra por el tipo solo los articulos que tengan marcado liquidar cosecha
        /// </summary>
        /// <returns></returns>
        public void GetArticulos(string tipoSeccion)
        {
            this.colArticulos.Clear();
            // Keeps only articles of the given section type that have the harvest flag set; the
            // grid is rebuilt from this list next.
            this.colArticulos.AddRange(OAS.colArticulos.Where(x => (x.Tipo_seccion == tipoSeccion) && (x.Articulo_cosecha == true)));
            RefrescaListaArticulosCuentaLineas();
        }

        /// <summary>
        /// Genera la colección de articulos por la entidad para mostrarla en la grid
        /// </summary>
        /// <returns></returns>
        public void RefrescaListaArticulosCuentaLineas()
        {
            this._colArticulosGrid.Clear();

            // Counts the template's lines per article code, e.g. lines for A, A and C give A=2 and
            // C=1.
            var grouppings = Entitat.Liq_plantillas_lineas.GroupBy(lin => { return lin.Fk_articulo; })
                .Select(grouping => new ArticuloEstadisticas { CodigoArticulo = grouping.Key, Cuenta = grouping.Count() });
            // Left outer join from the article list onto those counts. With articles A and B and
            // the counts above, the grid gets A with 2 and B with 0; C is not shown because it is
            // not in `colArticulos`.
            var query =
                from colArt in colArticulos
                join grupcont in grouppings on colArt.strCodigo equals grupcont.CodigoArticulo into colArt_grupcont
                from grupCont in colArt_grupcont.DefaultIfEmpty()
                select new ArticuloEstadisticas { CodigoArticulo = colArt.strCodigo, NombreArticulo = colArt.Descripcion, Cuenta = grupCont == null ? 0 : grupCont.Cuenta };
            _colArticulosGrid.Clear();
            _colArticulosGrid.AddRange(query.ToList());
        }

        /// <summary>
        /// Rellena la colección de lineas por el artículo seleccionado
        /// </summary>
        /// <returns></returns>
        public void RefrescaLineasArticuloSeleccionado()
        {
            this.LineasPorArticulo.Clear();
            // Filters the current template's lines, so it must run again after the template is
            // replaced or lines are added or removed.
            this.LineasPorArticulo.AddRange(this._Entitat.Liq_plantillas_lineas.Where(x => x.Fk_articulo == ArticuloSeleccionado).ToList());
        }

        /// <summary>
        /// Guarda la entidad seleccionada
        /// </summary>
        /// <returns></returns>
        public void Guardar()
        {
            try
            {
                // Nothing is sent when validation fails, and in that case the messages are not
                // shown from here.
                if (validateEntitat())
                {
                    ObjGlobal objret = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Liq_plantillas, new ObjGlobal(Entitat));
                    if (!objret.Estado)
                    {
                        LiteralManager.LiteralList.AddError(objret.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        // On success the template is reloaded from the server by Id, which
                        // replaces `Entitat` and rebuilds the views.
                        RefreshEntity(Entitat.Id);
                    }
                    MyAppCommands.ShowAllMessages();
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                // Any exception is reported as an error and the proxy connection is aborted.
                gnu.Proxi.Abort();
            }
        }

        /// <summary>
        /// Genera ids de lineas que son nuevas
        /// </summary>
        /// <returns></returns>
        private void generarIdsLineas()
        {
            // Only lines still in the Added state get a new Guid; lines that are already stored
            // keep their Id.
            if (this.Entitat.Liq_plantillas_lineas.Count > 0)
            {
                foreach (Liq_plantillas_lineas lin in this.Entitat.Liq_plantillas_lineas)
                {
                    if (lin.ChangeTracker.State == ObjectState.Added)
                    {
                        lin.Id = Guid.NewGuid();
                    }
                }
            }
        }

        /// <summary>
        /// Recupera la descripcion del articulo pasado como source
        /// </summary>
        /// <returns></returns>
        private string getArticuloDesc(string articulo)
        {
            ArticulosNombreDto desc = OAS.colArticulos.FirstOrDefault(x => x.Codigo == articulo);
            // Returns an empty string when no article has that code.
            return desc != null ? desc.Descripcion : string.Empty;
        }

        /// <summary>
        /// Borra el objeto seleccionada
        /// </summary>
        /// <returns></returns>
        public void Borrar()
        {
            try
            {
                // The template is marked deleted before being wrapped, so the delete call carries
                // that state.
                this.Entitat.MarkAsDeleted();
                ObjGlobal obj = new ObjGlobal(Entitat);
                ObjGlobal objRet = gnu.ProxiDeleteObjetoGlobal(this.Tipo, obj);
                if (objRet.Estado)
                {
                    LiteralManager.LiteralList.Add("La operación se ha realizado correctamente");
                    // Only after the server confirms is the local copy removed from `ColDatos`,
                    // matched by Id.
                    Liq_plantillas objBorrar = _colDatos.Where(x => x.Id == this.Entitat.Id).FirstOrDefault();
                    if (objBorrar != null) this._colDatos.Remove(objBorrar);
                }
                else
                {
                    LiteralManager.LiteralList.Add(objRet.Mensaje, TypeLiteralEnum.Error);
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                gnu.Proxi.Abort();
            }
        }

        /// <summary>
        /// Elimina todas las lineas de la plantilla
        /// </summary>
        /// <returns></returns>
        private void deleteMovimientos()
        {
            // Walks from the last index down because each `DeleteLinea` removes an item, which
            // would shift the indexes of later items in a forward loop.
            for (int iL = this.Entitat.Liq_plantillas_lineas.Count - 1; iL >= 0; iL--)
            {
                Liq_plantillas_lineas linea = this.Entitat.Liq_plantillas_lineas[iL];
                DeleteLinea(linea);
            }
        }

        /// <summary>
        /// Elimina la linea que se pasa como parametro
        /// </summary>
        /// <returns></returns>
        public void DeleteLinea(Liq_plantillas_lineas linea)
        {
            this.DeleteLineas(new Liq_plantillas_lineas[] { linea });
        }

        /// <summary>
        /// Elimina las lineas que se pasan como parametro
        /// </summary>
        /// <returns></returns>
        public void DeleteLineas(IEnumerable<Liq_plantillas_lineas> lineas)
        {
            // A copy of the input is iterated because the input may be the template's own line
            // collection, which is changed inside the loop.
            foreach (Liq_plantillas_lineas lin in lineas.ToList())
            {
                // A line that was never stored is removed with tracking stopped so the removal is
                // not recorded as a change to send.
                if (lin.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.StopTracking();
                    this.Entitat.Liq_plantillas_lineas.Remove(lin);
                    Entitat.StartTracking();
                }
                else
                {
                    // A stored line is marked deleted before removal, so the change tracker keeps
                    // it as a delete for the next save.
                    lin.MarkAsDeleted();
                    this.Entitat.Liq_plantillas_lineas.Remove(lin);
                }
            }

            // Both views are rebuilt because line counts and the per-article list depend on the
            // lines just removed.
            this.RefrescaListaArticulosCuentaLineas();
            this.RefrescaLineasArticuloSeleccionado();
        }

        #region //Métodos

        /// <summary>
        /// Hace las validaciones correspondientes antes de guardar
        /// </summary>
        /// <returns></returns>
        private bool validateEntitat()
        {
            // Errors are only added to the shared list; the method result comes from that list's
            // error state.
            if (this.Entitat.Liq_plantillas_lineas.Any(x => !x.Fk_articulo.HasValue())) LiteralManager.LiteralList.AddError("Hay lineas sin artículo seleccionado");

            // A blank campaign is allowed only if the user answers Yes; answering No adds an error
            // that blocks the save.
            if (!this.Entitat.Fk_campaña.HasValue && MessageBox.Show("La campaña esta en blanco\n¿Está seguro de que quiere continuar guardando?", "validación", MessageBoxButton.YesNo) == MessageBoxResult.No)
            {
                LiteralManager.LiteralList.AddError("Guardado cancelado por el usuario");
            }

            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Refresca el objeto
        /// </summary>
        /// <returns></returns>
        public void RefreshEntity(Liq_plantillas plantilla)
        {
            // Tracking stops on the old template before it is replaced by the one passed in, which
            // then starts tracking.
            this.Entitat.StopTracking();
            _Entitat = plantilla;
            this.Entitat.StartTracking();
            this.LineaActivaSiSoloUnaLinea();
            RefrescaListaArticulosCuentaLineas();
            RefrescaLineasArticuloSeleccionado();
        }

        /// <summary>
        /// Refresca el objeto
        /// </summary>
        /// <returns></returns>
        public void RefreshEntity(Guid codigo)
        {
            this.Entitat.StopTracking();
            // Loads the template with its included lines from the server by Id and deserializes it
            // into a new object.
            _Entitat = gnu.ProxiGetByIdIncludesGlobal(this.Tipo, new ObjGlobal(codigo)).DeSerializa<Liq_plantillas>();
            this.Entitat.StartTracking();
            this.LineaActivaSiSoloUnaLinea();
            RefrescaListaArticulosCuentaLineas();
            RefrescaLineasArticuloSeleccionado();
        }

        /// <summary>
        /// Refresca el objeto al duplicar
        /// </summary>
        /// <returns></returns>
        public void RefreshEntityDuplicar(Guid codigo)
        {
            this.Entitat.StopTracking();
            _Entitat = gnu.ProxiGetByIdIncludesGlobal(this.Tipo, new ObjGlobal(codigo)).DeSerializa<Liq_plantillas>();
            //pero hay que regenerar todos los ids y las fk
            RegeneraIdsYFksPorDuplicar();

            this.Entitat.StartTracking();
            this.LineaActivaSiSoloUnaLinea();
            RefrescaListaArticulosCuentaLineas();
            RefrescaLineasArticuloSeleccionado();
        }

        /// <summary>
        /// Turns the loaded template into a new one: the header gets a new Id first, so each line's
        /// `Fk_id` can point to that new Id as the line gets its own.
        /// </summary>
        public void RegeneraIdsYFksPorDuplicar()
        {
            Entitat.MarkAsAdded();
            Entitat.Id = Guid.NewGuid();

            foreach (var lin in Entitat.Liq_plantillas_lineas)
            {
                lin.MarkAsAdded();
                lin.Id = Guid.NewGuid();
                lin.Fk_id = Entitat.Id;
            }
        }

        /// <summary>
        /// Si solo hay una linea en la plantilla, la pone como linea actica
        /// </summary>
        /// <returns></returns>
        public void LineaActivaSiSoloUnaLinea()
        {

            // Only when there is exactly one line does it become the active line, so the form
            // opens ready to edit it.
            if (_Entitat.Liq_plantillas_lineas.Count() == 1)
            {
                LineaActiva.StopTracking();
                // A clone is edited rather than the stored line, so changes only reach the
                // template through `AñadeLinea`.
                Liq_plantillas_lineas linea = _Entitat.Liq_plantillas_lineas[0].Clone();
                LineaActiva = linea;
                linea.StartTracking();
            }
        }

        /// <summary>
        /// Se ejecuta antes de cerrar la ventana de edición.
        /// </summary>
        /// <returns></returns>
        public void OnClose()
        {
            base.OnClose();
            // After base cleanup the template is dropped; members that use `Entitat` must not be
            // called afterwards.
            this._Entitat = null;
        }

        /// <summary>
        /// Prepara una nueva linea activa
        /// </summary>
        /// <returns></returns>
        public void NuevaLinea()
        {
            // New lines start with a correction coefficient of 1.
            int coefcorregir = 1;
            _lineaActiva = new Liq_plantillas_lineas();

            this.LineaActiva.MarkAsAdded();
            this.LineaActiva.Id = Guid.NewGuid();
            this.LineaActiva.Linea = (Entitat.Liq_plantillas_lineas.Max(x => x.Linea).GetValueOrDefault() + 1).ToShort();
            this.LineaActiva.Coef_corrector = coefcorregir;
            this.LineaActiva.StartTracking();
        }

        public void AñadeLinea()
        {
            if (validateLinea())
            {
                // A line with the active line's Id is updated in place; otherwise a new line with
                // its own fresh Guid is created and added.
                var lin = Entitat.Liq_plantillas_lineas.Where(x => x.Id == LineaActiva.Id).FirstOrDefault();
                if (lin != null)
                {
                    updateFields(lin);
                }
                else
                {
                    var entlin = new Liq_plantillas_lineas { Id = Guid.NewGuid() };
                    entlin.MarkAsAdded();
                    updateFields(entlin);
                    this.Entitat.Liq_plantillas_lineas.Add(entlin);
                    lin = entlin;
                }

                // The overlap warning is built from the in-memory lines before saving and is set
                // even though the save goes ahead.
                AvisoSolapes = SolapesModificarValor(lin);

                // `Guardar` reloads the template on success, so the lists are rebuilt afterwards
                // and a blank active line is prepared.
                Guardar();
                RefrescaListaArticulosCuentaLineas();
                RefrescaLineasArticuloSeleccionado();
                NuevaLinea();
            }
        }

        /// <summary>
        /// Overlap warning for the screen; cleared at each validation and left null when there is
        /// nothing to warn about.
        /// </summary>
        public string AvisoSolapes { get; private set; }

        private string SolapesModificarValor(Liq_plantillas_lineas linea)
        {
            // Only type 8 lines, the ones the warning text calls «Modificar el valor del
            // parámetro», are checked for overlaps.
            if (linea.Tipo_aplicacion != 8) return null;

            // Two closed ranges overlap when each starts no later than the other ends, e.g. 10–20
            // and 20–30 overlap because 20 ≤ 20 and 30 ≥ 10. When a bound is null the lifted
            // comparison is false, so lines without a range never match.
            var lineasSolapadas = Entitat.Liq_plantillas_lineas
                .Where(x =>
                x.Id != linea.Id
                    && x.Tipo_aplicacion == 8
                    && x.Fk_articulo == linea.Fk_articulo
                    && x.Fk_parametro == linea.Fk_parametro
                    && (x.Param_desde <= linea.Param_hasta && x.Param_hasta >= linea.Param_desde)
                )
                .OrderBy(x => x.Orden)
                .ToList();

            if (!lineasSolapadas.Any()) return null;

            // Lists the other lines in `Orden` order. The `0.##` format shows at most two
            // decimals, e.g. 12.5 as "12.5" and 12 as "12".
            return "El rango de esta línea se solapa con el de otras líneas «Modificar el valor del parámetro» del mismo artículo y parámetro:" + Environment.NewLine +
                string.Join(Environment.NewLine,
                    lineasSolapadas
                    .Select(x => $"  · {x.Descripcion} (de {x.Param_desde:0.##} a {x.Param_hasta:0.##}, orden {x.Orden})"))
                + Environment.NewLine + Environment.NewLine + "Se ha guardado igualmente. En la liquidación se aplicará la primera que case según el orden.";
        }

        private bool validateLinea()
        {
            // Any warning from a previous save is cleared before validating.
            AvisoSolapes = null;
            var edit = LineaActiva.Tipo_aplicacion == 8;

            if (!LineaActiva.Descripcion.HasValue()) LiteralManager.LiteralList.AddError("La linea debe tener una descripción");
            if (!LineaActiva.Fk_articulo.HasValue()) LiteralManager.LiteralList.AddError("La linea debe tener un artículo");
            if (LineaActiva.Fk_parametro == null) LiteralManager.LiteralList.AddError("La linea debe tener un parametro");
            // A range is required when there is no text parameter value.
            if (!LineaActiva.Param_texto.HasValue())
            {
                if (!LineaActiva.Param_desde.HasValue || !LineaActiva.Param_hasta.HasValue) LiteralManager.LiteralList.AddError("Indique valores desde y hasta");
            }
            // A null `Tipo_aplicacion` is not type 8, and null differs from 4, 5, 6 and 7, so it
            // also gets the value, penalty/bonus and value-type checks below.
            if (LineaActiva.Tipo_aplicacion == null) LiteralManager.LiteralList.AddError("El campo Afecta a.. es necesario");

            if (edit)
            {
                // For type 8 the range is also required when a text value is present, so every
                // type 8 line needs both bounds.
                if (LineaActiva.Param_texto.HasValue())
                {
                    if (!LineaActiva.Param_desde.HasValue || !LineaActiva.Param_hasta.HasValue) LiteralManager.LiteralList.AddError("Indique valores desde y hasta");
                }
                if (!LineaActiva.Valor.HasValue) LiteralManager.LiteralList.AddError("Indique el valor nuevo del parámetro");

                var analisis = OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == LineaActiva.Fk_parametro);
                // If the parameter is not found this check is skipped; otherwise only `Tipo_valor`
                // 0 or 1 is accepted.
                if (analisis != null && analisis.Tipo_valor != 0 && analisis.Tipo_valor != 1)
                    LiteralManager.LiteralList.AddError("Solo se puede modificar el valor de parámetros numéricos o de porcentaje");
            }
            else if (LineaActiva.Tipo_aplicacion != 4
                        && LineaActiva.Tipo_aplicacion != 6
                        && LineaActiva.Tipo_aplicacion != 5
                        && LineaActiva.Tipo_aplicacion != 7)
            {
                if (!LineaActiva.Valor.HasValue) LiteralManager.LiteralList.AddError("Indique el valor a penalizar/bonificar");
                if (LineaActiva.Penal_bonif == null) LiteralManager.LiteralList.AddError("Seleccione si debe penalizar o bonificar");
                if (LineaActiva.Tipo_valor == null) LiteralManager.LiteralList.AddError("Indique si la penalización/bonificación sera en valor o en porcentaje");
            }

            // All types except 8 need a correction coefficient.
            if (!edit)
            {
                if (!LineaActiva.Coef_corrector.HasValue) LiteralManager.LiteralList.AddError("Indique un coeficiente corrector");
            }

            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Actualiza los campos de la entidad pasada como parámetro
        /// </summary>
        /// <returns></returns>
        private void updateFields(Liq_plantillas_lineas entLinea)
        {
            // Tracking starts before the fields are assigned, so changes to an existing line are
            // recorded for the save.
            entLinea.StartTracking();
            // An existing line number is kept; a missing one gets the next number after the
            // highest, as in `NuevaLinea`.
            entLinea.Linea = LineaActiva.Linea != null ? LineaActiva.Linea : (Entitat.Liq_plantillas_lineas.Max(x => x.Linea).GetValueOrDefault() + 1).ToShort();
            entLinea.Fk_articulo = LineaActiva.Fk_articulo;
            entLinea.Fk_parametro = LineaActiva.Fk_parametro;
            entLinea.Fecha_alb_desde = LineaActiva.Fecha_alb_desde;
            entLinea.Fecha_alb_hasta = LineaActiva.Fecha_alb_hasta;
            entLinea.Descripcion = LineaActiva.Descripcion;
            entLinea.Param_desde = LineaActiva.Param_desde;
            entLinea.Param_hasta = LineaActiva.Param_hasta;
            entLinea.Param_texto = LineaActiva.Param_texto;
            entLinea.Penal_bonif = LineaActiva.Penal_bonif;
            entLinea.Quilos_importe = LineaActiva.Quilos_importe;
            entLinea.Tipo_aplicacion = LineaActiva.Tipo_aplicacion;
            entLinea.Tipo_valor = LineaActiva.Tipo_valor;
            entLinea.Valor = LineaActiva.Valor;
            entLinea.Fk_param_cond_no_aplicar = LineaActiva.Fk_param_cond_no_aplicar;
            entLinea.Param_condicion_operador = LineaActiva.Param_condicion_operador;
            entLinea.Param_condicion_valor = LineaActiva.Param_condicion_valor;
            entLinea.Limite = LineaActiva.Limite;
            entLinea.Coef_corrector = LineaActiva.Coef_corrector;
            entLinea.Orden = LineaActiva.Orden;
            entLinea.Fk_articulo_transformacion = LineaActiva.Fk_articulo_transformacion;
        }

        #endregion

        /// <summary>
        /// Makes the given template the current one as a new, unsaved copy. It returns the lines
        /// that referenced articles or parameters missing locally, each with a comma-joined reason,
        /// and those lines are removed from the copy.
        /// </summary>
        public List<(Liq_plantillas_lineas, string)> CopiaObjeto(Liq_plantillas objLiqPlantillas)
        {
            this._Entitat.StopTracking();
            this._Entitat = objLiqPlantillas;
            this.Entitat.MarkAsAdded();
            this.Entitat.Id = Guid.NewGuid();

            //en este combo solo ponemos los que corresponden al de copiar
            this.Entitat.Fk_seccion = null;
            this.Entitat.Fk_campaña = null;

            // Clearing the removal records keeps the save from sending deletes for lines belonging
            // to the source.
            this.Entitat.ChangeTracker.ObjectsRemovedFromCollectionProperties.Clear(); // Para no tener ObjectsRemovedFromCollection al guardar la copia

            var pend = new List<(Liq_plantillas_lineas, string)>();
            foreach (var lin in _Entitat.Liq_plantillas_lineas)
            {
                var problems = new List<string>();

                // Each reference is checked against the local article and parameter lists;
                // optional references are checked only when set.
                if (!OAS.ExisteArticuloLocal(lin.Fk_articulo)) problems.Add("el artículo " + lin.Fk_articulo + " no existe");
                if (lin.Fk_articulo_transformacion.HasValue() && !OAS.ExisteArticuloLocal(lin.Fk_articulo_transformacion)) problems.Add("el artículo de transformación " + lin.Fk_articulo_transformacion + " no existe");
                if (lin.Fk_parametro.HasValue && !OAS.colParametrosAnalisis.Any(x => x.Codigo == lin.Fk_parametro)) problems.Add($"el parámetro {lin.Fk_parametro} no existe");
                if (lin.Fk_param_cond_no_aplicar.HasValue && !OAS.colParametrosAnalisis.Any(x => x.Codigo == lin.Fk_param_cond_no_aplicar)) problems.Add($"el parámetro de condición {lin.Fk_param_cond_no_aplicar} no existe");

                if (problems.Any()) pend.Add((lin, string.Join(", ", problems)));

                // Every line, including those to be dropped, is marked added and pointed at the
                // new header with a new Id.
                lin.MarkAsAdded();
                lin.Fk_id = _Entitat.Id;
                lin.Id = Guid.NewGuid();
            }

            // Removal happens after the loop so the collection is not changed while it is being
            // enumerated. Because these lines are now Added, `DeleteLineas` drops them without
            // marking them deleted.
            DeleteLineas(pend.Select(x => x.Item1));

            this._Entitat.StartTracking();
            return pend;
        }

        #endregion
    }
}
