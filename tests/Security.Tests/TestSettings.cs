using Xunit;

// Several parts' tests open WinForms windows; under Mono two windows drawn at once from different
// test threads can bring the test host down, so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
