namespace Globales
{
    /// <summary>
    /// Tipo Registro Oficial Aceite.
    /// </summary>
    public enum TipoRegistroAceite { 
        /// <summary>
        /// Numbering starts at 1, so AnexoX_Excel is 10 and 0 names no register.
        /// </summary>
        AnexoII=1,
        AnexoIa,
        AnexoIb,
        AnexoIc,
        AnexoId,
        AnexoIIDetalle,
        AnexoIe,
        AnexoIf,
        AnexoX,
        AnexoX_Excel,
        // Listados del registro y libros de aceite (GetDatosListadoRegistroAceite, GetDAtosAnexoI)
        Consolidado,
        Historico,
        RegAceiteAnexoII,
        RegAceiteAnexoI,
        ClonarRegistroIAIIA,
        RegistroNotificacionVuelco,
        ListAnexoiaVuelco,
        NotifVolcadoDetalle,
        Envasado,
        SubproductoEnvasado,
        Aceite_graneles_entrada,
        Aceite_graneles_entrada_compras,
        Aceite_graneles_salida,
        Aceite_granel_salida_extracciones
    }
}
