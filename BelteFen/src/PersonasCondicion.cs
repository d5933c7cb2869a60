using BelteFen;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{

    public class PersonasCondicion : Condicion, System.IEquatable<PersonasCondicion>
    {
        public string Titulo_Listado { get; set; }
        public System.Nullable<byte> OpcionListado { get; set; }
        public byte DatosEconomicos { get; set; }
        public EstadoPersonaEnum EstadoPersona { get; set; } = EstadoPersonaEnum.Todos;
        public System.Nullable<LibroSociosOpcionListadoTiposSocio> TiposSocio { get; set; }
        public System.Nullable<short> NumeroEtiquetasPorPersona { get; set; }
        /// <summary>
        /// Compares ListPersonas by reference with ==, because IEnumerable&lt;string&gt; has no
        /// value equality. Two conditions match only when they share the same sequence object, and
        /// each lazily created list is a distinct object.
        /// </summary>
        public bool Equals(PersonasCondicion other)
        {
            return ListPersonas == other.ListPersonas;

        }


        private System.Collections.Generic.IEnumerable<System.String> _ListPersonas;
        public System.Collections.Generic.IEnumerable<System.String> ListPersonas
        {
            get { return _ListPersonas ?? (_ListPersonas = new System.Collections.Generic.List<System.String>()); }
            set { _ListPersonas = value; }
        }

        private System.Collections.Generic.IEnumerable<System.String> _ListRepresentantes;
        public System.Collections.Generic.IEnumerable<System.String> ListRepresentantes
        {
            get { return _ListRepresentantes ?? (_ListRepresentantes = new System.Collections.Generic.List<System.String>()); }
            set { _ListRepresentantes = value; }
        }



        public string Personas
        {
            get
            {
                if (ListPersonas != null && ListPersonas.Any())
                {
                    return ListPersonas.OrderBy(x => x)
                        .Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + j);
                }

                return "Todos";
            }
        }

        public TipoOrdenInformePesonas Orden { get; set; }
        public TipoInformeEtiquetasPesonas TipoInformeEtiqueta { get; set; }

        public System.Nullable<int> Seccion { get; set; }

    }
}
