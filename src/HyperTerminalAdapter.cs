/*
 * Declares a class with an empty constructor and no fields, properties or other methods.
 */
namespace FENSAZO
{
    class HyperTerminalAdapter
    {
        public HyperTerminalAdapter()
        {
        }
    }
}
