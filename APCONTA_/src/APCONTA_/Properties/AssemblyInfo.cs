using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("APCONTA")]
[assembly: AssemblyProduct("APCONTA_")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("APCONTA.Tests")]
[assembly: InternalsVisibleTo("APCONTA.Telas2.Tests")]
[assembly: InternalsVisibleTo("APCONTA.Telasbase.Tests")]
[assembly: InternalsVisibleTo("APCONTA.Telas3.Tests")]
[assembly: InternalsVisibleTo("APCONTA.Telas4.Tests")]
[assembly: InternalsVisibleTo("APCONTA.Envio.Tests")]
[assembly: InternalsVisibleTo("APCONTA.Sistema.Tests")]
[assembly: InternalsVisibleTo("APCONTA.Cadastros.Tests")]
[assembly: InternalsVisibleTo("APCONTA.Relatorios.Tests")]
[assembly: InternalsVisibleTo("APCONTA.Basis.Tests")]
[assembly: InternalsVisibleTo("APCONTA.Lotes.Tests")]
