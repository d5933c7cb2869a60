/*
 * Edits brand records and, when an Expediente is attached, links new brands to it. The constructor
 * asks OAS to load a brand collection, and NuevoDato draws a free integer code and copies Fk_do
 * from the attached file. Guardar writes the record through fhw.ProxiUpdateObjetoGlobal; when a
 * new brand is saved while a file is set, it then runs two raw SQL inserts that link the brand to
 * the file and to the file's person. Borrar marks the record Deleted, removes it from ColDatos and
 * closes fhw. Messages go to LiteralManager; nothing is returned.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Aplicacion.Model
{
    class MarcasModel : BaseModel<Marca, Marca>
    {
        #region "--- Constructor ---"
        public MarcasModel()
        {
            this._Entitat = new Marca();
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.TTMarca, true);

        }
        #endregion "--- Constructor ---"

        #region "--- Vars ---"
        #endregion

        #region "--- Properties ---"
        Marca _Entitat;
        public override Marca Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.TMarca; }
        }

 
        /// <summary>
        /// Optional context set by the caller. When it is null, NuevoDato copies no Fk_do and
        /// Guardar writes no link rows.
        /// </summary>
        private Expediente _expediente;


        public Expediente Expediente
        {
            get { return _expediente; }
            set { _expediente = value; }
        }


        private ObservableCollection<Marca> _colDatos= new ObservableCollection<Marca>();

        public override ObservableCollection<Marca> ColDatos
        {
            get { return _colDatos; }
        }


        #endregion

        #region "--- Paint ---"


        public void NuevoDato()
        {
            Entitat.StopTracking();
            this._Entitat = new Marca();
            Entitat.Codigo = (int)fhw.ProxiGetNumeroLibre(TipoObjeto.TMarca);
            Entitat.MarkAsAdded();
            Entitat.StartTracking();
            Entitat.PuedeCerrar = true;
            // The expediente must be assigned before NuevoDato is called for its Fk_do to be
            // copied into the new brand.
            if(_expediente!=null)
            {
                _Entitat.Fk_do = _expediente.Fk_do;
            }


        }
  

        #endregion

        #region "--- CRUD ---"


        /// <summary>
        /// codigo replaces the drawn number only for a brand in Added state. A stored brand keeps
        /// its code, and no link rows are written for it.
        /// </summary>
        public void Guardar(int codigo)
        {
            try
            {
                
                // Read once before the save, so the same answer drives both the code assignment
                // and the later link inserts.
                bool esNueva = Entitat.ChangeTracker.State == ObjectState.Added;
                if (esNueva)
                {
                    Entitat.Codigo = codigo;
                }



                if (validateEntitat())
                {
                    ObjGlobal objGlobal = new ObjGlobal(Entitat);
                    ObjGlobal objGlobalResult = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
                    // The link rows are written only after the brand itself has been stored,
                    // because they refer to its code. They run as separate SQL calls, so an
                    // exception in them reaches the catch after the brand has already been
                    // written.
                    if (esNueva && _expediente != null && objGlobalResult.Estado)
                    {
                       // Codigo is an int and goes into the statement unquoted; the file Id is
                       // quoted and passed through EscapeSql. Volumen_expediente starts at 0.
                       fhw.ProxiEjecutarSql(string.Format("INSERT INTO Expediente_marca (Fk_marca, fk_expediente, Volumen_expediente) VALUES ({0}, '{1}',0)",this.Entitat.Codigo,EscapeSql(_expediente.Id)));
                       // Links the brand to the file's person. This runs only when a new brand is
                       // saved successfully while a file is set.
                       fhw.ProxiEjecutarSql(string.Format("INSERT INTO Persona_marca (Fk_marca, fk_persona) VALUES ({0}, '{1}')", this.Entitat.Codigo, EscapeSql(_expediente.Fk_persona)));
                    }

                    // The result is reported after the link inserts, so "Guardado correctamente"
                    // appears only if those inserts did not throw.
                    if (!objGlobalResult.Estado) LiteralManager.LiteralList.AddError(objGlobalResult.Mensaje);
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.TMarca, true);
                    }


                }

                // Runs after every save attempt, including one that fails validation, but it is
                // skipped when an exception is thrown.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.TTClientesSubvenciones, true);


            }
            catch (Exception e)
            {

                LiteralManager.LiteralList.AddError(e.Message );
                fhw.Proxi.Abort();

            }
        }

        /// <summary>
        /// fhw.Close() after the try runs on success, on failure and after an exception. Unlike
        /// Guardar, this path does not abort the proxy.
        /// </summary>
        public void Borrar()
        {
            try
            {

                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal objGlobal = new ObjGlobal(Entitat);
                    ObjGlobal objGlobalResult = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
                    if (objGlobalResult.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // FirstOrDefault() returns null when the deleted code is not in ColDatos.
                        Marca objMarca = this._colDatos.Where(obj => obj.Codigo == this.Entitat.Codigo).FirstOrDefault();
                        this._colDatos.Remove(objMarca);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.TMarca, true);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(objGlobalResult.Mensaje, TypeLiteralEnum.Error);
                    }

                }
                else
                {
                    LiteralManager.LiteralList.AddError("El Marca tiene registros que lo referencian y no puede ser eliminado");
                }


            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.AddError(e.Message);
            }

            fhw.Close();
        }



        #endregion

        #region "--- Validators ---"


        /// <summary>
        /// The duplicate-code check runs only for a new brand; a description is required for every
        /// brand. The result comes from LiteralManager.HasErrors().
        /// </summary>
        private bool validateEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.TMarca, new ObjGlobal(Entitat))) LiteralManager.LiteralList.AddError("Ya existe una Marca con el codigo seleccionado");
                
            }
            if (String.IsNullOrEmpty(Entitat.Descripcion)) LiteralManager.LiteralList.AddError("Indique una descripción para la marca");

            return !LiteralManager.HasErrors();
        }

        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added) return false; // no se puede eliminar porque no está guardado

            return true;
        }


        #endregion

        #region "--- Methods ---"

        /// <summary>
        /// A null lookup result leaves the current Entitat in place. Tracking restarts on whichever
        /// record is kept.
        /// </summary>
        public void RefreshEntity(int codigo)
        {
            Entitat.StopTracking();

            Marca objEntitat = fhw.Proxi.Marca_GetById_AutoClose(codigo);

            if (objEntitat != null) _Entitat = objEntitat;



            
            Entitat.StartTracking();
        }

        /// <summary>
        /// Converts the value to text and doubles each single quote so the value stays inside the
        /// quoted literal it is placed in; for example, a'b becomes a''b. A null value becomes an
        /// empty string, because Convert.ToString returns string.Empty for a null object.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #endregion
        #region "--- OnClose ---"
        /// <summary>
        /// Runs the base cleanup, then drops the record and the list. The attached Expediente
        /// reference is kept.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos= null;
        }
        #endregion
    }
}
