using System.Runtime.CompilerServices;

// Las pruebas (tests/Tests.csproj) llegan a los modelos internos del cliente.
[assembly: InternalsVisibleTo("Tests")]
