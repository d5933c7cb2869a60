/*
 * Adds to Condicion a ParametrosListado, a template name, a lazily created ListProveedores and
 * Id_filtro_a_exluir. The first two are initialised, so a new instance never holds null there.
 */
using BelteFen;
using System.Collections.Generic;
namespace BelteFen
{
    public class HomologacionCondicion : Condicion
    {
        public ParametrosListado ParametrosListado { get; set; } = new ParametrosListado();
        public string PlantillaHomologacion { get; set; } = "";

        private List<string> _ListProveedores;
        public List<string> ListProveedores
        {
            get { return _ListProveedores ?? (_ListProveedores = new List<string>()); }
            set { _ListProveedores = value; }
        }

        public string Id_filtro_a_exluir { get; set; }
    }
}
