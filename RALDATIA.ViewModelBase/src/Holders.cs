// Hidden strings of the RALDATIA.ViewModelBase namespace (see CONVENTIONS.md): the texts are not in
// the sources, so each is declared with the type its callers need and nothing assigns it.
namespace RALDATIA.ViewModelBase
{
    public static class Tag
    {
        public static string Output;
        public static string VarList;
        public static string EndVarList;
        public static string MaxNumberOfButtonsIsXLineRebuildSourceCode;
    }
}
