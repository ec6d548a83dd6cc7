// Devices share the host's static state (UI thread, prefs, files dir): one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
