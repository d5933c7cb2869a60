/*
 * Manages one weight-control header and its weighing lines, and the paged search list behind it.
 * Every save or delete wraps the entity in an ObjGlobal and sends it through the gnu proxy, and a
 * successful header save reloads the header from the server. Errors are never thrown to callers;
 * they are added to LiteralManager, and each validation returns whether LiteralManager holds any
 * errors. Weighings flow through AddLinea, which validates, builds or completes a line, saves the
 * header when it is new or modified, then saves the line. ValidateCierreOP uses the non-sample
 * lines to compare the mean net weight against a lower limit built from the theoretical weight and
 * a t-Student factor.
 */
using Aplicacion.Extensions;
using Aplicacion.Views;
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
	internal class ControlPesosModel : BaseModel<OP_control_pesos_cabecera, V_OP_control_pesos_cabecera>
	{
        /// <summary>
        /// Current header being edited. NuevoDato and RefreshEntity replace the instance outright,
        /// so any reference to the old object held elsewhere stops reflecting the model.
        /// </summary>
        private OP_control_pesos_cabecera _Entitat;
        /// <summary>
        /// Rows filled by the paged search; RemoveFromList keeps it in step after a delete.
        /// </summary>
        private ObservableCollection<V_OP_control_pesos_cabecera> _colDatos = new ObservableCollection<V_OP_control_pesos_cabecera>();
        private ObservableCollection<OP_control_pesos_linea> _colLineas = new ObservableCollection<OP_control_pesos_linea>();

        /// <summary>
        /// Lower acceptance limit computed by ValidateCierreOP; ClearDatos resets it to 0.
        /// </summary>
        private double _ResultadoOP;
        /// <summary>
        /// Mean net weight of the non-sample lines, set by ValidateCierreOP and reset by
        /// ClearDatos.
        /// </summary>
        private double _MediaOP;

        private BarraBusquedaFiltro _BB;


        /// <summary>
        /// Total count returned by GetNumRegistrosFiltrado, passed with the current page to the
        /// search bar.
        /// </summary>
        private int _nPags;


        private Aplicacion.Interfaces.IMantenimientosPagFiltrado _view;
        public Aplicacion.Interfaces.IMantenimientosPagFiltrado View
        {
            get { return _view; }
            set { _view = value; }
        }

        public BarraBusquedaFiltro Bb
        {
            get => _BB;
            set => _BB = value;
        }

        #region Definición de propiedades del objeto
        public override OP_control_pesos_cabecera Entitat => _Entitat;

        public override TipoObjeto Tipo => TipoObjeto.V_OP_control_pesos_cabecera;

        public override ObservableCollection<V_OP_control_pesos_cabecera> ColDatos => _colDatos;

        public ObservableCollection<OP_control_pesos_linea> ColLineas => _colLineas;

        public double ResultadoOP
        {
            get => _ResultadoOP;
            private set => _ResultadoOP = value;
        }

        public double MediaOP
        {
            get => _MediaOP;
            private set => _MediaOP = value;
        }
        #endregion

        #region Constructors
        public ControlPesosModel() : base()
        {
            _Entitat = new OP_control_pesos_cabecera();
        }
        /// <summary>
        /// Stores the view and the search bar only; no header entity is created here.
        /// </summary>
        public ControlPesosModel(Aplicacion.Interfaces.IMantenimientosPagFiltrado view, BarraBusquedaFiltro BB)
        {
            _view = view;
            _BB = BB;
        }

        #endregion

        #region Reglas de negocio

        /// <summary>
        /// Tracking is stopped on the old header before it is replaced, and the new one is marked
        /// Added so the next Guardar inserts it. Id, type and defaults are set before tracking
        /// restarts.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            _Entitat = new OP_control_pesos_cabecera();
            Entitat.MarkAsAdded();


            Entitat.Id = Guid.NewGuid();
            Entitat.Tipo_control = 0;

            ClearDatos();

            Entitat.StartTracking();

            Entitat.PuedeCerrar = true;
        }
        /// <summary>
        /// Restarts the search at page 0 with no extra SQL condition, recounts the matches, updates
        /// the bar, then loads the first page.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
            _busqueda = busqueda;
            ColDatos.Clear();

            _nPag = 0;
            sqlAnd = string.Empty;
            _nPags = GetNumRegistrosFiltrado();
            _BB.SetVisibilityBB(_nPags, _nPag);
            GetWPagAsyncFiltrado();
        }

        /// <summary>
        /// Resets the date to today and zeroes both closing statistics.
        /// </summary>
        private void ClearDatos()
        {
            Entitat.Fecha = DateTime.Today;
            ResultadoOP = 0;
            MediaOP = 0;
        }

        /// <summary>
        /// Only runs when ValidateEntitat passes. On success the header is reloaded through
        /// RefreshEntity so it carries the server state and its lines; on an exception the message
        /// is logged and the proxy is aborted.
        /// </summary>
        public void Guardar()
        {
            try
            {

                if (ValidateEntitat())
                {
                    ObjGlobal oGlobal = new Globales.ObjGlobal(Entitat);
                    ObjGlobal oGlobalReturn = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.OP_control_pesos_cabecera, oGlobal);

                    if (!oGlobalReturn.Estado)
                    {
                        LiteralManager.LiteralList.AddError(oGlobalReturn.Mensaje);
                    }
                    else
                    {
                        RefreshEntity(Entitat.Id);
                    }
                }
                        

            }
            catch (Exception err)
            {
                LiteralManager.LiteralList.AddError(err.Message);
                gnu.Proxi.Abort();
            }
        }
        /// <summary>
        /// Refuses headers still in Added state. On a successful delete the matching row is removed
        /// from the search list.
        /// </summary>
        public void Borrar()
        {
            try
            {
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal oGlobal = new Globales.ObjGlobal(Entitat);
                    ObjGlobal oGlobalReturn = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.OP_control_pesos_cabecera, oGlobal);
                    if (oGlobalReturn.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", BelteFen.TypeLiteralEnum.Information);
                        RemoveFromList();
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(oGlobalReturn.Mensaje, BelteFen.TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("El Control de pesos no puede ser eliminado");
                }


            }
            catch (Exception err)
            {
                LiteralManager.LiteralList.AddError(err.Message);
                gnu.Proxi.Abort();
            }
        }

        private void RemoveFromList()
        {
            // Matches by Id; if the row is not in the list nothing changes.
            V_OP_control_pesos_cabecera o = _colDatos.Where(obj => obj.Id == Entitat.Id).FirstOrDefault();
            if (o != null)
            {
                _colDatos.Remove(o);
            }
        }

        /// <summary>
        /// A header still marked Added has never been saved, so there is nothing to delete on the
        /// server.
        /// </summary>
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads the header with its includes, so the line collection is replaced along with it;
        /// tracking restarts on the new instance.
        /// </summary>
        public void RefreshEntity(Guid id)
        {
            Entitat.StopTracking();
            _Entitat = gnu.Proxi.OP_control_pesos_cabecera_GetByIdIncludes_AutoClose(id);
            Entitat.StartTracking();
            Entitat.PuedeCerrar = true;
        }

        /// <summary>
        /// The line is bound to the current header Id and marked Added, but it is not put in the
        /// header's line collection.
        /// </summary>
        public OP_control_pesos_linea NuevaLinea()
        {
            OP_control_pesos_linea l = new OP_control_pesos_linea();
            l.Id = Guid.NewGuid();
            l.Fk_cabecera = Entitat.Id;
           
            l.MarkAsAdded();
            l.StartTracking();
            return l;
        }

        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }

        /// <summary>
        /// A sample is weighed in two steps: a tare weighing creates a new line, and a later gross
        /// weighing completes the oldest line that has a tare but no gross weight. A pallet
        /// weighing fills a whole line at once.
        /// </summary>
        public void AddLinea(decimal valor, TipoControlPesosPantallaEnum tipo, TipoPesoEnum tipoPeso, bool valido)
        {
            if (!validateGetLinea(tipo, tipoPeso))
            {
                return;
            }

           
            
            // Element number for a new line, e.g. 3 existing lines give 4; ignored when GetLinea
            // returns an existing sample line.
            int numLinea = Entitat.OP_control_pesos_linea.Count() + 1;

            OP_control_pesos_linea linea = GetLinea(tipo,tipoPeso, (short)numLinea);

            if (tipo == TipoControlPesosPantallaEnum.Muestras)
            {
                linea.Es_muestra = true;

                if (tipoPeso == TipoPesoEnum.PesoBruto)
                {
                    linea.Peso_bruto = valor;
                    // A missing tare counts as 0. Example: gross 10.2, tare 0.5 gives net 9.7;
                    // with a theoretical weight of 10 the difference is -0.3.
                    linea.Peso_neto = linea.Peso_bruto - (linea.Tara ?? 0);
                    linea.Diferencia_teorico_neto = (linea.Peso_neto - Entitat.Peso_teorico);

                }
                else
                {
                    linea.Tara = valor;
                }
            }
            else
            {
                //PesadaPalet
                linea.Peso_bruto = valor;
                // Pallet lines all use the header's tare, which validateGetLinea requires to be
                // above 0, and take their pass flag from the caller.
                linea.Tara = Entitat.Tara;
                linea.Peso_neto = ((linea.Peso_bruto ?? 0) - (linea.Tara ?? 0));
                linea.Diferencia_teorico_neto = (linea.Peso_neto - Entitat.Peso_teorico);
                linea.Apto = valido;
            }

            // The header is saved first so it exists on the server before its line is sent; if
            // that save logs an error the line is not saved.
            if (Entitat.ChangeTracker.State == ObjectState.Added || Entitat.ChangeTracker.State == ObjectState.Modified)
            {
                Guardar();
            }

            if (!LiteralManager.HasErrors())
            {
                // Read before the save and before MarkAsUnchanged, which would hide that the line
                // is new. Only new lines are appended, because a completed sample line is already
                // in the collection.
                bool esAdded = linea.ChangeTracker.State == ObjectState.Added;


                GuardarLinea(linea);

                linea.MarkAsUnchanged();
                if (esAdded)
                {
                    Entitat.OP_control_pesos_linea.Add(linea);
                }                
            }
        }

        /// <summary>
        /// Logs either a success message or the server's error; an exception is logged and the
        /// proxy aborted.
        /// </summary>
        private void GuardarLinea(OP_control_pesos_linea linea)
        {
            try
            {
                ObjGlobal oGlobal = new Globales.ObjGlobal(linea);
                ObjGlobal oGlobalReturn = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.OP_control_pesos_linea, oGlobal);

                if (!oGlobalReturn.Estado)
                {
                    LiteralManager.LiteralList.AddError(oGlobalReturn.Mensaje);
                }
                else
                {
                    LiteralManager.LiteralList.Add("Guardado correctamente");
                }

            }
            catch (Exception err)
            {
                LiteralManager.LiteralList.AddError(err.Message);
                gnu.Proxi.Abort();
            }
        }

        /// <summary>
        /// Marks the line deleted, drops it locally, sends the delete, then reloads the header so
        /// its lines match the server.
        /// </summary>
        public void DeleteLinea(OP_control_pesos_linea linea)
        {
            
            linea.MarkAsDeleted();
            Entitat.OP_control_pesos_linea.Remove(linea);
            GuardarLinea(linea);

            RefreshEntity(Entitat.Id);
        }
        /// <summary>
        /// A sample gross weighing needs a pending line that has a tare but no gross weight; a
        /// pallet weighing needs a header tare above 0; a sample tare weighing has no precondition.
        /// Errors logged before this call also make it return false.
        /// </summary>
        private bool validateGetLinea(TipoControlPesosPantallaEnum tipo, TipoPesoEnum tipoPeso)
        {
            
            //Muestras pesadas
            if (tipo == TipoControlPesosPantallaEnum.Muestras)
            {
                //Añadimos peso bruto a una linea en la que ya se ha pesado la tara
                if (tipoPeso == TipoPesoEnum.PesoBruto)
                {
                    bool hayLineaSinPesoBruto = Entitat.OP_control_pesos_linea.Any(x => x.Tara > 0 && (x.Peso_bruto == null || x.Peso_bruto == 0));

                    if (!hayLineaSinPesoBruto)
                    {
                        LiteralManager.LiteralList.AddError("Para añadir peso a una muestra pese primero la tara");
                    }
                }
            }
            else
            {
                //Tipo pesadas palet
                if ((Entitat.Tara ?? 0) <= 0)
                {
                    LiteralManager.LiteralList.AddError("Indique una Tara");       
                }
            }

            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// For a sample gross weighing this returns the same pending line that validateGetLinea
        /// checked for. Otherwise it builds a new line marked as passing and stamped with the
        /// current time.
        /// </summary>
        private OP_control_pesos_linea GetLinea(TipoControlPesosPantallaEnum tipo, TipoPesoEnum tipoPeso, short numLinea)
        {
            if (tipo == TipoControlPesosPantallaEnum.Muestras && tipoPeso == TipoPesoEnum.PesoBruto)
            {
                 return Entitat.OP_control_pesos_linea.FirstOrDefault(x => x.Tara > 0 && (x.Peso_bruto == null || x.Peso_bruto == 0));
            }
            
            return new OP_control_pesos_linea()
            {
                Id = Guid.NewGuid(),
                Fk_cabecera = Entitat.Id,
                Apto= true,
                Fecha_control = DateTime.Now,
                Numero_elemento = numLinea
            };
 
        }

        /// <summary>
        /// Only a positive value from the server overwrites the header's theoretical weight; the
        /// connection is closed right after the call.
        /// </summary>
        public void SetPesoTeoricoFromArticulo()
        {
            if(!Entitat.Fk_articulo.HasValue())
            {
                return;
            }

            decimal tara = gnu.Proxi.Articulo_GetPesoTeoricoById(Entitat.Fk_articulo);
            gnu.Close();


            if (tara > 0)
            {
                Entitat.Peso_teorico = tara;
            }
           

        }

        /// <summary>
        /// Uses the cached article and falls back to the header's theoretical weight when the
        /// article has no minimum.
        /// </summary>
        public void ActualizarPesoMinimo()
        {
            if (!Entitat.Fk_articulo.HasValue())
            {
                return;
            }

            Articulo art = OAS.GetArticuloEntity(Entitat.Fk_articulo);
            if (art != null)
            {
                Entitat.Peso_minimo = art.Peso_minimo ?? Entitat.Peso_teorico;
            }
        }

        /// <summary>
        /// The OP document check runs only when both serie and numero are given. The article and
        /// machine must exist in OAS's cached lists. Every failed check adds its own error, so all
        /// are reported together.
        /// </summary>
        public bool ValidateEntitat(string serie = "", long? numero = null)
        {
            if(!string.IsNullOrEmpty(serie) && numero.HasValue)
            {
                bool existe = OAS.Uow.Docs.ExistDoc("OP",serie, numero.Value);
                if (!existe)
                {
                    LiteralManager.LiteralList.AddError("Indique una OP válida");
                }

                gnu.Close();
            }

           
            if (string.IsNullOrEmpty(Entitat.OP))
            {
                LiteralManager.LiteralList.AddError("Indique un Identificador");
            }

            if (!Entitat.Fecha.HasValue)
            {
                LiteralManager.LiteralList.AddError("Indique una fecha");
            }

            if (!Entitat.Fk_articulo.HasValue() || OAS.colArticulos.All(x => x.Codigo != Entitat.Fk_articulo))
            {
                LiteralManager.LiteralList.AddError("Indique un artículo válido");
            }

            if (!Entitat.Fk_maquina.HasValue() || OAS.colMaquinas.All(x => x.Codigo != Entitat.Fk_maquina))
            {
                LiteralManager.LiteralList.AddError("Indique una máquina válida");
            }

            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// A missing or zero minimum skips the count. Example: a minimum of 5 with 3 sample lines
        /// that have a net weight gives an error.
        /// </summary>
        public bool ValidateMuestras()
        {
            if (Entitat.Fk_maquina.IsNullOrEmptyOrWhiteSpace() || OAS.colMaquinas.All(x => x.Codigo != Entitat.Fk_maquina))
            {
                LiteralManager.LiteralList.AddError("No hay una máquina indicada");
            }
            else
            {
                // A match is found here because the branch above handles the case where no machine
                // matches.
                MaquinasDto maquinaBd = OAS.colMaquinas.First(x => x.Codigo == Entitat.Fk_maquina);

                if ((maquinaBd.Num_muestras_minimo ?? 0) > 0)
                {
                    int numMuestrasPesadas = Entitat.OP_control_pesos_linea.Count(x => x.Es_muestra == true && x.Peso_neto != null);


                    if (numMuestrasPesadas < (maquinaBd.Num_muestras_minimo ?? 0))
                    {

                        LiteralManager.LiteralList.AddError($"No se han realizado el número mínimo de muestras ({maquinaBd.Num_muestras_minimo})");
                    }
                }
            }

            return !LiteralManager.HasErrors();
        }

        #region Metodos Publicos

        /// <summary>
        /// Earliest date among the loaded rows; with an empty list the nullable Min yields null.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha);
        }

        /// <summary>
        /// Uses lines where Es_muestra is null or false, counting a missing net weight as 0.
        /// Example: nets 10, 10.2 and 9.8 give mean 10 and s 0.2; with t 2 and a theoretical weight
        /// of 10 the limit is 10 - 0.2*2/sqrt(3) ≈ 9.769, so it returns true. With fewer than two
        /// lines the double division gives NaN and the method returns false.
        /// </summary>
        public bool ValidateCierreOP()
        {
            var datos = Entitat.OP_control_pesos_linea.Where(x => x.Es_muestra == null || (x.Es_muestra ?? false) == false).ToList();
            double numDatos = Convert.ToDouble(datos.Count);

            MediaOP = datos.Any() ? Convert.ToDouble(datos.Average((x) => x.Peso_neto ?? 0)) : 0;
            double desviacionTipica = getEstimacionDesviacionTipica(datos);
            double tStudent = Convert.ToDouble(OAS.ParametrosGenerales.Variable_t_student);
            double pesoTeorico = Convert.ToDouble(Entitat.Peso_teorico ?? 0);
            ResultadoOP = pesoTeorico - (desviacionTipica * tStudent / Math.Sqrt(numDatos));
            return MediaOP >= ResultadoOP;
        }

        /// <summary>
        /// Sample standard deviation from the sum-of-squares form sqrt((Σx² − (Σx)²/n)/(n−1)). The
        /// nullable Sum skips null weights, which matches treating them as 0 in the squares.
        /// </summary>
        private double getEstimacionDesviacionTipica(List<OP_control_pesos_linea> listaPesos)
        {
            int totalItems = listaPesos.Count;
            double sumOfSquaresOfValues = listaPesos.Sum(x => Math.Pow(Convert.ToDouble(x.Peso_neto ?? 0), 2));
            double squareOfSumOfValues = Math.Pow(Convert.ToDouble(listaPesos.Sum(x => x.Peso_neto)), 2);
            return Math.Sqrt((sumOfSquaresOfValues - (squareOfSumOfValues / totalItems)) / (totalItems - 1));
        }

      

        /// <summary>
        /// Returns null when no OP document exists for the serie and number; the connection is
        /// closed in both cases.
        /// </summary>
        public Op GetOpBySerieNumero(string serie, long numero)
        {
            bool existe = OAS.Uow.Docs.ExistDoc("OP", serie, numero);
            Op o = existe ? gnu.Proxi.Op_GetBySerieNumero(serie,numero) : null;
            gnu.Close();

            return o;
        }

        /// <summary>
        /// Sends both dates as one special operation and deserializes the reply into a list of
        /// headers.
        /// </summary>
        public List<OP_control_pesos_cabecera> GetPesosByFechas(DateTime fechaInicio, DateTime fechaFin)
        {
            return gnu.ProxiOperacionesEspeciales(OperacionEspecial.GET_PESOS_FECHA_INICIO_FECHA_FIN, new ObjGlobal(new List<DateTime>() { fechaInicio, fechaFin })).DeSerializa<List<OP_control_pesos_cabecera>>();
        }
        #endregion
        #endregion
    }
}
