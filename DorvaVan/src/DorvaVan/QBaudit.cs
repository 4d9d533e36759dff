namespace DorvaVan
{
    /// <summary>
    /// Holds only the enum saying which side a record must be written to.
    /// </summary>
    public class QBAudit
    {
        #region properities
        /// <summary>
        /// Which system needs to be update for the record
        /// </summary>
        public enum UpdateSystem { UpdateQB, UpdateGenerations, None }
        #endregion
    }
}
