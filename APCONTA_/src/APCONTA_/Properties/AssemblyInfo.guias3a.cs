using System.Runtime.CompilerServices;

// The tests of the Guias de SP/SADT and Resumo de Internação 3.01.00 log in through _Globais as the other screen tests do.
[assembly: InternalsVisibleTo("APCONTA.Guias3a.Tests")]
