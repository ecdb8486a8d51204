/*
 * Maps one row of the SQLite taxes table; the repository matches rows on id.
 */
using System;
namespace selrorex.POJO
{

    public class Taxes
    {
        public Int64 id { get; set; }
        public String Codigo { get; set; }
        public String tax_class { get; set; }

    }

   
}
