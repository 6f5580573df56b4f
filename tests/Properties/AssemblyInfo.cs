// Mono 6.8 can crash when two threads load the same referenced assembly at once
// (mono_assembly_load_reference racing mono_class_from_typeref_checked): the tests run one class at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
