/*
 * Carries an error payload: type, title, optional status code, detail, instance, trace id and an
 * untyped errors object.
 */
namespace BelteFen
{
    public class ErrorResponse
    {
        public string type { get; set; }
        public string title { get; set; }
        public int? status { get; set; }
        public string detail { get; set; }
        public string Instance { get; set; }
        public string traceId { get; set; }
        public object errors { get; set; }
    }
}
