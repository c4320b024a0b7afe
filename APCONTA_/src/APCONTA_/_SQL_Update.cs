using System;
using System.Windows.Forms;
using Business.CryptoSQL;

/// <summary>
/// Runs decrypted update scripts against the database named by the SERVIDOR_APCONTA_PLUS app
/// setting, and encrypts or decrypts script files with SqlCrypto.
/// </summary>
public class _SQL_Update
{
    private Form _Form;

    public _SQL_Update(Form _form)
    {
        _Form = _form;
    }

    /// <summary>
    /// When _beginTransaction is true, all batches commit together or none do, and the error names
    /// the failing batch. Otherwise each batch commits on its own and earlier ones stay applied
    /// after a failure.
    /// </summary>
    public void atualizando_db(String _arquivo, Boolean _beginTransaction)
    {
        // AppSettings returns null for a missing key, so ToString throws NullReferenceException
        // before any connection opens.
        String CONEXAO = System.Configuration.ConfigurationManager.AppSettings["SERVIDOR_APCONTA_PLUS"].ToString();
        String _script = "";

        if (_beginTransaction)
        {
            using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(CONEXAO))
            {
                con.Open();
                System.Data.SqlClient.SqlTransaction trans = con.BeginTransaction();

                try
                {
                    if (System.IO.File.Exists(_arquivo))
                    {
                        // "#GO#" is the batch separator because SqlCommand cannot run the GO
                        // keyword. RemoveEmptyEntries skips empty pieces, such as those from
                        // adjacent separators.
                        var scripts = _DeCrip_arquivo_sql(_arquivo).Split(new string[] { "#GO#" }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string script in scripts)
                        {
                            using (System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand(script, con))
                            {
                                // Kept outside the command so the catch block can report the batch
                                // that failed.
                                _script = script.ToString();
                                // 1500 seconds (25 minutes) per batch for transactional runs,
                                // against 60 seconds in the non-transactional branch.
                                cm.CommandTimeout = 1500;
                                // Every command on a connection with an open transaction must be
                                // enlisted in it, or ExecuteNonQuery throws
                                // InvalidOperationException.
                                cm.Transaction = trans;
                                cm.ExecuteNonQuery();
                            }
                        }

                        // If the file does not exist, nothing runs, no commit is made, and the
                        // method returns with no error.
                        trans.Commit();
                        con.Close();
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    con.Close();
                    // Only the message text and the failing batch are kept. The original exception
                    // type and stack trace are dropped.
                    throw new Exception(ex.Message.ToString() + "\n-" + _script.ToString());
                }
            }
        }
        else
        {
            using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(CONEXAO))
            {
                con.Open();

                try
                {
                    if (System.IO.File.Exists(_arquivo))
                    {
                        // A missing file is silently skipped here as well.
                        var scripts = _DeCrip_arquivo_sql(_arquivo).Split(new string[] { "#GO#" }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string script in scripts)
                        {
                            using (System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand(script, con))
                            {
                                cm.CommandTimeout = 60;
                                cm.ExecuteNonQuery();
                            }
                        }

                        con.Close();
                    }
                }
                catch (Exception ex)
                {
                    con.Close();
                    throw ex;
                }
            }
        }
    }

    /// <summary>
    /// Criptografa um arquivo SQL e o salva em um novo local.
    /// </summary>
    /// <param name="_nomearquivo">Caminho do arquivo SQL original.</param>
    /// <param name="_novoArquivo">Caminho completo do arquivo SQL criptografado de saída.</param>
    /// <exception cref="ArgumentException">Thrown if the original file path is empty or null.</exception>
    /// <exception cref="System.IO.FileNotFoundException">Thrown if the original file does not exist.</exception>
    public void _Cripto_arquivo_sql(string _nomearquivo, String _novoArquivo)
    {
        // Validação das entradas (boa prática)
        if (string.IsNullOrWhiteSpace(_nomearquivo))
        {
            throw new ArgumentException("Caminho do arquivo SQL está vazio ou nulo.", nameof(_nomearquivo));
        }
        if (!System.IO.File.Exists(_nomearquivo))
        {
            throw new System.IO.FileNotFoundException("Arquivo SQL não encontrado: " + _nomearquivo);
        }
        // This key must match the one used in _DeCrip_arquivo_sql, or files written here cannot be
        // read back.
        SqlCrypto _sqlCrypto = new SqlCrypto("CHAVE_CRIPTO_PLACEHOLDER");
        _sqlCrypto.CriptografarArquivo(_nomearquivo, _novoArquivo);
    }

    /// <summary>
    /// Lê o texto criptografado de um arquivo e o descriptografa para SQL.
    /// </summary>
    /// <param name="_nomearquivo">Caminho do arquivo SQL criptografado.</param>
    /// <returns>O SQL decifrado.</returns>
    /// <exception cref="System.IO.FileNotFoundException">Thrown if the file does not exist.</exception>
    /// <exception cref="CryptoException">Thrown if the content is invalid or tampered with.</exception>
    public string _DeCrip_arquivo_sql(string _nomearquivo)
    {
        if (!System.IO.File.Exists(_nomearquivo))
        {
            throw new System.IO.FileNotFoundException("Arquivo não encontrado", _nomearquivo);
        }

        try
        {
            // 1. LEITURA: Lemos o conteúdo total como uma única string.
            // O .Trim() remove espaços em branco ou quebras de linha que quebram a conversão Hex.
            string criptografado = System.IO.File.ReadAllText(_nomearquivo, System.Text.Encoding.UTF8).Trim();

            // 2. VALIDAÇÃO: Verifica se o arquivo não está vazio
            if (string.IsNullOrWhiteSpace(criptografado))
            {
                throw new CryptoException("O arquivo criptografado está vazio.");
            }

            // 3. INSTANCIAÇÃO: Criamos o objeto passando a chave diretamente no construtor.
            SqlCrypto _sqlCrypto = new SqlCrypto("CHAVE_CRIPTO_PLACEHOLDER");

            // 4. DESCRIPTOGRAFIA: Chama o método Descriptografar, passando apenas o texto.
            string _retorno = _sqlCrypto.DescriptografarTexto(criptografado);

            return _retorno;
        }
        catch (CryptoException)
        {
            // Apenas repassa o erro para ser tratado lá em cima (onde tem o MessageBox)
            throw;
        }
        catch (Exception ex)
        {
            // Wraps any other failure, such as I/O errors or a bad format, so callers only need to
            // catch CryptoException.
            throw new CryptoException("Erro ao descriptografar arquivo: " + _nomearquivo, ex);
        }
    }
}
