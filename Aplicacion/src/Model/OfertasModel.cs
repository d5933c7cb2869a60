/*
 * Holds one offer header (Oferta) being edited together with a list of V_Ofertas rows, and sends
 * saves and deletions through gnu.ProxiUpdateObjetoGlobal. Header edits start from NuevoDato,
 * RefreshEntity or RefreshDuplicateEntity, which swap _Entitat while change tracking is stopped
 * and restart it afterwards. Guardar and Borrar then read the tracker state to decide what to do.
 * Line edits work on the header's Ofertas_lineas in memory: a caller gets a draft from NuevaLinea
 * or CopyLinea, and GuardarLinea validates it and copies its fields into the collection.
 * Validation messages collect in LiteralManager, and a check passes only when no error is present
 * afterwards.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model
{
    internal class OfertasModel :BaseModel<Oferta, V_Ofertas>
    {
        private Oferta _Entitat;

        /// <summary>
        /// Setting SqlTipo also folds it into sqlAnd: with sqlAnd "A=1" and value "B=2" the result
        /// is "B=2 AND A=1", and a second set with "C=3" gives "C=3 AND B=2 AND A=1", since earlier
        /// filters are kept. When either side is empty, sqlAnd is replaced by the value, so setting
        /// an empty string clears it.
        /// </summary>
        public string SqlTipo
        {
            get
            {
                return _sqltipo;
            }

            set
            {
                _sqltipo = value;
                if (sqlAnd != string.Empty && _sqltipo != string.Empty)
                {
                    this.sqlAnd = this.SqlTipo + " AND " + this.sqlAnd;
                }
                else
                    this.sqlAnd = this.SqlTipo;
            }
        }

        /// <summary>
        /// Not created lazily, unlike the line model: the constructor sets it, and OnClose leaves
        /// it null.
        /// </summary>
        public override Oferta Entitat => _Entitat;

        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.Oferta;
            }
        }

        public override System.Collections.ObjectModel.ObservableCollection<V_Ofertas> ColDatos => _colDatos;

        /// <summary>
        /// Earliest Fecha_propuesta among the rows currently loaded in the list.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha_propuesta);
        }

        private System.Collections.ObjectModel.ObservableCollection<V_Ofertas> _colDatos = new System.Collections.ObjectModel.ObservableCollection<V_Ofertas>();
        private string _sqltipo;

        public OfertasModel()
        {
            _Entitat = new Oferta();
        }

        public void NuevoDato()
        {
            // Tracking is stopped on the outgoing entity before it is replaced, and the new one is
            // marked Added before tracking starts, so Guardar later sees the Added state and
            // treats the save as a new offer.
            _Entitat.StopTracking();
            _Entitat = new Oferta();
            _Entitat.MarkAsAdded();
            _Entitat.Id = Guid.NewGuid();
            _Entitat.Fk_empresa = ControlEmpresaSeries.EmpresaUnicaActiva();
            _Entitat.StartTracking();
            _Entitat.PuedeCerrar = true;
        }

        public void Guardar()
        {
            try
            {
                // When validation fails nothing is sent; the messages are already in
                // LiteralManager.
                if (validateEntitat())
                {
                    // Read before saving because RefreshEntity below replaces Entitat with the
                    // server copy, so the original tracker state is no longer reachable
                    // afterwards.
                    bool esAltaOferta = Entitat.ChangeTracker.State == ObjectState.Added;

                    var obj = new ObjGlobal(Entitat);
                    var objResult = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Oferta, obj);

                    if (!objResult.Estado)
                    {
                        LiteralManager.LiteralList.AddError(objResult.Mensaje);
                        return;
                    }

                    // After a successful save the entity is reloaded, an edited offer's old row is
                    // dropped from ColDatos, and a fresh V_Ofertas row for the same Id is
                    // appended; a new offer has no row yet, so nothing is removed.
                    RefreshEntity(Entitat.Id);

                    if (!esAltaOferta)
                        RemoveFromList();

                    AddEscandalloAListaById(_Entitat.Id);
                    LiteralManager.LiteralList.Add("Guardado correctamente");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                gnu.Close();
            }
        }

        public void AddEscandalloAListaById(Guid codigo)
        {
            // Fetches the list row for the given Id and appends it without looking for an existing
            // row with that Id; Guardar removes the old one before calling this.
            this.ColDatos.Add(gnu.Proxi.V_Ofertas_GetById_AutoClose(codigo));
        }

        public void Borrar()
        {
            try
            {
                // Only an offer already saved, in a state other than Added, reaches the delete; an
                // unsaved offer gets the message in the else branch.
                if (validateDeleteEntitat())
                {
                    // Marked Deleted and sent through the same update call as a save; the row
                    // leaves ColDatos only on success.
                    _Entitat.MarkAsDeleted();

                    var obj = new ObjGlobal(Entitat);
                    var objResult = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Oferta, obj);

                    if (objResult.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        RemoveFromList();
                        return;
                    }
                    LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Error);
                }
                else
                    LiteralManager.LiteralList.AddError("El escandallo tiene registros que la referencian y no puede ser eliminada");
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                // Here the proxy is aborted, whereas Guardar closes the connection on an
                // exception.
                gnu.Proxi.Abort();
            }
        }

        private void RemoveFromList()
        {
            // Matches by the current Entitat.Id and removes at most one row.
            var ogt = _colDatos.Where(obj => obj.Id == Entitat.Id).FirstOrDefault();
            if (ogt != null)
                _colDatos.Remove(ogt);
        }

        private bool validateEntitat()
        {
            // Each check adds its own message instead of returning, so the user sees every problem
            // at once; the result is decided by HasErrors at the end.
            if (string.IsNullOrEmpty(Entitat.Serie) || !Entitat.Numero.HasValue)
            {
                LiteralManager.LiteralList.AddError("Indique una serie y/o número");
            }

            // The main article must be set and must match a Codigo in OAS.colArticulos.
            if (!Entitat.Fk_articulo.HasValue() || OAS.colArticulos.All(x => x.Codigo != Entitat.Fk_articulo))
            {
                LiteralManager.LiteralList.AddError("Indique un artículo principal válido");
            }

            if (!Entitat.Ofertas_lineas.Any())
                LiteralManager.LiteralList.AddError("La oferta debe tener por lo menos una línea");

            if (!Entitat.Fk_empresa.HasValue)
            {
                LiteralManager.LiteralList.AddError("Indique la empresa de la oferta.");
            }


            return !LiteralManager.HasErrors();
        }

        private bool validateDeleteEntitat()
        {
            // An offer still in Added state has never been saved, so there is nothing to delete.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
                return false;

            return true;
        }

        public void RefreshEntity(Guid id)
        {
            // Replaces the edited entity with the server copy by Id, restarting tracking on the
            // new instance.
            _Entitat.StopTracking();
            _Entitat = gnu.Proxi.Oferta_GetByIdIncludesPersonalizado_AutoClose(id);
            _Entitat.StartTracking();
            _Entitat.PuedeCerrar = true;
        }

        public Ofertas_lineas NuevaLinea()
        {
            // The draft is linked to the current header by Id, marked Added and tracked, but it is
            // not put into Ofertas_lineas; GuardarLinea copies its fields into the collection.
            var elt = new Ofertas_lineas() { Id = Guid.NewGuid(), Fk_id_cabecera = this.Entitat.Id };
            elt.MarkAsAdded();
            elt.StartTracking();

            return elt;
        }

        /// <summary>
        /// Hides rather than overrides the base OnClose, so it runs only through an OfertasModel
        /// reference; afterwards Entitat and ColDatos return null.
        /// </summary>
        public new void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            this._colDatos = null;
        }

        public void GuardarLinea(Ofertas_lineas lineaActiva)
        {
            if (!validateLinea(lineaActiva))
                return;

            // An existing line with the same Id is updated in place and stamped with the current
            // user and time; otherwise a new line with its own fresh Guid, not the draft's Id, is
            // added to the header.
            var osl = Entitat.Ofertas_lineas.FirstOrDefault(x => x.Id == lineaActiva.Id);

            if (osl != null)
            {
                osl.Usuario_modificacion = OAS.Usuari.Id_usuario;
                osl.Fecha_modificacion = DateTime.Now;
            }
            else
            {
                osl = new Ofertas_lineas();
                osl.Id = Guid.NewGuid();
                Entitat.Ofertas_lineas.Add(osl);
            }

            // Fields are copied one by one, so a field not listed here is not carried over from
            // the draft.
            osl.Orden = lineaActiva.Orden;
            osl.Grupo = lineaActiva.Grupo;
            osl.Desc_grupo = lineaActiva.Desc_grupo;
            osl.Fk_articulo_linea = lineaActiva.Fk_articulo_linea;
            osl.Articulo_descripcion = lineaActiva.Articulo_descripcion;
            osl.Cantidad = lineaActiva.Cantidad;
            osl.Desc_unidad = lineaActiva.Desc_unidad;
            osl.Pmp = lineaActiva.Pmp;
            osl.Precio_Base = lineaActiva.Precio_Base;
            osl.Precio_ultima_entrada = lineaActiva.Precio_ultima_entrada;
            osl.Precio_oferta = lineaActiva.Precio_oferta;
            osl.Pc_incremento = lineaActiva.Pc_incremento;
            osl.Pc_merma = lineaActiva.Pc_merma;
            osl.Importe = lineaActiva.Importe;
            osl.Observaciones = lineaActiva.Observaciones;
            // The header total is recalculated after every line save.
            Entitat.CalculaImporteFinal();
        }

        private bool validateLinea(Ofertas_lineas linea)
        {
            // Line checks run only when the header article is valid, so a bad header yields just
            // that one message.
            if (!Entitat.Fk_articulo.HasValue() || OAS.colArticulos.All(x => x.Codigo != Entitat.Fk_articulo))
            {
                LiteralManager.LiteralList.AddError("Indique un artículo válido en la cabecera del escandallo");
            }
            else
            {
                if (!linea.Fk_articulo_linea.HasValue() || OAS.colArticulos.All(x => x.Codigo != linea.Fk_articulo_linea))
                {
                    LiteralManager.LiteralList.AddError("Indique un artículo válido");
                }

                // Cantidad may be zero; only a missing or negative quantity fails.
                if (!linea.Cantidad.HasValue || linea.Cantidad < 0)
                {
                    LiteralManager.LiteralList.AddError("Indique una cantidad");
                }

                if (!linea.Orden.HasValue || linea.Orden <= 0)
                {
                    LiteralManager.LiteralList.AddError("Indique un número de orden");
                }

                // Orden must be unique among the other lines: with lines ordered 1 and 2, a draft
                // with Orden 2 fails unless it has the Id of the line already at 2.
                if (Entitat.Ofertas_lineas.Any(x => x.Orden == linea.Orden && x.Id != linea.Id))
                {
                    LiteralManager.LiteralList.AddError("Ya existe una línea con el mismo orden");
                }


            }
            return !LiteralManager.HasErrors();
        }

        public Ofertas_lineas GetLinea(Guid id)
        {
            return Entitat.Ofertas_lineas.FirstOrDefault(x => x.Id == id);
        }

        public void DeleteLinea(Guid id)
        {
            var osl = Entitat.Ofertas_lineas.FirstOrDefault(x => x.Id == id);

            if (osl == null)
                return;

            // A line still in Added state is just dropped from the collection; any other line is
            // marked Deleted first.
            if (osl.ChangeTracker.State != ObjectState.Added)
                osl.MarkAsDeleted();

            Entitat.Ofertas_lineas.Remove(osl);

        }

        /// <summary>
        /// Returns a new instance filled from the stored line, or null when no line has that Id.
        /// </summary>
        public Ofertas_lineas CopyLinea(Guid id)
        {
            var novaLinea = Entitat.Ofertas_lineas.FirstOrDefault(x => x.Id == id);
            if (novaLinea != null)
            {
                var retorn = new Ofertas_lineas();
                CopyLineaConChangue(novaLinea, retorn);
                return retorn;
            }

            return null;

        }

        public void CopyLineaConChangue(Ofertas_lineas src, Ofertas_lineas tgt)
        {
            // Tracking is paused on both objects during the copy and restarted after it.
            tgt.StopTracking();
            src.StopTracking();
            // The AutoMapper configuration is static, and the methods here define the same type
            // pair with different ignored members, so each one resets it and builds its own map
            // before mapping. This map ignores only Oferta.
            AutoMapper.Mapper.Reset();
            AutoMapper.Mapper.CreateMap<Ofertas_lineas, Ofertas_lineas>
                        ().ForMember(x => x.Oferta, opt => opt.Ignore());
            AutoMapper.Mapper.Map(src, tgt);
            src.StartTracking();
            tgt.StartTracking();
        }

        public void CopyLineaSinChangue(Ofertas_lineas src, Ofertas_lineas tgt)
        {
            tgt.StopTracking();
            src.StopTracking();
            AutoMapper.Mapper.Reset();
            // Same copy as above, but ChangeTracker is also ignored so tgt keeps its own tracker;
            // tgt ends with src's Id.
            AutoMapper.Mapper.CreateMap<Ofertas_lineas, Ofertas_lineas>
                        ().ForMember(x => x.Oferta, opt => opt.Ignore()).
                         ForMember(x => x.ChangeTracker, opt => opt.Ignore());
            AutoMapper.Mapper.Map(src, tgt);
            tgt.Id = src.Id;
            src.StartTracking();
            tgt.StartTracking();
        }

        private void RefreshTreeViewElement(EscandalloLineaViewModel linea)
        {
            // Clears the node's child lines, reloads them from the recursive lookup by
            // Fk_articulo_inferior, then closes the connection.
            linea.LineasChild = null;
            linea.LineasChild = gnu.Proxi.Escandallo_GetEscandalloRecursivoByArticulo(linea.Fk_articulo_inferior).LineasChild;
            gnu.Close();
        }

        private Ofertas_lineas MapEscandalloLinea(Ofertas_lineas origen)
        {
            // Builds an unsaved copy of a line: tracker, Id, Articulo and Oferta are not copied,
            // and the copy is marked Added and given a new Guid.
            AutoMapper.Mapper.Reset();
            AutoMapper.Mapper.CreateMap<Ofertas_lineas, Ofertas_lineas>().
                        ForMember(dest => dest.ChangeTracker, opt => opt.Ignore()).
                        ForMember(dest => dest.Id, opt => opt.Ignore()).
                        ForMember(dest => dest.Articulo, opt => opt.Ignore()).
                        ForMember(dest => dest.Oferta, opt => opt.Ignore());
            var retorn = AutoMapper.Mapper.Map<Ofertas_lineas, Ofertas_lineas>(origen);
            retorn.MarkAsAdded();
            retorn.Id = Guid.NewGuid();
            return retorn;
        }

        public void RefreshDuplicateEntity(Guid id)
        {
            // Loads the offer by Id and turns it into a new unsaved offer: the header is copied
            // without its lines, then each line is copied with a new Id and pointed at the new
            // header Id, so Guardar saves it as a new offer.
            _Entitat.StopTracking();
            var elt = gnu.Proxi.Oferta_GetByIdIncludesPersonalizado_AutoClose(id);
            _Entitat = MapEscandalloCabecera(elt);
            _Entitat.MarkAsAdded();
            _Entitat.Id = Guid.NewGuid();
            foreach (var lineaItem in elt.Ofertas_lineas)
            {
                var osl = MapEscandalloLinea(lineaItem);
                osl.Fk_id_cabecera = Entitat.Id;
                Entitat.Ofertas_lineas.Add(osl);
            }
            // Tracking starts only after the copied lines have been added.
            _Entitat.StartTracking();
        }

        private Oferta MapEscandalloCabecera(Oferta origen)
        {
            AutoMapper.Mapper.Reset();
            // Ofertas_lineas is ignored so the copy does not share the source's lines;
            // RefreshDuplicateEntity adds copies of them itself.
            AutoMapper.Mapper.CreateMap<Oferta, Oferta>().
                        ForMember(dest => dest.ChangeTracker, opt => opt.Ignore()).
                        ForMember(dest => dest.Id, opt => opt.Ignore()).
                        ForMember(dest => dest.Articulo, opt => opt.Ignore()).
                        ForMember(dest => dest.Ofertas_lineas, opt => opt.Ignore());

            var retorn = AutoMapper.Mapper.Map<Oferta, Oferta>(origen);
            retorn.MarkAsAdded();
            retorn.Id = Guid.NewGuid();
            return retorn;
        }

        public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
        {
            // Asks the server for a free number in the given series and writes it into the header.
            Entitat.Numero = gnu.ProxiGetNumeroLibreSeries(serie, tipoSerie);
        }
    }
}
