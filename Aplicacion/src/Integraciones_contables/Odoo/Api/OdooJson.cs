using System.Collections.Generic;
using System.Text.Json;

namespace Aplicacion.Integraciones_contables.Odoo.Api
{
    /// <summary>Lectura tipada de las respuestas JSON de Odoo (claves habituales: id, name y campos many2one como [id, nombre]).</summary>
    public static class OdooJson
    {
        /// <summary>Valor de un campo texto; "" si no existe, es false/null o no es texto.</summary>
        public static string Str(JsonElement obj, string prop)
        {
            // Fields the server returns as false when empty fall through to "", so callers never
            // receive null.
            if (obj.ValueKind == JsonValueKind.Object && obj.TryGetProperty(prop, out var el) && el.ValueKind == JsonValueKind.String)
            {
                return el.GetString();
            }
            return "";
        }

        /// <summary>Elementos de un resultado de lectura (search_read, etc.); lista vacía si no es un array.</summary>
        public static List<JsonElement> Elementos(JsonElement res)
        {
            var lista = new List<JsonElement>();
            if (res.ValueKind == JsonValueKind.Array)
            {
                foreach (var el in res.EnumerateArray())
                {
                    lista.Add(el);
                }
            }
            return lista;
        }

        /// <summary>Id del campo many2one ([id, nombre]) o directamente el id; null si no existe.</summary>
        public static int? Many2OneId(JsonElement obj, string prop)
        {
            if (obj.ValueKind == JsonValueKind.Object && obj.TryGetProperty(prop, out var el))
            {
                // Many2one values come as [id, name]; only the id is taken. An unset value (false)
                // gives null.
                if (el.ValueKind == JsonValueKind.Array && el.GetArrayLength() > 0 && el[0].ValueKind == JsonValueKind.Number && el[0].TryGetInt32(out var id))
                {
                    return id;
                }
                // Also accepts a plain number, as returned when a field is read as a bare id.
                if (el.ValueKind == JsonValueKind.Number && el.TryGetInt32(out var idDirecto))
                {
                    return idDirecto;
                }
            }
            return null;
        }

        /// <summary>Id del campo "id" de un registro (search_read).</summary>
        public static int? Id(JsonElement obj)
        {
            if (obj.ValueKind == JsonValueKind.Object && obj.TryGetProperty("id", out var el) && el.ValueKind == JsonValueKind.Number && el.TryGetInt32(out var id))
            {
                return id;
            }
            return null;
        }

        /// <summary>Primer id de un resultado de lectura; null si no hay registros o no se lee el id.</summary>
        public static int? PrimerId(JsonElement res)
        {
            var elementos = Elementos(res);
            if (elementos.Count == 0)
            {
                return null;
            }
            // Unlike Id, this does not check that the first element is an object; a non-object
            // element makes TryGetProperty throw.
            if (elementos[0].TryGetProperty("id", out var el) && el.ValueKind == JsonValueKind.Number && el.TryGetInt32(out var idN))
            {
                return idN;
            }
            return null;
        }
    }
}
