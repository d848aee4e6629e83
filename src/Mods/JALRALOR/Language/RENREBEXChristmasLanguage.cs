/*
 * Declares an empty class whose constructor does nothing and which holds no state.
 */
namespace Eco.Mods.JALRALOR.Language
{
    public class RENREBEXChristmasLanguage
    {
        public RENREBEXChristmasLanguage()
        {
        }
    }
}
