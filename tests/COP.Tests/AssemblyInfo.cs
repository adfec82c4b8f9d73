using Xunit;

// Mono loads the program's assemblies unreliably when test classes run side by side
// ("Method has zero rva", aborted runs): the tests run one class at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
