/*
 * Holds the filter conditions and result DataSet behind a tariff updater screen and fetches wine
 * register reports from the OAS service. Conditions build up in a shared list: AddCondicion
 * appends numbered, non-repeated entries, DeleteCondicion removes by Id, and GetDiario sends a
 * list of conditions to the service as one ObjGlobal. GetFacturas swaps in the caller's list and
 * can seed it with one condition built from its arguments. Empty results are reported through
 * LiteralManager as errors rather than exceptions. OnClose empties the DataSet and the condition
 * list.
 */
using System.Collections.Generic;
using Globales;
using System.Data;
using System;
using System.Linq;
using Aplicacion.Extensions;

namespace Aplicacion.Model {
    internal class ActualizadorTarifasModel : BaseModel {
        #region Fields

        private DataSet _ds;
        private List<LibrosCondicion> _Condiciones;
        private List<LibrosCondicion> _CondSaldoInicial;
        #endregion

        #region Properties
        /// <summary>
        /// Created on first read, so callers never get null; assigning null just makes the next
        /// read build a new empty DataSet.
        /// </summary>
        public DataSet DataSetObjeto { get => _ds ?? (_ds = new DataSet()); set => _ds = value; }

        /// <summary>
        /// Same lazy pattern: after it is set to null, the next read returns a fresh empty list.
        /// </summary>
        public List<LibrosCondicion> Condiciones {
            get => _Condiciones ?? (_Condiciones = new List<LibrosCondicion>());
            set => _Condiciones = value;
        }
        public List<LibrosCondicion> CondSaldoInicial {
            get => _CondSaldoInicial ?? (_CondSaldoInicial = new List<LibrosCondicion>());
            set => _CondSaldoInicial = value;
        }

        #endregion
        #region Public methods
        public DataSet GetFacturas(DateTime fechaDesde, DateTime fechaHasta, List<string> clientes, List<string> tiposMovimiento,
            long numeroDesde, long numeroHasta) =>
            GetFacturas(fechaDesde, fechaHasta, clientes, tiposMovimiento, numeroDesde, numeroHasta, new List<LibrosCondicion>());

        public DataSet GetFacturas(DateTime fechaDesde, DateTime fechaHasta, List<string> clientes, List<string> tiposMovimiento,
            long numeroDesde, long numeroHasta, List<LibrosCondicion> condiciones) {
            // The caller's list reference is stored, not copied, so later Add, Clear and
            // DeleteCondicion calls change the caller's list too; passing null makes the getter
            // create a new empty list.
            Condiciones = condiciones;
            // Records whether the caller supplied any condition; when it did not, a single
            // condition with Id 1 is built from the other arguments and then removed again after
            // the DataSet is cleared.
            bool a = Condiciones.Count > 0;
            if (!a) {
                Condiciones.Add(new LibrosCondicion {
                    Id = 1,
                    FechaInicio = fechaDesde,
                    FechaFin = fechaHasta,
                    ListClientes = clientes,
                    ListTiposMovimiento = tiposMovimiento,
                    NumeroOrdenDesde = numeroDesde,
                    NumeroOrdenHasta = numeroHasta
                });
            }
            DataSetObjeto.Clear();
            if (!a) {
                Condiciones.Clear();
            }
            if (DataSetObjeto == null || DataSetObjeto.Tables.Count == 0 || DataSetObjeto.Tables[0].Rows.Count == 0) {
                LiteralManager.LiteralList.AddError("No existe ninguna factura con los criterios especificados");
            }
            return DataSetObjeto;
        }

        public void AddCondicion(DateTime fechaDesde, DateTime fechaHasta, long numeroOrdenDesde, long numeroOrdenHasta,
                                List<string> clientes, List<string> articulos,
                                List<string> tiposMovimiento,
                                List<Int16?> denomicacionesOrigen, List<int?> campañas) {
            // Ids continue after the highest existing one instead of counting items, so deletions
            // leave no clash: with Ids 1 and 3 present, the new condition gets 4.
            int id = Condiciones.Count > 0 ? Condiciones.Max(x => ((Condicion)x).Id) + 1 : 1;
            LibrosCondicion condicion = new LibrosCondicion {
                Id = id,
                FechaInicio = fechaDesde,
                FechaFin = fechaHasta,
                NumeroOrdenDesde = numeroOrdenDesde,
                NumeroOrdenHasta = numeroOrdenHasta,

                ListClientes = clientes,
                ListTiposMovimiento = tiposMovimiento,
                ListDenomOrigen = denomicacionesOrigen,
                ListCampañas = campañas,
                ListArticulos = articulos

            };

            // Duplicates are detected with LibrosCondicion.Equals; a matching condition leaves the
            // list unchanged and raises no error.
            if (!existsCondicion(condicion))
                Condiciones.Add(condicion);
        }
        #endregion
        #region Private

        private bool existsCondicion(LibrosCondicion condicion) =>
            Condiciones.Any(x => x.Equals(condicion));

        #endregion

        #region Public methods

        public void DeleteCondicion(int id) {
            // With no matching Id, FirstOrDefault yields null and Remove then removes nothing
            // unless the list holds a null entry.
            Condiciones.Remove(Condiciones.FirstOrDefault(x => ((Condicion)x).Id == id));
        }

        #region Informes

        /// <summary>
        /// Maps each TipoRegistroVino value to its ListadosEnum report and asks the service for it
        /// with the given conditions. For example, TipoRegistroVino.Uva requests
        /// ListadosEnum.DiarioVenta.
        /// </summary>
        public DataSet GetDiario(List<LibrosCondicion> condiciones, TipoRegistroVino tipo) {
            DataSet ds = new DataSet();
            switch (tipo) {
                case TipoRegistroVino.Uva:
                    ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.DiarioVenta, new ObjGlobal(condiciones));
                    break;
                case TipoRegistroVino.Vino:
                    ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.LibroVinos, new ObjGlobal(condiciones));
                    break;
                case TipoRegistroVino.VinoUva:
                    ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.LibroVinosUvas, new ObjGlobal(condiciones));
                    break;
                case TipoRegistroVino.Alcohol:
                    ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.LibroAlcoholes, new ObjGlobal(condiciones));
                    break;
                case TipoRegistroVino.Destilacion:
                    ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.LibroDestilacion, new ObjGlobal(condiciones));
                    break;
                case TipoRegistroVino.Elaboracion:
                    ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.LibroElaboracion, new ObjGlobal(condiciones));
                    break;
                case TipoRegistroVino.Destruccion:
                    ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.LibroDestruccion, new ObjGlobal(condiciones));
                    break;
                case TipoRegistroVino.Movimiento:
                    ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.LibroMovimientos, new ObjGlobal(condiciones));
                    break;
                default:
                    // Any enum value without a case here throws before the service is called.
                    throw new ArgumentOutOfRangeException(nameof(tipo));
            }

            // A null, table-less or empty first table only adds an error message; the DataSet,
            // possibly null, is still returned.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) {
                LiteralManager.LiteralList.AddError("No existe ningun registro con los criterios especificados");
            }
            return ds;
        }


        #endregion

        #endregion

        #region Close
        public void OnClose() {
            if (_ds != null) {
                // Only the DataSet's data is cleared; the instance is kept for reuse.
                _ds.Clear();
            }
            Condiciones.Clear();
            // Nulling the field after Clear means the next read of Condiciones builds a new list;
            // the Clear also empties a list passed in to GetFacturas.
            _Condiciones = null;
        }
        #endregion


        #region Colecciones

        public void GetColecciones() {
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.ActualizadorTarifas, true);
        }

        #endregion
    }
}
