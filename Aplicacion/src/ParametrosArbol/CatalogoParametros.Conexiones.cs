/*
 * Builds the connection part of the parameter catalogue: the settings for mail, AEAT certificates,
 * the documentation server, SERES, Firmafy, RETO, Woocommerce, Odoo and other integrations. It
 * does this by returning a list of typed option descriptors. Each descriptor pairs a
 * slash-separated Seccion path with a visible label, optional help text, lowercase unaccented
 * search keywords and the Propiedad name it is bound to. Behaviour that must run later is stored
 * as delegates rather than values. These are the certificate picker, the combo item factories and
 * the constant enable conditions, so nothing in them runs while the list is being built.
 */
using Aplicacion.FichaArbol;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.ParametrosArbol
{
    public static partial class CatalogoParametros
    {
        /// <summary>
        /// Returns a freshly allocated list on every call, so callers can change or reorder their
        /// copy without affecting later calls. The method reads no state and takes no arguments.
        /// Its output depends only on the literals below and on the delegates they capture, which
        /// are evaluated only when the consumer invokes them.
        /// </summary>
        private static List<OpcionFicha> CrearConexiones()
        {
            // Entries are listed in display-relevant order and grouped by Seccion path. A new
            // option should reuse an existing path string exactly, since "Conexiones/Correo" and a
            // variant with different accents or casing would be distinct sections. Two entries set
            // EnabledCuando to a delegate that always returns false, so those options stay
            // disabled whatever else is configured. The FTP_protocolo combo stores nullable byte
            // keys, 0 for FTP and 1 for SFTP, typed as TByte. The Woo_Auth combo passes four
            // strings to ListaDeTextos and binds the stored value to strCodigo and the shown text
            // to Descripcion, with an empty Columnas list. Keywords are plain space-separated
            // words without accents, so they can be matched against typed search text.
            return new List<OpcionFicha>
            {
                new OpcionTexto { Seccion = "Conexiones/Correo", Etiqueta = "Email de alertas",
                    Ayuda = "Buzón al que se envían los avisos automáticos del programa; actualmente se usa al notificar por correo una incidencia de calidad de una orden de producción.",
                    Keywords = "email alertas avisos automaticos", Propiedad = "Email_alertas" },
                new OpcionTexto { Seccion = "Conexiones/Correo", Etiqueta = "Email para el envío de tiquets (ya no se usa)",
                    Ayuda = "Ningún proceso del programa ni del servicio REST lee esta opción, así que cambiarla no tiene ningún efecto.",
                    Keywords = "email tiquets envio obsoleto", Propiedad = "Email_envio_tiquets", EnabledCuando = () => false },
                new OpcionPassword { Seccion = "Conexiones/Correo", Etiqueta = "MailJet: clave API",
                    Keywords = "mailjet clave api", Propiedad = "MailJet_ClaveAPI" },
                new OpcionPassword { Seccion = "Conexiones/Correo", Etiqueta = "MailJet: clave secreta",
                    Keywords = "mailjet clave secreta", Propiedad = "MailJet_ClaveSecreta" },

                // ---- Certificados electrónicos ----
                new OpcionSeleccion { Seccion = "Conexiones/AEAT y certificados",
                    Etiqueta = "Número de serie del certificado (EMCS)",
                    Ayuda = "Número de serie del certificado digital con el que se firman los envíos del EMCS. El certificado tiene que estar instalado en este equipo y tener clave privada; si no, el envío avisa y no continúa. El SII no usa esta opción: cada empresa firma con el certificado de su ficha (Tablas > Estructura > Empresas, recuadro AEAT).",
                    Keywords = "certificado aeat numero serie emcs",
                    Propiedad = "Num_serie_cert_aeat", TextoBoton = "Elegir certificado...",
                    Seleccionar = () =>
                    {
                        // Runs only when the option's Seleccionar delegate is invoked, typically
                        // from the "Elegir certificado..." button. It is never run while the
                        // catalogue is being built. The picker is called with a null argument.
                        // Whatever certificate it returns is used only to read its serial number,
                        // and nothing else about the certificate is kept here.
                        X509Certificate2 cert = CertSelect.SeleccionarCertificadoEmpresa(null);
                        // A null certificate, for example when nothing is chosen, maps to a null
                        // result instead of throwing, so the caller can tell "no selection" apart
                        // from a real value. Otherwise X509Certificate.GetSerialNumberString gives
                        // the serial number as a hexadecimal string. That string becomes the value
                        // offered for Num_serie_cert_aeat, the serial the EMCS signing step later
                        // looks up among the certificates installed on this machine.
                        return cert != null ? cert.GetSerialNumberString() : null;
                    }
                },
                new OpcionCheck { Seccion = "Conexiones/AEAT y certificados",
                    Etiqueta = "EMCS: direcciones de servicio en pruebas",
                    Keywords = "emcs pruebas test aeat", Propiedad = "Emcs_modo_pruebas" },
                new OpcionCheck { Seccion = "Conexiones/AEAT y certificados",
                    Etiqueta = "SII: direcciones de servicio en pruebas",
                    Keywords = "sii pruebas test aeat", Propiedad = "SII_modo_pruebas" },

                // ---- Documentación ----
                new OpcionCombo { Seccion = "Conexiones/Documentación",
                    Etiqueta = "Protocolo del servidor de documentación",
                    Ayuda = "FTP (lo de siempre, sin cifrar) o SFTP (cifrado, por SSH). Vacío = FTP. Quien se conecta es siempre el servicio REST del servidor; los puestos no necesitan acceso al servidor de documentación.",
                    Keywords = "ftp sftp ssh protocolo documentacion almacenamiento", Propiedad = "FTP_protocolo",
                    Items = () => new[]
                    {
                        new BelteFen.ColCombo((byte?)0, BelteFen.TipoClaveColCombo.TByte, "FTP"), new BelteFen.ColCombo((byte?)1, BelteFen.TipoClaveColCombo.TByte, "SFTP (SSH)")
                    } },
                new OpcionTexto { Seccion = "Conexiones/Documentación",
                    Etiqueta = "Servidor de documentación (sin ftp://)",
                    Ayuda = "Servidor donde se guardan los ficheros de la documentación (adjuntos, fichas técnicas, fotos de visitas...). Lo usa el servicio REST desde el servidor; el escritorio ya no se conecta a él.",
                    Keywords = "ftp sftp host servidor documentacion", Propiedad = "FTP_host" },
                new OpcionNumero { Seccion = "Conexiones/Documentación", Etiqueta = "Puerto",
                    Ayuda = "Vacío = el del protocolo: 21 para FTP y 22 para SFTP.",
                    Keywords = "ftp sftp puerto documentacion", Propiedad = "FTP_puerto" },
                new OpcionTexto { Seccion = "Conexiones/Documentación", Etiqueta = "Carpeta base en el servidor",
                    Ayuda = "Carpeta del servidor de la que cuelga toda la documentación, de uno o varios niveles separados por /, por ejemplo FTP_Solrelor o Importantes/Ftp_solrelor. Vacía = directamente en la raíz del servidor. Las carpetas que falten se crean solas.",
                    Keywords = "ftp sftp carpeta base raiz ruta documentacion", Propiedad = "FTP_carpeta_base" },
                new OpcionTexto { Seccion = "Conexiones/Documentación", Etiqueta = "Usuario",
                    Keywords = "ftp sftp usuario documentacion", Propiedad = "FTP_usuario" },
                new OpcionPassword { Seccion = "Conexiones/Documentación", Etiqueta = "Contraseña",
                    Keywords = "ftp sftp password contraseña documentacion", Propiedad = "FTP_password" },
                new OpcionTexto { Seccion = "Conexiones/Documentación",
                    Etiqueta = "Huella del servidor SFTP (opcional)",
                    Ayuda = "OPCIONAL, se puede dejar vacía: la conexión funciona igual. No da acceso ni sustituye a la contraseña. Solo SFTP: si se informa, antes de enviar la contraseña se comprueba que el servidor es el correcto (protege de suplantaciones; útil si el servidor está en internet, poco necesario por VPN). Se obtiene en el servidor con «ssh-keygen -lf C:\\ProgramData\\ssh\\ssh_host_ed25519_key.pub» y se copia tal cual (SHA256:...).",
                    Keywords = "sftp ssh huella fingerprint clave servidor seguridad", Propiedad = "FTP_huella_ssh" },

                // ---- Integraciones específicas ----
                new OpcionTexto { Seccion = "Conexiones/SERES", Etiqueta = "Punto operacional (código GLN)",
                    Ayuda = "Código GLN de la cooperativa que se escribe como emisor en los mensajes EDI que se envían a clientes (avisos de expedición). Si está vacío, al generar el mensaje avisa de que falta y no se genera; el cliente también necesita tener el suyo en su ficha. Ojo: en las facturas que se envían por SERES no se usa éste, sino el punto operacional de la ficha de la empresa.",
                    Keywords = "punto operacional gln edi seres", Propiedad = "Punto_operacional" },
                new OpcionTexto { Seccion = "Conexiones/SERES", Etiqueta = "Servidor FTP de SERES",
                    Ayuda = "Servidor SFTP al que se suben los mensajes EDI desde la pantalla de Mensajes EDI. En el envío de facturas SERES manda el FTP configurado en la ficha de cada empresa.",
                    Keywords = "seres ftp host servidor edi", Propiedad = "Seres_ftp_host" },
                new OpcionTexto { Seccion = "Conexiones/SERES", Etiqueta = "Usuario del FTP de SERES",
                    Keywords = "seres ftp usuario", Propiedad = "Seres_ftp_usuario" },
                new OpcionPassword { Seccion = "Conexiones/SERES", Etiqueta = "Contraseña del FTP de SERES",
                    Keywords = "seres ftp password contraseña", Propiedad = "Seres_ftp_password" },
                new OpcionNumero { Seccion = "Conexiones/SERES", Etiqueta = "Puerto del FTP de SERES",
                    Keywords = "seres ftp puerto", Propiedad = "Seres_ftp_port" },
                new OpcionTexto { Seccion = "Conexiones/Firmafy", Etiqueta = "Usuario de Firmafy",
                    Keywords = "firmafy usuario firma digital", Propiedad = "Firmafy_usuario" },
                new OpcionPassword { Seccion = "Conexiones/Firmafy", Etiqueta = "Contraseña de Firmafy",
                    Keywords = "firmafy password contraseña", Propiedad = "Firmafy_password" },
                new OpcionPassword { Seccion = "Conexiones/Firmafy", Etiqueta = "Clave API de Firmafy",
                    Keywords = "firmafy api key clave", Propiedad = "Firmafy_api_key" },
                new OpcionTexto { Seccion = "Conexiones/Firmafy", Etiqueta = "Email receptor de documentos firmados (ya no se usa)",
                    Ayuda = "Ningún proceso del programa ni del servicio REST lee esta opción, así que cambiarla no tiene ningún efecto.",
                    Keywords = "firmafy email documentos firmados obsoleto", Propiedad = "Firmafy_email_recep_docs_firmados",
                    EnabledCuando = () => false },
                new OpcionTexto { Seccion = "Conexiones/RETO", Etiqueta = "Usuario del servicio RETO",
                    Keywords = "reto mapa usuario fitosanitarios", Propiedad = "Reto_usuario" },
                new OpcionPassword { Seccion = "Conexiones/RETO", Etiqueta = "Contraseña del servicio RETO",
                    Keywords = "reto mapa password contraseña", Propiedad = "Reto_password" },

                // ---- Woocommerce ----
                new OpcionTexto { Seccion = "Conexiones/Woocommerce", Etiqueta = "URL de la tienda",
                    Keywords = "woocommerce url tienda woo", Propiedad = "Woo_Url" },
                new OpcionTexto { Seccion = "Conexiones/Woocommerce", Etiqueta = "Usuario",
                    Keywords = "woocommerce usuario woo", Propiedad = "Woo_Usuario" },
                new OpcionPassword { Seccion = "Conexiones/Woocommerce", Etiqueta = "Clave",
                    Keywords = "woocommerce clave password woo", Propiedad = "Woo_Clave" },
                new OpcionCombo { Seccion = "Conexiones/Woocommerce", Etiqueta = "Tipo de autenticación",
                    Ayuda = "Cómo se identifica el programa contra la tienda Woocommerce al importar pedidos. En los dos casos se usan el usuario y la clave de Woocommerce configurados en esta misma sección (las claves de API de la tienda); lo que cambia es la forma de enviarlos: «Basic» los manda en la cabecera de autorización y «OAuth» firma cada petición. Si se deja vacío funciona como «Basic».",
                    Keywords = "woocommerce autenticacion basic oauth", Propiedad = "Woo_Auth",
                    Items = () => ListaDeTextos(new[] { "Basic", "Usuario y contraseña (Basic)", "OAuth", "Claves de API (OAuth)" }),
                    SelectedValuePath = "strCodigo", DisplayMemberPath = "Descripcion",
                    Columnas = new List<ColumnaCombo>() },

                // ---- Odoo ----
                new OpcionTexto { Seccion = "Conexiones/Odoo", Etiqueta = "URL del servidor Odoo",
                    Keywords = "odoo url servidor", Propiedad = "Odoo_url" },
                new OpcionTexto { Seccion = "Conexiones/Odoo", Etiqueta = "Base de datos",
                    Keywords = "odoo base datos bd", Propiedad = "Odoo_base_datos" },
                new OpcionTexto { Seccion = "Conexiones/Odoo", Etiqueta = "Usuario",
                    Keywords = "odoo usuario", Propiedad = "Odoo_usuario" },
                new OpcionPassword { Seccion = "Conexiones/Odoo", Etiqueta = "Clave API",
                    Keywords = "odoo api key clave", Propiedad = "Odoo_api_key" },

                // ---- Otras integraciones específicas ----
                new OpcionArticulo { Seccion = "Conexiones/Otras integraciones",
                    Etiqueta = "Braririx: artículo del OVE convencional",
                    Ayuda = "Artículo con el que se dan de alta los movimientos de aceituna/aceite convencional al importar el fichero de la DO Braririx; si no está informado la importación se detiene.",
                    Keywords = "braririx ove convencional articulo importacion", Propiedad = "Fk_art_ove_conv" },
                new OpcionArticulo { Seccion = "Conexiones/Otras integraciones",
                    Etiqueta = "Braririx: artículo del OVE ecológico",
                    Ayuda = "Artículo con el que se dan de alta los movimientos de producto ecológico al importar el fichero de la DO Braririx; si no está informado la importación se detiene.",
                    Keywords = "braririx ove ecologico articulo importacion", Propiedad = "Fk_art_ove_eco" },
                new OpcionTexto { Seccion = "Conexiones/Otras integraciones",
                    Etiqueta = "Código de cooperativa para etiquetas de muestras (SAFATA)",
                    Ayuda = "Código de cooperativa que se imprime en las etiquetas de muestras de báscula. Si el centro tiene su propio código, el del centro tiene prioridad; sin ninguno de los dos no se puede imprimir la etiqueta.",
                    Keywords = "safata codigo cooperativa muestras etiquetas", Propiedad = "Codigo_empresa_safata" },
                new OpcionTexto { Seccion = "Conexiones/Otras integraciones",
                    Etiqueta = "Empresa auxiliar para pedidos automáticos",
                    Ayuda = "Empresa (base de datos SolrelorXX) donde se crea automáticamente el pedido de venta cuando se graba un pedido de compra con generación automática activada. Si está vacío no se genera nada.",
                    Keywords = "automatismos empresa auxiliar pedidos", Propiedad = "Auto_nom_emp_aux" },
                new OpcionTexto { Seccion = "Conexiones/Otras integraciones",
                    Etiqueta = "Cliente en la empresa auxiliar para pedidos automáticos",
                    Ayuda = "Cliente que se usa en el pedido de venta automático de la empresa auxiliar, como última opción si la serie o la persona del pedido original no indican otro.",
                    Keywords = "automatismos codigo persona empresa auxiliar", Propiedad = "Auto_codigo_persona_emp_aux" },
                new OpcionTexto { Seccion = "Conexiones/Otras integraciones",
                    Etiqueta = "Usuario del servicio de fitosanitarios Anawin",
                    Ayuda = "Usuario y contraseña con los que Anawin se identifica al conectarse a la aplicación.",
                    Keywords = "anawin usuario fitos servicio", Propiedad = "Us_anawin" },
                new OpcionPassword { Seccion = "Conexiones/Otras integraciones",
                    Etiqueta = "Contraseña del servicio de fitosanitarios Anawin",
                    Keywords = "anawin password contraseña", Propiedad = "Pw_anawin" },
                new OpcionTexto { Seccion = "Conexiones/Otras integraciones",
                    Etiqueta = "Replicar las altas de personas en esta otra base de datos",
                    Ayuda = "Nombre de otra base de datos de Solrelor (otra empresa) donde se copian automáticamente las personas al guardarlas: si allí no existe ninguna con el mismo código, se crea; si ya existe, no se toca, de modo que los cambios posteriores no se replican. Las direcciones se copian igual (se comparan por persona y descripción). Los datos que apunten a fichas que no existan en la otra empresa (cuentas contables, bancos, divisa, grupos de comisión, cargo habitual...) se dejan vacíos en la copia. Si se deja en blanco, no se replica nada.",
                    Keywords = "replicar clientes personas bdd alta otra empresa base datos", Propiedad = "BDD_Alta_Clientes" },
                new OpcionTexto { Seccion = "Conexiones/Otras integraciones",
                    Etiqueta = "Replicar las altas de artículos en esta otra base de datos",
                    Ayuda = "Nombre de otra base de datos de Solrelor (otra empresa) donde se copian automáticamente los artículos al guardarlos: si allí no existe ninguno con el mismo código, se crea; si ya existe, no se toca, de modo que los cambios posteriores no se replican. Con el artículo se copian sus códigos de barras, la imagen, los grupos, los componentes del kit y los otros impuestos; los grupos, componentes e impuestos que no existan en la otra empresa se saltan. Los datos por centro, el centro habitual y los almacenes de entrada y salida no se copian, porque no coinciden entre empresas, y tampoco los campos de usuario. Los demás datos que apunten a fichas que no existan en la otra empresa (envase, artículo de agrupación, cuentas contables...) se dejan vacíos en la copia. Si se deja en blanco, no se replica nada.",
                    Keywords = "replicar articulos bdd alta otra empresa base datos", Propiedad = "BDD_Alta_Articulos" }
            };
        }
    }
}
