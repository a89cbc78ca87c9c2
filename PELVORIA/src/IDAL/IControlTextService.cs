/*
 * Contract for reading control text; takes nothing and returns nothing.
 */
namespace PELVORIA.IDAL
{
    public interface IControlTextService
    {
        void ReadControlText();
    }
}
