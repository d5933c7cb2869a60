/*
 * Describes a saved production list with its lines. Display joins the name and timestamp text for
 * showing, while FechaOrden gives a sortable date and is left out of JSON.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json.Serialization;

namespace Aplicacion.Views
{
    public class ListaProduccionItem
    {
        public string Nombre { get; set; }
        public string Fecha { get; set; }
        [JsonIgnore]
        public DateTime FechaOrden
        {
            get
            {
                DateTime fecha;
                // Text that is null or not in exactly this day-first format yields
                // DateTime.MinValue, so such items sort before every parsed one.
                if (DateTime.TryParseExact(Fecha, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
                {
                    return fecha;
                }
                return DateTime.MinValue;
            }
        }
        public string Display => Nombre + "  (" + Fecha + ")";
        public List<ListaProduccionLinea> Lineas { get; set; } = new List<ListaProduccionLinea>();
    }
}
