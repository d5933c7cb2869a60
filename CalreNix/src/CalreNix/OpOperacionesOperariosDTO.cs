/*
 * Serializable holder for rows of V_OpOperacionesOperariosPendientes and a separate list of
 * deleted rows; neither getter returns null.
 */
using CalreNix;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace CalreNix
{
    [Serializable]
    public class OpOperacionesOperariosDTO
    {
        private List<V_OpOperacionesOperariosPendientes> _colOperacionesOperarios;
        private List<V_OpOperacionesOperariosPendientes> _colDeleted;

        public List<V_OpOperacionesOperariosPendientes> ColOperacionesOperarios
        {
            // A null field yields a fresh, unstored list on each get, so additions persist only
            // after a list is assigned through the setter.
            get { return _colOperacionesOperarios == null ? new List<V_OpOperacionesOperariosPendientes>() : _colOperacionesOperarios; }
            set { _colOperacionesOperarios = value; }
        }

        public List<V_OpOperacionesOperariosPendientes> ColDeleted
        {
            get { return _colDeleted == null ? new List<V_OpOperacionesOperariosPendientes>() : _colDeleted; }
            set { _colDeleted = value; }
        }
    }
}
