/*
 * Holds one reparto amount and optional Porcentaje for a document line linked by fk_linea, with
 * fk_codigo_reparto naming the reparto and optional RepartoDocDto and
 * Doc_AsientosCodigosRepartoDto objects attached. TipoRepartoParaAgrupar builds a string key from
 * the attached reparto's type when one is known, and from the code otherwise.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace BelteFen {
    public class Doc_repartosDto: DtoBase {
        /// <summary>
        /// Returns "T" plus Fk_tipo_reparto when RepartoEty exists and has a type, otherwise "C"
        /// plus fk_codigo_reparto; type 3 gives "T3", while a null RepartoEty with code 12 gives
        /// "C12". The prefixes keep a type of 5 and a code of 5 apart as "T5" and "C5".
        /// </summary>
        public string TipoRepartoParaAgrupar()
        {
            if (this.RepartoEty != null && this.RepartoEty.Fk_tipo_reparto.HasValue)
            {
                return "T" + this.RepartoEty.Fk_tipo_reparto.ToString();
            }
            else
            {
                return "C" + this.fk_codigo_reparto.ToString();
            }
        }


        private RepartoDocDto _RepartoEty;
        public RepartoDocDto RepartoEty { get { return this._RepartoEty; } set { this.SetField(ref _RepartoEty, value); } }
        
        private Doc_AsientosCodigosRepartoDto _Doc_Asientos_codigos_reparto;
        public Doc_AsientosCodigosRepartoDto Doc_Asientos_codigos_reparto { get { return this._Doc_Asientos_codigos_reparto; } set { this.SetField(ref _Doc_Asientos_codigos_reparto, value); } }

        private Guid _id;
        public Guid id { get { return this._id; } set { this.SetField(ref _id, value); } }
        private short _fk_codigo_reparto;
        public short fk_codigo_reparto { get { return this._fk_codigo_reparto; } set { this.SetField(ref _fk_codigo_reparto, value); } }
        private decimal _importe;
        /// <summary>
        /// importe is non-nullable while Porcentaje is nullable; this class derives neither from
        /// the other.
        /// </summary>
        public decimal importe { get { return this._importe; } set { this.SetField(ref _importe, value); } }
        private Guid _fk_linea;
        public Guid fk_linea { get { return this._fk_linea; } set { this.SetField(ref _fk_linea, value); } }
        private Nullable<decimal> _Porcentaje;
        public Nullable<decimal> Porcentaje { get { return this._Porcentaje; } set { this.SetField(ref _Porcentaje, value); } }
    }
}
