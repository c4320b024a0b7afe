namespace Business.BusinessProcess
{
    /// <summary>
    /// Marks a business process class and names the entity it works on. BPMasterManter reads the
    /// generic argument of the first interface of each handler to find the handler for an entity,
    /// so this interface stays generic and has no base interfaces.
    /// </summary>
    public interface IBusinessProcess<TEntity> where TEntity : class
    {
    }
}
