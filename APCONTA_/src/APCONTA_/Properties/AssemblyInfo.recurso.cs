using System.Runtime.CompilerServices;

// The Recurso de Glosa tests log in through _Globais as the other screen tests do.
[assembly: InternalsVisibleTo("APCONTA.Recurso.Tests")]
