/*
 * Turns one address record, plus its lists of activity codes and designation-of-origin codes, into
 * a flat object of display values. The constructor copies the address fields from ficha.Direccion.
 * It then looks up each code's description in the OAS catalogues OAS.ColActividades and
 * OAS.colDenomOrigen. Each list of matched descriptions is stored as a single comma-separated
 * string.
 */
namespace Aplicacion.Model
{
    using BelteFen;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class DTOActividadesDireccion
    {
        /// <summary>
        /// Expects ficha and ficha.Direccion to be set, because both are read without null checks.
        /// </summary>
        public DTOActividadesDireccion(PersonaFichaDireccionDto ficha)
        {
            {
                Personas_direccionesDto direccion = ficha.Direccion;
                this.Descripcion = direccion.Descripcion;
                this.Direccion = direccion.Direccion;
                this.Piso = direccion.Piso;
                this.Puerta = direccion.Puerta;
                this.Municipio = direccion.Municipio;
                this.Codigo_postal = direccion.Codigo_postal;
                this.Comarca = direccion.Comarca;
                this.Codigo = direccion.Codigo;
                this.Provincia = direccion.Provincia;
                this.Fiscal_habitual = direccion.Fiscal_habitual;
                this.Envio_habitual = direccion.Envio_habitual;
                this.Tipo_direccion = direccion.Tipo_direccion;
                this.Cae = direccion.Cae;
                this.Fiscal_habitual = direccion.Fiscal_habitual;
                this.Envio_habitual = direccion.Envio_habitual;
                List<string> aux = ficha.Actividades;
                // Descriptions come out in catalogue order, not in the order of ficha.Actividades,
                // and codes with no catalogue entry are dropped. For example, codes ["B","A"]
                // whose entries are listed A then B give "descA,descB". An empty list gives an
                // empty string.
                IEnumerable<string> source = from x in OAS.ColActividades
                    where aux.Contains(x.Codigo)
                    select x.Descripcion;
                this.Actividades = string.Join(",", source);
                List<short> auxDos = ficha.DOs;
                // Works the same way as the activity lookup, but matches short codes against the
                // designation-of-origin catalogue.
                IEnumerable<string> values = from x in OAS.colDenomOrigen
                    where auxDos.Contains(x.Codigo)
                    select x.Descripcion;
                this.DOs = string.Join(",", values);
            }
        }

        public string Actividades { get; set; }

        public string Descripcion { get; set; }

        public string Direccion { get; set; }

        public string Piso { get; set; }

        public string Puerta { get; set; }

        public string Municipio { get; set; }

        public string Codigo_postal { get; set; }

        public string Comarca { get; set; }

        public string Provincia { get; set; }

        public Guid Codigo { get; set; }

        public bool Fiscal_habitual { get; set; }

        public bool Envio_habitual { get; set; }

        public string DOs { get; set; }

        public byte? Tipo_direccion { get; set; }

        /// <summary>
        /// The constructor doesn't fill Usuario_alta, Fecha_alta, Usuario_baja or Fecha_baja, so
        /// they keep their defaults: null, DateTime.MinValue, null and null.
        /// </summary>
        public string Usuario_alta { get; set; }

        public DateTime Fecha_alta { get; set; }

        public string Usuario_baja { get; set; }

        public DateTime? Fecha_baja { get; set; }

        public string Cae { get; set; }
    }
}
