using Xunit;

// The screens share one UI thread and one in-memory store: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
