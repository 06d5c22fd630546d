using Xunit;

// Qt allows one application object per process, used from one thread: tests touching Qt run one
// after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
