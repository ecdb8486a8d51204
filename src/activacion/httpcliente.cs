/*
 * Builds an activation request from a licence and a hash, plus the contents of SERIE.TXT and a
 * registry value. It serializes the request to JSON, encrypts it with cifradoIV, posts it and
 * decrypts the reply into an Activacion. If anything fails, or the reply is not JSON, the result
 * has tipodemensaje -1, which MensajesdeActivacion turns into its API connection error text.
 */
using System;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net.Http;
using System.IO;

namespace selrorex.activacion
{
    public class httpcliente
    {
        private static HttpClient client = new HttpClient();
        /// <summary>
        /// Shared by every instance. Each constructor call replaces it, so encryption and
        /// decryption use the instance created most recently.
        /// </summary>
        private static cifradoIV cifradoiv;
        public httpcliente()
        {
            cifradoiv = new cifradoIV();
        }

        public async Task<Activacion> PostCallAPI(string licencia, string hash,bool comprobar=false)
        {
           
           

            Activacion activacion = null;
            try
            {

                using (HttpClient client = new HttpClient())
                {
                    // Only the first entry, ContraClave, is sent. LicenciaRegistro is read but not
                    // included in the payload.
                    string[] contraclave = registrocontraclave();

                    var payload = new
                    {
                        comprobar = comprobar,
                        licencia = licencia,
                        serie=serie(),
                        ContraClave = contraclave[0],
                        hash = hash.Trim()
                    };
               
                    
                    
                    var serializedPayload = await Task.Run(() => JsonConvert.SerializeObject(payload));
                   
                    

                    

                    // The whole encrypted string becomes the request body, so the server must
                    // decrypt it before it can read any JSON.
                    var stringContent = cifradoiv.EncryptString(serializedPayload);
                   
                    Console.WriteLine(stringContent);
                    
                    var httpContent = new StringContent(stringContent, System.Text.Encoding.UTF8, "application/json");
                    
                    HttpResponseMessage response = await client.PostAsync("http://activation-server.example/activacion", httpContent);

                    if (response != null)
                    {
                       
                        // Blocks on the read instead of awaiting it. The body is expected to be
                        // encrypted text that goes back through the same cifradoIV.
                        var msg = response.Content.ReadAsStringAsync().Result;
                        
                        string json = cifradoiv.DecryptString(msg);
                        
                        Console.WriteLine(json);

                        // Decrypted text that does not parse as JSON gets the same -1 result as a
                        // failed connection.
                        if (ValidateJSON(json))
                        {
                           
                              activacion = JsonConvert.DeserializeObject<Activacion>(json);
                          
                        }
                        else
                        {
                            activacion = mensajederrorconexion();

                        }
                      return activacion;
                    }

                }


            }
            catch (Exception)
            {

                // Any exception gets this result. That includes network errors, a null hash on
                // Trim and a missing registry value on ToString.
                activacion = mensajederrorconexion();
            }

           
            

            return activacion;

        }

        /// <summary>
        /// Builds the failure result with completado false and tipodemensaje -1.
        /// </summary>
        private static Activacion mensajederrorconexion()
        {
            Activacion activacion = new Activacion();
            activacion.completado = false;
            activacion.mensaje = "no hemos podido conectanos con la el servidor de comprobacion";
            activacion.tipodemensaje = -1;
            return activacion;
        }

        /// <summary>
        /// Returns false only for JsonReaderException; any other exception type propagates to the
        /// caller.
        /// </summary>
        public bool ValidateJSON(string s)
        {

            try
            {
                Newtonsoft.Json.Linq.JToken.Parse(s);
                return true;
            }
            catch (JsonReaderException)
            {
                return false;
            }
        }
        /// <summary>
        /// Uses the last folder name of the configured path to find that program's Opciones key
        /// under the current user. For example, a ruta of C:\Apps\Tienda gives "Tienda". If the key
        /// is absent, both entries stay null.
        /// </summary>
        public string[] registrocontraclave()
        {
            string[] datos = new string[2];
            string[] prueba = Properties.Settings.Default.ruta.Split('\\');
            string busqueda = prueba[prueba.Length - 1];
            
            Microsoft.Win32.RegistryKey key;
            key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\VB and VBA Program Settings\\" + busqueda + "\\Opciones");

            if (key != null)
            {
              
                datos[0] = key.GetValue("ContraClave").ToString();
                datos[1] = key.GetValue("LicenciaRegistro").ToString();

                key.Close();
            }
            return datos;

        }

        public string serie()
        {
            string serial = null;
            // Reads SERIE.TXT from the configured folder. If the file is missing, null is returned
            // and sent as the serie field.
            string path = Properties.Settings.Default.ruta + "\\SERIE.TXT";
            if (System.IO.File.Exists(path))
            {
               serial= System.IO.File.ReadAllText(@path);
            }
            Console.WriteLine("Contents of WriteText.txt = {0}", serial);

            return serial;
        }


        /// <summary>
        /// Shape of the decrypted server reply, also built locally for failures. tipodemensaje is
        /// the value MensajesdeActivacion maps to text.
        /// </summary>
        public class Activacion
        {

            public bool completado { get; set; }
            public string mensaje { get; set; }
            public string fecha { get; set; }
            public int tipodemensaje { get; set; }
         
        }

    }
}
