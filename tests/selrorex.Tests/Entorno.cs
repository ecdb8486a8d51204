/*
 * Builds an isolated world for each test and runs window tests on one shared message-loop thread.
 * Entorno makes a temporary folder the current directory, resets every application setting to its
 * default, and creates the database from a schema script. It starts the in-process shop server on
 * a free loopback port and, if asked, a Python FTP server, pointing the settings at both; Dispose
 * stops them, restores the directory and deletes the folder. Ui posts a test body to one STA
 * thread with a WinForms loop, records and closes message boxes from a timer, and offers polling
 * and reflection helpers. Parallel tests are off because the settings, the current directory and
 * Ui's message list are process-wide.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dapper;
using selrorex.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace selrorex.Tests
{
    /// <summary>
    /// One test's world: fresh settings, a fresh Access database stand-in, an empty link database,
    /// the shop stand-in on a free port and, when asked, the FTP server.
    /// </summary>
    public sealed class Entorno : IDisposable
    {
        /// <summary>
        /// Found once per process by walking up from the test assembly's folder to the first
        /// ancestor holding a stubs directory; the schema, seed data and FTP script are read
        /// relative to it.
        /// </summary>
        public static readonly string Raiz = BuscarRaiz();
        /// <summary>
        /// A GUID without dashes gives every environment its own folder, so files left by a failed
        /// Dispose never meet the next test.
        /// </summary>
        public readonly string Carpeta = Path.Combine(Path.GetTempPath(), "selrorex-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Null unless the FTP server was requested; otherwise the folder the server serves, so
        /// uploaded files can be read back from disk.
        /// </summary>
        public readonly string CarpetaFtp;
        public readonly ShopServer.Shop Tienda;
        private readonly Process ftp;
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the directory in
        /// effect before the constructor switches to Carpeta.
        /// </summary>
        private readonly string anterior = Environment.CurrentDirectory;

        public Entorno(bool conFtp = false)
        {
            Directory.CreateDirectory(Carpeta);
            // Relative paths the program opens resolve into the temporary folder.
            Environment.CurrentDirectory = Carpeta;
            Settings s = Settings.Default;
            // Settings.Default is one shared instance, so values a previous test wrote would
            // survive; ChangeType turns each stored default into the property's own type before it
            // is assigned.
            foreach (SettingsProperty p in s.Properties)
                s[p.Name] = Convert.ChangeType(p.DefaultValue, p.PropertyType);
            s.ruta = Carpeta;
            s.ficheromdb = "datos.mdb";
            // Opening a SQLite connection on a missing file creates it; the schema script then
            // builds the tables the program reads and writes.
            using (var cnn = new SQLiteConnection("Data Source=" + Path.Combine(Carpeta, "datos.mdb")))
            {
                cnn.Open();
                cnn.Execute(File.ReadAllText(Path.Combine(Raiz, "stubs", "AccessDb", "schema.sql")));
            }
            // The shop's Data object is what tests later read and change directly to check or
            // arrange its state.
            Tienda = new ShopServer.Shop(Path.Combine(Raiz, "stubs", "ShopServer", "seed.json"));
            int puerto = PuertoLibre();
            Tienda.Start(puerto);
            s.urlWeb = "http://127.0.0.1:" + puerto;
            s.claveCliente = "ck_local";
            s.claveSecretaCliente = "cs_local";
            // Runs only after the address and keys are set; TiendaTests repeats the same call
            // after changing the secret key and before making a new client.
            new conexion.woocommerce().Destruir();
            if (conFtp)
            {
                CarpetaFtp = Path.Combine(Carpeta, "ftp");
                Directory.CreateDirectory(CarpetaFtp);
                puerto = PuertoLibre();
                string servidor = Path.Combine(Raiz, "stubs", "FtpServer");
                // The server receives the port, the folder to serve, the user name, the password
                // and the certificate path, in that order.
                ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                    $"{servidor}/servidor.py {puerto} {CarpetaFtp} tienda clave {servidor}/ftp.pem") { UseShellExecute = false, RedirectStandardError = true });
                // Standard error is redirected and read asynchronously into an empty handler, so
                // the server's output is drained and discarded rather than filling the pipe.
                ftp.ErrorDataReceived += (o, e) => { };
                ftp.BeginErrorReadLine();
                s.ftpServidor = "127.0.0.1:" + puerto;
                s.FtpURLSubida = "/";
                s.ftpUsuario = "tienda";
                s.ftpClave = "clave";
                s.FtpWebSubida = "http://127.0.0.1/imagenes/";
                // Waits at most 100 × 100 ms = 10 s for the port to accept a connection; if it
                // never opens the constructor still returns and the test fails later.
                for (int i = 0; i < 100 && !Abierto(puerto); i++) Thread.Sleep(100);
            }
        }

        /// <summary>Runs a query on the Access database stand-in.</summary>
        public List<dynamic> Access(string sql, object parametros = null)
        {
            // Every call opens and disposes its own connection, so no handle stays on the file
            // between queries; Dapper's dynamic rows expose columns as properties.
            using (var cnn = new SQLiteConnection("Data Source=" + Path.Combine(Carpeta, "datos.mdb")))
                return cnn.Query(sql, parametros).ToList();
        }

        /// <summary>Runs a query on the program's SQLite link database.</summary>
        public List<dynamic> Enlaces(string sql)
        {
            // Until the program writes its first link the file may not exist; an empty list is
            // returned instead of letting SQLite create an empty database.
            if (!File.Exists(Path.Combine(Carpeta, "enlace.sqlite"))) return new List<dynamic>();
            using (var cnn = new SQLiteConnection("Data Source=" + Path.Combine(Carpeta, "enlace.sqlite")))
                return cnn.Query(sql).ToList();
        }

        public void Dispose()
        {
            Tienda.Stop();
            if (ftp != null && !ftp.HasExited) ftp.Kill();
            Environment.CurrentDirectory = anterior;
            // Pooled connections would keep the database files open and block the folder's
            // deletion.
            SQLiteConnection.ClearAllPools();
            // Only IOException is swallowed: a locked file leaves the folder behind instead of
            // failing the test.
            try { Directory.Delete(Carpeta, true); } catch (IOException) { }
        }

        /// <summary>
        /// Port 0 lets the system choose a free port; the listener is stopped at once so the server
        /// can bind the same number.
        /// </summary>
        private static int PuertoLibre()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return puerto;
        }

        private static bool Abierto(int puerto)
        {
            // A completed connect means something listens; the client is disposed straight away.
            try { using (new TcpClient("127.0.0.1", puerto)) return true; }
            catch (SocketException) { return false; }
        }

        private static string BuscarRaiz()
        {
            string d = Path.GetDirectoryName(typeof(Entorno).Assembly.Location);
            while (!Directory.Exists(Path.Combine(d, "stubs"))) d = Path.GetDirectoryName(d);
            return d;
        }
    }

    /// <summary>
    /// Runs a test body on an STA thread with a WinForms message loop, as the program's windows
    /// run; message boxes are read and closed.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Text of each message box closed since the last Run cleared the list; tests poll it
        /// through Hasta.
        /// </summary>
        public static readonly List<string> Mensajes = new List<string>();

        /// <summary>
        /// Set once on the UI thread and reused by every later Run.
        /// </summary>
        private static SynchronizationContext contexto;

        /// <summary>
        /// Blocks the test thread until the body and the form cleanup finish, or until segundos
        /// (default 90) pass; assertions run on the UI thread and a failure is rethrown here as an
        /// exception wrapping the original.
        /// </summary>
        public static void Run(Func<Task> cuerpo, int segundos = 90)
        {
            Exception error = null;
            Mensajes.Clear();
            var fin = new ManualResetEventSlim();
            // The body is an async lambda, so each await resumes on the UI thread through the
            // WinForms context.
            Hilo().Post(async _ =>
            {
                try { await cuerpo(); }
                catch (Exception e) { error = e; }
                // A dialog's loop ends only once this callback yields; its owner closes after it.
                for (int i = 0; i < 20 && Application.OpenForms.Count > 0; i++)
                {
                    // Reverse closes the newest forms first, dialogs before their owners; the list
                    // is copied because closing changes OpenForms. Up to 20 rounds of 50 ms give
                    // about one second.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
                    await Task.Delay(50);
                }
                fin.Set();
            }, null);
            if (!fin.Wait(segundos * 1000)) throw new TimeoutException("La prueba no termino a tiempo");
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext posts through one static control made on the
        /// first thread that used it, so every test runs on that same STA thread and its loop.
        /// </summary>
        private static SynchronizationContext Hilo()
        {
            if (contexto != null) return contexto;
            var listo = new ManualResetEventSlim();
            var hilo = new Thread(() =>
            {
                // Installing the WinForms context makes Post run callbacks inside this thread's
                // message loop.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                contexto = SynchronizationContext.Current;
                // The timer fires every 100 ms on the UI thread, also while a modal message box
                // runs its own loop, so blocking boxes get closed.
                var reloj = new System.Windows.Forms.Timer { Interval = 100 };
                reloj.Tick += (o, e) => CerrarMensajes();
                reloj.Start();
                // Signalled only after contexto is set, so the caller never reads it null.
                listo.Set();
                // A program's own Application.Run (Main) ends this loop too when its window closes.
                while (true) Application.Run(new ApplicationContext());
            }) { IsBackground = true };
            // WinForms windows need a single-threaded apartment; IsBackground lets the process
            // exit while the endless loop runs.
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            listo.Wait();
            return contexto;
        }

        private static void CerrarMensajes()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Message boxes are recognised by the runtime's internal form type name and their
                // private text field; if the field is missing the window title is recorded.
                if (f.GetType().Name != "MessageBoxForm") continue;
                var campo = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Mensajes.Add(campo?.GetValue(f) as string ?? f.Text);
                f.Close();
            }
        }

        /// <summary>
        /// The condition is checked before the deadline, so a condition already true returns at
        /// once; each 50 ms await yields the UI thread so the windows' own async work can progress.
        /// </summary>
        public static async Task Hasta(Func<bool> condicion, string que, int segundos = 30)
        {
            DateTime fin = DateTime.Now.AddSeconds(segundos);
            while (!condicion())
            {
                if (DateTime.Now > fin) throw new TimeoutException("No llego: " + que);
                await Task.Delay(50);
            }
        }

        public static T Ctl<T>(Control padre, string nombre) where T : Control
        {
            // Searches nested controls by Name; First throws when nothing matches and the cast
            // throws on a wrong type.
            return (T)padre.Controls.Find(nombre, true).First();
        }

        /// <summary>Calls one of a window's own event handlers, as a click on it does.</summary>
        public static void Llamar(object objeto, string metodo, params object[] argumentos)
        {
            // Reaches non-public handlers; an exception thrown by the handler arrives wrapped in
            // TargetInvocationException.
            objeto.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(objeto, argumentos);
        }

        public static T Campo<T>(object objeto, string nombre)
        {
            // Static fields are included; for them GetValue ignores the instance passed.
            return (T)objeto.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Static).GetValue(objeto);
        }
    }
}
