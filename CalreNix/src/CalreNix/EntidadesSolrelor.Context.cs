using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Transactions;

namespace CalreNix
{
    public partial class solrelor_dbEntities : DbContext, IDisposable
    {
        /// <summary>
        /// The connection string is resolved by the name solrelor_dbEntities in the application
        /// configuration file, so that entry must exist there.
        /// </summary>
        public solrelor_dbEntities()
            : this("name=solrelor_dbEntities")
        {
        }
    }

    public partial class zalsadexUsersEntities : DbContext, IDisposable
    {
        /// <summary>
        /// Resolved by name from the configuration file, so zalsadexUsersEntities needs its own
        /// entry.
        /// </summary>
        public zalsadexUsersEntities()
               : this("name=zalsadexUsersEntities")
        {
        }
    }
}
