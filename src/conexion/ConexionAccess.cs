/*
 * Opens connections to an Access database through the Jet OLE DB provider and runs queries on it,
 * by default against the file named in the application settings. connectardb returns a data reader
 * and connectardbdapper returns an open connection for Dapper; both print the error and return
 * null if opening or running fails. The numbering helpers read the next free code through
 * connectardb, and CrearDocumento runs a parameterized statement through connectardbdapper.
 */
using Dapper;
using selrorex.POJO;
using System;
using System.Data.OleDb;
using System.Linq;

namespace selrorex.conexion
{
    internal class ConexionAccess
    {
        public static OleDbDataReader connectardb(string query, string ruta = null)
        {

            if (ruta == null)
            {
                // The default path joins the folder setting and the file name with a backslash, so
                // a folder setting that already ends in one gives a doubled separator.
                ruta = Properties.Settings.Default.ruta + "\\" + Properties.Settings.Default.ficheromdb;
            }

            var strCon = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta + ";Persist Security Info=True;Jet OLEDB:Database Password=;";

            try
            {
                OleDbConnection conn = new OleDbConnection();
                conn.ConnectionString = strCon;

                // Open Connection
                conn.Open();

                OleDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = query;
                // CloseConnection ties the connection to the reader, so disposing the reader, as
                // the using declarations below do, also closes the connection.
                return cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                Console.WriteLine("OLEDB Connection FAILED: " + e.Message);
            }
            return null;
        }

        public static OleDbConnection connectardbdapper(string ruta = null)
        {
            if (ruta == null)
            {
                ruta = Properties.Settings.Default.ruta + "\\" + Properties.Settings.Default.ficheromdb;
            }

            var strCon = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta + ";Persist Security Info=True;Jet OLEDB:Database Password=;";

            try
            {
                OleDbConnection conn = new OleDbConnection();
                conn.ConnectionString = strCon;

                // Open Connection
                conn.Open();
                // The caller owns this open connection and has to dispose it.
                return conn;
            }
            catch (Exception e)
            {
                Console.WriteLine("OLEDB Connection FAILED: " + e.Message);
            }
            return null;
        }


        public static long utlimonumerodecliente()
        {
            using OleDbDataReader cmd = connectardb("select Top 1 (Codigo) + 1 as Numero from[Clientes] Order by Codigo desc");
            long numero = 0;
            // With no customers the query yields no row and 0 is returned.
            while (cmd.Read())
            {
                numero = Int32.Parse(cmd["Numero"].ToString());
            }
            return numero;
        }

        public static long ultimonumerodocumento(String query= "[Cabecera Albaranes de Venta]", bool noquery=true)
        {
            var serie = Properties.Settings.Default.serie;
            if (noquery)
            {
                // With serie "21" the filter becomes Numero Between 2100000 And 2199999, which
                // keeps the number inside that series.
                query = "SELECT Max(" + query + ".Numero)+1 AS Numero From " + query + " WHERE (((" + query + ".Numero) Between " + serie + "00000 And " + serie + "99999))";
            }

            using OleDbDataReader cmd = connectardb(query);
            // This value is kept only if the reader yields no row.
            long numero = Int32.Parse(DateTime.Now.ToString("yy")) + 1;
            while (cmd.Read())
            {
               // Max over no matching rows is null and reads as an empty string. In that case the
               // series starts at serie followed by 00001, for example 2100001.
               if (cmd["Numero"].ToString() != "")
                {
                    numero = Int32.Parse(cmd["Numero"].ToString());
                }
                else
                {
                    numero = long.Parse(serie + "00001");
                }
            }
            return numero;
        }

        /// <summary>
        /// Guarda el Objeto Compra en DDBB
        /// </summary>
        public static Object CrearDocumento(String sql, Object objetocabezeras)
        {
            using var con = connectardbdapper();
            // Dapper binds the properties of objetocabezeras as the statement's parameters. The
            // query result is only printed, and the same object is returned.
            Console.WriteLine(con.Query(sql, objetocabezeras));
            con.Close();
            return objetocabezeras;
        }
    }
}
