/*
 * Supplies a precomputed Entity SQL mapping view for one entity set to the Entity Framework
 * mapping layer, through a partial EntityViewContainer subclass. GetView955 builds the query text
 * and pairs it with the name of the entity set it fills. The query reads every row of the
 * store-side V_ControlFechasRecepcion source and renames each column to a dotted alias in an inner
 * SELECT. It then passes those aliases, in order, to the conceptual type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Objects;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySets1E9E5BC807B58DEA67A589A90C780E4C1428D56F36B16A96FA175B9CF97586FC : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view as a key/value pair: the key names the conceptual entity set and the
        /// value is the query that fills it. It takes no input and keeps no state, so every call
        /// builds an equal pair.
        /// </summary>
        KeyValuePair<string, string> GetView955()
        {
            // The positional arguments to the SolrelorModel.V_ControlFechasRecepcion constructor
            // must follow the entity type's property order, so reordering, adding or dropping an
            // alias without matching the constructor list breaks the view. The constant _from0
            // column is selected but never passed to the constructor. With no WHERE clause, all
            // store rows are mapped. The CR/LF pieces only lay out the text.
            System.String eSQL = "\r\n    " + 
"SELECT VALUE -- Constructing V_ControlFechasRecepcion" + 
"\r" + "\n" + 
"        [SolrelorModel.V_ControlFechasRecepcion](T1.[V_ControlFechasRe" +
"cepcion.Id], T1.[V_ControlFechasRecepcion.Codigo_persona], T1.[V_ControlF" +
"echasRecepcion.NombreCompleto], T1.[V_ControlFechasRecepcion.Serie_pedido]" +
", T1.[V_ControlFechasRecepcion.Numero_pedido], T1.[V_ControlFechasRecepcio" +
"n.Estado_asociado], T1.[V_ControlFechasRecepcion.Serie_albaran], T1.[V_Con" +
"trolFechasRecepcion.Numero_albaran], T1.[V_ControlFechasRecepcion.Codigo_a" +
"rticulo], T1.[V_ControlFechasRecepcion.Desc_articulo], T1.[V_ControlFechas" +
"Recepcion.Fecha_recepcion_Alb], T1.[V_ControlFechasRecepcion.Fecha_alb_pro" +
"veedor], T1.[V_ControlFechasRecepcion.Fecha_prevista_entrega], T1.[V_Contro" +
"lFechasRecepcion.Fecha_confirm_prov], T1.[V_ControlFechasRecepcion.Fecha_re" +
"alizacion_pedido], T1.[V_ControlFechasRecepcion.Dias_dif_prevista_confirma" +
"da], T1.[V_ControlFechasRecepcion.Dias_dif_recepcion_confirmada], T1.[V_Con" +
"trolFechasRecepcion.Dias_dif_recepcion_alb_proveedor], T1.[V_ControlFechasR" +
"ecepcion.Fk_empresa])" + 
"\r" + "\n" + 
"    FROM (" + 
"\r" + "\n" + 
"        SELECT " + 
"\r" + "\n" + 
"            T.Id AS [V_ControlFechasRecepcion.Id], " + 
"\r" + "\n" + 
"            T.Codigo_persona AS [V_ControlFechasRecepcion.Codigo_persona], " + 
"\r" + "\n" + 
"            T.NombreCompleto AS [V_ControlFechasRecepcion.NombreCompleto], " + 
"\r" + "\n" + 
"            T.Serie_pedido AS [V_ControlFechasRecepcion.Serie_pedido], " + 
"\r" + "\n" + 
"            T.Numero_pedido AS [V_ControlFechasRecepcion.Numero_pedido], " + 
"\r" + "\n" + 
"            T.Estado_asociado AS [V_ControlFechasRecepcion.Estado_asociado], " + 
"\r" + "\n" + 
"            T.Serie_albaran AS [V_ControlFechasRecepcion.Serie_albaran], " + 
"\r" + "\n" + 
"            T.Numero_albaran AS [V_ControlFechasRecepcion.Numero_albaran], " + 
"\r" + "\n" + 
"            T.Codigo_articulo AS [V_ControlFechasRecepcion.Codigo_articulo], " + 
"\r" + "\n" + 
"            T.Desc_articulo AS [V_ControlFechasRecepcion.Desc_articulo], " + 
"\r" + "\n" + 
"            T.Fecha_recepcion_Alb AS [V_ControlFechasRecepcion.Fecha_recepcion_Alb], " + 
"\r" + "\n" + 
"            T.Fecha_alb_proveedor AS [V_ControlFechasRecepcion.Fecha_alb_proveedor], " + 
"\r" + "\n" + 
"            T.Fecha_prevista_entrega AS [V_ControlFechasRecepcion.Fecha_prevista_entrega], " + 
"\r" + "\n" + 
"            T.Fecha_confirm_prov AS [V_ControlFechasRecepcion.Fecha_confirm_prov], " + 
"\r" + "\n" + 
"            T.Fecha_realizacion_pedido AS [V_ControlFechasRecepcion.Fecha_realizacion_pedido], " + 
"\r" + "\n" + 
"            T.Dias_dif_prevista_confirmada AS [V_ControlFechasRecepcion.Dias_dif_prevista_confirmada], " + 
"\r" + "\n" + 
"            T.Dias_dif_recepcion_confirmada AS [V_ControlFechasRecepcion.Dias_dif_recepcion_confirmada], " + 
"\r" + "\n" + 
"            T.Dias_dif_recepcion_alb_proveedor AS [V_ControlFechasRecepcion.Dias_dif_recepcion_alb_proveedor], " + 
"\r" + "\n" + 
"            T.Fk_empresa AS [V_ControlFechasRecepcion.Fk_empresa], " + 
"\r" + "\n" + 
"            True AS _from0" + 
"\r" + "\n" + 
"        FROM SolrelorModelStoreContainer.V_ControlFechasRecepcion AS T" + 
"\r" + "\n" + 
"    ) AS T1";
            // The key is container-qualified, here container Entities and set
            // V_ControlFechasRecepcion, and must match the entity set name in the conceptual model
            // for the view to be tied to that set.
            return new KeyValuePair<string, string>("Entities.V_ControlFechasRecepcion", eSQL);
        }
    }
}
