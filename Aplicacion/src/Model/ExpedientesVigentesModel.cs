/*
 * Holds the state for a listing of current expedientes by filling in the BaseModel hooks: one
 * Expediente entity built at construction, the view rows behind ColDatos, the listing type, and
 * the earliest opening date among those rows. The row collection starts empty, and ColDatos
 * returns that same instance, so rows added through it are the ones the date hook reads.
 */
using CalreNix;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.Extensions;
using Globales;
using BelteFen;

namespace Aplicacion.Model
{
    public class ExpedientesVigentesModel : BaseModel<Expediente, V_ExpedientesUltimosVigentes>
    {

        #region Propietats

        private Expediente _Entitat;
        private Expediente_no_conformidad _NC;
        private Expediente_no_conformidad_accion_correctora _NCAC;

        /// <summary>
        /// Created once and never replaced in this class, so any reference obtained from ColDatos
        /// keeps pointing at the live list.
        /// </summary>
        private ObservableCollection<CalreNix.V_ExpedientesUltimosVigentes> _colDatos = new ObservableCollection<V_ExpedientesUltimosVigentes>();
        private ObservableCollection<ExpedienteDuplicar> _colDatosDuplicar = new ObservableCollection<ExpedienteDuplicar>();

        protected ServicioClase ServicioAcciones = new ServicioClase();

        private ObservableCollection<CalreNix.Personas_direcciones> _listDirecciones = new ObservableCollection<CalreNix.Personas_direcciones>();
        public ObservableCollection<CalreNix.Personas_direcciones> ListDirecciones
        {
            get { return _listDirecciones; }
            set { _listDirecciones = value; }
        }

        #endregion

        ObservableCollection<V_ExpedientesUltimosVigentes> _colDatosRelacionados = new ObservableCollection<V_ExpedientesUltimosVigentes>();

        List<ListadoMarcas> _volumenes;
        private string personaFiltro;

        public ExpedientesVigentesModel()
        {
            // Entitat has no setter, so this object is the entity the model exposes for its whole
            // lifetime.
            _Entitat = new Expediente();         
        }     

        public override Expediente Entitat
        {
            get
            {
                return this._Entitat;
            }
        }    

        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // Scans every loaded row and returns the smallest Fecha_apertura; for example, rows
            // opened in March and in January give the January date.
            return _colDatos.Min(x => x.Fecha_apertura);
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.ListadoExpedientesVigentes; }
        }

        public override ObservableCollection<V_ExpedientesUltimosVigentes> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }
    }
}
