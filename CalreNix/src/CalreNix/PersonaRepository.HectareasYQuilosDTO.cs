/*
 * Carries a Persona together with one decimal figure, Hectareas or Quilos, in two small
 * Serializable classes that hold data and no logic.
 */
using System;
using System.Data.Entity;
using Globales;
using System.Linq.Expressions;
using System.Data.Objects;

namespace CalreNix
{
    [Serializable]
    public class PersonaHectareasDTO
    {

        public Persona Persona { get; set; }
        public decimal Hectareas { get; set; }
    }

    [Serializable]
    public class PersonasQuilosDTO
    {


        public Persona Persona { get; set; }

        public decimal Quilos { get; set; }
    }


}
