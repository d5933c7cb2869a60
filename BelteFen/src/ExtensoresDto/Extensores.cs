using System;
using System.Reflection;

namespace ExtensoresDto
{
    // Esta clase extiende a object, y nos permite obtener una propiedad con nombre string de una clase sin saber el tipo con Reflexion.
    public static class Extensores
    {
        /// <summary>
        /// Returns null when the property does not exist, and also when the getter throws. Passing
        /// a null obj throws on GetType, which the catch turns into null as well.
        /// </summary>
        public static object GetPropiedadReflex(this object obj, string property)
        {
            #region
            try
            {
                //Get object Type    
                var type = obj.GetType();
                //Get object property    
                var propertyInfo = type.GetProperty(property);
                //Get object property value            
                return propertyInfo?.GetValue(obj);
            }
            catch (Exception ex)
            {
                return null;
            }
            #endregion
    }
        //Los metodos con el mismo nombre extendidos.EJEMPLO
        public static Guid ToGuid(this object str)
        {
            try
            {
                Guid g;
                // Parses the ToString text, so any object whose text is a valid GUID converts.
                // Null and unparsable input both give Guid.Empty, so callers cannot tell failure
                // from a real empty GUID.
                if (str != null && Guid.TryParse(str.ToString(), out g))
                {
                    return g;
                }
                return Guid.Empty;
            }
            catch (Exception ex)
            {
                return Guid.Empty;
            }
        }

        public static DateTime? ToDateTimeNullable(this object str)
        {
            DateTime aux;
            // Parsing uses the current culture, so the same text can read as different dates on
            // machines with other regional settings.
            if (str != null && DateTime.TryParse(str.ToString(), out aux))
            {
                return aux;
            }
            return null;
        }

        /// <summary>
        /// A null value is treated as 0 and returns 0, never null. Truncates toward zero: 12.3456
        /// with 2 places gives 12.34, and -12.3456 gives -12.34.
        /// </summary>
        public static decimal? TruncateDecimal(this decimal? value, byte decimalPlaces)
        {
            //Solo me quedo con la parte entera
            decimal entero = Math.Truncate(value.ToDecimal());

            //Solo me quedo con la parte decimal
            decimal decimales = value.ToDecimal() - entero;

            //Creo los decimales a los que quiero redondear (2 decimalces, entonces 100)
            decimal truncadorDecimal = (decimal)Math.Pow(10, decimalPlaces);

            //En el caso de los decimales, primero los multiplico por 100 que son los decimales que quiero,
            //y luego después, los divido (en c# el cociente es la parte entera) entre 1, para dejarlo lo mas redondeado posible
            //Luego lo vuelvo a dividir entre 100, que son los decimales que quiero para dejarlos bien. Además, el truncatear evita
            //los decimales infinitos
            decimal decimalesResultante = Math.Truncate(decimales * truncadorDecimal) / truncadorDecimal;

            //Por último sumo la parte entera + la decimal
            return (entero + decimalesResultante);

        }

