/*
 * Keeps the Liquidaciones_terceros entity being edited and the V_LiquidacionesTerceros rows loaded
 * for the list, and passes numbering, validation and deletion requests through gnu. NuevoDato
 * swaps in a fresh entity. It can carry over the previous series and fetch the next free number
 * for it. Deletion works in one of two ways. With the loaded entity, it resets the entity and
 * drops the matching row from ColDatos. With only a series and number, it leaves the list and
 * entity untouched. A failed deletion adds its message to the shared LiteralManager list as an
 * error.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Linq;
using DTO = BelteFen;

namespace Aplicacion.Model
{
    internal class LiquidacionesTercerosModel : BaseModel<Liquidaciones_terceros, V_LiquidacionesTerceros>
    {
        #region Declaraciones
        private Liquidaciones_terceros _Entitat;
        private Globales.LiteralList _ResultList;
        #endregion

        #region Constructor
        public LiquidacionesTercerosModel()
        {
            _Entitat = new Liquidaciones_terceros();
            OAS.colCampañas.Refresh();

        }
        #endregion

        #region Atributos
        public override Liquidaciones_terceros Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        public Globales.LiteralList ResultList
        {
            get
            {
                // Created on first read and never reassigned, so callers always get the same
                // non-null list.
                return _ResultList ?? (_ResultList = new Globales.LiteralList());
            }
        }

        public override Globales.TipoObjeto Tipo { get { return Globales.TipoObjeto.V_LiquidacionesTerceros; } }

        private ObservableCollection<V_LiquidacionesTerceros> _colDatos = new ObservableCollection<V_LiquidacionesTerceros>();
        public override ObservableCollection<V_LiquidacionesTerceros> ColDatos { get => _colDatos; }



        ObservableCollection<Personas_direcciones> _listDirecciones = new ObservableCollection<Personas_direcciones>();

        public ObservableCollection<Personas_direcciones> ListDirecciones
        {
            get { return _listDirecciones; }
            set { _listDirecciones = value; }
        }

        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // Earliest Fecha among the loaded rows. Because the selector yields DateTime?, an
            // empty ColDatos gives null instead of throwing.
            return _colDatos.Min(x => x.Fecha);
        }
        #endregion

        #region Metodos
        public void NuevoDato(bool mantenerSerie = false, bool DarNuevoNumeroSiMantieneSerie = true)
        {
            // The series must be read before the entity is replaced. When there is no entity or no
            // series, it falls back to string.Empty.
            string serie = (_Entitat is { Serie: { } } ? _Entitat.Serie : string.Empty);
            _Entitat = new Liquidaciones_terceros();

            if (mantenerSerie)
            {
                _Entitat.Serie = serie;
                if (DarNuevoNumeroSiMantieneSerie)
                {
                    // Entitat already returns the new object here, so the number is written onto
                    // the fresh entity, not the discarded one.
                    this.GetNumeroLibreSeries(_Entitat.Serie);
                }

            }

            _Entitat.Fecha = DateTime.Now;
            _Entitat.MarkAsAdded();
            _Entitat.PuedeCerrar = true;
        }

        public void GetNumeroLibreSeries(string serie)
        {
            // Writes into whatever entity is current. Calling this before NuevoDato would number
            // the old entity, which is then thrown away.
            Entitat.Numero = gnu.ProxiGetNumeroLibreSeries(serie, TipoSerie.SERIE_LIQUIDACION_TERCEROS);
        }

        public void Guardar()
        {
        }

        public bool ValidaLineasExistentes()
        {
            LiteralManager.LiteralList.Clear();

            return !LiteralManager.HasErrors();
        }

        public ObjGlobal ValidaObjeto()
        {

            // Wraps the current entity in a new ObjGlobal and returns gnu's answer unchanged, with
            // no message added to LiteralManager.
            return gnu.ProxiValidaObjetoGlobal(TipoObjeto.Liquidaciones_terceros, new ObjGlobal(Entitat));
        }

        public void BorrarDato()
        {
            try
            {
                ObjGlobal objBorrar = new ObjGlobal();
                objBorrar.Serializa(Entitat);
                objBorrar = gnu.ProxiDeleteObjetoGlobal(TipoObjeto.Liquidaciones_terceros, objBorrar);
                // gnu is closed straight after the delete call, before its result is looked at.
                gnu.Close();
                if (objBorrar.Estado)
                {
                    LiteralManager.LiteralList.Add(objBorrar.Mensaje, TypeLiteralEnum.Information);
                    // This resets Entitat without keeping the series. The row to remove is
                    // therefore found from the object returned by the delete, because Entitat no
                    // longer holds the deleted data.
                    this.NuevoDato();
                    Liquidaciones_terceros fac = objBorrar.DeSerializa<Liquidaciones_terceros>();
                    // Rows match on both Serie and Numero. Only the first match is removed, and if
                    // no row matches the list is left as is.
                    V_LiquidacionesTerceros borrar = ColDatos.Where(x => x.Serie == fac.Serie && x.Numero == fac.Numero).FirstOrDefault();
                    if (borrar != null)
                        ColDatos.Remove(borrar);
                }
                else
                {
                    LiteralManager.LiteralList.Add(objBorrar.Mensaje, TypeLiteralEnum.Error);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Para borrar directo por serie y número cuando no tengo el objeto con datos cargados
        /// </summary>
        public void BorrarDirectoSerieNumero(string serie, long numero)
        {
            try
            {
                ObjGlobal objBorrar = new ObjGlobal();
                // The stub entity sent for deletion carries only Serie and Numero.
                objBorrar.Serializa(new Liquidaciones_terceros() { Serie = serie, Numero = numero });
                objBorrar = gnu.ProxiDeleteObjetoGlobal(TipoObjeto.Liquidaciones_terceros, objBorrar);
                gnu.Close();
                // Success adds no message and touches neither ColDatos nor Entitat, so a caller
                // showing the list must update it itself.
                if (!objBorrar.Estado)
                {
                    LiteralManager.LiteralList.Add(objBorrar.Mensaje, TypeLiteralEnum.Error);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        public ObjGlobal ValidaObjetoBorrar()
        {

            return gnu.ProxiValidaObjetoBorrarGlobal(TipoObjeto.Liquidaciones_terceros, new ObjGlobal(Entitat));
        }
        /// <summary>
        /// Para validar borrar directo por serie y número cuando no tengo el objeto con datos cargados
        /// </summary>
        public ObjGlobal ValidaObjetoBorrar(string serie, long numero)
        {

            // Same check as the overload above, but on a stub entity holding only the given series
            // and number.
            return gnu.ProxiValidaObjetoBorrarGlobal(TipoObjeto.Liquidaciones_terceros, new ObjGlobal(new Liquidaciones_terceros() { Serie = serie, Numero = numero }));
        }
        #endregion

        private bool validateEntitat()
        {
            return true;
        }

        public void RefreshEntitatById(string serie, long numero)
        {
        }
    }
}
