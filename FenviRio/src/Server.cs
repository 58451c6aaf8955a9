/*
 * Owns the process-wide configuration and the five background services, and takes them through
 * load, registration check, init, start and stop. Init must succeed before Start: it loads the XML
 * config, compares a hash of the value from BaByLZN.dressnumber.GetDressNumber with the stored
 * key, and prompts for and saves a key when they differ. It then initializes the services in a
 * fixed chain, stopping at the first failure. Start and Stop run the services in the same order,
 * and Stop does nothing unless Start has run. DorvaTixApi reads ServerConfig through Instance.
 */
using DorvaTixCommon.Config;
using FenviRio.Service;
using DorvaTixCommon.Util;
using System;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using log4net;

namespace FenviRio
{
    public class Server
    {
        private static readonly ILog Logger = LogManager.GetLogger( typeof( Server ) );

        // server is run ? 
        private bool m_IsRunning;

        // server working config
        private c_chb_config _serverConfig;
        /// <summary>
        /// There is no constructor logic, so the service fields stay null until Init assigns them,
        /// and calling Start before Init throws.
        /// </summary>
        private static Server instance = new Server( );
        ErpClientService erpService;
        SpClientService spService;
        ClientService clientService;
        OperationService operationService;
        MessageSendService messagesendservice;
        public static Server Instance
        {
            get
            {
                return instance;
            }
        }
        /// <summary>
        /// Null until LoadConfig runs. DorvaTixApi builds every request URL from it, so requests
        /// made before Init fail.
        /// </summary>
        public c_chb_config ServerConfig
        {
            get
            {
                return _serverConfig;
            }
            set
            {
                _serverConfig = value;
            }
        }
        public bool Init( )
        {          
            // The service singletons are fetched before the config is loaded, but their Init calls
            // below run only after loading and the registration check succeed.
            clientService = ClientService.Instance;
            operationService = OperationService.Instance;
            messagesendservice = MessageSendService.Instance;
            erpService = ErpClientService.Instance;
            spService = SpClientService.Instance;
            Logger.Info( "---------------------------------Init Server------------------------------" );
            Console.WriteLine( "---------------------------------Init Server------------------------------" );

            // A missing config file makes LoadConfig write a default one and return false, so a
            // first run always stops here; the next run reads the written file.
            if (!LoadConfig( ))
            {
                Logger.Error( "serverConfig Load failed!" );
                Console.WriteLine( "serverConfig Load failed!" );
                return false;
            }
            else
            {
                Logger.Info( "serverConfig Load OK!" );
                Console.WriteLine( "serverConfig Load OK!" );
            }

            // 序列号过滤
            string sn = BaByLZN.dressnumber.GetDressNumber();
            // When the value is null or empty, the whole registration check is skipped and startup
            // continues.
            if (!string.IsNullOrEmpty(sn))
            {
                var hs = System.Security.Cryptography.HashAlgorithm.Create( "md5" );
                // ASCII encoding turns any non-ASCII character into a question mark before
                // hashing.
                byte[] bytes = hs.ComputeHash( Encoding.ASCII.GetBytes( sn ) );
                // BitConverter gives uppercase pairs joined by dashes, such as 3A-0F-…; removing
                // the dashes leaves 32 hex characters, and Substring keeps the first 16, which are
                // the first 8 digest bytes. The Equals below is case-sensitive, so a stored or
                // entered key must use uppercase letters.
                string hash = System.BitConverter.ToString( bytes ).Replace( "-", "" ).Substring( 0, 16 );
                if (hash.Equals( ServerConfig.RegistKey ))
                {

                } 
                else
                {
                    // The user is prompted only on a mismatch; the form's 16-character rule
                    // matches the 16 hex characters compared here.
                    SerialVerifyForm form = new SerialVerifyForm();
                    if (form.ShowDialog( ) == System.Windows.Forms.DialogResult.OK)
                    {
                        string registKey = form.DestCode;
                        if (hash.Equals( registKey ))
                        {
                            // Storing and saving the accepted key lets the next start pass the
                            // check without a prompt.
                            ServerConfig.RegistKey = registKey;
                            SaveConfig( );
                        }
                        else
                        {
                            Logger.Error( "regist failed!" );
                            System.Windows.Forms.MessageBox.Show( "无效的注册码" );
                            // A wrong key, or a cancelled dialog below, ends Init with false, so
                            // Main exits without starting any service.
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
             else { }
            // Each service is initialized only if every earlier one succeeded, in the order
            // client, operation, message send, erp, sp. A failure leaves the later services
            // uninitialized and nothing started.
            if (!clientService.Init( ))
            {
                Logger.Error( "clientService Init failed!" );
                Console.WriteLine( "clientService Init failed!" );
                return false;
            }
            else
            {
                Logger.Info( "clientService Init OK!" );
                Console.WriteLine( "clientService Init OK!" );

                if (!operationService.Init( ))
                {
                    Logger.Error( "operationService Init failed!" );
                    Console.WriteLine( "operationService Init failed!" );
                    return false;
                }
                else
                {
                    Logger.Info( "operationService Init OK!" );
                    Console.WriteLine( "operationService Init OK!" );

                    if (!messagesendservice.Init( ))
                    {
                        Logger.Error( "messagesendservice Init failed!" );
                        Console.WriteLine( "messagesendservice Init failed!" );
                        return false;
                    }
                    else
                    {
                        Logger.Info( "messagesendservice Init OK!" );
                        Console.WriteLine( "messagesendservice Init OK!" );

                        if (!erpService.Init( ))
                        {
                            Logger.Error( "erpService Init failed!" );
                            Console.WriteLine( "erpService Init failed!" );
                            return false;
                        }
                        else
                        {
                            Logger.Info( "erpService Init OK!" );
                            Console.WriteLine( "erpService Init OK!" );

                            if (!spService.Init( ))
                            {
                                Logger.Error( "spService Init failed!" );
                                Console.WriteLine( "spService Init failed!" );
                                return false;
                            }
                            else
                            {
                                Logger.Info( "spService Init OK!" );
                                Console.WriteLine( "spService Init OK!" );

                                Logger.Info( "---------------------------------Init Server OK------------------------------" );
                                Console.WriteLine( "---------------------------------Init Server OK------------------------------" );

                                return true;
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Starts the services in the same order as Init and sets the running flag last; it does
        /// not check whether Init succeeded.
        /// </summary>
        public void Start( )
        {
            Logger.Info( "---------------------------------Start Server------------------------------" );
            clientService.StartService( );
            operationService.StartService( );
            messagesendservice.StartService( );
            erpService.StartService( );
            spService.StartService( );
            m_IsRunning = true;
            Logger.Info( "---------------------------------Start Server OK------------------------------" );
        }

        public void Stop( )
        {
            // The flag makes a second Stop, or a Stop without Start, do nothing.
            if (m_IsRunning)
            {
                Logger.Info( "---------------------------------Stop Server------------------------------" );

                clientService.StopService( );
                operationService.StopService( );
                messagesendservice.StopService( );
                erpService.StopService( );
                spService.StopService( );
                m_IsRunning = false;
                Logger.Info( "---------- -----------------------Stop Server OK------------------------------" );
            }
        }

        private bool LoadConfig( )
        {
            // Although named .ini, the file holds XML written by XmlSerializer for c_chb_config,
            // and it sits next to the executable.
            string configPath = AppDomain.CurrentDomain.BaseDirectory + @"server_config.ini";

            try
            {
                if (File.Exists( configPath ))
                {
                    XmlSerializer serializer = new XmlSerializer( typeof( c_chb_config ) );
                    using (Stream inputStream = File.OpenRead( configPath ))
                    {
                        ServerConfig = (c_chb_config)serializer.Deserialize( inputStream );
                    }
                    return true;
                }
                else
                {
                    // Writes a default configuration that can be edited, then falls through to
                    // return false. _serverConfig is still set, so ServerConfig is not null
                    // afterwards.
                    XmlSerializer serializer = new XmlSerializer( typeof( c_chb_config ) );
                    using (Stream outStrem = File.Create( configPath ))
                    {
                        _serverConfig = new c_chb_config( );
                        serializer.Serialize( outStrem, _serverConfig );
                    }
                }

            }
            catch (Exception)
            {

            }
            // Any exception, including malformed XML or a file that cannot be opened, is swallowed
            // and reported only as false.
            return false;
        }

        public bool SaveConfig( )
        {
            string configPath = AppDomain.CurrentDomain.BaseDirectory + @"server_config.ini";
            try
            {
                XmlSerializer serializer = new XmlSerializer( typeof( c_chb_config ) );
                // File.Create truncates an existing file, so the whole current configuration is
                // rewritten rather than merged; any exception returns false.
                using (Stream outStrem = File.Create( configPath ))
                {
                    serializer.Serialize( outStrem, _serverConfig );
                }
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}
