using System;
using System.Collections.Generic;

namespace BelteFen
{
    [Serializable]
    public class EstocAFechaParams
    {
        public int? Centro { get; set; }

        public List<string> Almacenes { get; set; } = new List<string>();

        /// <summary>
        /// Fecha is not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime Fecha { get; set; }
        /// <summary>
        /// En la función de valoracion de albaranes de venta si forzamos el estoc a cero lo que hacemos es valorar el articulo con el pmp actual
        /// </summary>
        public bool IncluirEstoc0 { get; set; }
        
        /// <summary>
        /// Si queremos cargar los lotes cuyo estoc es cero, necesitaremos esta parámetros para indicarselo a la función <see cref="storedProcedures.SelectEstocAFecha"/>
        /// </summary>
        public DateTime? FechaConMovimientosDesdeParaEstocs0 { get; set; }

        public List<string> Articulos { get; set; } = new List<string>();

        public List<string> Lotes { get; set; } = new List<string>();

        /// <summary>
        /// Unlike Articulos and Lotes, this list is not initialized and stays null until set.
        /// </summary>
        public List<int> GruposArticulos { get; set; }

        public bool NoIncluirPmps { get; set; }
    }
}
