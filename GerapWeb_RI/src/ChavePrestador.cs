/*
 * Converts a CPF or CNPJ number into a 15-character access key and back again, and checks
 * documents by passing the check-digit math to an RI instance. Gerar_Chave first checks the
 * document. It then swaps each digit 3, 6 or 9 for a letter from Alfabeto, pads an 11-digit body
 * with three zeros, adds the first letter of the key type and splits the result into three groups
 * of five joined by dashes. Validar_Chave undoes this: it strips the dashes and the suffix, turns
 * letters back into digits using multiplicador, and requires the result to pass as a CPF or CNPJ.
 * ValidaChaveAcesso chooses the key type from the last character before calling Validar_Chave.
 * Most methods report failure as false plus an Erro message built in a catch block.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Security.Cryptography;

namespace GerapWeb_RI
{
    public class ChavePrestador
    {
        #region Enums Chave de acesso
        /// <summary>
        /// The first letter of each member name, G or P, is the character Gerar_Chave adds to the
        /// end of a key and the one Validar_Chave expects there, so renaming a member changes every
        /// generated key.
        /// </summary>
        public enum EnumChave
        {
            /// <summary>
            /// Chave de acesso da garvimex
            /// </summary>
            [Description("GARVIMEX")]
            GARVIMEX,

            /// <summary>
            /// Chave de acesso da peltaria
            /// </summary>
            [Description("PELTARIA")]
            PELTARIA,
        }

        /// <summary>
        /// Retorna_tipoDocumento, Valida_Tipo_Documento and Validar_CPF_CNPJ_CODIGO use the member
        /// names as the stored text, so the names must stay CPF and CNPJ.
        /// </summary>
        public enum EnumTipoDocumento { 
            /// <summary>
            /// Documento do tipo CPF pessoa física
            /// </summary>
            [Description("CPF")]
            CPF,
            /// <summary>
            /// Documento do tipo CNPJ pessoa jurídica
            /// </summary>
            [Description("CNPJ")]
            CNPJ
        }
        #endregion

        /// <summary>
        /// Created once in the constructor and used for every CPF and CNPJ check-digit test in this
        /// class.
        /// </summary>
        RI ri;
        /// <summary>
        /// Letters by position. Encoding writes Alfabeto[digit / 3] for the digits 3, 6 and 9,
        /// which gives B, C and D. Decoding turns the letter at index i into the number i * 3.
        /// Encoding only reaches indices 1 to 3, so a key holding a later letter such as E decodes
        /// to two digits (12) and the decoded length changes.
        /// </summary>
        private string[] Alfabeto = new string[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "X", "Z" };
        /// <summary>
        /// Encoding divides by this value and decoding multiplies by it, so both directions need
        /// the same number. Changing it alters every generated key, and existing keys would then
        /// decode to different digits.
        /// </summary>
        private int multiplicador = 3;

        /// <summary>
        /// Construtor para criar objeto de chave de acesso (Chave prestador)
        /// </summary>
        public ChavePrestador()
        {
            ri = new RI();
        }


        /// <summary>
        /// Retorna o EnumChave baseado no campo varchar que vem do banco
        /// código de representação do tipo de licença 
        /// </summary>
        /// <param name="st_tipolicenca"></param>
        /// <returns></returns>
        public EnumChave Retorna_tipolicenca(string st_tipolicenca)
        {

            // Case-sensitive exact match on GARVIMEX. Any other string, including lower case or
            // empty, yields PELTARIA, and a null argument throws NullReferenceException when
            // Equals is called on it.
            if (st_tipolicenca.Equals(EnumChave.GARVIMEX.ToString()))
            { return EnumChave.GARVIMEX; }
            else
            {
                return EnumChave.PELTARIA;
            }


        }

        /// <summary>
        /// Retorna o EnumTipoDocumento baseado no campo varchar que vem do banco
        /// (Documento do prestador 'CNPJ' ou 'CPF')
        /// </summary>
        /// <param name="st_tipoDocumento"></param>
        /// <returns></returns>
        public EnumTipoDocumento Retorna_tipoDocumento(string st_tipoDocumento)
        {
            // Same rule as Retorna_tipolicenca: only the exact text CPF maps to CPF, and
            // everything else maps to CNPJ.
            if (st_tipoDocumento.Equals(EnumTipoDocumento.CPF.ToString()))
            { 
                return EnumTipoDocumento.CPF; 
            }
            else
            {
                return EnumTipoDocumento.CNPJ;
            }

        }


        /// <summary>
        /// Valida se a chave de acesso(Chave Prestador) é válida.
        /// </summary>
        /// <param name="chaveAcesso">Chave de acesso</param>
        /// <returns></returns>
        public bool ValidaChaveAcesso(string chaveAcesso, out string Erro)
        {
            // Each failure below is thrown and then copied into Erro by the catch, so callers get
            // false plus a message instead of an exception.
            bool lRetorno = false;
            string CPF_CNPJ = "";
            Erro = "";

            try
            {

                // A null key passes this test and then fails inside LimparChave. The catch then
                // returns false with the runtime's message.
                if (chaveAcesso != "")
                {
                    chaveAcesso = LimparChave(chaveAcesso);

                    // The length is measured after the dashes are removed, so 11111-22222-33333
                    // counts as 15.
                    if (chaveAcesso.Trim().Length == 15)
                    {
                        // The fifteenth character chooses the key type passed to Validar_Chave: A
                        // for GARVIMEX, S for PELTARIA. Any other last character skips both
                        // branches and returns false with Erro still empty.
                        if (chaveAcesso.Substring(14, 1) == "A")
                        {
                            if (Validar_Chave(EnumChave.GARVIMEX, chaveAcesso, out CPF_CNPJ, out Erro))
                            {
                                lRetorno = true;
                            }
                            else
                            {
                                lRetorno = false;
                                // The message from Validar_Chave is rethrown, so the catch copies
                                // it back into Erro unchanged.
                                throw new Exception(Erro.ToString());
                            }
                        }
                        else if (chaveAcesso.Substring(14, 1) == "S")
                        {
                            if (Validar_Chave(EnumChave.PELTARIA, chaveAcesso, out CPF_CNPJ, out Erro))
                            {
                                lRetorno = true;
                            }
                            else
                            {
                                lRetorno = false;
                                throw new Exception(Erro.ToString());
                            }
                        }

                    }
                    else
                    {
                        lRetorno = false;
                        throw new Exception("O Tamanho da Chave não é válida.");
                    }
                }
                else
                {
                    lRetorno = false;
                    throw new Exception("A Chave não é valida ou esta em branco.");
                }
            }
            catch (Exception ex)
            {
                lRetorno = false;
                Erro = ex.Message.ToString();
            }
            return lRetorno;
        }


        /// <summary>
        /// Valida chave do prestador, para chave do tipo GARVIMEX ou PELTARIA 
        /// </summary>
        /// <param name="tipoChave">tipo de chave Enum GARVIMEX ou PELTARIA</param>
        /// <param name="chave">chave a ser validada</param>
        /// <param name="CPF_CNPJ">CPF ou CNPJ removendo os 3 zeros ou 1 válidos a mais</param>
        /// <param name="Erro"></param>
        /// <returns>true /false</returns>
        public bool Validar_Chave(EnumChave tipoChave, string chave, out string CPF_CNPJ, out string Erro)
        {
            bool lRetorno = false;
            Erro = "";
            CPF_CNPJ = "";
            string str_tratachave = "";
            int resultado = 0;
            int resultado_div = 0;

            // Dashes are stripped here as well, so the method accepts both dashed and bare keys
            // when it is called directly.
            try
            {
                //Remove os traços da chave caso tenha
                chave = LimparChave(chave);

                if (chave.Trim().Length == 15)
                {
                    // A body built from an 11-digit CPF ends in 000 plus the type letter. For
                    // example, 12B45C78D09000G is cut to 12B45C78D09. This four-character tail is
                    // tested first, so any 15-character key whose characters 11 to 13 are zeros is
                    // also cut to 11 characters.
                    if (chave.Substring(11, 4) == "000" + tipoChave.ToString().Substring(0, 1))
                    {
                        chave = chave.Substring(0, 11);
                    }
                    else if (chave.Substring(14, 1) == tipoChave.ToString().Substring(0, 1))
                    {
                        // Otherwise only the last character must match the type letter, and the 14
                        // characters before it are the CNPJ body.
                        chave = chave.Substring(0, 14);
                    }
                    else
                    {
                        lRetorno = false;
                        // A last character that does not match the requested type's letter rejects
                        // the key.
                        throw new Exception("O formato da chave não é valida.");
                    }
                              
                    //varrendo a string 
                    for (int i = 0; i < chave.Length; i++)
                    {
                        // Each letter found in Alfabeto becomes its index times multiplicador
                        // (A→0, B→3, C→6, D→9). Characters not in the table, including digits, are
                        // copied unchanged. For example, 12B45C78D09 becomes 12345678909.
                        resultado = Array.IndexOf(Alfabeto, chave[i].ToString());
                        
                        if (resultado >= 0)
                        {
                            resultado_div = resultado * multiplicador;
                            str_tratachave += resultado_div.ToString();
                        }
                        else
                        {
                            str_tratachave += chave[i].ToString();
                        }
                    }
                }
                else
                {
                    lRetorno = false;
                    throw new Exception("O Tamanho da Chave não é válida.");
                }

                // The decoded string is tested as a CPF or a CNPJ according to its length.
                // Leftover characters such as lower-case letters make the digit parse fail, and
                // the check then returns false.
                if (Validar_CPF_CNPJ(str_tratachave.ToString()))
                {
                    lRetorno = true;
                    // On success CPF_CNPJ holds only the digits, without the padding zeros or the
                    // type letter.
                    CPF_CNPJ = str_tratachave.ToString();
                }
                else
                {
                    lRetorno = false;
                    throw new Exception("O resultado da validação da chave não gerou um CPF / CNPJ válido.");
                }


            }
            catch (Exception ex)
            {
                lRetorno = false;
                Erro = ex.Message.ToString();
            }
            return lRetorno;
        }


        /// <summary>
        /// Gera chave do prestador , GARVIMEX ou PELTARIA 
        /// </summary>
        /// <param name="tipoChave"></param>
        /// <param name="CPF_CNPJ"></param>
        /// <param name="Chave"></param>
        /// <param name="Erro"></param>
        /// <returns></returns>
        public bool Gerar_Chave(EnumChave tipoChave,string CPF_CNPJ, out string Chave, out string Erro)
        {
            

            bool lRetorno = false;
            Chave = "";
            Erro = "";
            int resto = 0;
            int valor = 0;
            int resultado = 0;
            string strchave = "";

            // The document check accepts dots, dashes and slashes, but the loop reads CPF_CNPJ as
            // given. A formatted number therefore makes Convert.ToInt32 throw at the first
            // separator, and the catch returns that message. A null argument also ends in the
            // catch.
            try
            {
                //validar o CPF / CNPJ
                if (Validar_CPF_CNPJ(CPF_CNPJ.Trim()))
                {                   

                    //varrendo strings o campo CPF / CNPJ
                    for (int i = 0; i < CPF_CNPJ.Length; i++)
                    {
                        resto = 0;
                        resultado = 0;

                        valor = Convert.ToInt32(CPF_CNPJ[i].ToString());

                        // Zero is kept as 0, so a generated key never contains A.
                        if (valor > 0)
                        {
                            // Digits divisible by 3 become a letter (3→B, 6→C, 9→D), while 1, 2,
                            // 4, 5, 7 and 8 are kept. For example, 12345678909 gives the body
                            // 12B45C78D09.
                            resultado = Math.DivRem(valor, multiplicador, out resto);

                            if (resto == 0)
                            {                                
                                strchave += Alfabeto[resultado].ToString();
                            }
                            else
                            {
                                strchave +=  valor.ToString();
                            }
                        }
                        else{
                            strchave += valor.ToString();
                        }                       
                    }
                    
                    // acrescentado o complemento da Chave
                    if (strchave.Trim().Length >= 11)
                    {
                        // Each digit yields exactly one character, so the body length equals the
                        // document length. An 11-character body (CPF) is padded with 000 plus the
                        // type letter, a 14-character body (CNPJ) gets only the letter, and both
                        // end up 15 long.
                        if (strchave.Length == 11) //05 22 000 A ( 3 zeros + 1 caracter tipo da licença = 4)
                        {
                            strchave = strchave + "000" + tipoChave.ToString().Substring(0, 1);
                        }
                        else if (strchave.Length == 14)
                        {
                            strchave += tipoChave.ToString().Substring(0, 1);
                        }
                        else
                        {
                            lRetorno = false;
                            throw new Exception("O tamanho da chave gerada não é válida.");
                        }                        
                    }
                    else
                    {
                        lRetorno = false;
                        throw new Exception("O tamanho da chave gerada não é válida.");
                    }

                    if (strchave.Trim().Length == 15)
                    {
                        // For example, 12B45C78D09000G is formatted as 12B45-C78D0-9000G.
                        strchave = FormataChavePrestador(strchave);
                    }
                    else
                    {
                        lRetorno = false;
                        throw new Exception("A Chave não esta no tamanho correto.");
                    }

                    // Retorno do método
                    lRetorno = true;
                    // Chave holds the dashed form. Validar_Chave and ValidaChaveAcesso strip the
                    // dashes again before checking.
                    Chave = strchave.Trim().ToString();

                }
                else
                {
                    lRetorno = false;
                    throw new Exception("O Valor do CPF / CNPJ não é valido");
                }

            }
            catch (Exception ex)
            {
                lRetorno = false;
                Erro = ex.Message.ToString();
            }
            // On any failure Chave stays empty and Erro holds the message.
            return lRetorno;
        }


        /// <summary>
        /// Formata chave Prestador 11111-22222-33333
        /// </summary>
        /// <param name="gerarchave"></param>
        /// <returns></returns>
        private string FormataChavePrestador(string gerarchave)
        {
            string s = "";
            // Needs at least 15 characters, otherwise Substring throws. Any characters after the
            // fifteenth are dropped.
            s += gerarchave.Substring(0, 5) + "-";
            s += gerarchave.Substring(5, 5) + "-";
            s += gerarchave.Substring(10, 5);

            return s.Trim().ToString();
        }


        /// <summary>
        /// Valida e identifica se o número é CPF ou CNPJ
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public bool Valida_Tipo_Documento(string valor, out string tipoDocumento, out string Erro)
        {
            // Unlike Validar_CPF_CNPJ, this method tests the length on the raw text, so dotted or
            // slashed numbers return false with Erro empty.
            tipoDocumento = "";
            bool lRetorno = false;
            Erro = "";
            try
            {
                //verificando se é CPF
                if (valor.Length == 11)
                {
                    lRetorno = ri.Validar_CPF(valor);

                    if (lRetorno)
                    {
                        // The type is reported as the enum member name, the same text that
                        // Retorna_tipoDocumento reads back.
                        tipoDocumento = EnumTipoDocumento.CPF.ToString();
                    }
                }
                else
                {
                    //verificando se é CNPJ
                    if (valor.Length == 14)
                    {
                        lRetorno = ri.Validar_CNPJ(valor);
                    }
                    // lRetorno is still false here for any length other than 14, so only a valid
                    // CNPJ sets the type.
                    if (lRetorno)
                    {
                        tipoDocumento = EnumTipoDocumento.CNPJ.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                lRetorno = false;
                Erro = ex.Message.ToString();
            }
            return lRetorno;
        }

        /// <summary>
        /// Verifica se é CNPJ ou CPF validando o campo
        /// </summary>
        /// <param name="valor">CPF / CNPJ</param>
        /// <returns></returns>
        public bool Validar_CPF_CNPJ(string valor)
        {
            bool lRetorno = false;

            try
            {

                // Separators are removed first, so both 123.456.789-09 and 12345678909 reach the
                // CPF test. Any other length after stripping returns false.
                valor = valor.Replace(".", "").Replace("-", "").Replace("/", "");

                //verificando se é CPF
                if (valor.Length == 11)
                {
                    lRetorno = ri.Validar_CPF(valor);
                }
                else
                {
                    //verificando se é CNPJ
                    if (valor.Length == 14)
                    {
                        lRetorno = ri.Validar_CNPJ(valor);
                    }
                }
            }
            catch (Exception)
            {
                // A null argument or any failure inside the checks is reported as false rather
                // than thrown.
                lRetorno = false;
            }
            return lRetorno;
        }

        /// <summary>
        /// Validar o CPF / CNPJ baseado no tipo de Documento
        /// </summary>
        /// <param name="valor">CPF / CNPJ</param>
        /// <param name="TipoDocumento">CPF ou CNPJ</param>
        /// <returns></returns>
        public bool Validar_CPF_CNPJ_CODIGO(string valor, string TipoDocumento)
        {
            bool lRetorno = false;
            try
            {

                // The declared type decides which check runs. CPF needs 11 characters and CNPJ
                // needs 14, and a number of the wrong length for its type is rejected without
                // calling RI.
                valor = valor.Replace(".", "").Replace("-", "").Replace("/", "");

                //verificando se é CPF
                if (TipoDocumento.ToString().Equals(ChavePrestador.EnumTipoDocumento.CPF.ToString()))
                {
                    if (valor.Length == 11)
                    {
                        lRetorno = ri.Validar_CPF(valor);
                    }
                }
                else
                {
                    //verificando se é CNPJ
                    if (TipoDocumento.ToString().Equals(ChavePrestador.EnumTipoDocumento.CNPJ.ToString()))
                    {
                        if (valor.Length == 14)
                        {
                            lRetorno = ri.Validar_CNPJ(valor);
                        }  
                    }
                    else if (!TipoDocumento.ToString().Equals(""))
                    {
                        // Any other non-empty type is accepted without looking at valor. An empty
                        // type returns false, and a null type throws inside the try and returns
                        // false.
                        lRetorno = true;
                    } 
                }
            }
            catch (Exception)
            {
                lRetorno = false;
            }
            return lRetorno;
        }

        /// <summary>
        /// Remove traços da Chave prestador 11111-222222-333333
        /// </summary>
        /// <param name="chave"></param>
        /// <returns></returns>
        private string LimparChave(string chave)
        {

            // Only hyphens are removed, so a key with any other separator inside it fails the
            // 15-character length checks.
            string result = chave.Replace("-", "");
            return result;
        }





    }//fim da classe
}
