/*
 * Holds the log mail and timing parameters and checks them through data annotations: the mail and
 * timing fields are required, and the numeric ones accept only 0 to 999999. LogUtils.GetParametros
 * caches an instance under the same key text as PARAMETROS. GetMailSettings copies its mail fields
 * into MailSettings.
 */
namespace MimeRen.DTO
{    
    using System.ComponentModel.DataAnnotations;

    public class LOG_PLO_ParametrosLog
    {
        public const string PARAMETROS = "parametros";
        public int iControlePLO { get; set; }

        [Required(ErrorMessage = "Campo obrigatório")]
        [Display(Name = "From")]
        public string sFrom { get; set; }

        [Required(ErrorMessage = "Campo obrigatório")]
        [Display(Name = "Host")]
        public string sHost { get; set; }

        [Display(Name = "Password")]
        [Required(ErrorMessage = "Campo obrigatório")]
        public string sPassword { get; set; }

        [Display(Name = "Porta")]
        [Required(ErrorMessage = "Campo obrigatório")]
        [Range(0, 999999, ErrorMessage = "Somente números")]
        public int? sPort { get; set; }

        [Display(Name = "Username")]
        [Required(ErrorMessage = "Campo obrigatório")]
        public string sUserName { get; set; }

        [Required(ErrorMessage = "Campo obrigatório")]
        [Display(Name = "Tempo verificação (minuto)")]
        [Range(0, 999999, ErrorMessage = "Somente números")]
        public int? iTempoVerificacao { get; set; }

        [Required(ErrorMessage = "Campo obrigatório")]
        [Range(0, 999999, ErrorMessage = "Somente números")]
        [Display(Name = "Tempo refresh (minuto)")]
        public int? iTempoRefresh { get; set; }

        [Required(ErrorMessage = "Campo obrigatório")]
        [Display(Name = "Tempo Máximo sem interação (minuto)")]
        [Range(0, 999999, ErrorMessage = "Somente números")]
        public int? iTempoMaxSemInteracao { get; set; }
        public string sUsuarioUltAlteracao { get; set; }
        public System.DateTime dDataUltAlteracao { get; set; }
    }
}
