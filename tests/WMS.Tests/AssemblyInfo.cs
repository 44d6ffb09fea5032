using Xunit;

// one database and one WinForms message loop: tests run one after another
[assembly: CollectionBehavior(DisableTestParallelization = true)]
