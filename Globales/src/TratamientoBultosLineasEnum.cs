namespace Globales
{
    /// <summary>
    /// Opciones de tratamiento de la decimales de bultos en líneas 
    /// </summary>
    public enum TratamientoBultosLineasEnum { SinRedondeo,Truncar,RedondeoSuperior }
}
