using Xunit;

// The Unity stand-in is one engine per process: tests that drive it must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
