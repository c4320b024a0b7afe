using Xunit;

namespace SmallParts.Tests
{
    public class HashTissTests
    {
        [Fact]
        public void HashDaMensagemCobreSoOTextoDosElementosEmIso88591()
        {
            // The TISS epilogue hash: MD5 of the text of every element, without tags, attributes or comments.
            Assert.Equal("170ab7249a39e6a2c1244e974da83b63",
                RotinasExternas.Util._GERARHASH("<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?><a x='1'><b>12</b><!-- APP:teste --><c>ação</c></a>"));
        }
    }
}
