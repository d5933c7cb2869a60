using System.Text.Json;
using System.Windows;
using BelteFen;
using Aplicacion.Mensajes;
using Aplicacion.Views;

namespace Aplicacion.Model
{
    // El aviso del bucle en la trazabilidad lo da el servidor. No se bloquea sin más: el
    // cliente lo enseña, se puede guardar igualmente previa confirmación o con la contraseña
    // del supervisor. Tres intentos y adiós.
    public static class AutorizacionBucleTrazabilidad
    {
        public static bool EsAviso(ApiResp resp)
        {
            // Only these two server codes are treated as warnings that can be overridden; any
            // other error is not.
            return resp != null && resp.Error
                && (resp.Codigo == "BUCLE_TRAZABILIDAD" || resp.Codigo == "PRODUCCION_MAYOR");
        }

        // Devuelve true si hay que repetir el guardado con las opciones cambiadas, o false si
        // se deja como está. intentosClave es la cuenta de intentos fallidos.
        public static bool Resolver(ApiResp resp, OpcionesGuardadoCopageDto opciones, ref int intentosClave, Window owner)
        {
            if (resp?.Codigo == "PRODUCCION_MAYOR")
            {
                return ConfirmarProduccionMayor(resp, opciones, owner);
            }

            return Autorizar(resp, opciones, ref intentosClave, owner);
        }

        // Producción por encima del consumo: basta con que el usuario lo confirme.
        public static bool ConfirmarProduccionMayor(ApiResp resp, OpcionesGuardadoCopageDto opciones, Window owner)
        {
            ProduccionMayorDto aviso = null;
            try
            {
                // An unreadable payload leaves aviso null, and the default text below is used
                // instead.
                aviso = JsonSerializer.Deserialize<ProduccionMayorDto>(resp.JsonObject ?? "");
            }
            catch { }

            string texto = aviso?.Texto ?? "Se produce más de lo que se consume.";

            if (Dialogos.Preguntar(
                    "Producción mayor que el consumo",
                    texto + "\n\n¿Es correcto? Si lo guarda, quedará registrado en la auditoría.",
                    OpcionPregunta.Naranja("Guardar igualmente"),
                    OpcionPregunta.Gris("No guardar"),
                    null,
                    IconoPregunta.Aviso) != MessageBoxResult.Yes)
            {
                return false;
            }

            // The caller repeats the save with this flag set; the server then records the
            // confirmation.
            opciones.ConfirmarProduccionMayor = true;
            return true;
        }

        public static bool Autorizar(ApiResp resp, OpcionesGuardadoCopageDto opciones, ref int intentosClave, Window owner)
        {
            TrazaBucleValidacionDto traza = null;
            try
            {
                // Without a readable trace there is nothing to show, so the save is dropped.
                traza = JsonSerializer.Deserialize<TrazaBucleValidacionDto>(resp.JsonObject ?? "");
            }
            catch { }
            if (traza == null) return false;

            // Una contraseña mal dada suma un intento.
            if (traza.ClaveIncorrecta)
            {
                // The count lives in the caller through ref, so it carries over between repeated
                // saves; the third wrong password ends the attempt.
                intentosClave++;
                if (intentosClave >= 3)
                {
                    Dialogos.Aviso("Contraseña de supervisor incorrecta. Se han agotado los tres intentos.",
                        "Bucle en la trazabilidad");
                    return false;
                }
            }

            // Se puede guardar igualmente confirmándolo, y queda en la auditoría.
            if (traza.PuedeForzarConfirmando)
            {
                if (Dialogos.Preguntar(
                        "Bucle en la trazabilidad",
                        traza.Texto + "\n\nSi lo guarda igualmente, quedará registrado en la auditoría.",
                        OpcionPregunta.Naranja("Guardar igualmente"),
                        OpcionPregunta.Gris("No guardar"),
                        null,
                        IconoPregunta.Aviso) != MessageBoxResult.Yes)
                {
                    return false;
                }

                opciones.ForzarBucleTrazabilidad = true;
                // The confirmation path sends no supervisor password, clearing any password left
                // from an earlier attempt.
                opciones.ClaveSupervisor = null;
                return true;
            }

            // Si no, sólo con la contraseña de supervisor.
            if (!traza.PuedeForzarConClave)
            {
                Dialogos.Aviso(traza.Texto + "\n\nPara guardarlo igualmente hace falta un supervisor (no hay contraseña de supervisor en los parámetros).",
                    "Bucle en la trazabilidad");
                return false;
            }

            string clave = frmClaveSupervisor.PedirClave(
                traza.Texto
                + "\n\nPara guardarlo igualmente, un supervisor tiene que dar su contraseña. Quedará registrado en la auditoría."
                + (traza.ClaveIncorrecta ? $"\n\nContraseña incorrecta. Intento {intentosClave + 1} de 3." : ""),
                owner);

            // A cancelled or empty prompt stops the save without counting an attempt.
            if (string.IsNullOrEmpty(clave)) return false;

            opciones.ForzarBucleTrazabilidad = true;
            opciones.ClaveSupervisor = clave;
            return true;
        }
    }
}
