/*
 * Keeps one Municipio entity for editing the municipalities table and a collection of V_Municipios
 * view rows. New records get the Added state and a fresh Guid before tracking starts. Guardar and
 * BorrarDato wrap the entity in an ObjGlobal and send it to the service as TipoObjeto.Municipio,
 * while Tipo reports the view type. The GetXById helpers look up the province, region or country
 * in the cached OAS collections and copy any match onto the entity with Mapster.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Linq;
using System.Collections.ObjectModel;
using Mapster;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo del mantimiento de la tabla MUNICIPIOS.
    /// </summary>
    internal class MunicipioModel : BaseModel<Municipio, V_Municipios>
    {
        private Municipio _Entitat;

        /// <summary>
        /// Obtiene o establece los datos de la entidad Municipio que gestiona el modelo.
        /// </summary>
        override public Municipio Entitat
        {
            get { return _Entitat; }
        }

        override public TipoObjeto Tipo
        {
            get { return TipoObjeto.V_Municipios; }
        }

        private ObservableCollection<V_Municipios> _colDatos = new ObservableCollection<V_Municipios>();
        override public ObservableCollection<V_Municipios> ColDatos { get { return _colDatos; } }

        /// <summary>
        /// Constructor del modelo de Municipios.
        /// </summary>
        public MunicipioModel()
        {
            _Entitat = new Municipio();
        }

        public void InitModelById(Guid codigo)
        {
            _Entitat = fhw.Proxi.Municipio_GetByIdIncludesPersonalizado_AutoClose(codigo);
        }

        public ObjGlobal Guardar()
        {
            ObjGlobal ob = new ObjGlobal(Entitat);
            return fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Municipio, ob);
        }

        public void NuevoDato()
        {
            // Tracking stops on the outgoing entity; the new one is marked added and given its id
            // before tracking begins, so only later edits are recorded.
            Entitat.StopTracking();
            _Entitat = new Municipio();
            Entitat.MarkAsAdded();
            Entitat.Id = Guid.NewGuid();
            Entitat.StartTracking();
        }

        public ObjGlobal BorrarDato()
        {
            // Deletion travels through the same update call as Guardar; the deleted state tells
            // the service what to do.
            Entitat.MarkAsDeleted();
            ObjGlobal ob = new ObjGlobal(Entitat);
            return fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Municipio, ob);
        }

        public void GetProvinciaById(String codigo)
        {
            ProvinciasDto provincia = OAS.colProvincias.FirstOrDefault(x => x.Codigo == codigo);
            // Without a matching code the current province is left unchanged, and likewise for
            // region and country below.
            if (provincia != null) Entitat.Provincia = provincia.Adapt<Provincia>();
        }

        public void GetComarcaById(String codigo)
        {
            ComarcasDto comarca = OAS.colComarcas.FirstOrDefault(x => x.Codigo == codigo);
            if (comarca != null) Entitat.Comarca = comarca.Adapt<Comarca>();
        }

        public void GetPaisById(String codigo)
        {
            // The code is parsed as a short and compared with the numeric ISO id; text that is not
            // a number or is out of range makes short.Parse throw.
            PaisesDto pais = OAS.colPaises.FirstOrDefault(x => x.Id_isonum == short.Parse(codigo));
            if (pais != null) Entitat.Pais = pais.Adapt<Pais>();
        }

        public void AddMunicipioById(Guid codigo)
        {
            // ColDatos is observable, so a bound view sees the added row.
            ColDatos.Add(fhw.Proxi.V_Municipios_GetById_AutoClose(codigo));
        }

        public V_Municipios GetMunicipiById(Guid codigo)
        {
            return fhw.Proxi.V_Municipios_GetById_AutoClose(codigo);
        }
    }
}
