/*
 * Keeps link records in an SQLite file named enlace.sqlite in the current directory, read and
 * written through Dapper. The base class gives the file path, a connection factory and deletion of
 * the file; the derived repository creates four tables on the first save and offers save and
 * lookup methods. Each save creates the schema when the file is missing, then counts matching rows
 * to choose between update and insert. Each lookup returns null when the file is missing. Every
 * query method opens its own connection and disposes it before returning.
 */
using System.IO;
using Dapper;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Linq;
using System;
using selrorex.POJO;
using System.Collections.Generic;
using selrorex.DATA;

namespace selrorex.modelo
{
    public class SqLiteBaseRepository
    {
        /// <summary>
        /// Built from Environment.CurrentDirectory, so changing the working directory at run time
        /// points every later call at a different file.
        /// </summary>
        public static string DbFile
        {
            get { return Environment.CurrentDirectory + "\\enlace.sqlite"; }
        }

        public static SQLiteConnection SimpleDbConnection()
        {
            // Returns an unopened connection; opening it creates an empty file when none exists,
            // so the File.Exists checks have to run before any connection opens or the schema step
            // would be skipped.
            return new SQLiteConnection("Data Source=" + DbFile);
        }

        /// <summary>
        /// Removes the whole file, so the next save recreates all four tables empty and lookups
        /// return null until then.
        /// </summary>
        public static void borrarbasededatos()
        {
            if (File.Exists(DbFile))
            {
                File.Delete(DbFile);
            }
        }
    }



    /// <summary>
    /// Three of its lookups are explicit Isqlite implementations, so callers reach them only
    /// through an Isqlite reference.
    /// </summary>
    public class SqLiteEnlaceCategoriarRepository : SqLiteBaseRepository, Isqlite

