/*
 * Keeps a list of harvest report conditions that screens build with AddCondicion and
 * DeleteCondicion, and returns report data sets for delivery notes, the daily market-entry log and
 * member notices. The condition list and the DataSet are created by their getters on first read,
 * so neither property returns null. Each lookup method wraps its selection in an ObjGlobal and
 * passes it to OAS.Servicio with a listing code. When the result is null or its first table has no
 * rows, it queues an error in LiteralManager's shared list and still returns the result. OnClose
 * empties both and drops the list.
 */
using System.Collections.Generic;
using Globales;
using System.Data;
using System;
using System.Linq;
using Aplicacion.Extensions;
using BelteFen;

namespace Aplicacion.Model {
    /// <summary>
    /// Holds harvest report conditions and fetches invoice, daily-log and member-notice data sets
    /// from the service.
    /// </summary>
    internal class InformesAnexosModel : BaseModel {
        #region Fields

        private DataSet _ds;
        private List<CosechasCondicion> _CosechasCondiciones;
        #endregion

        #region Properties
        /// <summary>
        /// Assigning null is allowed: the next read builds a new empty DataSet instead of returning
        /// null.
        /// </summary>
        public DataSet DataSetObjeto { get => _ds ?? (_ds = new DataSet()); set => _ds = value; }

        public List<CosechasCondicion> CosechasCondiciones {
            get => _CosechasCondiciones ?? (_CosechasCondiciones = new List<CosechasCondicion>());
            set => _CosechasCondiciones = value;
        }

        #endregion
        #region Public methods
        public DataSet GetFacturas(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta,
                                List<ParametroAnalisisCondicion> parametroAnalisisCondiciones) =>
            GetFacturas(fechaDesde, fechaHasta, formasPago, clientes, series, numeroDesde, numeroHasta, new List<CosechasCondicion>(), parametroAnalisisCondiciones);

        /// <summary>
        /// The caller's list is used directly; an empty one gets a single condition from the
        /// arguments, which is removed again before returning.
        /// </summary>
        public DataSet GetFacturas(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta,
                                List<CosechasCondicion> condiciones, 
                                List<ParametroAnalisisCondicion> parametroAnalisisCondiciones) {
            // A null argument is stored as null, but the getter then supplies a new internal list,
            // so the count check below still works.
            CosechasCondiciones = condiciones;
            // Records whether the caller supplied conditions, so the default condition added below
            // can be removed again.
            bool a = CosechasCondiciones.Count > 0;
            if (!a) {
                CosechasCondiciones.Add(new CosechasCondicion {
                    Id = 1,
                    FechaInicio = fechaDesde,
                    FechaFin = fechaHasta,
                    ListClientes = clientes,
                    ListSeries = series,
                    NumeroDesde = numeroDesde,
                    NumeroHasta = numeroHasta,
                    ListParametrosAnalisisCondiciones = parametroAnalisisCondiciones
                });
            }
            // Only clears existing data; with no tables the empty-result error is always queued.
            DataSetObjeto.Clear();
            // The list was empty before the default was added, so clearing it removes only that
            // condition and leaves the caller's list as it arrived.
            if (!a) {
                CosechasCondiciones.Clear();
            }
            // Only the first table is checked; rows in any later table do not prevent the error.
            if (DataSetObjeto == null || DataSetObjeto.Tables.Count == 0 || DataSetObjeto.Tables[0].Rows.Count == 0) {
                LiteralManager.LiteralList.AddError("No existe ninguna factura con los criterios especificados");
            }
            return DataSetObjeto;
        }

        /// <summary>
        /// The new condition is added to the shared list that GetFacturas and OnClose also operate
        /// on.
        /// </summary>
        public void AddCondicion(DateTime fechaDesde, DateTime fechaHasta, long numeroDesde, long numeroHasta,
                                List<int> formasPago, List<string> clientes, List<string> articulos,
                                List<string> series, List<ParametroAnalisisCondicion> parametroAnalisisCondiciones,
                                List<int?> secciones, List<Int32> campañas, OpcionLiquidadosEnum opcionLiquidados, byte? tipoLiquidacion) {
            // Id is the current maximum plus one, or 1 when empty; with ids 2 and 3 the next is 4.
            int id = CosechasCondiciones.Count > 0 ? CosechasCondiciones.Max(x => x.Id) + 1 : 1;
            CosechasCondicion condicion = new CosechasCondicion {
                Id = id,
                FechaInicio = fechaDesde,
                FechaFin = fechaHasta,
                NumeroDesde = numeroDesde,
                NumeroHasta = numeroHasta,
                ListClientes = clientes,
                ListSeries = series,
                ListParametrosAnalisisCondiciones = parametroAnalisisCondiciones,
                ListSecciones = secciones,
                ListCampañas = campañas,
                ListArticulos = articulos,
                OpcionLiquidados = opcionLiquidados,
                TipoLiquidacion = tipoLiquidacion,
            };

            // Equal conditions are skipped without error.
            if (!existsCondicion(condicion))
                CosechasCondiciones.Add(condicion);
        }
        #endregion
        #region Private

