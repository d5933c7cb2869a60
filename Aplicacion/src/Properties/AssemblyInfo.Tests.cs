using System.Runtime.CompilerServices;

// Las pruebas (tests/Tests.csproj) llegan a las reglas internas del cliente.
[assembly: InternalsVisibleTo("Tests")]
