using System.Runtime.CompilerServices;

// The import tests reach _Globais (the logged-in prestador and operadora) as the other screens' tests do.
[assembly: InternalsVisibleTo("APCONTA.Importacao.Tests")]
