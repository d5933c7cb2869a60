/*
 * Keeps one Ped_venta_previo being edited in Entitat and a list of loaded ones in ColDatos, and
 * sends saves, deletes, counts, searches and page requests through fhw. Guardar and BorrarDato
 * report the returned message through LiteralManager as information or error, and change ColDatos
 * only when Estado is true. GetWPagAsync attaches WPagCompleted before it starts the asynchronous
 * page request. That handler passes the result on to GetWPagCompleted subscribers, detaches
 * itself, then fills missing article descriptions. OnClose detaches the handler and sets both
 * fields to null, so the model is not usable afterwards.
 */
namespace Aplicacion.Model
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using CalreNix;
    using Globales;
    using Aplicacion.Extensions;
    using BelteFen;
    using System.Collections.Generic;
    using System;
    using System.Windows;

    public class PedVentaPrevioModel : BaseModel<Ped_venta_previo>
    {
        private Ped_venta_previo _Entitat;
        public ServicioClase _servicio;

        /// <summary>
        /// Raised from WPagCompleted with the service's own event arguments, once for each
        /// completed page request that still has the handler attached.
        /// </summary>
        public event Proxi_Ped_venta_previo_GetWPagIncludesCompleted GetWPagCompleted;

        public delegate void Proxi_Ped_venta_previo_GetWPagIncludesCompleted(object sender, Aplicacion.SolrelorService.Ped_venta_previo_GetWPagIncludesCompletedEventArgs e);

        public override Ped_venta_previo Entitat
        {
            get { return _Entitat; }
        }

        public ObservableCollection<Ped_venta_previo> ColDatos
        {
            get { return _colDatos; }
        }

        private ObservableCollection<Ped_venta_previo> _colDatos = new ObservableCollection<Ped_venta_previo>();

        public PedVentaPrevioModel()
        {
            _Entitat = new Ped_venta_previo();
        }

        private void WPagCompleted(object sender, Aplicacion.SolrelorService.Ped_venta_previo_GetWPagIncludesCompletedEventArgs e)
        {
            // Subscribers run before the description fill below, so lines they read in ColDatos
            // may still have a null ArticuloDescripcion.
            GetWPagCompleted?.Invoke(sender, e);

            // Detaching here pairs each GetWPagAsync call with one handler run; removing with a
            // new delegate works because delegates for the same method and target compare equal.
            fhw.Proxi.Ped_venta_previo_GetWPagIncludesCompleted -= new System.EventHandler<Aplicacion.SolrelorService.Ped_venta_previo_GetWPagIncludesCompletedEventArgs>(WPagCompleted);

            foreach (Ped_venta_previo entity in _colDatos)
            {
                // ToList takes a snapshot of the lines whose description is null before they are
                // assigned, so only those lines are looked up through OAS by Fk_articulo.
                foreach (var item in entity.Ped_venta_previo_lineas.Where(x => x.ArticuloDescripcion == null).ToList())
                {
                    item.ArticuloDescripcion = OAS.GetNombreArticulo(item.Fk_articulo);
                }
            }
        }

        public void SetEntitat(Ped_venta_previo obj)
        {
            _Entitat = obj;
        }

        public void Guardar()
        {
            ObjGlobal datos = new ObjGlobal(Entitat);
            ObjGlobal oRes = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Ped_venta_previo, datos);
            if (oRes.Estado)
            {
                LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Information);

                // Matches by Id. An order not yet listed is added as a fresh copy read back by Id.
                // A listed one is overwritten in place, with tracking stopped during the copy and
                // started again after it.
                Ped_venta_previo aux = this.ColDatos.Where(p => p.Id == this.Entitat.Id).FirstOrDefault();
                if (aux == null)
                {
                    this.ColDatos.Add(this.GetPedidoPrevioById(this.Entitat.Id));
                }
                else
                {
                    aux.StopTracking();
                    Globales.Funciones.CopiaObj(this.GetPedidoPrevioById(this.Entitat.Id), aux);
                    aux.StartTracking();
                }
            }
            else
            {
                LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Error);
            }
        }

        public void NuevoDato()
        {
            // The new Guid matches no listed order, so a later Guardar takes the add branch.
            _Entitat = new Ped_venta_previo();

            Entitat.Id = Guid.NewGuid();
        }

        public void BorrarDato()
        {
            // Eliminamos
            ObjGlobal oRes = fhw.ProxiDeleteObjetoGlobal(TipoObjeto.Ped_venta_previo, new ObjGlobal(Entitat));
            if (oRes.Estado)
            {
                // Remove item from collection "ColDatos".
                this._colDatos.Remove(this.Entitat);

                LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Information);
            }
            else
            {
                LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Error);
            }
        }

        public int GetNumPages(string busqueda, string sqlAnd)
        {
            int n = fhw.Proxi.GetWNumPages(TipoObjeto.Ped_venta_previo, busqueda, sqlAnd);
            fhw.Close();

            return n;
        }

        public void GetWPagAsync(ushort _nPag, string _busqueda, string sqlAnd)
        {
            // The handler is attached before the call starts so the completion cannot arrive
            // unhandled.
            fhw.Proxi.Ped_venta_previo_GetWPagIncludesCompleted += new System.EventHandler<Aplicacion.SolrelorService.Ped_venta_previo_GetWPagIncludesCompletedEventArgs>(WPagCompleted);
            fhw.Proxi.Ped_venta_previo_GetWPagIncludesAsync(_nPag, _busqueda, sqlAnd);
        }

        internal void RefreshEntity(Guid codigo)
        {
            // Not implemented.
        }

        public void OnClose()
        {
            // Detaching here also covers a page request still pending at close; ColDatos is
            // cleared before being set to null so anything bound to it sees it emptied.
            fhw.Proxi.Ped_venta_previo_GetWPagIncludesCompleted -= new System.EventHandler<Aplicacion.SolrelorService.Ped_venta_previo_GetWPagIncludesCompletedEventArgs>(WPagCompleted);

            base.OnClose();
            _Entitat = null;
            ColDatos.Clear();
            _colDatos = null;
        }

        public void AddDescuentoById(System.Guid codigo)
        {
            // Appends whatever the service returns for codigo, without checking whether that Id is
            // already listed.
            ColDatos.Add(GetPedidoPrevioById(codigo));
        }

        public Ped_venta_previo GetPedidoPrevioById(System.Guid codigo)
        {
            return fhw.Proxi.Ped_venta_previo_GetById_AutoClose(codigo);
        }

        public void BusquedaTotal(BelteFen.Condicion cond)
        {
            // Cleared before the query, so a failed query leaves ColDatos empty and adds no
            // message.
            this.ColDatos.Clear();

            ObjGlobal objSend = new ObjGlobal(cond);

            ObjGlobal oRes = fhw.ProxiOperacionesEspeciales(OperacionEspecial.GetEntitiesWConditions, objSend);
            if (oRes.Estado)
            {
                var res = oRes.DeSerializa<List<Ped_venta_previo>>();

                ColDatos.AddRange<Ped_venta_previo>(res);
            }
        }
    }
}
