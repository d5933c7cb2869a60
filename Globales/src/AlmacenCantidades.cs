/*
 * Serializable data holders for warehouse occupancy. Each warehouse carries its capacity, the
 * capacity in use, the usage percentage and the lots stored in it. Each lot lists the varieties
 * that make it up, with their proportions. Two more holders stand apart from the warehouse ones:
 * an IBAN for each person code, and a campaign with a list of persons. Only ListLotes and
 * VariedadesString carry logic.
 */
using BelteFen;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Globales
{
    // Clases que estaban en ProduccionCondicion.cs y que BelteFen no tiene (ProduccionCondicion y ActualizarTarifasDTO se compilan de allí).
    public class DTO_PersonasCuentasIban
    {
        public long Codigo { get; set; }
        public string Codigo_persona { get; set; }
        public string Iban { get; set; }
    }

    [Serializable]
    public class AlmacenCantidades
    {
        public string Almacen_codigo { get; set; }
        public string Almacen_descripcion { get; set; }
        public decimal Capacidad { get; set; }
        public decimal Capacidad_total_en_uso { get; set; }
        public decimal Porcentaje_en_uso { get; set; }
        public string ECO { get; set; }
        public List<AlmacenCantidadesLote> _ListLotes;
        public List<AlmacenCantidadesLote> ListLotes
        {
            // Created on first read, so ListLotes never returns null, even after being set to
            // null.
            get { return _ListLotes ?? (_ListLotes = new List<AlmacenCantidadesLote>()); }
            set { _ListLotes = value; }
        }
    }

    [Serializable]
    public class AlmacenCantidadesLote
    {
        public string Lote { get; set; }
        public string Articulo_codigo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Color_referencia { get; set; }
        public decimal Capacidad_en_uso { get; set; }
        public int? Añada { get; set; }
        public string Color { get; set; }
        public decimal? Grado { get; set; }
        public List<AlmacenCantidadesLoteVariedades> Variedades { get; set; }
        public string VariedadesString
        {
            get
            {
                // Each variety becomes its description, " + ", its proportion and "% ", and the
                // pieces are joined with spaces: A at 60 and B at 40 give "A + 60%  B + 40% ". A
                // null proportion prints nothing before the %. Variedades must not be null when
                // this is read.
                return string.Join(" ", Variedades.Select(x => x.Articulo_descripcion + " + " + x.Proporcion + "% "));
            }
        }
        public short? Denom_origem { get; set; }
        public string Articulo_agrupacion_descripcion { get; set; }
        public string Articulo_agrupacion_codigo { get; set; }
        public string ECO { get; set; }
    }

    [Serializable]
    public class AlmacenCantidadesLoteVariedades
    {
        public string Lote { get; set; }
        public string Articulo_codigo { get; set; }
        public string Articulo_descripcion { get; set; }
        public decimal? Proporcion { get; set; }
    }

    [Serializable]
    public class PersonasQuilosConsultaDTO
    {
        public int Campaña { get; set; }
        public List<string> personas { get; set; }
    }
}
