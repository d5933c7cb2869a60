/*
 * Groups the enums used for tax agency invoice submission and registration, and the static
 * collections that feed combo boxes with them. Each ColCombo gets an enum value cast to a number,
 * a TipoClaveColCombo tag that matches the cast (TByte for byte casts, TInt for int casts) and a
 * display label. The collections are public static fields, built once when the type is first used
 * and shared by every reader. ObservableCollection lets bound views see changes to the list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelteFen
{
    /// <summary>
    /// Has no instance state; all of its members are nested enums or static collections.
    /// </summary>
    public class EnumColeccionesAEAT
    {
        public EnumColeccionesAEAT()
        { }
        /// <summary>
        /// Byte-backed; the values 0 to 5 match the list documented on
        /// EmpresasDto.Sistema_remision_facturas.
        /// </summary>
        public enum SistemaRemisionFacturasEnum : byte
        {
            NINGUNO = 0,
            SII = 1,
            VERIFACTU = 2,
            /// <summary>
            /// Its combo label says the records are kept and sent only on request, unlike
            /// VERIFACTU, which sends each invoice at once.
            /// </summary>
            NO_VERIFACTU = 3,
            TICKETBAI = 4,
            SII_FORAL = 5
        }

        /// <summary>
        /// The numbers do not follow the code suffixes: F1 to F3 are 1 to 3, but R1 is 4 and R5 is
        /// 8. Compare by enum member, not by the digit in the code.
        /// </summary>
        public enum AEAT_TiposDocumentoEnum
        {
            //FACTURA ORDINARIA
            F1_FACTURA = 1,        
            //FACTURA SIMPLIFICADA 
            F2_FACTURA_SIMPLIFICADA = 2, 
            // FACTURA EMITIDA EN SUSTITUCIÓN DE FACTURAS SIMPLIFICADAS FACTURADAS Y DECLARADAS
            F3_FACTURA_SUSTITUCION_FS_FACTURADAS_DECLARADAS = 3,
            //FACTURA RECTIFICATIVA (ART 80.1 80.2 80.6 RECTIFICADA POR IMPORTE DIFERENCIAL
            R1_FACTURA_RECTIFICATIVA = 4, 
            //FACTURA RECTIFICATIVA (ART 80.3 CONCURSO ACREEDORES)
            R2_FACTURA_RECTIFICATIVA_ART_80_3 = 5,
            //FACTURA RECTIFICATIVA (ART 80.4)
            R3_FACTURA_RECTIFICATIVA_ART_80_4 = 6,
            //FACTURA RECTIFICATIVA (RESTO)
            R4_FACTURA_RECTIFICATIVA_RESTO = 7,
            //FACTURA RECTIFICATIVA DE FACTURA SIMPLIFICADA
            R5_FACTURA_RECTIFICATIVA_SIMPLIFICADA = 8,
        }

        // 👉 Enum para los estados SII
        public enum AEAT_EstadosEnum
        {
            /// <summary>
            /// SII states use 0 to 3.
            /// </summary>
            SII_NoEnviado = 0,
            SII_Correcto = 1,
            SII_Incorrecto = 2,
            SII_AceptadoConErrores = 3,

            /// <summary>
            /// VeriFactu states start at 100, so they never share a number with the SII states 0 to
            /// 3 in the same enum.
            /// </summary>
            VeriFactu_NoEnviada = 100,
            VeriFactu_NoSeHaPodidoEnviar = 101,
            VeriFactu_Incorrecto = 102,
            VeriFactu_AceptadoConErrores = 103,
            VeriFactu_Correcto = 104
        }
        /// <summary>
        /// Two record kinds: SII is 0 and VeriFactu is 1.
        /// </summary>
        public enum AEAT_TiposRegistroSIITablaEnum
        {
            SII = 0,
            VeriFactu = 1,
        }
        /// <summary>
        /// Invoice kinds: sale 0, purchase 1, settlement 2.
        /// </summary>
        public enum TipoFacturaSIIenum 
        { 
            FACTURA_VENTA = 0, 
            FACTURA_COMPRA = 1,
            LIQUIDACION = 2
        }

        // 👉 Enum para los estados SII
        public enum EstadoSIIEnum
        {
            /// <summary>
            /// Same numbers as SII_NoEnviado to SII_AceptadoConErrores, but it is a separate type,
            /// so a cast is needed to move between them.
            /// </summary>
            NO_COMUNICADA = 0,
            ACEPTADA = 1,
            DENEGADA = 2,
            ACEPTADA_CON_ADVERTENCIAS = 3
        }

        /// <summary>
        /// One entry per SistemaRemisionFacturasEnum member, in enum order, with byte keys tagged
        /// TByte.
        /// </summary>
        public static ObservableCollection<ColCombo> ColSistemasRemisionFacturas = new ObservableCollection<ColCombo>() { 
            new ColCombo((byte)EnumColeccionesAEAT.SistemaRemisionFacturasEnum.NINGUNO, TipoClaveColCombo.TByte, "Ninguno / sin definir"), 
            new ColCombo((byte)EnumColeccionesAEAT.SistemaRemisionFacturasEnum.SII, TipoClaveColCombo.TByte, "SII"),
            new ColCombo((byte)EnumColeccionesAEAT.SistemaRemisionFacturasEnum.VERIFACTU, TipoClaveColCombo.TByte, "Veri*Factu (envía cada factura en el momento)"),
            new ColCombo((byte)EnumColeccionesAEAT.SistemaRemisionFacturasEnum.NO_VERIFACTU, TipoClaveColCombo.TByte, "No Veri*Factu (guarda los registros y los envía si se los piden)"),
            new ColCombo((byte)EnumColeccionesAEAT.SistemaRemisionFacturasEnum.TICKETBAI, TipoClaveColCombo.TByte, "TicketBAI (País Vasco)"),
            new ColCombo((byte)EnumColeccionesAEAT.SistemaRemisionFacturasEnum.SII_FORAL, TipoClaveColCombo.TByte, "SII Navarra / foral"),
        };
        /// <summary>
        /// Keys are cast to int and tagged TInt, unlike the byte keys of the submission systems
        /// list.
        /// </summary>
        public static ObservableCollection<ColCombo> ColEstadosSII = new ObservableCollection<ColCombo>(){
           new ColCombo((int)EnumColeccionesAEAT.EstadoSIIEnum.NO_COMUNICADA, TipoClaveColCombo.TInt, "No comunicada"),
            new ColCombo((int)EnumColeccionesAEAT.EstadoSIIEnum.ACEPTADA, TipoClaveColCombo.TInt, "Aceptada"),
            new ColCombo((int)EnumColeccionesAEAT.EstadoSIIEnum.DENEGADA, TipoClaveColCombo.TInt, "Denegada"),
            new ColCombo((int)EnumColeccionesAEAT.EstadoSIIEnum.ACEPTADA_CON_ADVERTENCIAS, TipoClaveColCombo.TInt, "Aceptada con advertencias")

        };

        /// <summary>
        /// Int keys 0, 1 and 2, matching TipoFacturaSIIenum.
        /// </summary>
        public static ObservableCollection<ColCombo> ColTipoFacturaSII = new ObservableCollection<ColCombo>()
        {
            new ColCombo((int)EnumColeccionesAEAT.TipoFacturaSIIenum.FACTURA_VENTA, TipoClaveColCombo.TInt, "Factura venta"),
            new ColCombo((int)EnumColeccionesAEAT.TipoFacturaSIIenum.FACTURA_COMPRA, TipoClaveColCombo.TInt, "Factura compra"),
            new ColCombo((int)EnumColeccionesAEAT.TipoFacturaSIIenum.LIQUIDACION, TipoClaveColCombo.TInt, "Liquidación")
        };

        public static ObservableCollection<ColCombo> ColEstadosVerifactu = new ObservableCollection<ColCombo>(){
            new ColCombo(-1, TipoClaveColCombo.TInt, "Pendientes"),
            new ColCombo(-2, TipoClaveColCombo.TInt, "Todos"),
           new ColCombo((int)EnumColeccionesAEAT.AEAT_EstadosEnum.VeriFactu_NoEnviada, TipoClaveColCombo.TInt, "No enviada"),
            new ColCombo((int)EnumColeccionesAEAT.AEAT_EstadosEnum.VeriFactu_NoSeHaPodidoEnviar, TipoClaveColCombo.TInt, "No se ha podido enviar"),
            new ColCombo((int)EnumColeccionesAEAT.AEAT_EstadosEnum.VeriFactu_Incorrecto, TipoClaveColCombo.TInt, "Incorrecta"),
            new ColCombo((int)EnumColeccionesAEAT.AEAT_EstadosEnum.VeriFactu_AceptadoConErrores, TipoClaveColCombo.TInt, "Aceptada con errores"),
            new ColCombo((int)EnumColeccionesAEAT.AEAT_EstadosEnum.VeriFactu_Correcto, TipoClaveColCombo.TInt, "Correcta")
        };

        /// <summary>
        /// A plain List rather than an ObservableCollection. Keys are cast to byte and labels are
        /// the short codes, so the entry labelled "R1" has key 4.
        /// </summary>
        public static List<ColCombo> colAEAT_TiposDocumento = new List<ColCombo>() {
                new ColCombo((byte)AEAT_TiposDocumentoEnum.F1_FACTURA, TipoClaveColCombo.TByte, "F1"),
                new ColCombo((byte)AEAT_TiposDocumentoEnum.F2_FACTURA_SIMPLIFICADA, TipoClaveColCombo.TByte, "F2"),
                new ColCombo((byte)AEAT_TiposDocumentoEnum.F3_FACTURA_SUSTITUCION_FS_FACTURADAS_DECLARADAS, TipoClaveColCombo.TByte, "F3"),
                new ColCombo((byte)AEAT_TiposDocumentoEnum.R1_FACTURA_RECTIFICATIVA, TipoClaveColCombo.TByte, "R1"),
                new ColCombo((byte)AEAT_TiposDocumentoEnum.R2_FACTURA_RECTIFICATIVA_ART_80_3, TipoClaveColCombo.TByte, "R2"),
                new ColCombo((byte)AEAT_TiposDocumentoEnum.R3_FACTURA_RECTIFICATIVA_ART_80_4, TipoClaveColCombo.TByte, "R3"),
                new ColCombo((byte)AEAT_TiposDocumentoEnum.R4_FACTURA_RECTIFICATIVA_RESTO, TipoClaveColCombo.TByte, "R4"),
                new ColCombo((byte)AEAT_TiposDocumentoEnum.R5_FACTURA_RECTIFICATIVA_SIMPLIFICADA, TipoClaveColCombo.TByte, "R5"),
        };

    }
}
