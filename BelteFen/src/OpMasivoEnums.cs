namespace BelteFen
{
    /// <summary>Nombres de las propiedades de la DTO editables en la edición masiva.</summary>
    public static class OpMasivoCampos
    {
        /// <summary>
        /// nameof ties each key to the Doc_opDto property, so renaming a property updates the key
        /// and cannot leave it stale.
        /// </summary>
        public const string Prioridad              = nameof(OpDto.Prioridad);
        public const string Maquina                = nameof(OpDto.Fk_maquina);
        public const string FechaInicio            = nameof(OpDto.Fecha_inicio);
        public const string FechaFin               = nameof(OpDto.Fecha_fin);
        public const string Operario               = nameof(OpDto.Fk_operario);
        public const string NotasPlanificacion     = nameof(OpDto.Notas_planificacion);
        public const string ObservacionesAnadir    = "ObservacionesAnadir";
        public const string PdteSupervision        = nameof(OpDto.Pdte_supervision);
        public const string VisibleEtiquetas       = nameof(OpDto.Visible_etiquetas);

        /// <summary>
        /// Upper bound on the number of ids sent in one bulk edit.
        /// </summary>
        public const int MaxIds = 500;
    }

    /// <summary>Lista con la que se resuelve en cliente el código al que apunta un desplegable (origen de datos).</summary>
    public enum OpMasivoOrigenLista
    {
        /// <summary>
        /// Ninguno means the field has no dropdown list to resolve.
        /// </summary>
        Ninguno   = 0,
        Maquinas  = 1,
        Operarios = 2
    }

    public enum OpMasivoTipoCampo
    {
        Texto = 0,
        Numero = 1,
        Fecha = 2,
        SiNo = 3,
        Lista = 4
    }
}
