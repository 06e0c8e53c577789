using Xunit;

// The jobs share process-wide settings (the running tool, its settings folder), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
