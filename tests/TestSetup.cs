using Xunit;

// The tests share the program's database files beside the test assembly: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
