/*
 * Applies an encoded SQL script file to the database whose connection string is in the
 * SERVIDOR_APCONTA_PLUS app setting, and produces such encoded files from plain scripts.
 * atualizando_db reads the file through _DeCrip_arquivo_sql, splits the text into batches at
 * "#GO#" markers and runs them in file order, either inside one transaction or each on its own.
 * _Cripto_arquivo_sql and _DeCrip_arquivo_sql pass the text through _RE with the same key, so a
 * file written by one can be read by the other.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

class _SQLMDO
{
    /// <summary>
    /// If the file does not exist, the connection is still opened, no batch runs and no error is
    /// raised.
    /// </summary>
    public static void atualizando_db(String _arquivo, Boolean _beginTransaction)
    {
        String CONEXAO = System.Configuration.ConfigurationManager.AppSettings["SERVIDOR_APCONTA_PLUS"].ToString();
        String _script = "";

        if (_beginTransaction == true)
        {
            using (SqlConnection con = new SqlConnection(CONEXAO))
            {
                con.Open();
                SqlTransaction trans = con.BeginTransaction();

                try
                {
                    if (System.IO.File.Exists(_arquivo))
                    {
                        // RemoveEmptyEntries drops empty pieces, so "A#GO##GO#B" yields just the
                        // two batches A and B.
                        var scripts = _DeCrip_arquivo_sql(_arquivo).Split(new string[] { "#GO#" }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string script in scripts)
                        {
                            using (SqlCommand cm = new SqlCommand(script, con))
                            {
                                // Saved before execution so the catch block can report the text of
                                // the batch that failed.
                                _script = script.ToString();
                                cm.CommandTimeout = 1500;
                                cm.Transaction = trans;
                                cm.ExecuteNonQuery();
                            }
                        }

                        // Reached only when every batch succeeded; a failure in any batch rolls
                        // back all of the earlier ones.
                        trans.Commit();
                        con.Close();
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    con.Close();
                    // The new exception keeps only the message, followed by a newline, a dash and
                    // the failing batch; _script stays empty if decoding failed before any batch
                    // ran.
                    throw new Exception(ex.Message.ToString() + "\n-" + _script.ToString());
                }
            }
        }
        else
        {
            using (SqlConnection con = new SqlConnection(CONEXAO))
            {
                con.Open();

                try
                {
                    if (System.IO.File.Exists(_arquivo))
                    {
                        var scripts = _DeCrip_arquivo_sql(_arquivo).Split(new string[] { "#GO#" }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string script in scripts)
                        {
                            using (SqlCommand cm = new SqlCommand(script, con))
                            {
                                // With no transaction, batches that ran before a failure stay
                                // applied; each batch has a 60-second limit instead of 1500.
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
    public static void _Cripto_arquivo_sql(string _nomearquivo, String _novoArquivo)
    {
        String _Retorno;

        using (StreamReader sr = new StreamReader(_nomearquivo, Encoding.Default))
        {
            _Retorno = sr.ReadToEnd();
        }

        // This key must match the one in _DeCrip_arquivo_sql, or the file cannot be read back.
        _Retorno = _RE.Cripto(_Retorno, "CHAVE_CRIPTO_PLACEHOLDER");

        using (StreamWriter sw = File.CreateText(_novoArquivo))
        {
            sw.Write(_Retorno);
        }
    }

    /// <summary>
    /// Lê o texto criptografado de um arquivo e o descriptografa para SQL.
    /// </summary>
    /// <param name="_nomearquivo">Caminho do arquivo SQL criptografado.</param>
    /// <returns>O SQL decifrado.</returns>
    public static string _DeCrip_arquivo_sql(string _nomearquivo)
    {
        String _Retorno;

        using (StreamReader sr = new StreamReader(_nomearquivo, Encoding.Default))
        {
            _Retorno = sr.ReadToEnd();
        }

        _Retorno = _RE.DeCrip(_Retorno, "CHAVE_CRIPTO_PLACEHOLDER");

        return _Retorno;
    }
}
