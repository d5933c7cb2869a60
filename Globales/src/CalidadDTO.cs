/*
 * Holds serializable selection data for a quality request: series, person, template code and a
 * list of articles.
 */
using BelteFen;
using System;
using System.Collections.Generic;

namespace Globales
{
    [Serializable]
    public class CalidadDTO
    {
        public string SerieTipoDoc { get; set; }

        public string Persona { get; set; }

        public string Serie { get; set; }

        private List<string> _Articulos;
        public List<string>  Articulos
        {
            // Reading never yields null: a missing list is replaced by a new empty one.
            get { return _Articulos ?? (_Articulos = new List<string>()); }
            set { _Articulos = value; }
        }

        public string CodigoPlantilla { get; set; }
    }
}
