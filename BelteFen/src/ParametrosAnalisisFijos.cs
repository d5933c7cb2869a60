/*
 * Fixed numeric codes for analysis parameters, running without gaps from 1000 to 1058. Because
 * each value is explicit, a code stays tied to its member even if members are reordered. The next
 * free number is 1059.
 */
namespace BelteFen
{
    public enum ParametrosAnalisisFijos
    {
        // Valores FIJOS para los parámetros basados en código
        Rendimiento = 1000,
        Humedad = 1001,
        Podrido = 1002,
        Gluconico = 1003,
        Acidez = 1004,
        Densidad = 1005,
        Grado = 1006,
        AcidezVolatil = 1007,
        AcidezTotalSulfurica = 1008,
        Cascara = 1009,
        MateriaGrasa = 1010,
        MalPeladas = 1011,
        Fallado = 1012,
        Mezcla = 1013,
        CapasColor = 1014,
        TamañoGrande = 1015,
        TamañoPequeño = 1016,
        Sucio = 1017,
        ControlVisualCalidad = 1018,
        MateriasExtrañas = 1019,
        RendimientoIndustrial = 1020,
        EstimacionRendimientoIndustrial = 1021,
        AceiteSobreSeco = 1022,
        Cascall = 1023,
        Cascallot = 1024,
        Piedras = 1025,
        Otros = 1026,
        Apolilladas = 1027,
        Engomadas = 1028,
        Rancias = 1029,
        Florecidas = 1030,
        Gemelas = 1031,
        Dañadas = 1032,
        Rascadas = 1033,
        Viejas = 1034,
        Peladas = 1035,
        Migradas = 1036,
        Aflatoxinas = 1037,
        Trozo = 1038,
        
        // Parámetros de TAMAÑO (cribado) - 1039 a 1049
        Tamaño_bajo_9 = 1039,
        /// <summary>
        /// Size bands go up by one per band, from 1039 for under 9 to 1049 for over 18, so band
        /// order follows numeric order.
        /// </summary>
        Tamaño_9_10 = 1040,
        Tamaño_10_11 = 1041,
        Tamaño_11_12 = 1042,
        Tamaño_12_13 = 1043,
        Tamaño_13_14 = 1044,
        Tamaño_14_15 = 1045,
        Tamaño_15_16 = 1046,
        Tamaño_16_17 = 1047,
        Tamaño_17_18 = 1048,
        Tamaño_sobre_18 = 1049,

        /// <summary>
        /// The codes from 1050 follow the size bands. Some are laboratory variants of earlier
        /// codes, for example Grado at 1006 and Grado_laboratorio at 1053, or Gluconico at 1003 and
        /// Gluconico_laboratorio at 1055.
        /// </summary>
        Maquina = 1050,
        Rancimat = 1051,
        Piezas_onza = 1052,
        Grado_laboratorio = 1053,
        ATS_laboratorio = 1054,
        Gluconico_laboratorio = 1055,
        Gastos_almacenaje = 1056,
        Bonificacion_transporte = 1057,
        DiasDiferenciaDeposito = 1058


    }
}
