/*
 * Two serializable view classes: ObneroVinoMostoObj has no members, and ObneroVinoMostoPartida
 * carries one string, Articulo.
 */
using Globales;
using System;

namespace Aplicacion.Views
{
    [Serializable()]
    public class ObneroVinoMostoObj 
    {
        
    }

    [Serializable()]
    public class ObneroVinoMostoPartida
    {
        /// <summary>
        /// Stays null until Articulo is assigned.
        /// </summary>
        string _Articulo;

        public string Articulo
        {
            get { return _Articulo; }
            set { _Articulo = value; }
        }
    }
}
