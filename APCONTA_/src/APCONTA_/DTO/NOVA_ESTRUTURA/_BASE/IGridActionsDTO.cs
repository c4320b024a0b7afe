namespace APCONTA_.DTO.NOVA_ESTRUTURA._BASE
{
    /// <summary>
    /// Actions are typed dynamic so each DTO can supply a Func&lt;Form&gt;, an Action or null.
    /// </summary>
    public interface IGridActionsDTO
    {
        dynamic ActionInclude { get; set; }

        dynamic ActionEdit { get; set; }
        
        dynamic ActionPrint { get; set; }

        dynamic ActionVisualize { get; set; }

        dynamic ActionExclude { get; set; }
    }
}
