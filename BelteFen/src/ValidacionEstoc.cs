/*
 * Stock validation levels, written to JSON as member names, not numbers.
 */
using System.Text.Json.Serialization;

namespace BelteFen
{
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum ValidacionEstoc
    {
        Completa = 0,
        SoloNoVenderSinEstoc = 1,
        Ninguna = 2,
    }
}
