//The tests share one CamBam stand-in and its windows
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
