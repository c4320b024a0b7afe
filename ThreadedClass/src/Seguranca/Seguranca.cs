// Stand-in: the Seguranca library (hashes and the symmetric cryptography of plug files and SQL scripts), which the
// first commit does not hold. Hash works for real (MD5); Crypt refuses, since the encrypted files stay hidden.
using System;

namespace Seguranca
{
    public enum HashProvider
    {
        MD5
    }

    public enum CryptProvider
    {
        Rijndael
    }

    /// <summary>
    /// Hash de texto usado por _RE.CriptoHash: MD5 em hexadecimal minúsculo (mesma rotina de GerapWeb_RI.RI.HashMD5).
    /// </summary>
    public class Hash
    {
        private readonly HashProvider _provider;

        public Hash(HashProvider provider)
        {
            _provider = provider;
        }

        public string GetHash(string texto)
        {
            return new GerapWeb_RI.RI().HashMD5(texto);
        }
    }

    /// <summary>
    /// Criptografia simétrica dos arquivos de plug e dos scripts SQL (_RE.Cripto/_RE.DeCrip).
    /// O algoritmo original (derivação da chave, vetor e codificação) não faz parte do código-fonte:
    /// estes arquivos ficam ocultos, por isso Encrypt e Decrypt recusam a operação.
    /// </summary>
    public class Crypt
    {
        private readonly CryptProvider _provider;

        public Crypt(CryptProvider provider)
        {
            _provider = provider;
        }

        public string Key { get; set; }

        public string Encrypt(string texto)
        {
            throw new NotSupportedException("Criptografia " + _provider + " não disponível nesta instalação.");
        }

        public string Decrypt(string texto)
        {
            throw new NotSupportedException("Descriptografia " + _provider + " não disponível nesta instalação.");
        }
    }
}
