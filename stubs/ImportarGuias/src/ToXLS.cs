// Stand-in (stubs/ImportarGuias): the outside reader's ToXLS.ConvertToObject, reading a CSV file into objects
// through CsvHelper. The first line holds the column names (the properties of T); the separator (';' or ',')
// is found from that line; numbers follow the current culture (LANG=pt_BR: 1.234,56). An empty number is 0.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;

namespace ImportarGuias
{
    public static class ToXLS
    {
        public static List<T> ConvertToObject<T>(string caminhoArquivo)
        {
            var configuracao = new CsvConfiguration(CultureInfo.CurrentCulture)
            {
                DetectDelimiter = true,
                DetectDelimiterValues = new[] { ";", ",", "\t" },
                HeaderValidated = null,
                MissingFieldFound = null,
                TrimOptions = TrimOptions.Trim,
            };
            using (var leitor = new StreamReader(caminhoArquivo, Encoding.UTF8, true))
            using (var csv = new CsvReader(leitor, configuracao))
            {
                csv.Context.TypeConverterCache.AddConverter<decimal>(new DecimalOuZero());
                return csv.GetRecords<T>().ToList();
            }
        }

        private class DecimalOuZero : DecimalConverter
        {
            public override object ConvertFromString(string text, IReaderRow row, MemberMapData memberMapData)
            {
                return string.IsNullOrWhiteSpace(text) ? 0m : base.ConvertFromString(text, row, memberMapData);
            }
        }
    }
}
