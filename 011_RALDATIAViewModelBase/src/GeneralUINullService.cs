using RALDATIA.ViewModelBase;

namespace RALDATIA.ViewModelBase
{
    public sealed class GeneralUINullService : IGeneralUIService
    {
        public void StartBusyState() { }
    }
}
