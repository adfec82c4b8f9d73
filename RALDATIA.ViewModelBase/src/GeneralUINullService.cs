/*
 * Implements IGeneralUIService with members that have no effect.
 */
using RALDATIA.ViewModelBase;

namespace RALDATIA.ViewModelBase
{
    public sealed class GeneralUINullService : IGeneralUIService
    {
        public System.Type InterfaceType => typeof(IGeneralUIService);

        /// <summary>
        /// Empty body, so requesting a busy state changes nothing.
        /// </summary>
        public void StartBusyState() { }
    }
}
