using System.Runtime.CompilerServices;

// the demonstrativos tests (tests/APCONTA.Demonstrativos.Tests) reach _Globais as the others do (AssemblyInfo.cs)
[assembly: InternalsVisibleTo("APCONTA.Demonstrativos.Tests")]
