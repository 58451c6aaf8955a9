/*
 * Console entry point that installs a last-chance exception logger and initializes the Server
 * singleton. Only if that succeeds does it run the server until Enter is pressed on the console,
 * then stop it.
 */
using System;
using log4net;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FenviRio
{
    class Program
    {
        static ILog logger = LogManager.GetLogger("Program");

        static void Main( string[] args )
        {
            AppDomain.CurrentDomain.UnhandledException += (new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException));

            Server server = Server.Instance;
            if (server.Init())
            {
                server.Start();
                Console.ReadLine();
                server.Stop();
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception exception = e.ExceptionObject as Exception;
            if (exception != null)
            {
                logger.Error("UnhandledException " + exception.Message + exception.StackTrace);
            }
            // Exits with code 0 even after a crash, so the exit code never signals failure.
            Environment.Exit(0);
        }
    }
}
