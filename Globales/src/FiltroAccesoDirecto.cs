using BelteFen;
using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Filtro que se recibe al usar acceso directo, sea desde menú para lanzar form de lista y busque los registros que coincidan, 
    /// o sea desde dentro de un mantenimiento para lanzar otro mantenimiento superior que haga una busqueda y/o posible creacion nuevo documento
    /// </summary>
    public class FiltroAccesoDirecto
    {
        public EtiquetasPaletsTipoDocumento EtiquetasOrigenDoc { get; set; }
        public EtiquetasPaletsCajasOtrosEnum EtiquetasPaletsCajasOtros { get; set; }
        public TipoFormatoEtiquetasPaletsCajasOtrosEnum EtiquetasTipoEtiqueta { get; set; }
        /// <summary>
        /// listado and objetoGenerico are public fields, not properties. Serializers or bindings
        /// that read only properties will not see them.
        /// </summary>
        public ListadosEnum listado;
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// Numero and Expediente_numero are not nullable, so 0 is their value when nothing was set.
        /// Other filters use null for "not set".
        /// </summary>
        public long Numero { get; set; }
        public int? NumeroLinea { get; set; }
        public string Lote { get; set; }
        public string Articulo { get; set; }

        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public string Persona { get; set; }
        public string Expediente_serie { get; set; }
        public string Almacen { get; set; }
        public long Expediente_numero { get; set; }
        public decimal? Cantidad { get; set; }
        public string FichaTecnica { get; set; }
        public int? Centro { get; set; }
        public int? Empresa { get; set; }
        public string Activo { get; set; }
        public List<string> ListaStrings { get; set; }
        public List<SerieNumero> ListaSerieNumero { get; set; }
        public string strAux { get; set; }
        public object objetoGenerico;
        public Guid? Id { get; set; }
        public bool? Aux_bool { get; set; }
    }
}
