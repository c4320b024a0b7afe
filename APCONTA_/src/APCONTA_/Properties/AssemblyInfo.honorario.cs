using System.Runtime.CompilerServices;

// The Guia de Honorário Individual tests reach _Globais (the logged-in prestador) as the other screens' tests do.
[assembly: InternalsVisibleTo("APCONTA.Honorario.Tests")]
