using Xunit;

// The module's servers and the model's reader state are process-wide singletons: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
