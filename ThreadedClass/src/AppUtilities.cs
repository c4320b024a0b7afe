/*
 * Static helpers for a Windows Forms app: opening a form once by name, shortening a person's name,
 * forcing "/" as the date separator, checking document numbers and check digits, stripping accents
 * and symbols, and encoding strings. Most validators follow one pattern. They strip separators,
 * multiply each digit by a weight and take the sum mod 11. A remainder below 2 gives 0 and any
 * other gives 11 minus the remainder, and the result is compared with the trailing digits. The
 * connection-string and key helpers turn ASCII bytes into Base64, and the hash and crypt helpers
 * hand the work to the Seguranca library.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using Seguranca;

public class _RE
{

    /// <summary>
    /// Windows call from wininet.dll; only its bool result is used.
    /// </summary>
    [DllImport("wininet.dll")]
    private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

    public static void _criarform(Form nome, Boolean modal)
    {
        bool existe = false;
        // Forms are matched by their Name property, not by instance, so a second form with the
        // same Name is not shown while the first is open.
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            if (Application.OpenForms[i].Name == nome.Name)
            {
                existe = true;
                break;
            }
        }

        if (!existe)
        {
            if (modal)
            {
                // ShowDialog blocks the caller until the form closes; Show returns at once.
                nome.ShowDialog();
            }
            else
            {
                nome.Show();
            }
        }
    }

    public static string _formataNome(string nome)
    {
        // Example "Ana de Souza Lima": the second word "de" has at most three letters, so the
        // third word is kept too and the result is "Ana de Souza". "Maria Silva Santos" gives
        // "Maria Silva", and a two-word name comes back unchanged.
        int nome_primeiro = nome.IndexOf(" ");
        int nome_proximo, nome_ate;
        string _nome_combinado;

        string _primeiro = nome.Substring(0, nome_primeiro + 1);
        string _resto = nome.Substring(nome_primeiro + 1, nome.Length - (nome_primeiro + 1));
        _nome_combinado = _primeiro.Trim() + " " + _resto;

        nome_proximo = _resto.IndexOf(" ");
        if (nome_proximo > 0)
        {
            string _complemento = _resto.Substring(nome_proximo + 1, _resto.Length - (nome_proximo + 1));
            _resto = _resto.Substring(0, nome_proximo);
            if (_resto.Length <= 3)
            {
                nome_ate = _complemento.IndexOf(" ");
                if (nome_ate > 0)
                {
                    string _ate = _complemento.Substring(0, nome_ate + 1);
                    _nome_combinado = _primeiro.Trim() + " " + _resto + " " + _ate.Trim();
                }
                else
                {
                    _nome_combinado = _primeiro.Trim() + " " + _resto + " " + _complemento;
                }
            }
            else
            {
                _nome_combinado = _primeiro.Trim() + " " + _resto.Substring(0, nome_proximo);
            }

        }
        return _nome_combinado;
    }

    public static System.Globalization.DateTimeFormatInfo FormatoDateTime()
    {
        // A CultureInfo made with new is writable, so its separator can be set; only the current
        // thread's UI culture is replaced, not CurrentCulture.
        System.Globalization.CultureInfo oCi = new System.Globalization.CultureInfo(
           System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
        System.Globalization.DateTimeFormatInfo oDtfi = oCi.DateTimeFormat;

        oDtfi.DateSeparator = "/";

        System.Threading.Thread.CurrentThread.CurrentUICulture = oCi;
        return oCi.DateTimeFormat;
    }

    public static Boolean _valida_cpf(String cpf)
    {
        Boolean Valido = false;
        Int32[] CalcCPF1 = new int[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
        Int32[] CalcCPF2 = new int[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };
        string tempCpf;
        string digito;
        int soma;
        int resto;
        int i;

        try
        {
            // A null input or any non-digit left after removing dots and dashes throws inside the
            // try, so the catch returns false.
            cpf = cpf.Trim();
            cpf = cpf.Replace(".", "").Replace("-", "");
            if (cpf.Length != 11)
                Valido = false;
            else
            {
                // Example "111.111.111-11": nine ones weighted 10 to 2 sum to 54, and 54 mod 11 is
                // 10, giving digit 1. Ten ones weighted 11 to 2 sum to 65, again giving 1, so "11"
                // matches the end.
                tempCpf = cpf.Substring(0, 9);
                soma = 0;
                for (i = 0; i < 9; i++)
                    soma += int.Parse(tempCpf[i].ToString()) * CalcCPF1[i];
                resto = soma % 11;
                if (resto < 2)
                    resto = 0;
                else
                    resto = 11 - resto;
                digito = resto.ToString();
                tempCpf = tempCpf + digito;
                soma = 0;
                for (i = 0; i < 10; i++)
                    soma += int.Parse(tempCpf[i].ToString()) * CalcCPF2[i];
                resto = soma % 11;
                if (resto < 2)
                    resto = 0;
                else
                    resto = 11 - resto;
                digito = digito + resto;
                Valido = cpf.EndsWith(digito);
            }

            return Valido;

        }
        catch (Exception)
        {
            return Valido;
        }
    }

    public static bool _valida_pis(String pis)
    {


        int chpis = 0;
        int tchpis = 0;
        int peso = 3;
        // There is no try block here, so a null argument or a non-digit character throws to the
        // caller.
        if (pis.Trim().Length == 0)
        {
            return false;
        }
        else
        {

            pis = pis.Trim();
            // Left padding to 11 lets shorter numbers be checked; a longer one is not cut, and
            // only its first ten characters are weighted.
            pis = pis.Replace("-", "").Replace(".", "").PadLeft(11, '0');

            // Weights run 3, 2, 9, 8, 7, 6, 5, 4, 3, 2: after 3 comes 2, after 2 comes 9, and then
            // each step subtracts one.
            for (int i = 0; i < 10; i++)
            {
                chpis = int.Parse(pis[i].ToString()) * peso;
                tchpis = tchpis + chpis;

                if (peso == 3)
                {
                    peso = 2;
                }
                else if (peso == 2)
                {
                    peso = 9;
                }
                else
                {
                    peso = peso - 1;
                }
            }

            int resultado = tchpis % 11;
            if (resultado < 2)
            {
                resultado = 0;
            }
            else
            {
                resultado = 11 - resultado;
            }
            return pis.EndsWith(resultado.ToString());
        }
    }

    public static Boolean _valida_cnpj(String cnpj)
    {
        Boolean Valido = false;
        // The second pass puts 6 in front of the first weights so that it also covers the first
        // check digit; errors end in false, as in _valida_cpf.
        Int32[] CalcCNPJ1 = new int[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
        Int32[] CalcCNPJ2 = new int[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
        int soma;
        int resto;
        string digito;
        string tempCnpj;
        int i;

        try
        {
            cnpj = cnpj.Trim();
            cnpj = cnpj.Replace(".", "").Replace("-", "").Replace("/", "");
            if (cnpj.Length != 14)
                Valido = false;
            else
            {
                tempCnpj = cnpj.Substring(0, 12);
                soma = 0;
                for (i = 0; i < 12; i++)
                    soma += int.Parse(tempCnpj[i].ToString()) * CalcCNPJ1[i];
                resto = (soma % 11);
                if (resto < 2)
                    resto = 0;
                else
                    resto = 11 - resto;
                digito = resto.ToString();
                tempCnpj = tempCnpj + digito;
                soma = 0;
                for (i = 0; i < 13; i++)
                    soma += int.Parse(tempCnpj[i].ToString()) * CalcCNPJ2[i];
                resto = (soma % 11);
                if (resto < 2)
                    resto = 0;
                else
                    resto = 11 - resto;
                digito = digito + resto;
                Valido = cnpj.EndsWith(digito);
            }

            return Valido;
        }
        catch (Exception)
        {
            return Valido;
        }

    }

    public static String remove_acentos(String str)
    {
        // The arrays are paired by index and must keep the same length and order: space and
        // !#$%¨&* become "_", and "@" becomes "A".
        String[] comAcentos = new String[] { "Ä", "Å", "Á", "Â", "À", "Ã", "ä", "á", "â", "à", "ã", "É", "Ê", "Ë", "È", "é", "ê", "ë",
            "è", "Í", "Î", "Ï", "Ì", "í", "î", "ï", "ì", "Ö", "Ó", "Ô", "Ò", "Õ", "ö", "ó", "ô", "ò", "õ", "Ü", "Ú", "Û", "ü", "ú",
            "û", "ù", "Ç", "ç"," ","!","#","$","%","¨","&","*","@"};
        //Para colocar mais caracteres, para retirar os acentos utilizar essa mesma forma. IMPORTANTE: Devem ser colocados juntos a sua bases com acento e sem acento, para que não ocorra divergências em planilhas.  
        String[] semAcentos = new String[] { "A", "A", "A", "A", "A", "A", "a", "a", "a", "a", "a", "E", "E", "E", "E", "e", "e", "e", 
            "e", "I", "I", "I", "I", "i", "i", "i", "i", "O", "O", "O", "O", "O", "o", "o", "o", "o", "o", "U", "U", "U", "u", "u", 
            "u", "u", "C", "c","_","_","_","_","_","_","_","_","A"}; 
        for (int i = 0; i < comAcentos.Length; i++)
        {
            // Trim runs after every replacement, before the space entry is reached, so outer
            // spaces are dropped and inner ones become "_": "  São Paulo " gives "Sao_Paulo".
            str = str.Replace(comAcentos[i].ToString(), semAcentos[i].ToString()).Trim();
        }
        return str;
    }

    public static Boolean _Connected_Internet()
    {
        int flags = 0;
        // The connection flags filled in by the call are discarded.
        return InternetGetConnectedState(out flags, 0);
    }

    public static String EncryptConnectionString(String connectionString)
    {
       
        // DecryptConnectionString reverses this. A non-ASCII character such as "ç" is encoded as
        // "?" and cannot be recovered.
        byte[] bytesConnectionString = Encoding.ASCII.GetBytes(connectionString);
        String connectionStringCoded = Convert.ToBase64String(bytesConnectionString);
        return connectionStringCoded;
    }

    public static String DecryptConnectionString(String connectionString)
    {
        
        // FromBase64String throws FormatException on text that is not valid Base64.
        byte[] hashConnectionString = Convert.FromBase64String(connectionString);
        String connectionStringDecoded = Encoding.ASCII.GetString(hashConnectionString);
        return connectionStringDecoded;
    }

    public static String CriptoHash(String Param)
    {
        HashProvider hPrv = HashProvider.MD5;
        Hash new_Hash = new Hash(hPrv);
        return new_Hash.GetHash(Param);
    }

    public static String Cripto(String Param,String Key)
    {
        CryptProvider cPrv = CryptProvider.Rijndael;
        // A new Crypt is built on every call with Key set before use; DeCrip must get the same
        // Key.
        Crypt new_Crypt = new Crypt(cPrv);
        new_Crypt.Key =Key;
        return new_Crypt.Encrypt(Param);
    }

    public static String DeCrip(String Param, String Key)
    {
        CryptProvider cPrv = CryptProvider.Rijndael;
        Crypt new_Crypt = new Crypt(cPrv);
        new_Crypt.Key = Key;
        return new_Crypt.Decrypt(Param);
    }

    /// <summary>
    /// An instance method, so it needs an _RE object. Whole days are divided by 365: 730 days gives
    /// 24 months or 2 years. The value is negative when date2 is earlier, and any other interval
    /// returns 0.
    /// </summary>
    public double dateDiff(int interval, DateTime date1, DateTime date2)
    {
        TimeSpan diff = date2 - date1;    
        switch (interval)
        {
            case 0:
                //day
                return Convert.ToDouble(diff.Days);
            case 1:
                //month
                return Convert.ToDouble((Convert.ToDouble(diff.Days) / 365) * 12);
            case 2:
                //year
                return Convert.ToDouble((Convert.ToDouble(diff.Days) / 365));
        }
        
        return 0.0;
    }

    public static Boolean valida_Bradesco(String valor, String digito)
    {
        int soma = 0;
        valor = valor.Trim();
        if (valor.Length == 0 || digito.Length == 0)
        {
            return false;
        }
        else
        {         
            // Position i gets weight length + 2 - i, so the last digit is weighted 2. For "123",
            // 3*2 + 2*3 + 1*4 = 16, the remainder is 5 and the digit is 6.
            for (int i = valor.Length; i >= 1; i--)
            {
                soma += System.Convert.ToInt32(valor.Substring(i - 1, 1)) * Math.Abs(i - (valor.Length + 2));
            }
            
            int resultado;
            
            if (soma % 11 == 0 || soma % 11 == 1)
            {
                resultado = 0;
            }
            else
            {
                resultado = 11 - soma % 11;
            }

            // This is an exact text match, so digito must be one bare digit.
            if (digito.Equals(System.Convert.ToString(resultado)))
            {
                return true;
            }

            return false;
        }

    }

    public static string digitoVerificador_mod11(long rut)
    {
        long digito;
        long factor = 2;
        long acumulador;
        long suma = 0;
        // Digits are taken from the right with weights 2 to 7, then back to 2. For 123 the sum is
        // 16 and 11 - 5 gives "6"; 10 becomes "1" and 11 becomes "0", which also covers rut 0.
        while (rut != 0)
        {
            acumulador = (rut % 10) * factor;
            suma = suma + acumulador;
            rut = rut / 10;
            factor++;
            if (factor == 8)
                factor = 2;
        }
        digito = (11 - (suma % 11));

        string retorno = digito.ToString().Trim();

        if (digito == 10)
            retorno = "1";
        if (digito == 11)
            retorno = "0";
       
        return retorno;  
    }

    public static string retorna_numeros(string valor)
    {
        string saida = "";
        string numeros = "0123456789";
        string n = "";
        // Keeps only the characters 0 to 9, in their order: "12.345-6" gives "123456".
        for (int i = 0; i <= valor.Length - 1; i++)
        {
            n = valor.Substring(i, 1);
            for (int j = 0; j <= numeros.Length - 1; j++)
            {
                if (numeros.Substring(j, 1) == n)
                {
                    saida = saida + n;
                }
            }
        }
        return saida;
    }

    public static string GerarChave(string sChave)
    {
        string copm = EncryptConnectionString(sChave);
        return copm;

    }
}
