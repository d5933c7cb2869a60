/*
 * Holds three System.Text.Json converters that turn an empty string into null. The time and
 * integer converters also turn unparseable text into null, while the date converter lets
 * DateTime.Parse throw. Dates are written in round-trip "o" form with invariant culture.
 */
using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class HiOfficeNullableDateTimeConverter : JsonConverter<DateTime?>
    {
        public override DateTime? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var raw = reader.GetString();
            // DateTime.Parse uses the current culture, so formats with an ambiguous day/month
            // order depend on the machine settings, and invalid text throws FormatException.
            return string.IsNullOrEmpty(raw) ? null : (DateTime?)DateTime.Parse(raw);
        }

        public override void Write(Utf8JsonWriter writer, DateTime? value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value?.ToString("o", CultureInfo.InvariantCulture));
        }
    }

    public class HiOfficeNullableTimeSpanConverter : JsonConverter<TimeSpan?>
    {
        public override TimeSpan? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var raw = reader.GetString();
            if (string.IsNullOrEmpty(raw))
            {
                return null;
            }

            // Parses with the current culture; for example "08:30" gives 8 h 30 min, which Write
            // emits as "08:30:00".
            return TimeSpan.TryParse(raw, out var value) ? (TimeSpan?)value : null;
        }

        public override void Write(Utf8JsonWriter writer, TimeSpan? value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value?.ToString());
        }
    }

    public class HiOfficeNullableIntConverter : JsonConverter<int?>
    {
        public override int? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Number)
            {
                // A fractional number such as 3.5, or one outside the Int32 range, yields null
                // instead of throwing.
                return reader.TryGetInt32(out var number) ? (int?)number : null;
            }

            // A token that is not a number, a string or null, such as true, makes GetString throw
            // InvalidOperationException.
            var raw = reader.GetString();
            if (string.IsNullOrEmpty(raw))
            {
                return null;
            }

            // Uses invariant culture with NumberStyles.Integer: " -42 " parses to -42, while "4,2"
            // or "4.0" gives null.
            return int.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? (int?)value : null;
        }

        public override void Write(Utf8JsonWriter writer, int? value, JsonSerializerOptions options)
        {
            if (value.HasValue)
            {
                // Writes a JSON number, not a string; Read accepts both forms.
                writer.WriteNumberValue(value.Value);
                return;
            }

            writer.WriteNullValue();
        }
    }
}
