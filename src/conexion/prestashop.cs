/*
 * Declares an empty class with no members in this namespace.
 */
namespace selrorex.conexion
{
    class prestashop
    {
    }
}
