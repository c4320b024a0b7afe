/*
 * Checks the CPF, CNPJ and PIS check-digit validation in _RE and the CPF and CNPJ validation in
 * RI. Each valid number is paired with the same number with its last digit one lower. _RE gets the
 * masked forms and RI gets digits only.
 */
using Xunit;

namespace SmallParts.Tests
{
    public class DocumentosTests
    {
        [Fact]
        public void CpfCnpjPisValidosAceitosEInvalidosRecusados()
        {
            Assert.True(_RE._valida_cpf("529.982.247-25"));
            Assert.False(_RE._valida_cpf("529.982.247-24"));
            Assert.True(_RE._valida_cnpj("11.222.333/0001-81"));
            Assert.False(_RE._valida_cnpj("11.222.333/0001-80"));
            Assert.True(_RE._valida_pis("120.44883.80-7"));
            Assert.False(_RE._valida_pis("120.44883.80-8"));

            GerapWeb_RI.RI ri = new GerapWeb_RI.RI();
            Assert.True(ri.Validar_CPF("52998224725"));
            Assert.False(ri.Validar_CPF("52998224724"));
            Assert.True(ri.Validar_CNPJ("11222333000181"));
            Assert.False(ri.Validar_CNPJ("11222333000180"));
        }
    }
}
