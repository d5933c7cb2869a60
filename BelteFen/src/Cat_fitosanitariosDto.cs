/*
 * Carries one Cat_fitosanitarios record: an Int16 code and its text form through CodigoString, a
 * description of up to 50 characters, a two-character Aux_codigo and the Carnet_aplicador flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Cat_fitosanitariosDto
    {
        public string CodigoString
        {
            get
            {
                return this.Codigo.ToString();
            }
        }


        public Int16 Codigo { get; set; }

        [StringLength(50)]
        public string Descripcion { get; set; }

        [StringLength(2)]
        public string Aux_codigo { get; set; }

        public bool Carnet_aplicador { get; set; }

    }
}
