/*
 * Declares an empty internal class with no members or behaviour.
 */
namespace WS_TISSV2_02_03.tissSolicitacaoDemonstrativoRetorno
{
    class ct_tiss_demonstrativoRetorno
    {
    }
}
