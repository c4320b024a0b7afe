/*
 * Declares Application_Error, a delegate type whose signature mirrors a thread-exception handler:
 * an object sender and ThreadExceptionEventArgs, both optional.
 */
using System;
using System.Windows.Forms;
using System.Net.Http;
using Business.BusinessProcess;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using Dominio.Models;
using APCONTA_.Utils.Enuns;
using Dominio.Models.Partials;
using APCONTA_.DTO.NOVA_ESTRUTURA._IMPORTACAO_SICLIM;
using System.Security.Cryptography;
using System.Linq.Expressions;
using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using System.Security.Cryptography.X509Certificates;
using Dominio.Utils;
using APCONTA_.DTO.NOVA_ESTRUTURA._CANCELAMENTO_GUIA;

namespace APCONTA_.Utils
{
    /// <summary>
    /// With both defaults, a call can pass no arguments, leaving sender and e null, so target
    /// methods must accept null for both.
    /// </summary>
    public delegate void Application_Error(Object sender = null, System.Threading.ThreadExceptionEventArgs e = null);
}
