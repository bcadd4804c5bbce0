using Xunit;

// Mono's WinForms driver is not safe for forms made on several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
