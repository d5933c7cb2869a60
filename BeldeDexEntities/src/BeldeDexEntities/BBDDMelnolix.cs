/*
 * Brings a SQL Server database up to the schema that the rest of the program expects. BBDDMelnolix
 * runs a fixed sequence of raw SQL statements through an Entity Framework context. The context is
 * opened with the connection string held by the VariablesServicio passed to the constructor. Each
 * statement first checks the catalog and only creates a table or adds or drops a column when
 * needed, so running the whole method again changes nothing. Success or the first failure is
 * reported through a ClsEstado<bool> rather than thrown.
 */
using Globales;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Reflection;

namespace BeldeDexEntities
{
    //Clase para la conexion a la base de datos de administracion de usuarios
    public class BBDDMelnolix
    {
        /// <summary>
        /// Método que verifica las tablas de la BBDD y si no existen las crea
        /// </summary>
        /// <returns></returns>
        public ClsEstado<bool> ActualizarBDMelnolix()
        {
            // The returned status carries Estado, plus Mensaje on failure; callers must check
            // Estado, since no exception escapes this method.
            ClsEstado<bool> claseestado = new ClsEstado<bool>();
            try
            {
                // This is inside the try, so a null Variables or a bad connection string also ends
                // up as Estado false with the exception message.
                MelnolixEntities objDatos = new MelnolixEntities(Variables.CadenaConexioBeldeDex);

                //GridPaneles
                string comando = "IF NOT EXISTS (SELECT * FROM sys.tables WHERE object_id = OBJECT_ID(N'[dbo].[GridsPaneles]'))\r\nEXEC dbo.sp_executesql @statement = N'CREATE TABLE [dbo].[GridsPaneles](\r\n\t[Id] [bigint] IDENTITY(1,1) NOT NULL,\r\n\t[Aplicacion] [nvarchar](50) NULL,\r\n\t[Id_usuario] [nvarchar](50) NULL,\r\n\t[Formulario] [nvarchar](50) NULL,\r\n\t[NombreControl] [nvarchar](50) NULL,\r\n\t[NombreConfiguracion] [nvarchar](50) NULL,\r\n\t[TipoControl] [tinyint] NULL,\r\n\t[Fecha] [datetime] NULL,\r\n\t[Global] [bit] NULL,\r\n\t[Xml] nvarchar(MAX) NULL,\r\n CONSTRAINT [PK_GridsPaneles] PRIMARY KEY CLUSTERED \r\n(\r\n\t[Id] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]\r\n'";
                objDatos.ExecuteStoreCommand(comando);

                // Each ALTER tests information_schema for the column first, so a database that
                // already has it is left untouched.
                comando = "IF NOT EXISTS(SELECT * FROM information_schema.[columns] WHERE table_name='App_empresas' AND column_name='Fk_centro')\r\n ALTER TABLE App_empresas ADD Fk_centro int NULL";
                objDatos.ExecuteStoreCommand(comando);

                // The drop runs before Xml is added and only when a Fichero column is still
                // present.
                comando= "IF EXISTS(SELECT * FROM information_schema.[columns] WHERE table_name='GridsPaneles' AND column_name='Fichero')\r\n ALTER TABLE GridsPaneles DROP COLUMN Fichero";
                objDatos.ExecuteStoreCommand(comando);

                comando = "IF NOT EXISTS(SELECT * FROM information_schema.[columns] WHERE table_name='GridsPaneles' AND column_name='Xml')\r\n ALTER TABLE GridsPaneles ADD Xml nvarchar(MAX)";
                objDatos.ExecuteStoreCommand(comando);

                //Actualizaciones aplicacion
                comando = "IF NOT EXISTS (SELECT * FROM sys.tables WHERE object_id = OBJECT_ID(N'[dbo].[Actualizaciones]'))\r\nEXEC dbo.sp_executesql @statement = N'CREATE TABLE [dbo].[Actualizaciones](\r\n\t[Aplicacion] [nvarchar](50) NOT NULL,\r\n\t[Id_usuario] [nvarchar](50) NULL,\r\n\t[Fecha_hora_actualizacion] [datetime] NOT NULL,\r\n    [Fecha_actualizacion_completada] datetime null\r\n CONSTRAINT [PK_Actualizaciones] PRIMARY KEY CLUSTERED \r\n(\r\n\t[Aplicacion] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]\r\n'";
                // The CREATE already includes Fecha_actualizacion_completada. The next statement
                // only matters for Actualizaciones tables created before that column existed.
                objDatos.ExecuteStoreCommand(comando);
                comando = "IF NOT EXISTS(SELECT * FROM information_schema.[columns] WHERE table_name='Actualizaciones' AND column_name='Fecha_actualizacion_completada')\r\n ALTER TABLE Actualizaciones ADD Fecha_actualizacion_completada datetime null";
                objDatos.ExecuteStoreCommand(comando);

                //Añadir permiso de supervisor en la bbdd de Melnolix
                comando = "IF NOT EXISTS(SELECT * FROM information_schema.[columns] WHERE table_name='Usuarios' AND column_name='Supervisor')\r\n ALTER TABLE Usuarios ADD Supervisor BIT NOT NULL DEFAULT(0)";
                // Adding a NOT NULL column needs the DEFAULT(0), because SQL Server fills every
                // existing row with 0; without it the ALTER fails on non-empty tables.
                objDatos.ExecuteStoreCommand(comando);

                //Añadir permiso de supervisor en la bbdd de Melnolix
                comando = "IF NOT EXISTS(SELECT * FROM information_schema.[columns] WHERE table_name='App_usuarios' AND column_name='Supervisor')\r\n ALTER TABLE App_usuarios ADD Supervisor BIT NOT NULL DEFAULT(0)";
                // The same Supervisor column is added to App_usuarios, so both user tables carry
                // the flag.
                objDatos.ExecuteStoreCommand(comando);

                //Añadir campo al filtro de perfiles, que permite seleccionar una referencia auxiliar
                comando = "IF NOT EXISTS(SELECT * FROM information_schema.[columns] WHERE table_name='GridsPaneles' AND column_name='Referencia_auxiliar')\r\n ALTER TABLE GridsPaneles ADD Referencia_auxiliar nvarchar(100)";
                objDatos.ExecuteStoreCommand(comando);

                //Añadir permiso de Usuario visita en la bbdd de Melnolix
                comando = "IF NOT EXISTS(SELECT * FROM information_schema.[columns] WHERE table_name='Usuarios' AND column_name='Usuario_visita')\r\n ALTER TABLE Usuarios ADD Usuario_visita BIT NOT NULL DEFAULT(0)";
                objDatos.ExecuteStoreCommand(comando);

                //Añadir permiso de Usuario visita en la bbdd de Melnolix
                comando = "IF NOT EXISTS(SELECT * FROM information_schema.[columns] WHERE table_name='App_usuarios' AND column_name='Usuario_visita')\r\n ALTER TABLE App_usuarios ADD Usuario_visita BIT NOT NULL DEFAULT(0)";
                objDatos.ExecuteStoreCommand(comando);

                comando = "IF NOT EXISTS(SELECT * FROM information_schema.[columns] WHERE table_name='App_Us_Empresas' AND column_name='Exportar')\r\n ALTER TABLE App_Us_Empresas ADD Exportar BIT NULL";
                // Exportar is nullable with no default, so rows that already exist get NULL rather
                // than 0.
                objDatos.ExecuteStoreCommand(comando);

                comando = "IF NOT EXISTS(SELECT * FROM information_schema.[columns] WHERE table_name='GridsPaneles' AND column_name='XmlConf')\r\n ALTER TABLE GridsPaneles ADD XmlConf nvarchar(MAX)";
                objDatos.ExecuteStoreCommand(comando);

                // The guard tests only Licencia_cliente, yet the single ALTER adds both
                // Licencia_cliente and Roles together.
                comando = "IF NOT EXISTS(SELECT * FROM information_schema.[columns] WHERE table_name='App_Usuarios' AND column_name='Licencia_cliente')\r\n ALTER TABLE dbo.App_Usuarios ADD Licencia_cliente nvarchar(15) NULL, Roles nvarchar(MAX) NULL";
                objDatos.ExecuteStoreCommand(comando);
                
                // Estado becomes true only after every statement has run. Any throw jumps to the
                // catch, skips the remaining statements and leaves earlier ones applied.
                claseestado.Estado = true;

                return claseestado;
            }
            catch (Exception e)
            {
                // Only the message is kept; the exception type and stack trace are discarded.
                claseestado.Mensaje = e.Message;
                claseestado.Estado = false;
                return claseestado;
            }
        }

        private List<MethodInfo> __methods;

        /// <summary>
        /// The constructor overwrites this default instance. Because the field is public, later
        /// code can also swap it before ActualizarBDMelnolix runs.
        /// </summary>
        public VariablesServicio Variables = new VariablesServicio();
        /// <summary>
        /// The given VariablesServicio replaces the default one and supplies the connection string
        /// used in ActualizarBDMelnolix.
        /// </summary>
        public BBDDMelnolix(VariablesServicio aux)
        {
            Variables = aux;
        }
    }
}
