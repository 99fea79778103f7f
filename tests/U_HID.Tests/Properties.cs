using Xunit;

// The tests share one X display and look at what is on it, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
