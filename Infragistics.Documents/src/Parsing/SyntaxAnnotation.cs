/*
 * Declares an empty public class that carries no data or behavior.
 */
namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// Marks the type as serializable for runtime serialization.
    /// </summary>
    [System.SerializableAttribute]
    public class SyntaxAnnotation
    {
    }
}
