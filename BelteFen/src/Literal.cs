/*
 * A serializable message with a TypeLiteralEnum kind and a Forzar flag. The one-argument
 * constructor makes it Information. Forzar stays false unless the three-argument constructor sets
 * it.
 */
using Globales;

namespace BelteFen
{
    [System.Serializable]
    public class Literal
    {
        public TypeLiteralEnum Type { get; set; }

        public string LiteralMessage { get; set; } = "";

        public bool Forzar { get; set; } = false;

        public Literal()
        {
        }

        /// <summary>Un mensaje de información.</summary>
        public Literal(string message) : this(message, TypeLiteralEnum.Information)
        {
        }

        public Literal(string message, TypeLiteralEnum type)
        {
            LiteralMessage = message;
            Type = type;            
        }

        public Literal(string message, TypeLiteralEnum type, bool forzar)
        {
            LiteralMessage = message;
            Type = type;      
            Forzar = forzar;
        }
    }
}
