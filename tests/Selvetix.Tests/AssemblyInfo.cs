// The program keeps its database, configuration and forms state in statics, and Windows Forms on Mono
// does not take forms made on several threads at once: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
