using System;
using System.ComponentModel.Design;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace selrorex.conexion
{
    class Ftp
    {
        /// <summary>
        /// Sube el fichero al servidor de ftp
        /// </summary>
        /// <param name="ficheroDestino">fichero relativo a la ruta configurada; con el valor por defecto se crea y sube un fichero de prueba</param>
        /// <returns>Nombre del fichero subido</returns>
        public static String uploadFile(string ficheroDestino = "prueba.txt")
        {
            string ftpServerAddress = "ftp://" + Properties.Settings.Default.ftpServidor;
            string FtpURLSubida = Properties.Settings.Default.FtpURLSubida;

            string Username = Properties.Settings.Default.ftpUsuario;
            string Password = Properties.Settings.Default.ftpClave;
            string ruta= "";
            string ficherodestino= "";

            // Passing the default name selects test mode: an empty prueba.txt is created beside
            // the executable and uploaded.
            if (ficheroDestino == "prueba.txt")
            {
                ruta = Path.GetDirectoryName(Application.ExecutablePath);
                ficherodestino = ficheroDestino;
                StreamWriter InitWriter = System.IO.File.CreateText(ruta + "\\prueba.txt");
                InitWriter.WriteLine("");
                InitWriter.Close();

                ficheroDestino = @"\prueba.txt";
                ruta += ficheroDestino; ;
            }
            else
            {
                //Añadimos Url o Path
                ruta = Properties.Settings.Default.ruta;
                // A real file is read relative to the configured database folder, but only its
                // last path segment names the remote file.
                ruta += @"\" + ficheroDestino;
                var ficheros = ficheroDestino.Split('\\');
                Console.WriteLine(ficheros);
                // For "docs\\a.pdf" the split gives ["docs","a.pdf"], so the server receives
                // "a.pdf".
                ficherodestino = ficheros[ficheros.Length - 1];
            }


            //Preparar enlace ftp
            string ipp = ftpServerAddress + FtpURLSubida + ficherodestino;
            
            Console.WriteLine(ipp);
            
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ipp);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            // The login and the file travel over TLS (explicit FTPS).
            request.EnableSsl = true;
            
            request.Credentials = new NetworkCredential(Username, Password);
            // Copy the contents of the file to the request stream.  
            byte[] fileContents = File.ReadAllBytes(ruta);
            // The whole file is held in memory before sending, and its length is declared up
            // front.
            request.ContentLength = fileContents.Length;

            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(fileContents, 0, fileContents.Length);
                requestStream.Close();
            }

            // The upload is only confirmed when the response is read; FTP errors surface here as a
            // WebException.
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            {
                Console.WriteLine("Upload File Complete, status {0}", response.StatusDescription);
            }
            return ficherodestino;
        }


    }
}
