/*
 * Edits Param_analisis_grupos records keyed by Codigo, holding one Entitat and the loaded
 * ColDatos. Guardar and BorrarDato send the entity through fhw.ProxiUpdateObjetoGlobal and post
 * the service message to LiteralManager. On success they patch ColDatos, and in either case they
 * close fhw afterwards. RefreshEntity loads a stored record by code and leaves Entitat null when
 * the lookup fails.
 */
using System.Collections.ObjectModel;
using System.Linq;
using CalreNix;
using Globales;
using Aplicacion.Extensions;
using BelteFen;

namespace Aplicacion.Model
{
    internal class GruposParametrosAnalisisModel : BaseModel<Param_analisis_grupos, Param_analisis_grupos>
    {
        private Param_analisis_grupos _Entitat;

        public override Param_analisis_grupos Entitat { get { return _Entitat; } }
        
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.ParmAnalisisGrupos; }
        }

        private ObservableCollection<Param_analisis_grupos> _colDatos = new ObservableCollection<Param_analisis_grupos>();
        public override ObservableCollection<Param_analisis_grupos> ColDatos
        {
            get { return _colDatos; }
        }

        public GruposParametrosAnalisisModel() 
        { 
            _Entitat = new Param_analisis_grupos(); 
        }

        public void Guardar(string codigo)
        {
            // Only a new record takes the supplied code; an existing one keeps its Codigo.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                Entitat.Codigo = codigo;
            }

            ObjGlobal objToSave = new ObjGlobal(Entitat);
            ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objToSave);

            if (result.Estado)
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Informacion);

                Param_analisis_grupos colDatoSelected = (from p in _colDatos where p.Codigo == Entitat.Codigo select p).FirstOrDefault();

                // A new code adds Entitat itself. An existing row gets Entitat's values copied
                // while tracking is paused, so the row is not marked as changed.
                if (colDatoSelected == null)
                {
                    _colDatos.Add(Entitat);
                }
                else
                {
                    colDatoSelected.StopTracking();
                    Funciones.CopiaObj(Entitat, colDatoSelected);
                    colDatoSelected.StartTracking();
                }

                // Runs only after a successful save, once ColDatos is up to date.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.ParmAnalisisGrupos, true);
            }
            else
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
            }

            fhw.Close();
        }

        public void NuevoDato()
        {
            // A fresh instance replaces Entitat, dropping any unsaved edits on the old one.
            _Entitat = new Param_analisis_grupos();
        }

        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal objToSave = new ObjGlobal(Entitat);

            ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objToSave);
            
            if (result.Estado)
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Informacion);
                // First expects the deleted code to be present in ColDatos.
                var colDatoSelected = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                _colDatos.Remove(colDatoSelected);
            }
            else
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
            }

            fhw.Close();
        }

        internal void RefreshEntity(string codigo)
        {
            ObjGlobal result = fhw.ProxiGetByIdGlobal(Tipo, new ObjGlobal(new Param_analisis_grupos() { Codigo = codigo }));
            if (result.Estado)
            {
                _Entitat = result.DeSerializa<Param_analisis_grupos>();
            }
            else
            {
                // On a failed lookup Entitat becomes null, so anything reading Entitat afterwards
                // has to handle null.
                _Entitat = null;
            }
        }

        public override void OnClose()
        {
            // Both references are released after the base cleanup.
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
