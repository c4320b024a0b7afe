using System.Runtime.CompilerServices;

// The Atendimento tests (tests/APCONTA.Atendimento.Tests) log in through _Globais, as the other screen tests do.
[assembly: InternalsVisibleTo("APCONTA.Atendimento.Tests")]
