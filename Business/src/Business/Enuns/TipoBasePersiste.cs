namespace Business.Enuns
{
    /// <summary>
    /// The generic operations BPMasterManter dispatches; each name is the name of the handler
    /// method that is invoked.
    /// </summary>
    public enum TipoBasePersiste
    {
        Insert,
        Update,
        Delete,
        UpdateProperty,
        GetServerSideWindowsForms,
        LastOrDefault,
        ExistEntity,
        FindByEntity,
        ReturnGuiasSemNumeroLote
    }
}
