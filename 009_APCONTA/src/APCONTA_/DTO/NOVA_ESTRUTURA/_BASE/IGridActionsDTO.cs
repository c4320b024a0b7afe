namespace APCONTA_.DTO.NOVA_ESTRUTURA._BASE
{
    /// <summary>
    /// Actions are typed as object so each DTO can supply a Func&lt;Form&gt;, an Action or null.
    /// </summary>
    public interface IGridActionsDTO
    {
        object ActionInclude { get; set; }

        object ActionEdit { get; set; }
        
        object ActionPrint { get; set; }

        object ActionVisualize { get; set; }

        object ActionExclude { get; set; }
    }
}
