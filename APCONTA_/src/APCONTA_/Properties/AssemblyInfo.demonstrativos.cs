using System.Runtime.CompilerServices;

// the tests of issue 18 (tests/APCONTA.Demonstrativos.Tests) reach _Globais as the others do (AssemblyInfo.cs)
[assembly: InternalsVisibleTo("APCONTA.Demonstrativos.Tests")]
