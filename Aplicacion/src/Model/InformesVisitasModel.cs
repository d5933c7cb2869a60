/*
 * Fetches visits of the given representantes for a date range through gnu.Proxi, maps each service
 * object to RepresentanteVisitasCliente with AutoMapper and keeps them in an observable
 * collection. Entries equal to one already added are skipped. The collection is created lazily,
 * and OnClose runs the base cleanup before clearing and dropping it.
 */
namespace Aplicacion.Model
{
    using Aplicacion;
    using AutoMapper;
    using global::Globales;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    public class InformesVisitasModel : BaseModel
    {
        private ObservableCollection<RepresentanteVisitasCliente> _visitas;

        public ObservableCollection<RepresentanteVisitasCliente> Visitas
        {
            get { return this._visitas ?? (this._visitas = new ObservableCollection<RepresentanteVisitasCliente>()); }
            set { this._visitas = value; }
        }

        /// <summary>
        /// This hides rather than overrides the base method, so a call through a BaseModel
        /// reference runs only the base cleanup.
        /// </summary>
        public new void OnClose()
        {
            base.OnClose();
            this.Visitas.Clear();
            this._visitas = null;
        }

        public void GetInformeVisitas(DateTime fechaDesde, DateTime fechaHasta, List<string> listRepresentantes)
        {
            // Clearing first makes a repeated call replace the results instead of appending to
            // them.
            this.Visitas.Clear();
            List<RepresentanteVisitasClienteService> listRepresentanteVisitasClienteService = this.gnu.Proxi.Representante_visita_GetVisitasReportRepresentantesByFechas(listRepresentantes, fechaDesde, fechaHasta);
            // The connection is closed right after the fetch, before the mapping loop.
            this.gnu.Close();
            foreach (RepresentanteVisitasClienteService representanteVisitasClienteService in listRepresentanteVisitasClienteService)
            {
                Mapper.CreateMap<RepresentanteVisitasClienteService, RepresentanteVisitasCliente>();
                RepresentanteVisitasCliente visitaRepresentante = Mapper.Map<RepresentanteVisitasClienteService, RepresentanteVisitasCliente>(representanteVisitasClienteService);
                // Duplicates by Equals are dropped, keeping the first occurrence in service order.
                if (!this.Visitas.Any(x => x.Equals(visitaRepresentante))) this.Visitas.Add(visitaRepresentante);
            }
        }
    }
}
