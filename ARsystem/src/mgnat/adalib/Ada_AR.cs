/*
 * Defines a class whose instances can each reference another, forming chains.
 */
namespace mgnat.adalib
{
    public class Ada_AR
    {
        /// <summary>
        /// Null marks the end of a chain.
        /// </summary>
        public Ada_AR __AR_Link = null;

        public Ada_AR()
        {
        }
    }
}
