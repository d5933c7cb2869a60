/*
 * Holds one lot entry for a document line, linked by fk_Id_linea and identified by its Almacen and
 * Lote strings. Besides the quantity it carries cost and Pmp figures, Añada, Grado and
 * Grado_oficial values, three optional dates, an observation text, a Km0 flag and a pallet count.
 * Every setter goes through the inherited SetField with a ref to its backing field, and no
 * property is computed from the others.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace BelteFen {
    public class Doc_lineas_lotesDto : DtoBase {
        private Guid _Id;
        public Guid Id { get { return this._Id; } set { this.SetField(ref _Id, value); } }
        private Guid _fk_Id_linea;
        public Guid fk_Id_linea { get { return this._fk_Id_linea; } set { this.SetField(ref _fk_Id_linea, value); } }
        private string _Almacen;
        public string Almacen { get { return this._Almacen; } set { this.SetField(ref _Almacen, value); } }
        private string _Lote;
        public string Lote { get { return this._Lote; } set { this.SetField(ref _Lote, value); } }
        private string _Lote_etiqueta;
        public string Lote_etiqueta { get { return this._Lote_etiqueta; } set { this.SetField(ref _Lote_etiqueta, value); } }
        private Nullable<decimal> _Precio_coste_lote;
        public Nullable<decimal> Precio_coste_lote { get { return this._Precio_coste_lote; } set { this.SetField(ref _Precio_coste_lote, value); } }
        private decimal _Cantidad;
        /// <summary>
        /// Cantidad is the one non-nullable decimal here, so an unset quantity reads as 0, unlike
        /// the nullable Cantidad on Doc_lineas_impuestosDto.
        /// </summary>
        public decimal Cantidad { get { return this._Cantidad; } set { this.SetField(ref _Cantidad, value); } }
        private Nullable<decimal> _Pmp;
        /// <summary>
        /// Pmp and Pmp_lote are stored side by side; nothing in this class computes either from the
        /// other or from Precio_coste_lote.
        /// </summary>
        public Nullable<decimal> Pmp { get { return this._Pmp; } set { this.SetField(ref _Pmp, value); } }
        private Nullable<decimal> _Pmp_lote;
        public Nullable<decimal> Pmp_lote { get { return this._Pmp_lote; } set { this.SetField(ref _Pmp_lote, value); } }
        private Nullable<int> _Añada;
        /// <summary>
        /// The name Añada holds a non-ASCII letter, so any code or mapping that refers to it by
        /// name must use that exact spelling.
        /// </summary>
        public Nullable<int> Añada { get { return this._Añada; } set { this.SetField(ref _Añada, value); } }
        private Nullable<decimal> _Grado;
        public Nullable<decimal> Grado { get { return this._Grado; } set { this.SetField(ref _Grado, value); } }
        private Nullable<DateTime> _Fecha_caducidad;
        /// <summary>
        /// The three dates are each nullable DateTime values, so a lot can have none, some or all
        /// of them.
        /// </summary>
        public Nullable<DateTime> Fecha_caducidad { get { return this._Fecha_caducidad; } set { this.SetField(ref _Fecha_caducidad, value); } }
        private Nullable<DateTime> _Fecha_consumo_preferente;
        public Nullable<DateTime> Fecha_consumo_preferente { get { return this._Fecha_consumo_preferente; } set { this.SetField(ref _Fecha_consumo_preferente, value); } }
        private Nullable<DateTime> _Fecha_lote;
        public Nullable<DateTime> Fecha_lote { get { return this._Fecha_lote; } set { this.SetField(ref _Fecha_lote, value); } }
        private Nullable<decimal> _Grado_oficial;
        public Nullable<decimal> Grado_oficial { get { return this._Grado_oficial; } set { this.SetField(ref _Grado_oficial, value); } }
        private string _Obs_lote;
        public string Obs_lote { get { return this._Obs_lote; } set { this.SetField(ref _Obs_lote, value); } }
        private Nullable<bool> _Km0;
        /// <summary>
        /// Km0 is a nullable bool, giving three states: true, false and not set.
        /// </summary>
        public Nullable<bool> Km0 { get { return this._Km0; } set { this.SetField(ref _Km0, value); } }
        private Nullable<int> _Aux_palets;
        /// <summary>
        /// Aux_palets is a nullable int stored with the lot and not derived from Cantidad.
        /// </summary>
        public Nullable<int> Aux_palets { get { return this._Aux_palets; } set { this.SetField(ref _Aux_palets, value); } }
    }
}
