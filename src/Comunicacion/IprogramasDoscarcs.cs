/*
 * Class with only an empty constructor and no state or behaviour.
 */
namespace selrorex.Comunicacion
{
    class IprogramasDoscarcs
    {
        public IprogramasDoscarcs()
        {

        }
    }
}