        /// <summary>
        /// Same steps as the nullable overload. Example: 7.999 with 1 place gives entero 7,
        /// decimales 0.999, 0.999*10 truncated to 9, 9/10 = 0.9, so the result is 7.9.
        /// </summary>
        public static decimal TruncateDecimal(this decimal value, byte decimalPlaces)
        {
            //Solo me quedo con la parte entera
            decimal entero = Math.Truncate(value.ToDecimal());

            //Solo me quedo con la parte decimal
            decimal decimales = value.ToDecimal() - entero;

            //Creo los decimales a los que quiero redondear (2 decimalces, entonces 100)
            decimal truncadorDecimal = (decimal)Math.Pow(10, decimalPlaces);

            //En el caso de los decimales, primero los multiplico por 100 que son los decimales que quiero,
            //y luego después, los divido (en c# el cociente es la parte entera) entre 1, para dejarlo lo mas redondeado posible
            //Luego lo vuelvo a dividir entre 100, que son los decimales que quiero para dejarlos bien. Además, el truncatear evita
            //los decimales infinitos
            decimal decimalesResultante = Math.Truncate(decimales * truncadorDecimal) / truncadorDecimal;

            //Por último sumo la parte entera + la decimal
            return (entero + decimalesResultante);
        }
        /// <summary>
        ///  Comprueba si la cadena contiene espacios, es nula o está vacía.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>true o false</returns>
        public static bool IsNullOrEmptyOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static bool EsFechaValida(this DateTime? fecha)
        {
            if (fecha == null)
            {
                return false;
            }
            // Checks the held value directly against MinValue and MaxValue.
            try
            {
                DateTime dt = fecha.Value;

                // Test for specific DateTime values...
                if ((dt == DateTime.MinValue) || (dt == DateTime.MaxValue))
                {
                    // This is a default date.
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static DateTime ToDateTimeHoraMinima(this object str)
        {
            DateTime aux;
            if (str != null && DateTime.TryParse(str.ToString(), out aux))
            {
                // If parsing fails, falls back to today at 00:00:00 instead of failing, so bad
                // input silently becomes today's date.
                return aux.ToDateTime().Date + new TimeSpan(0, 0, 0);
            }
            return DateTime.Now.Date + new TimeSpan(0, 0, 0);
        }

        public static DateTime ToDateTimeHoraMaxima(this object str)
        {
            DateTime aux;
            if (str != null && DateTime.TryParse(str.ToString(), out aux))
            {
                // Sets the time to 23:59:59, so ticks after that second are left out of a range
                // ending on this value.
                return aux.ToDateTime().Date + new TimeSpan(23, 59, 59);
            }
            return DateTime.Now.Date + new TimeSpan(23, 59, 59);
        }

        public static DateTime ToDateTime(this object str)
        {
            DateTime aux;
            if (str != null && DateTime.TryParse(str.ToString(), out aux))
            {
                return aux;
            }
            // Null or unparsable input gives the current local time, not a sentinel value.
            return DateTime.Now;
        }
        public static DateTime ToDateTime(this DateTime? str)
        {
            return str ?? DateTime.Now;
        }

        /// <summary>
        /// NO PRESICIO. Lo pasa a byte
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte ToByte(this object str)
        {
            try
            {
                byte aux;
                // Only a text form of 0 to 255 passes TryParse. Anything else, including "3.5" or
                // 300, returns 0.
                if (str != null && byte.TryParse(str.ToString(), out aux))
                {
                    return Convert.ToByte(str);
                }
                return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// NO PRECISO. Lo pasa a Int
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int ToInt(this object str)
        {
            int aux;
            if (str != null && int.TryParse(str.ToString(), out aux))
            {
                return aux;
            }
            return 0;
        }

        /// <summary>
        /// NO PRECISO. Lo pasa a long
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static long ToLong(this object str)
        {
            try
            {
                // Convert.ToInt64 returns 0 for null and rounds fractional numbers such as 2.5 to
                // even. Overflow and format errors also give 0.
                return Convert.ToInt64(str);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// NO PRECISO. Lo pasa a double
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static double ToDouble(this object str)
        {
            // check if nullable type
            if (str is double?)
            {
                // A boxed double goes through this fast path. Any other type is parsed from its
                // culture-dependent text.
                return ((double?)str).GetValueOrDefault();
            }
            double aux;
            if (str != null && double.TryParse(str.ToString(), out aux))
            {
                return aux;
            }
            return 0;
        }

        /// <summary>
        /// NO PRECISO. Lo pasa a float
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static float ToFloat(this object str)
        {
            // check if nullable type
            if (str is float?)
            {
                return ((float?)str).GetValueOrDefault();
            }
            float aux;
            if (str != null && float.TryParse(str.ToString(), out aux))
            {
                return aux;
            }
            return 0;
        }

        /// <summary>
        ///  Lo transforma a bool
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool ToBool(this object str)
        {
            try
            {
                bool num = false;
                // Only "True"/"False" text (case-insensitive) parses. "1" or "si" give false.
                if (str != null && bool.TryParse(str.ToString(), out num))
                {
                    return num;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// NO PRECISO. Lo pasa a short
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static short ToShort(this object str)
        {
            short aux;
            if (str != null && short.TryParse(str.ToString(), out aux))
            {
                return aux;
            }
            return 0;
        }

        /// <summary>
        /// Cuando yo no tengo un valor, que aux.HasValue viene falso, le doy 0 a mi decimal.
        /// Si aux.HasValue es True, le doy el valor del aux
        /// </summary>
        /// <param name="aux"></param>
        /// <returns></returns>
        public static decimal? ValidaDecimal(this decimal? aux)
        {
            if (aux == null)
            {
                return 0;
            }
            return aux;
        }

        /// <summary>
        /// NO PRECISO. Redondeo
        /// </summary>
        /// <param name="d"></param>
        /// <param name="decimals"></param>
        /// <returns></returns>
        public static decimal? Round(this decimal? d, int decimals)
        {
            // check if nullable type
            if (d.HasValue)
            {
                // Midpoint values round away from zero, so 2.345 at 2 places becomes 2.35, not the
                // banker's 2.34.
                return Math.Round(d.Value, decimals, MidpointRounding.AwayFromZero);
            }
            return null;
        }

        public static decimal ToDecimal(this object str)
        {
            // check if nullable type
            if (str is decimal?)
            {
                // A boxed decimal is returned directly. A null input fails this type test, falls
                // through, and returns 0.
                return ((decimal?)str).GetValueOrDefault();
            }
            decimal aux;
            if (str != null && decimal.TryParse(str.ToString(), out aux))
            {
                return aux;
            }
            return 0;
        }

        public static string ToDecimalStringSql(this object str)
        {

            decimal aux;
            if (str != null && Decimal.TryParse(str.ToString(), out aux))
            {
                // Swaps the current culture's comma decimal separator for a point so that SQL text
                // gets 1234.5. It assumes the culture uses no comma group separator in the
                // ToString output.
                return aux.ToString().Replace(",", ".");

            }
            return "0";
        }

        public static decimal? Valida(this decimal? aux)
        {
            if (aux == null)
            {
                return 0;
            }
            return aux;
        }


        public static bool HasValue(this string stg)
        {
            return !string.IsNullOrWhiteSpace(stg);
        }

        public static void SetPropertyValue(this object obj,string propertyName,object propertyValue)
        {
            if (obj is null || string.IsNullOrWhiteSpace(propertyName)) { return; }

            var prop = obj.GetType().GetProperty(propertyName);

            if (!(prop is null) && prop.CanWrite)
            {
                var propType = prop.PropertyType;

                var coreType = propType;
                // For nullable targets, null or blank input stores null rather than attempting a
                // conversion.
                if(propType.IsGenericType && propType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    if(propertyValue is null || string.IsNullOrWhiteSpace(propertyValue.ToString()))
                    {
                        prop.SetValue(obj, null);
                        return;
                    }
                    coreType = propType.GetGenericArguments()[0];
                }
                // ChangeType throws when the value cannot convert, for example non-numeric text
                // into an int property. The exception reaches the caller.
                propertyValue = Convert.ChangeType(propertyValue, coreType);
                prop.SetValue(obj, propertyValue);
            }
        }

        public static byte ToByte(this byte? value)
        {
            return value.GetValueOrDefault();
        }

        public static short ToShort(this short? value)
        {
            return value.GetValueOrDefault();
        }

        public static int ToInt(this int? value)
        {
            return value.GetValueOrDefault();
        }

        public static long ToLong(this long? value)
        {
            return value.GetValueOrDefault();
        }

        public static float ToFloat(this float? value)
        {
            return value.GetValueOrDefault();
        }

        public static double ToDouble(this double? value)
        {
            return value.GetValueOrDefault();
        }

        public static decimal ToDecimal(this decimal? value)
        {
            return value.GetValueOrDefault();
        }

        public static bool ToBool(this bool? value)
        {
            return value.GetValueOrDefault();
        }

        /// <summary>
        /// Los primeros caracteres; la cadena entera si es más corta. Null da null.
        /// </summary>
        public static string Left(this string valor, int longitud)
        {
            if (valor == null) return null;
            return valor.Length <= longitud ? valor : valor.Substring(0, longitud);
        }

        /// <summary>
        /// Los últimos caracteres; la cadena entera si es más corta. Null da null.
        /// </summary>
        public static string Right(this string valor, int longitud)
        {
            if (valor == null) return null;
            return valor.Length <= longitud ? valor : valor.Substring(valor.Length - longitud);
        }

        /// <summary>
        /// El byte que contiene el valor, o null si no es un byte válido (0 a 255).
        /// </summary>
        public static byte? ToByteNullable(this object str)
        {
            byte aux;
            if (str != null && byte.TryParse(str.ToString(), out aux)) return aux;
            return null;
        }

        /// <summary>
        /// El short que contiene el valor, o null si no es un short válido.
        /// </summary>
        public static short? ToShortNullable(this object str)
        {
            short aux;
            if (str != null && short.TryParse(str.ToString(), out aux)) return aux;
            return null;
        }

        /// <summary>
        /// El entero que contiene el valor, o null si no es un entero válido.
        /// </summary>
        public static int? ToIntNullable(this object str)
        {
            int aux;
            if (str != null && int.TryParse(str.ToString(), out aux)) return aux;
            return null;
        }

        /// <summary>
        /// El long que contiene el valor, o null si no es un long válido.
        /// </summary>
        public static long? ToLongNullable(this object str)
        {
            long aux;
            if (str != null && long.TryParse(str.ToString(), out aux)) return aux;
            return null;
        }
    }
}