        /// <summary>
        /// Duplicate detection depends entirely on CosechasCondicion's Equals.
        /// </summary>
        private bool existsCondicion(CosechasCondicion condicion) =>
            CosechasCondiciones.Any(x => x.Equals(condicion));

        #endregion

        #region Public methods

        /// <summary>
        /// Ids are never renumbered: deleting 2 from ids 1, 2 and 3 leaves 1 and 3, and the next
        /// AddCondicion still assigns 4.
        /// </summary>
        public void DeleteCondicion(int id) {
            // With no match, Remove receives null and nothing changes.
            CosechasCondiciones.Remove(CosechasCondiciones.FirstOrDefault(x => x.Id == id));
        }

        #region Informes

        /// <summary>
        /// Looks up a single document by series and number.
        /// </summary>
        public DataSet GetDataSource(string serie, long numero, byte numCopias = 1, bool bascula = false) {
            // A new Condicion is built on every call, so no selection is carried over from a
            // previous lookup.
            Condicion condicion = new Condicion();
            condicion.ListaSerieNumero = new List<SerieNumero>
            {
                new SerieNumero
                {
                    Serie = serie,
                    Numero = numero
                }
            };

            // A copy count is only sent for scale prints and when more than one copy is asked for;
            // otherwise the service default applies.
            if (numCopias > 1 && bascula) {
                // When this is skipped, NumCopias keeps the default value of a new Condicion.
                condicion.NumCopias = numCopias;
            }

            // The series and number travel as a one-item ListaSerieNumero inside the Condicion
            // wrapped in ObjGlobal.
            DataSet ds = OAS.Servicio.Proxi.GetDatasetByCondiciones(ListadosEnum.ListCosechaSIDUC_DatosFactura, new ObjGlobal(condicion));
            // The error is only queued; the data set is still returned, so callers must check it
            // for null or no tables themselves.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) {
                LiteralManager.LiteralList.AddError("No existe ningún albarán con los criterios especificados");
            }
            return ds;
        }

        /// <summary>
        /// Uses the same listing as GetDataSource, but selects by condition list instead of a
        /// series/number key.
        /// </summary>
        public DataSet GetCosechasByCondiciones(List<CosechasCondicion> condiciones) {
            // The whole condition list is wrapped in one ObjGlobal and sent in a single request.
            DataSet ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.ListCosechaSIDUC_DatosFactura, new ObjGlobal(condiciones));
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) {
                LiteralManager.LiteralList.AddError("No existe ningún albarán con los criterios especificados");
            }
            return ds;
        }

        public DataSet GetDiario(List<CosechasCondicion> condiciones) {
            // Applies the same conditions to the daily market-entry listing; the empty-result
            // handling matches the other lookups.
            DataSet ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.ListDataSetDiarioEntradaMercado, new ObjGlobal(condiciones));
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) {
                LiteralManager.LiteralList.AddError("No existe ningun albaran con los criterios especificados");
            }
            return ds;
        }

        public DataSet GetAvisosASocios(List<CosechasCondicion> condiciones) {
            // Applies the same conditions to the member-notice listing, with the same empty-result
            // handling as the daily log.
            DataSet ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.ListDataSetAvisoAlSocio, new ObjGlobal(condiciones));
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) {
                LiteralManager.LiteralList.AddError("No existe ningun albaran con los criterios especificados");
            }
            return ds;
        }

        #endregion

        #endregion

        #region Close
        /// <summary>
        /// After this the lazy getter builds a fresh condition list.
        /// </summary>
        public void OnClose() {
            // Reads the field rather than the property, so closing does not create a DataSet that
            // was never used.
            if (_ds != null) {
                _ds.Clear();
            }
            // Clearing before the field is dropped also empties any list a caller passed in,
            // because the model stores that same reference.
            CosechasCondiciones.Clear();
            _CosechasCondiciones = null;
        }
        #endregion


        #region Colecciones

        public void GetColecciones() {
            // Asks OAS for the InformeAnexo collection, passing true as the other models do after
            // a save.
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.InformeAnexo, true);
        }

        #endregion
    }
}
