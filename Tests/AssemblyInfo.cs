using Xunit;

// The engine stand-in's scene is static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
