public partial interface IReMatchAcceptedEntity {
    /// <summary>
    /// Lets any entity type that implements this interface expose the ReMatchAccepted flag as a
    /// bool.
    /// </summary>
    bool isReMatchAccepted { get; set; }
}
