using Xunit;

// WinForms on Mono stays on one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
