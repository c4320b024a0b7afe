using System.Runtime.CompilerServices;

// The tests of the Guia de Odontologia (2.02.03 and 3.01.00) log in through _Globais as the other screen tests do.
[assembly: InternalsVisibleTo("APCONTA.Odonto.Tests")]
