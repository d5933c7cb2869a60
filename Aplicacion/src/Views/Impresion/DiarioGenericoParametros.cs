/*
 * Holds the options for a generic journal report. ImpresionDiarioGenericoBehavior.GetDictionary
 * copies most of them into the string-keyed dictionary that the printing behavior reads back.
 */
using BelteFen;
using System;
using System.Collections.Generic;

namespace Aplicacion.Views.Impresion
{
    public class DiarioGenericoParametros
    {
        public DiarioGenericoParametros() { }

        public TipoDiarioEnum TipoDiario { get; set; }

        public Globales.FormatoDiarioGenericoEnum FormatoDiarioGenerico { get; set; }
        
        public Globales.FormatoDiarioRepresentanteEnum formatoDiarioRepresentante { get; set; }
        public Byte TipoGrupo { get; set; }

        public bool SaltoHoja { get; set; }

        public bool DetalleLineas { get; set; }

        public string Titulo { get; set; }

        public bool ImprimirFecha { get; set; }

        public bool ImprimirUsuario { get; set; }

        public EstadoDocumentoConsultaEnum TipoDocumentoAsociado { get; set; }

        private List<Int16> _ListIvas;
        public List<Int16> ListIvas
        {
            // ListIvas is created on first read, so callers can add to it without assigning it
            // first. Assigning null makes the next read create a new empty list.
            get { return _ListIvas ?? (_ListIvas = new List<Int16>()); }
            set { _ListIvas = value; }
        }

        public EstadoPersonaEnum EstadoPersona { get; set; }
    }
}
