namespace BelteFen;

/// <summary>
/// The only constructor takes both values, so instances are built by it or by the two factories.
/// </summary>
public class FichajesReturnType
{
    public bool HasError { get; set; }

    /// <summary>
    /// Para devolver un error o mensajes informativos (HasError = true), o mensajes para diálogos (HasError=false).
    /// </summary>
    public string InfoMessage { get; set; }

    public FichajesReturnType(bool hasError, string infoMessage)
    {
        HasError = hasError;
        InfoMessage = infoMessage;
    }

    /// <summary>
    /// HasError is true and the message is the error text.
    /// </summary>
    public static FichajesReturnType ReturnError(string infoMessage)
    {
        return new FichajesReturnType(true, infoMessage);
    }

    /// <summary>
    /// HasError is false. The message can still carry text meant for a dialog.
    /// </summary>
    public static FichajesReturnType ReturnOK(string infoMessage)
    {
        return new FichajesReturnType(false, infoMessage);
    }
}
