/*
 * Holds an id and a title, both text.
 */
namespace selrorex.POJO.wooercomerce
{

    public class Paymentswoo
    
    {
        public string id { get; set; }
        public string title { get; set; }
    }

   
}
