/*
 * Adds constructors that build the CalreNix context from a connection string or an existing
 * EntityConnection. The one-argument connection overload leaves the connection owned by the
 * caller.
 */
using BelteFen;
using Globales;
using System.Data.EntityClient;

namespace SolrelorModel
{
    public partial class CalreNix
    {
        public CalreNix(string connectionString)
            : base(connectionString)
        {
        }

        public CalreNix(EntityConnection connection)
            : base(connection, false)
        {
        }

        public CalreNix(EntityConnection connection, bool contextOwnsConnection)
            : base(connection, contextOwnsConnection)
        {
        }
    }

}
