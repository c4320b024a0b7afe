/*
 * Writes a small schema in the TISS namespace to a temporary file. It describes a guia with a
 * string number and a decimal total. The test then checks that RI.Validar_XSD accepts a matching
 * document and rejects one whose valorTotal is not a decimal. In that case the error text must
 * name valorTotal.
 */
using System.IO;
using Xunit;

namespace SmallParts.Tests
{
    public class XsdTests
    {
        const string Ns = "http://www.ans.gov.br/padroes/tiss/schemas";

        [Fact]
        public void XmlValidoPassaEInvalidoRelataErro()
        {
            // A unique file name for each run; the file is deleted in finally.
            string xsd = Path.Combine(Path.GetTempPath(), "smallparts_" + System.Guid.NewGuid().ToString("N") + ".xsd");
            File.WriteAllText(xsd,
                "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='" + Ns + "' xmlns='" + Ns + "' elementFormDefault='qualified'>" +
                "<xs:element name='guia'><xs:complexType><xs:sequence>" +
                "<xs:element name='numeroGuia' type='xs:string'/><xs:element name='valorTotal' type='xs:decimal'/>" +
                "</xs:sequence></xs:complexType></xs:element></xs:schema>");
            try
            {
                GerapWeb_RI.RI ri = new GerapWeb_RI.RI();
                string erro;
                Assert.True(ri.Validar_XSD("<guia xmlns='" + Ns + "'><numeroGuia>123</numeroGuia><valorTotal>10.50</valorTotal></guia>", xsd, Ns, out erro));

                // "dez" is not a valid xs:decimal, so validation fails on valorTotal and the out
                // parameter carries the message.
                Assert.False(ri.Validar_XSD("<guia xmlns='" + Ns + "'><numeroGuia>123</numeroGuia><valorTotal>dez</valorTotal></guia>", xsd, Ns, out erro));
                Assert.Contains("valorTotal", erro);
            }
            finally
            {
                File.Delete(xsd);
            }
        }
    }
}
