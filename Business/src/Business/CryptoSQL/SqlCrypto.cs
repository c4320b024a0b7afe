// Stand-in: the encryption of the program's SQL update scripts. The scripts are a resource hidden
// from the reader, so this class has no cipher: both operations refuse with CryptoException and the
// encrypted update scripts stay unreadable.
using System;

namespace Business.CryptoSQL
{
    /// <summary>
    /// Raised when a SQL script cannot be encrypted or decrypted.
    /// </summary>
    public class CryptoException : Exception
    {
        public CryptoException(string mensagem)
            : base(mensagem)
        {
        }

        public CryptoException(string mensagem, Exception inner)
            : base(mensagem, inner)
        {
        }
    }

    /// <summary>
    /// Encrypts script files and decrypts script text with the key given; here both refuse.
    /// </summary>
    public class SqlCrypto
    {
        private const string Indisponivel = "Criptografia de scripts SQL não disponível.";

        public SqlCrypto(string chave)
        {
        }

        public void CriptografarArquivo(string arquivoOrigem, string arquivoDestino)
        {
            throw new CryptoException(Indisponivel);
        }

        public string DescriptografarTexto(string textoCriptografado)
        {
            throw new CryptoException(Indisponivel);
        }
    }
}
