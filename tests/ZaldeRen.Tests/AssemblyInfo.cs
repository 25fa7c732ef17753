using Xunit;

// The program keeps its state in static fields (Global) and one database file per test folder,
// so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
