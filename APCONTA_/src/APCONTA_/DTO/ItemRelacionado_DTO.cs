/*
 * Pairs an item sequence number with a procedure code, with no entity binding or attributes.
 */
namespace APCONTA_.DTO
{
    public class ItemRelacionado_DTO
    {
        public int iSequencialItem { get; set; }
        public string sCodigoProcedimento { get; set; }
    }
}
