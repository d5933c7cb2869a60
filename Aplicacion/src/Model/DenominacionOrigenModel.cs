/*
 * Edits one denominación de origen (a Denom_origen record) and its child limit and pliego records.
 * Each insert, update or delete goes to the service as an ObjGlobal through
 * ProxiUpdateObjetoGlobal, with the matching TipoObjeto. Entitat, Limite and Pliego are reset the
 * same way: tracking is stopped, fields are cleared, the record is marked Added and tracking is
 * restarted, so the next save is sent as a new record. The get*ByDO methods load the limits,
 * pliegos and actions for a DO code, and their getters never return null. Validation and result
 * messages all go to LiteralManager.LiteralList. OnClose nulls the entity and the collection, so
 * it must be the last call.
 */
using System.Collections.Generic;
using BelteFen;
using Aplicacion.Extensions;
using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class DenominacionOrigenModel : BaseModel<Denom_origen, Denom_origen>
    {
        /// <summary>
        /// RefreshEntity replaces this field and OnClose nulls it. The empty Denom_origen made by
        /// the constructor is only a starting value.
        /// </summary>
        private Denom_origen _Entitat;

        public override Denom_origen Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        /// <summary>
        /// getLimitesByDO writes this field directly. The Limites getter turns a null here into an
        /// empty list, so a null reply from the service reads as no limits.
        /// </summary>
        private List<Denom_origen_variedad_limites> _limites;
        public List<Denom_origen_variedad_limites> Limites
        {
            get { return _limites ?? (_limites = new List<Denom_origen_variedad_limites>()); }
            private set { _limites = value; }
        }


        /// <summary>
        /// getPliegosByDO fills this from the deserialized reply. Null becomes an empty list on the
        /// next read, as with Limites.
        /// </summary>
        private List<Expedientes_pliegos_condiciones> _pliegos;
        public List<Expedientes_pliegos_condiciones> Pliegos
        {
            get { return _pliegos ?? (_pliegos = new List<Expedientes_pliegos_condiciones>()); }
            private set { _pliegos = value; }
        }

        private List<V_Denom_origen_accionesDto> _acciones;
        public List<V_Denom_origen_accionesDto> Acciones
        {
            get { return _acciones ?? (_acciones = new List<V_Denom_origen_accionesDto>()); }
            private set { _acciones = value; }
        }
        

        /// <summary>
        /// Limite and Pliego are the child records being edited. They arrive through setLimite and
        /// setPliego and are replaced by fresh Added records after a successful save, and for
        /// Pliego also after a delete.
        /// </summary>
        public Denom_origen_variedad_limites Limite { get; private set; }
        public Expedientes_pliegos_condiciones Pliego { get; private set; }
        
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Denom_Origen; }
        }

        public TipoObjeto TipoLimite
        {
            get { return TipoObjeto.HistoricoDenOrigenLimite; }
        }

        public TipoObjeto TipoPliego
        {
            get { return TipoObjeto.Expedientes_pliegos_condiciones; }
        }

        public override ObservableCollection<Denom_origen> ColDatos
        {
            get { return _colDatos; }
        }

        private ObservableCollection<Denom_origen> _colDatos = new ObservableCollection<Denom_origen>();

        public DenominacionOrigenModel()
        {
            _Entitat = new Denom_origen();
        }

        public void getLimitesByDO(short DO)
        {
            _limites = OAS.Servicio.Proxi.getDOVariedadLimites(DO);
        }

        /// <summary>
        /// Runs the getPliegosDenominacionOrigen special operation with the DO code wrapped in
        /// ObjGlobal. The reply is deserialized into the pliego list without checking its Estado.
        /// </summary>
        public void getPliegosByDO(short DO)
        {
            ObjGlobal objResultado = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.getPliegosDenominacionOrigen, new ObjGlobal(DO));
            _pliegos = objResultado.DeSerializa<List<Expedientes_pliegos_condiciones>>();
        }


        public void getAccionesByDO(short DO)
        {
            ObjGlobal objResultado = OAS.Servicio.ProxiOperacionesEspeciales( OperacionEspecial.getDenom_origen_acciones,new ObjGlobal(DO));
            _acciones = objResultado.DeSerializa<List<V_Denom_origen_accionesDto>>();
        }


        /// <summary>
        /// Prepares Entitat for insertion. With tracking stopped, the record is marked Added, given
        /// the service's next free code for Tipo (converted to short) and has its editable fields
        /// cleared. The child limits and Limites are cleared only after tracking has resumed.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Codigo = fhw.ProxiGetNumeroLibre(Tipo).ToShort();
            ClearDatos();
            Entitat.StartTracking();

            Entitat.Denom_origen_variedad_limites.Clear();
            Limites.Clear();
        }

        private void ClearDatos()
        {
            Entitat.Descripcion = null;
            Entitat.Tipo_seccion = null;
            Entitat.Codigo_rvc = null;
            Entitat.Pliego_condiciones = null;
        }

        /// <summary>
        /// Limite must already be non-null (set through setLimite), because StopTracking is called
        /// on the current instance first. The replacement gets a new Guid Id and the Added state,
        /// so a later GuardarLimite inserts a new row instead of updating the one just saved.
        /// </summary>
        private void ClearDatosLimite()
        {
            Limite.StopTracking();
            Limite = new Denom_origen_variedad_limites();
            Limite.Fk_denom_origen_variedad = null;
            Limite.Quilos_hectarea = null;
            Limite.Fk_campanya = null;
            Limite.Factor_correcion = null;
            Limite.Grado_minimo = null;
            Limite.Id = System.Guid.NewGuid();
            Limite.MarkAsAdded();
            Limite.StartTracking();
        }

        private void ClearDatosPliego()
        {
            Pliego.StopTracking();
            Pliego = new Expedientes_pliegos_condiciones();
            Pliego.Fk_DO = null;
            Pliego.Fecha_inicio = null;
            Pliego.Texto = null;
            Pliego.Id = System.Guid.NewGuid();
            Pliego.MarkAsAdded();
            Pliego.StartTracking();
        }


        /// <summary>
        /// Links Limite to the current DO by setting Fk_denom_origen from Entitat.Codigo, then
        /// saves it. On success the form is reset through ClearDatosLimite, and on failure Limite
        /// keeps the entered values. fhw.Close runs after the try/catch on both paths.
        /// </summary>
        public void GuardarLimite()
        {
            try
            {
                if (validateLimite())
                {
                    Limite.Fk_denom_origen = Entitat.Codigo;

                    ObjGlobal objeto = new ObjGlobal(Limite);
                    ObjGlobal resultado = fhw.ProxiUpdateObjetoGlobal(TipoLimite, objeto);
                    if (!resultado.Estado)
                    {
                        LiteralManager.LiteralList.AddError(resultado.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        ClearDatosLimite();
                    }
                }
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.AddError(e.Message);
            }
            fhw.Close();
        }

        /// <summary>
        /// Follows the GuardarLimite flow without the validation step. It links the pliego to
        /// Entitat.Codigo, saves it and, on success, resets it through ClearDatosPliego.
        /// </summary>
        public void GuardarPliego()
        {
            Pliego.Fk_DO = Entitat.Codigo;
            ObjGlobal objeto = new ObjGlobal(Pliego);
            ObjGlobal resultado = fhw.ProxiUpdateObjetoGlobal(TipoPliego, objeto);
            if (!resultado.Estado)
            {
                LiteralManager.LiteralList.AddError(resultado.Mensaje);
            }
            else
            {
                LiteralManager.LiteralList.Add("Guardado correctamente");
                ClearDatosPliego();
            }
        }

        /// <summary>
        /// codigo is applied only while Entitat is Added, so an existing DO keeps its code.
        /// Example: NuevoDato assigns free code 12, the user types 15, and Guardar(15) sets 15
        /// before validateEntitat checks that 15 is not taken. After a successful save, OAS is
        /// asked to load the Denom_Origen collection, with true as the second argument.
        /// </summary>
        public void Guardar(short codigo)
        {
            try
            {
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }

                if (validateEntitat())
                {
                    ObjGlobal objeto = new ObjGlobal(Entitat);
                    ObjGlobal resultado = fhw.ProxiUpdateObjetoGlobal(Tipo, objeto);
                    if (!resultado.Estado)
                    {
                        LiteralManager.LiteralList.AddError(resultado.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.Denom_Origen, true);
                    }
                }
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.AddError(e.Message);
            }
            fhw.Close();
        }


        /// <summary>
        /// validateDeleteEntitat is false only for an Added entity, so a record that has not been
        /// saved never reaches the service. On success, the item with the same Codigo is removed
        /// from _colDatos. If none matches, First throws, and the catch reports the message and
        /// aborts fhw.Proxi.
        /// </summary>
        public void Borrar()
        {
            try
            {
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal objeto = new ObjGlobal(Entitat);
                    ObjGlobal resultado = fhw.ProxiUpdateObjetoGlobal(Tipo, objeto);
                    if (resultado.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.DELETE);
                        var obj = _colDatos.Where(obj => { return obj.Codigo == Entitat.Codigo; }).First();
                        _colDatos.Remove(obj);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.ERROR);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("La DO tiene registros que la referencian y no puede ser eliminada");
                }
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.AddError(e.Message);
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// Both checks run, and each adds its own error. The duplicate-code lookup against the
        /// service happens only for Added entities. The result is false whenever
        /// LiteralManager.HasErrors reports an error.
        /// </summary>
        private bool validateEntitat()
        {
            if (string.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique la descripción");
            }

            if (Entitat.ChangeTracker.State == ObjectState.Added &&
                fhw.ProxiExisteByIdGlobal(TipoObjeto.Denom_Origen, new ObjGlobal(Entitat)))
            {
                LiteralManager.LiteralList.AddError("Ya existe una DO con el codigo seleccionado");
            }

            return !LiteralManager.HasErrors();
        }

        private bool validateLimite()
        {
            if (Limite.Quilos_hectarea == null)
            {
                LiteralManager.LiteralList.AddError("Indique valor de quilos");
            }

            if (string.IsNullOrEmpty(Limite.Fk_denom_origen_variedad))
            {
                LiteralManager.LiteralList.AddError("Falta indicar una variedad");
            }

            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Deleting is refused only for a record still in the Added state, that is, one never sent
        /// to the service. The Limite and Pliego variants below apply the same rule.
        /// </summary>
        private bool validateDeleteEntitat()
        {
            return !(Entitat.ChangeTracker.State == ObjectState.Added);
        }

        private bool validateDeleteEntitatLimite()
        {
            return !(Limite.ChangeTracker.State == ObjectState.Added);
        }

        private bool validateDeleteEntitatPliego()
        {
            return !(Pliego.ChangeTracker.State == ObjectState.Added);
        }

        /// <summary>
        /// Loads a fresh copy of the DO by code. Tracking stops on the old instance before it is
        /// discarded and starts on the loaded one. Entitat must be non-null, so this cannot follow
        /// OnClose.
        /// </summary>
        public void RefreshEntity(short codigo)
        {
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.Denom_origen_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }

        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }


        public void setLimite(Denom_origen_variedad_limites value)
        {
            Limite = value;
        }

        public void setPliego(Expedientes_pliegos_condiciones value)
        {
            Pliego = value;
        }

        /// <summary>
        /// Looks the variety code up in OAS.colDOVariedad and returns its Descripcion. It returns
        /// an empty string when no entry has that code.
        /// </summary>
        public string GetDescripcionVariedad(string codigoVariedad)
        {
            var objEncontrado = OAS.colDOVariedad.FirstOrDefault(x => x.Codigo == codigoVariedad);
            return (objEncontrado != null ? objEncontrado.Descripcion : "");
        }


        /// <summary>
        /// Deletes Limite through OAS.Servicio, not fhw. On success it removes the entry with the
        /// same Id from _limites. Limite stays as the deleted instance afterwards, whereas
        /// borrarPliego also resets Pliego.
        /// </summary>
        public void borrarLimite()
        {
            if (validateDeleteEntitatLimite())
            {
                Limite.MarkAsDeleted();
                ObjGlobal objeto = new ObjGlobal(Limite);
                ObjGlobal resultado = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoLimite, objeto);
                if (resultado.Estado)
                {
                    LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.DELETE);
                    var obj = _limites.Where(obj => { return obj.Id == Limite.Id; }).First();
                    _limites.Remove(obj);
                }
                else
                {
                    LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.ERROR);
                }
            }
        }


        /// <summary>
        /// Same steps as borrarLimite for Pliego, followed by ClearDatosPliego so the form holds a
        /// new Added pliego.
        /// </summary>
        public void borrarPliego()
        {
            if (validateDeleteEntitatPliego())
            {
                Pliego.MarkAsDeleted();
                ObjGlobal objeto = new ObjGlobal(Pliego);
                ObjGlobal resultado = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoPliego, objeto);
                if (resultado.Estado)
                {
                    LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.DELETE);
                    var obj = _pliegos.Where(obj => { return obj.Id == Pliego.Id; }).First();
                    _pliegos.Remove(obj);
                    ClearDatosPliego();
                }
                else
                {
                    LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.ERROR);
                }
            }
        }

    }
}
