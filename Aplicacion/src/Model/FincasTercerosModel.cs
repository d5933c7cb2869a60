/*
 * Lists rows of the V_FincasPersonasTercerosEntidad view and lets the user collapse them into one
 * row per entity and person pair. Agrupar keeps a copy of the current rows in _colDatosTmp and
 * replaces ColDatos with summary rows, and DesAgrupar puts the copy back. Both raise ColDatos
 * change notification, because the collection instance itself is swapped.
 * BuscarEntidadesTercerosAgrupada fills a separate grouped collection from a service-side
 * operation.
 */
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Model
{
    class FincasTercerosModel : BaseModel<Finca, V_FincasPersonasTercerosEntidad>
    {
        public int nPags;
        public ushort nPag;
        public bool ConAgrupar { get; set; }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.V_FincasPersonasTercerosEntidad; }
        }

        public override ObservableCollection<V_FincasPersonasTercerosEntidad> ColDatos
        {
            get { return _colDatos; }
        }


        private ObservableCollection<V_FincasPersonasTercerosEntidad> _colDatos = new ObservableCollection<V_FincasPersonasTercerosEntidad>();
        /// <summary>
        /// Holds the ungrouped rows between Agrupar and DesAgrupar. It is null until the first
        /// Agrupar.
        /// </summary>
        private ObservableCollection<V_FincasPersonasTercerosEntidad> _colDatosTmp;
        private ObservableCollection<Dto_Fincas_EntidadesTercerosSuperficiesAgrupdas> _colEntidadesTercerosAgrupada = new ObservableCollection<Dto_Fincas_EntidadesTercerosSuperficiesAgrupdas>();

        public ObservableCollection<Dto_Fincas_EntidadesTercerosSuperficiesAgrupdas> colEntidadesTercerosAgrupada
        {
            get
            {
                return _colEntidadesTercerosAgrupada;
            }
            set { _colEntidadesTercerosAgrupada = value; }
        }

        private Finca _entitat;      
        public override Finca Entitat
        {
            get
            {
                return _entitat;
            }
        }

        #region Metodos
        internal void DesAgrupar()
        {
            // Restores the list saved by Agrupar and raises change notification, as Agrupar does.
            if (_colDatosTmp == null) return;
            _colDatos = _colDatosTmp;
            RaisePropertyChanged("ColDatos");
        }

        /// <summary>
        /// The list is cleared before the call, so a failed call leaves it empty. On failure the
        /// message is shown at once and fhw.Proxi is aborted.
        /// </summary>
        public void BuscarEntidadesTercerosAgrupada()
        {
            colEntidadesTercerosAgrupada.Clear();
            var resutl = fhw.ProxiOperacionesEspeciales(OperacionEspecial.FincasTerceros_BuscarEntidadesTercerosAgrupada,null);
            if (resutl.Estado)
            {
                colEntidadesTercerosAgrupada.AddRange(resutl.DeSerializa<List<Dto_Fincas_EntidadesTercerosSuperficiesAgrupdas>>());
            }
            else
            {
                LiteralManager.LiteralList.AddError(resutl.Mensaje);
                MyAppCommands.ShowAllMessages();
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// Group keys come from the records passed in, but each sum runs over all saved rows with
        /// that entity and person. Example: saved rows for one pair with Sup_total 2.5 and 1.5 give
        /// a single row with 4.0 and the names of the first row. Calling Agrupar again before
        /// DesAgrupar saves the grouped rows as the copy, so DesAgrupar would then restore those.
        /// </summary>
        internal void Agrupar(IEnumerable<DataRecord> enumerable)
        {
            var groupByEntidadPersona = enumerable.Select(x => new { entidad = ((V_FincasPersonasTercerosEntidad)x.DataItem).Fk_entidad, persona = ((V_FincasPersonasTercerosEntidad)x.DataItem).Fk_persona }).
                                                    GroupBy(g => new { entidad = g.entidad, persona = g.persona },
                                                     (key, group) => new
                                                     {
                                                         entidad = key.entidad,
                                                         persona = key.persona,
                                                         data = group.ToList()
                                                     });

            // The copy is taken before the swap, so it keeps the original rows both for DesAgrupar
            // and for the per-key lookup below.
            _colDatosTmp = _colDatos.Clone();
            _colDatos = new ObservableCollection<V_FincasPersonasTercerosEntidad>();
            foreach (var item in groupByEntidadPersona)
            {
                var collAgrupacion = _colDatosTmp.Where(x => (x.Fk_entidad == item.entidad && x.Fk_persona == item.persona));
                var agrupacion = new V_FincasPersonasTercerosEntidad()
                {
                    NombreCompletoEntidad = collAgrupacion.First()?.NombreCompletoEntidad,
                    Fk_entidad = collAgrupacion.First()?.Fk_entidad,
                    IdentificacionEntidad = collAgrupacion.First()?.IdentificacionEntidad,
                    Fk_persona = collAgrupacion.First()?.Fk_persona,
                    IdentificacionPersona = collAgrupacion.First()?.IdentificacionPersona,
                    Sup_total = collAgrupacion.Sum(x => x.Sup_total),
                    Apellido1 = collAgrupacion.First().Apellido1,
                    Apellido2 = collAgrupacion.First().Apellido2,
                    Nombre = collAgrupacion.First().Nombre
                };
                _colDatos.Add(agrupacion);
            }
            // ColDatos now refers to a new collection, so bindings need this property change to
            // pick it up.
            RaisePropertyChanged("ColDatos");
        }

        /// <summary>
        /// Runs the FincasTerceros_PruebaGroupBy operation and deserializes its reply without
        /// checking Estado.
        /// </summary>
        public List<V_FincasPersonasTercerosEntidad> GetPrueba()
        {
            var result = fhw.ProxiOperacionesEspeciales(OperacionEspecial.FincasTerceros_PruebaGroupBy, null);
            return result.DeSerializa<List<V_FincasPersonasTercerosEntidad>>();
        }
        #endregion
    }
}
