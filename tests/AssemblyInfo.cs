using Xunit;

// The forms share one UI thread: the tests drive it one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
