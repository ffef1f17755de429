using Xunit;

// Properties.Settings is one process-wide object that several test areas change, save and reload
// (the printer options live in it): test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
