/*
 * Edits one analysis parameter together with its child section rows (Param_analisis_seccion) and
 * option rows (Param_analisis_opciones), and saves or deletes it through fhw. NuevoDato starts an
 * entity in the Added state. Guardar and both validators branch on that state, so a new parameter
 * gets its final code, a duplicate check and the reserved-range check only before its first save.
 * Section and option rows are edited in memory by the Add and Delete methods and are sent only
 * with the entity on the next Guardar. Errors are collected in LiteralManager, and exceptions
 * abort the proxy.
 */
using CalreNix;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class ParametrosAnalisisModel : BaseModel<CalreNix.Parametros_analisis, CalreNix.Parametros_analisis>
    {
        /// <summary>
        /// Replaced, not cleared, by NuevoDato and RefreshEntity; RefreshEntity keeps the old
        /// instance when the server call fails.
        /// </summary>
        private CalreNix.Parametros_analisis _Entitat;
        public override CalreNix.Parametros_analisis Entitat
        {
            get { return _Entitat; }
        }

        public override Globales.TipoObjeto Tipo
        {
            get { return Globales.TipoObjeto.Parametros_analisis; }
        }

        public override ObservableCollection<CalreNix.Parametros_analisis> ColDatos
        {
            get { return _colDatos; }
        }
        private ObservableCollection<CalreNix.Parametros_analisis> _colDatos =
            new ObservableCollection<CalreNix.Parametros_analisis>();

        public ParametrosAnalisisModel()
        {
            this._Entitat = new CalreNix.Parametros_analisis();
        }

        /// <summary>
        /// The entity is marked Added first so Guardar and validateEntitat treat it as new, and
        /// tracking starts only after ClearDatos has reset the fields.
        /// </summary>
        public void NuevoDato()
        {
            this._Entitat = new CalreNix.Parametros_analisis();
            this.Entitat.MarkAsAdded();
            // The proposed code is the next free number from fhw; Guardar may still replace it
            // with the code the caller passes.
            this.Entitat.Codigo = (int)fhw.ProxiGetNumeroLibre(Tipo);
            this.ClearDatos();
            this.Entitat.StartTracking();
        }

        /// <summary>
        /// Resets the editable fields and empties the section rows; the option rows are left as
        /// they are.
        /// </summary>
        private void ClearDatos()
        {
            this.Entitat.Descripcion = null;
            this.Entitat.Bloqueado = false;
            this.Entitat.Bloqueo = null;
            this.Entitat.Observaciones = null;
            this.Entitat.Valor_max = null;
            this.Entitat.Valor_min = null;
            this.Entitat.Param_analisis_seccion.Clear();
        }

        /// <summary>
        /// The codigo argument is applied only to an Added entity; for an existing parameter it is
        /// ignored and the current Codigo is kept.
        /// </summary>
        public void Guardar(int codigo)
        {
            try
            {
                if (this.Entitat.ChangeTracker.State == CalreNix.ObjectState.Added)
                {
                    // Example: NuevoDato proposed 37 and the caller passes 52, so the parameter
                    // and every section row get 52 before validation, which then checks 52 for
                    // duplicates and the reserved range.
                    this.Entitat.Codigo = codigo;
                    foreach (var oSeccion in this.Entitat.Param_analisis_seccion)
                    {
                        oSeccion.Codigo_parametro = codigo;
                    }
                }

                // When validation fails the method returns with the errors left in LiteralManager
                // for the caller to show.
                if (validateEntitat())
                {
                    Globales.ObjGlobal objGlobalEntrada = new Globales.ObjGlobal(Entitat);
                    Globales.ObjGlobal objGlobalSalida = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobalEntrada);
                    if (!objGlobalSalida.Estado)
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError(objGlobalSalida.Mensaje);
                    }
                    else
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.Add("Guardado correctamente");
                        // Rows are matched by Codigo; an existing row is updated in place with
                        // tracking paused during the copy, and a new code appends the entity
                        // itself.
                        var datoAntiguo =
                            _colDatos.Where(
                                p =>
                                    p.Codigo == Entitat.Codigo)
                                .FirstOrDefault();
                        if (datoAntiguo == null)
                        {
                            _colDatos.Add(Entitat);
                        }
                        else
                        {
                            datoAntiguo.StopTracking();
                            Globales.Funciones.CopiaObj(Entitat, datoAntiguo);
                            datoAntiguo.StartTracking();
                        }
                        // The shared collection is reloaded after the local list is updated, and
                        // the entity is not reset, so Entitat still refers to the saved instance.
                        OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.Parametros_analisis, true);
                    }
                }
            }
            catch (System.Exception exc)
            {

                // Any exception, from validation or from the server call, is reported as an error
                // and the proxy is aborted instead of closed.
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(exc.Message.ToString());
                fhw.Proxi.Abort();
            }
        }

        public void Borrar()
        {
            try
            {
                // Every false result from validateDeleteEntitat leads to the message about
                // referencing records, including an unsaved entity and a reserved code.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    Globales.ObjGlobal objGlobalEntrada = new Globales.ObjGlobal(Entitat);
                    Globales.ObjGlobal objGlobalSalida = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobalEntrada);
                    if (objGlobalSalida.Estado)
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.Add(
                            "La operación se ha realizado correctamente", BelteFen.TypeLiteralEnum.Information);
                        // First throws InvalidOperationException when no row with this code is in
                        // _colDatos; that exception is caught below and reported.
                        var oParametroAnalisis = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(oParametroAnalisis);
                    }
                    else
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.Add(objGlobalSalida.Mensaje,
                            BelteFen.TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError(
                        "El parámetro tiene registros que la referencian y no puede ser eliminada");
                }
            }
            catch (System.Exception ex)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        private bool validateEntitat()
        {
            if (this.Entitat.ChangeTracker.State == CalreNix.ObjectState.Added)
            {
                // The existence check and the range check run only for a new entity; an edited
                // parameter keeps its code.
                if (OAS.Servicio.ProxiExisteByIdGlobal(Globales.TipoObjeto.Parametros_analisis, new Globales.ObjGlobal(Entitat)))
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError(
                        "Ya existe un Parametro con el codigo seleccionado");
                }
                // Inclusive range: codes 1000 and 1500 are rejected, 999 and 1501 pass.
                if (Entitat.Codigo >= 1000 && Entitat.Codigo <= 1500)
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError(
                        "Los codigos de 1000 a 1500 están bloqueados para parametros fijos de la aplicación. Guarde con otra numeración");
                }
            }

            // Null or empty fails; a description made only of spaces passes.
            if (string.IsNullOrEmpty(Entitat.Descripcion))
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Indique una descripción");
            }

            // Any error already in LiteralManager, not only those added here, makes this return
            // false.
            return !Aplicacion.Extensions.LiteralManager.HasErrors();
        }

        private bool validateDeleteEntitat()
        {
            // An unsaved entity is refused without adding a message of its own.
            if (this.Entitat.ChangeTracker.State == CalreNix.ObjectState.Added)
            {
                return false;
            }
            if (Entitat.Codigo >= 1000 && Entitat.Codigo <= 1500)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(
                    "Los codigos de 1000 a 1500 están bloqueados para parametros fijos de la aplicación.No se pueden borrar");
            }
            return !Aplicacion.Extensions.LiteralManager.LiteralList.HasErrors();
        }

        public void RefreshEntity(int codigo)
        {
            // Tracking stops on the current entity before the fetch and restarts on whatever
            // Entitat is afterwards: the loaded entity when Estado is true, or the old one again
            // otherwise.
            Entitat.StopTracking();
            Globales.ObjGlobal objSalida = fhw.ProxiOperacionesEspeciales(Globales.OperacionEspecial.ParametrosAnalisisGetById, new Globales.ObjGlobal(codigo));
            if (objSalida.Estado)
            {
                _Entitat = objSalida.DeSerializa<CalreNix.Parametros_analisis>();
            }

            Entitat.StartTracking();
        }

        public void OnClose()
        {
            base.OnClose();
            this._Entitat = null;
            // Clear raises the collection's change notification to its subscribers before the
            // reference is dropped; after this, ColDatos returns null.
            this.ColDatos.Clear();
            this._colDatos = null;
        }
        /// <summary>
        /// Adds or updates the section row for codigoTipo, so rows created here stay one per
        /// Tipo_seccion; every flag is overwritten from the arguments on both paths.
        /// </summary>
        public void AddTipoSeccion(string codigoTipo, bool isObligatorio, bool obligatorioLiquidacion, string valorPorDefecto,
            bool verEnCosechas, bool noImpEnLiq, bool noImpEnAlb, bool verBascula, bool obligatorioBascula)
        {
            // validateTipo only checks that LiteralManager holds no errors, so any pending error
            // skips the change without a message.
            if (this.validateTipo(codigoTipo))
            {
                var oCaracteristica = this.Entitat.Param_analisis_seccion.FirstOrDefault(x => x.Tipo_seccion == codigoTipo);
            
                if (oCaracteristica == null)
                {
                    // A new row is marked Added before it joins the collection; an existing row
                    // keeps its tracking state and is only modified.
                    oCaracteristica = new CalreNix.Param_analisis_seccion();
                    oCaracteristica.MarkAsAdded();
                    this.Entitat.Param_analisis_seccion.Add(oCaracteristica);
                }

                oCaracteristica.Obligatorio = isObligatorio;
                oCaracteristica.Tipo_seccion = codigoTipo;
                // The parameter code is copied onto each section row; Guardar sets it again on
                // every row when a new parameter's code changes.
                oCaracteristica.Codigo_parametro = Entitat.Codigo;
                oCaracteristica.Obligatorio_liquidacion = obligatorioLiquidacion;
                oCaracteristica.Valor_por_defecto = valorPorDefecto;
                oCaracteristica.Ver_en_cosechas = verEnCosechas;
                oCaracteristica.No_imprimir_en_liquidaciones = noImpEnLiq;
                oCaracteristica.No_imprimir_en_albaran = noImpEnAlb;
                oCaracteristica.Ver_en_bascula = verBascula;
                oCaracteristica.Obligatorio_en_bascula = obligatorioBascula;
            }
        }
        public void AddOpcion(string codigoOpcion,string descOpcion)
        {
            // Null, empty or whitespace-only option codes are ignored; for an existing code only
            // Descripcion is updated.
            if (!codigoOpcion.IsNullOrEmptyOrWhiteSpace())
            {
                var oOpcion = Entitat.Param_analisis_opciones.FirstOrDefault(x => x.Codigo_opcion == codigoOpcion);

                if (oOpcion == null)
                {
                    oOpcion = new CalreNix.Param_analisis_opciones();
                    oOpcion.MarkAsAdded();
                    oOpcion.Codigo_opcion = codigoOpcion;
                    Entitat.Param_analisis_opciones.Add(oOpcion);
                }

                oOpcion.Descripcion = descOpcion;
            }
          
      
        }

        /// <summary>
        /// SingleOrDefault throws InvalidOperationException if two rows share the same
        /// Tipo_seccion; no match does nothing.
        /// </summary>
        public void DeleteTipoSeccion(string tipoSeccion)
        {
            var oParamSec =
                this.Entitat.Param_analisis_seccion.SingleOrDefault(x => x.Tipo_seccion == tipoSeccion);
           
            if (oParamSec != null )
            {
                // The row is marked Deleted before it is removed from the collection.
                oParamSec.MarkAsDeleted();
                this.Entitat.Param_analisis_seccion.Remove(oParamSec);
            }

        }

        /// <summary>
        /// Same rule as DeleteTipoSeccion, keyed by Codigo_opcion: more than one match throws, none
        /// does nothing.
        /// </summary>
        public void DeleteTipoOpcion(string codigoOpcion)
        {
            var oOpcion =
                this.Entitat.Param_analisis_opciones.SingleOrDefault(x => x.Codigo_opcion == codigoOpcion);

            if (oOpcion != null)
            {
                oOpcion.MarkAsDeleted();
                this.Entitat.Param_analisis_opciones.Remove(oOpcion);
            }

        }
        /// <summary>
        /// Returns true only while LiteralManager holds no errors.
        /// </summary>
        private bool validateTipo(string TipoSeccion)
        {
            return !Aplicacion.Extensions.LiteralManager.HasErrors();
        }
    }
}
