using Xunit;

// Localization.Language, the add-in configuration file and the Revit stand-in's registries are
// shared by the whole process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