    {
        /// <summary>
        /// Called only when the file is absent, since running create table again on an existing
        /// schema would fail.
        /// </summary>
        static void CreateDatabase()
        {
            using (var cnn = SimpleDbConnection())
            {
                cnn.Open();
             

                // The id column is a local key only; links are saved and looked up by idfamilia.
                cnn.Execute
                 (@"create table Categoria
                      (
                         id                                   integer primary key AUTOINCREMENT,
                         idcategoria                           integer not null,
                          idfamilia                           integer not null, 
                         categoriafinal                      integer  not null,
                         nombre                              text 
                         
                      )", null);
                // idreferenciaweb is UNIQUE, so saving a second local reference with a web
                // reference already in use throws, on insert or update alike.
                cnn.Execute
                 (@"create table enlacesproductos
                      (
                         id                                   integer primary key AUTOINCREMENT,
                         idreferencialocal                   text(255) not null ,
                         idreferenciaweb                     text(255) not null UNIQUE,
                         nombreproducto                                 text 
                      )", null);
                // idpedidoweb is UNIQUE and is the column that saves and lookups match on;
                // importados stores the boolean as a number.
                cnn.Execute
                 (@"create table pedidos
                      (
                         id                                   integer primary key AUTOINCREMENT,
                         idpedidoweb                         text not null UNIQUE,
                         idnumerolocal                      text not null,
                         documento                         text not null,
                         importados                         NUMERIC 
                      )", null);

                    // Unlike the other tables, taxes rows are matched by id rather than by a
                    // business column.
                    cnn.Execute
                 (@"create table taxes
                      (
                         id                                   integer primary key AUTOINCREMENT,
                         Codigo                     text not null,
                         tax_class                         text not null
                       
                      )", null);

               
            }
        }
        /// <summary>
        /// Matches on idreferencialocal and returns the first row or null; the column is not unique
        /// in the schema, but saves update by it instead of inserting a second row.
        /// </summary>
        public EnlaceProductos GetEnlaceProductos(string referencialocal)
        {


            if (!File.Exists(DbFile))
                return null;
            using (var cnn = SimpleDbConnection())
            {
                cnn.Open();

                return cnn.Query<EnlaceProductos>(@"SELECT *
                    FROM enlacesproductos
                    WHERE idreferencialocal = @referencialocal", new { referencialocal }).FirstOrDefault();



            }
        }
        /// <summary>
        /// Returns the new rowid after an insert, also written to the argument's Id, and -1 after
        /// an update; if idfamilia 7 is already stored, its row is overwritten and -1 comes back.
        /// </summary>
        public long Guardarcategoria(EnlaceCategoria EnlaceCategoria)
        {
            if (!File.Exists(DbFile))
                CreateDatabase();
            long id = 0;



            using (var cnn = SimpleDbConnection())
            {
                cnn.Open();
                // A count above zero converts to true, so a family already linked takes the update
                // path; several families may share one category.
                bool result = cnn.ExecuteScalar<bool>("select count(1) from Categoria idfamilia where  idfamilia=@idfamilia", new { idfamilia = EnlaceCategoria.idfamilia });
                Console.WriteLine("existe" + result);
                if (result)
                {
                    cnn.Execute(@"update Categoria 
                         set idcategoria = @idcategoria 
                        , idfamilia = @idfamilia 
                        , categoriafinal = @categoriafinal 
                        , nombre = @nombre 
                        
                          where idfamilia = @idfamilia", EnlaceCategoria);
                    return -1;
                }
                else
                {

                    // The insert and last_insert_rowid run on the same connection, so the select
                    // returns this insert's rowid.
                    return EnlaceCategoria.Id = id= cnn.Query<long>(@"INSERT INTO Categoria 
                    ( idcategoria, idfamilia, categoriafinal,    nombre ) VALUES 
                    ( @idcategoria, @idfamilia, @categoriafinal, @nombre );
                    select last_insert_rowid()", EnlaceCategoria).First();
                }


            }



        }
        /// <summary>
        /// Unlike Guardarcategoria, an update returns 0, the initial value of id, while an insert
        /// returns the new rowid and stores it in Id.
        /// </summary>
        public long GuardarProducto(EnlaceProductos EnlaceProductos)
        {
            if (!File.Exists(DbFile))
                CreateDatabase();
            long id = 0;



            using (var cnn = SimpleDbConnection())
            {
                cnn.Open();
                // Matching is by idreferencialocal; the update rewrites that same value along with
                // the web reference and name.
                bool result = cnn.ExecuteScalar<bool>("select count(1) from enlacesproductos idreferencialocal where  idreferencialocal=@idreferencialocal", new { idreferencialocal = EnlaceProductos.idreferencialocal });
                Console.WriteLine("existe" + result);
                if (result)
                {
                    cnn.Execute(@"update enlacesproductos 
                         set idreferencialocal = @idreferencialocal 
                         , idreferenciaweb = @idreferenciaweb 
                        , nombreproducto = @nombreproducto 
                        
                          where idreferencialocal = @idreferencialocal", EnlaceProductos);

                }
                else
                {

                    return EnlaceProductos.Id = id = cnn.Query<long>(@"INSERT INTO enlacesproductos 
                    ( idreferencialocal, idreferenciaweb , nombreproducto ) VALUES 
                    ( @idreferencialocal, @idreferenciaweb , @nombreproducto);
                    select last_insert_rowid()", EnlaceProductos).First();
                }


            }
            return id;



        }

        /// <summary>
        /// Matches idcategoria; when several rows share it, FirstOrDefault returns whichever SQLite
        /// yields first, since the query gives no order.
        /// </summary>
        EnlaceCategoria Isqlite.GetEnlaceCategoria(int id)
        {


            if (!File.Exists(DbFile))
                return null;
            using (var cnn = SimpleDbConnection())
            {
                cnn.Open();

                return cnn.Query<EnlaceCategoria>(@"SELECT *
                    FROM Categoria
                    WHERE idcategoria = @id", new { id }).FirstOrDefault();



            }
        }
        /// <summary>
        /// Matches on idfamilia, which Guardarcategoria keeps to one row by updating instead of
        /// inserting again.
        /// </summary>
        EnlaceCategoria Isqlite.getenlacefamilia(int id)
        {


            if (!File.Exists(DbFile))
                return null;
            using (var cnn = SimpleDbConnection())
            {
                cnn.Open();

                return cnn.Query<EnlaceCategoria>(@"SELECT *
                    FROM Categoria
                    WHERE idfamilia = @id", new { id }).FirstOrDefault();



            }
        }
        /// <summary>
        /// Runs the same query as GetEnlaceCategoria, matching idcategoria and returning the first
        /// row or null.
        /// </summary>
        EnlaceCategoria Isqlite.GetbuscarCodigodecategorias(int id)
        {


            if (!File.Exists(DbFile))
                return null;
            using (var cnn = SimpleDbConnection())
            {
                cnn.Open();

                return cnn.Query<EnlaceCategoria>(@"SELECT *
                    FROM Categoria
                    WHERE idcategoria = @id", new { id }).FirstOrDefault();



            }
        }

        /// <summary>
        /// An update returns 0 and an insert returns the new rowid, also stored in Id; the
        /// idpedidoweb value alone decides which path runs.
        /// </summary>
        public long Guardarpedidosensqlite(PedidoSqlite PedidoSqlite)
        {
            if (!File.Exists(DbFile))
                CreateDatabase();
            long id = 0;



            using (var cnn = SimpleDbConnection())
            {
                cnn.Open();
                bool result = cnn.ExecuteScalar<bool>("select count(1) from pedidos idpedidoweb where  idpedidoweb=@idpedidoweb", new { idpedidoweb = PedidoSqlite.idpedidoweb });
                Console.WriteLine("existe" + result);
                if (result)
                {
                    cnn.Execute(@"update pedidos 
                         set idpedidoweb = @idpedidoweb   
                        , idnumerolocal = @idnumerolocal 
                        , importados = @importados 
                         ,  documento =  @documento 
                          where idpedidoweb = @idpedidoweb", PedidoSqlite);

                }
                else
                {

                    return PedidoSqlite.Id = id= cnn.Query<long>(@"INSERT INTO pedidos 
                    ( idpedidoweb, idnumerolocal , documento,  importados ) VALUES 
                    ( @idpedidoweb, @idnumerolocal , @documento ,  @importados);
                    select last_insert_rowid()", PedidoSqlite).First();
                }


            }

            return id;


        }


        /// <summary>
        /// The int is bound against a text column, and SQLite's text affinity converts it, so 42
        /// finds a row whose idpedidoweb is '42'.
        /// </summary>
        public PedidoSqlite GetPedidoSqlite(int id)
        {


            if (!File.Exists(DbFile))
                return null;
            using (var cnn = SimpleDbConnection())
            {
                cnn.Open();

                return cnn.Query<PedidoSqlite>(@"SELECT *
                    FROM pedidos
                    WHERE idpedidoweb = @id", new { id }).FirstOrDefault();



            }
        }

        /// <summary>
        /// Matches on id, so a Taxes whose id matches no row is inserted as a new row and its id is
        /// replaced by the generated one; nothing is returned.
        /// </summary>
        public void guardartaxex(Taxes Taxes)
        {
            if (!File.Exists(DbFile))
                CreateDatabase();



            using (var cnn = SimpleDbConnection())
            {
                cnn.Open();
                bool result = cnn.ExecuteScalar<bool>("select count(1) from taxes Codigo where    id=@id", new { id = Taxes.id });
                Console.WriteLine("existe" + result);
                if (result)
                {
                    cnn.Execute(@"update taxes 
                         set Codigo = @Codigo   
                        
                         ,  tax_class =  @tax_class 
                          where id = @id", Taxes);

                }
                else
                {

                    Taxes.id = cnn.Query<long>(@"INSERT INTO taxes 
                    ( Codigo, tax_class ) VALUES 
                    ( @Codigo, @tax_class);
                    select last_insert_rowid()", Taxes).First();
                }


            }
        }


        /// <summary>
        /// Returns every stored row, an empty list when the table is empty, and null when the file
        /// is missing.
        /// </summary>
        public List<Taxes> Gettaxclass()
        {

            if (!File.Exists(DbFile))
                return null;
             var  GetAll = "SELECT * FROM taxes";
            using (var cnn = SimpleDbConnection())
            {
                cnn.Open();
             
              return  cnn.Query<Taxes>(GetAll).ToList();

            }

        }
    }







}
