using Xunit;

// Las pruebas comparten la consola, la cultura y Environment.ExitCode: se ejecutan de una en una.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
