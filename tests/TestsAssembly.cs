using Xunit;

// Las pruebas comparten la consola, la cultura y Environment.ExitCode: se ejecutan de una en una.
// Sin límite de hilos xunit no pone su contexto de sincronización, y las esperas síncronas
// (.Result) de las llamadas REST no se quedan sin hilo en que seguir.
[assembly: CollectionBehavior(DisableTestParallelization = true, MaxParallelThreads = -1)]
